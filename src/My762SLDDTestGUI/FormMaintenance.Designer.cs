namespace My762SLDDTestGUI
{
    partial class FormMaintenance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.MAINT_NewSerialNumberLabel = new System.Windows.Forms.Label();
			this.MAINT_NewSerialNumberTextBox = new System.Windows.Forms.MaskedTextBox();
			this.MAINT_SetNewSerialNumberButton = new System.Windows.Forms.Button();
			this.MAINT_SerialNumberGroupBox = new System.Windows.Forms.GroupBox();
			this.MAINT_EEPROMGroupBox = new System.Windows.Forms.GroupBox();
			this.MAINT_RestoreFactoryDefaultsButton = new System.Windows.Forms.Button();
			this.MAINT_DACsGroupBox = new System.Windows.Forms.GroupBox();
			this.MAINT_DACsCycleButton = new System.Windows.Forms.Button();
			this.MAINT_SerialNumberGroupBox.SuspendLayout();
			this.MAINT_EEPROMGroupBox.SuspendLayout();
			this.MAINT_DACsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// MAINT_NewSerialNumberLabel
			// 
			this.MAINT_NewSerialNumberLabel.AutoSize = true;
			this.MAINT_NewSerialNumberLabel.Location = new System.Drawing.Point(6, 20);
			this.MAINT_NewSerialNumberLabel.Name = "MAINT_NewSerialNumberLabel";
			this.MAINT_NewSerialNumberLabel.Size = new System.Drawing.Size(98, 13);
			this.MAINT_NewSerialNumberLabel.TabIndex = 0;
			this.MAINT_NewSerialNumberLabel.Text = "New Serial Number";
			// 
			// MAINT_NewSerialNumberTextBox
			// 
			this.MAINT_NewSerialNumberTextBox.AllowPromptAsInput = false;
			this.MAINT_NewSerialNumberTextBox.Location = new System.Drawing.Point(110, 17);
			this.MAINT_NewSerialNumberTextBox.Mask = "000000";
			this.MAINT_NewSerialNumberTextBox.Name = "MAINT_NewSerialNumberTextBox";
			this.MAINT_NewSerialNumberTextBox.Size = new System.Drawing.Size(43, 20);
			this.MAINT_NewSerialNumberTextBox.TabIndex = 1;
			// 
			// MAINT_SetNewSerialNumberButton
			// 
			this.MAINT_SetNewSerialNumberButton.Location = new System.Drawing.Point(159, 15);
			this.MAINT_SetNewSerialNumberButton.Name = "MAINT_SetNewSerialNumberButton";
			this.MAINT_SetNewSerialNumberButton.Size = new System.Drawing.Size(50, 23);
			this.MAINT_SetNewSerialNumberButton.TabIndex = 2;
			this.MAINT_SetNewSerialNumberButton.Text = "Set";
			this.MAINT_SetNewSerialNumberButton.UseVisualStyleBackColor = true;
			this.MAINT_SetNewSerialNumberButton.Click += new System.EventHandler(this.MAINT_SetNewSerialNumberButton_Click);
			// 
			// MAINT_SerialNumberGroupBox
			// 
			this.MAINT_SerialNumberGroupBox.Controls.Add(this.MAINT_NewSerialNumberLabel);
			this.MAINT_SerialNumberGroupBox.Controls.Add(this.MAINT_SetNewSerialNumberButton);
			this.MAINT_SerialNumberGroupBox.Controls.Add(this.MAINT_NewSerialNumberTextBox);
			this.MAINT_SerialNumberGroupBox.Location = new System.Drawing.Point( 12, 68 );
			this.MAINT_SerialNumberGroupBox.Name = "MAINT_SerialNumberGroupBox";
			this.MAINT_SerialNumberGroupBox.Size = new System.Drawing.Size(217, 49);
			this.MAINT_SerialNumberGroupBox.TabIndex = 1;
			this.MAINT_SerialNumberGroupBox.TabStop = false;
			this.MAINT_SerialNumberGroupBox.Text = "Serial Number";
			// 
			// MAINT_EEPROMGroupBox
			// 
			this.MAINT_EEPROMGroupBox.Controls.Add(this.MAINT_RestoreFactoryDefaultsButton);
			this.MAINT_EEPROMGroupBox.Location = new System.Drawing.Point( 13, 10 );
			this.MAINT_EEPROMGroupBox.Name = "MAINT_EEPROMGroupBox";
			this.MAINT_EEPROMGroupBox.Size = new System.Drawing.Size(217, 53);
			this.MAINT_EEPROMGroupBox.TabIndex = 0;
			this.MAINT_EEPROMGroupBox.TabStop = false;
			this.MAINT_EEPROMGroupBox.Text = "FlashROM / EEPROM";
			// 
			// MAINT_RestoreFactoryDefaultsButton
			// 
			this.MAINT_RestoreFactoryDefaultsButton.Location = new System.Drawing.Point(8, 20);
			this.MAINT_RestoreFactoryDefaultsButton.Name = "MAINT_RestoreFactoryDefaultsButton";
			this.MAINT_RestoreFactoryDefaultsButton.Size = new System.Drawing.Size(201, 23);
			this.MAINT_RestoreFactoryDefaultsButton.TabIndex = 0;
			this.MAINT_RestoreFactoryDefaultsButton.Text = "Restore Factory Default Settings";
			this.MAINT_RestoreFactoryDefaultsButton.UseVisualStyleBackColor = true;
			this.MAINT_RestoreFactoryDefaultsButton.Click += new System.EventHandler(this.MAINT_RestoreFactoryDefaultsButton_Click);
			// 
			// MAINT_DACsGroupBox
			// 
			this.MAINT_DACsGroupBox.Controls.Add(this.MAINT_DACsCycleButton);
			this.MAINT_DACsGroupBox.Location = new System.Drawing.Point(12, 123);
			this.MAINT_DACsGroupBox.Name = "MAINT_DACsGroupBox";
			this.MAINT_DACsGroupBox.Size = new System.Drawing.Size(217, 53);
			this.MAINT_DACsGroupBox.TabIndex = 2;
			this.MAINT_DACsGroupBox.TabStop = false;
			this.MAINT_DACsGroupBox.Text = "DACs";
			// 
			// MAINT_DACsCycleButton
			// 
			this.MAINT_DACsCycleButton.Location = new System.Drawing.Point(8, 20);
			this.MAINT_DACsCycleButton.Name = "MAINT_DACsCycleButton";
			this.MAINT_DACsCycleButton.Size = new System.Drawing.Size(201, 23);
			this.MAINT_DACsCycleButton.TabIndex = 0;
			this.MAINT_DACsCycleButton.Text = "Cycle DACs:  Min. > Nom. > Max. > Off";
			this.MAINT_DACsCycleButton.UseVisualStyleBackColor = true;
			this.MAINT_DACsCycleButton.Click += new System.EventHandler(this.MAINT_DACsCycleButton_Click);
			// 
			// FormMaintenance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(242, 191);
			this.Controls.Add( this.MAINT_DACsGroupBox );
			this.Controls.Add(this.MAINT_EEPROMGroupBox);
			this.Controls.Add(this.MAINT_SerialNumberGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormMaintenance";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "762 Maintenance Mode";
			this.Load += new System.EventHandler(this.FormMaintenance_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMaintenance_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormMaintenance_FormClosing );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMaintenance_KeyDown);
			this.MAINT_SerialNumberGroupBox.ResumeLayout(false);
			this.MAINT_SerialNumberGroupBox.PerformLayout();
			this.MAINT_EEPROMGroupBox.ResumeLayout(false);
			this.MAINT_DACsGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.GroupBox MAINT_SerialNumberGroupBox;
		private System.Windows.Forms.Label MAINT_NewSerialNumberLabel;
		private System.Windows.Forms.MaskedTextBox MAINT_NewSerialNumberTextBox;
		private System.Windows.Forms.Button MAINT_SetNewSerialNumberButton;
		private System.Windows.Forms.GroupBox MAINT_EEPROMGroupBox;
		private System.Windows.Forms.Button MAINT_RestoreFactoryDefaultsButton;
		private System.Windows.Forms.GroupBox MAINT_DACsGroupBox;
		private System.Windows.Forms.Button MAINT_DACsCycleButton;






    }
}
