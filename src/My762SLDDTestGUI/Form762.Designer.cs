namespace My762SLDDTestGUI
{
    partial class Form762
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.COM_CommunicationOptionsGroupBox = new System.Windows.Forms.GroupBox();
			this.COM_I2CAddressLabel = new System.Windows.Forms.Label();
			this.COM_I2CAddressTextBox = new System.Windows.Forms.TextBox();
			this.COM_I2CButton = new System.Windows.Forms.Button();
			this.COM_BaudRateLabel = new System.Windows.Forms.Label();
			this.COM_I2CBaudComboBox = new System.Windows.Forms.ComboBox();
			this.COM_COMPortComboBox = new System.Windows.Forms.ComboBox();
			this.COM_AsyncButton = new System.Windows.Forms.Button();
			this.DEV_762InformationGroupBox = new System.Windows.Forms.GroupBox();
			this.DEV_762ConnectedLabel = new System.Windows.Forms.Label();
			this.DEV_762ConnectedResponseLabel = new System.Windows.Forms.Label();
			this.DEV_762SerialNumberLabel = new System.Windows.Forms.Label();
			this.DEV_762SerialNumberResponseLabel = new System.Windows.Forms.Label();
			this.DEV_762FWVersionLabel = new System.Windows.Forms.Label();
			this.DEV_762FWVersionResponseLabel = new System.Windows.Forms.Label();
			this.DEV_762SignatureLabel = new System.Windows.Forms.Label();
			this.DEV_762SignatureResponseLabel = new System.Windows.Forms.Label();
			this.STATUS_StatusGroupBox = new System.Windows.Forms.GroupBox();
			this.STATUS_EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_ReadyCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_DACReadyCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_EEPROMReadyCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_TECDisabledCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_TempFaultCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_CurrentFaultCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_ErrorCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_InternalMemoryErrorCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_DACErrorCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_EEPROMErrorCheckBox = new System.Windows.Forms.CheckBox();
			this.STATUS_BankNumberLabel = new System.Windows.Forms.Label();
			this.STATUS_BankNumberTextBox = new System.Windows.Forms.TextBox();
			this.STATUS_GetStatusButton = new System.Windows.Forms.Button();
			this.MEM_MemoryControlGroupBox = new System.Windows.Forms.GroupBox();
			this.MEM_ReadFromSRAMButton = new System.Windows.Forms.Button();
			this.MEM_WriteToSRAMButton = new System.Windows.Forms.Button();
			this.MEM_SaveToEEPROMButton = new System.Windows.Forms.Button();
			this.MEM_LoadFromEEPROMButton = new System.Windows.Forms.Button();
			this.MEM_BankNumberLabel = new System.Windows.Forms.Label();
			this.MEM_BankNumberComboBox = new System.Windows.Forms.ComboBox();
			this.BASE_NumericBaseGroupBox = new System.Windows.Forms.GroupBox();
			this.BASE_DecRadioButton = new System.Windows.Forms.RadioButton();
			this.BASE_HexRadioButton = new System.Windows.Forms.RadioButton();
			this.MAN_ManualCommandGroupBox = new System.Windows.Forms.GroupBox();
			this.MAN_1Label = new System.Windows.Forms.Label();
			this.MAN_1TextBox = new System.Windows.Forms.TextBox();
			this.MAN_1DescriptionLabel = new System.Windows.Forms.Label();
			this.MAN_2Label = new System.Windows.Forms.Label();
			this.MAN_2TextBox = new System.Windows.Forms.TextBox();
			this.MAN_2DescriptionLabel = new System.Windows.Forms.Label();
			this.MAN_3Label = new System.Windows.Forms.Label();
			this.MAN_3TextBox = new System.Windows.Forms.TextBox();
			this.MAN_3DescriptionLabel = new System.Windows.Forms.Label();
			this.MAN_SendCommandButton = new System.Windows.Forms.Button();
			this.MAN_ClearButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.ADJ_AdjustableParametersGroupBox = new System.Windows.Forms.GroupBox();
			this.ADJ_DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_EnableLabel = new System.Windows.Forms.Label();
			this.ADJ_MinimumLabel = new System.Windows.Forms.Label();
			this.ADJ_ValueLabel = new System.Windows.Forms.Label();
			this.ADJ_MaximumLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC1DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC1EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC1MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel1 = new System.Windows.Forms.Label();
			this.ADJ_DAC1ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel2 = new System.Windows.Forms.Label();
			this.ADJ_DAC1MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC1Button = new System.Windows.Forms.Button();
			this.ADJ_DAC2DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC2EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC2MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel3 = new System.Windows.Forms.Label();
			this.ADJ_DAC2ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel4 = new System.Windows.Forms.Label();
			this.ADJ_DAC2MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC2Button = new System.Windows.Forms.Button();
			this.ADJ_DAC3DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC3EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC3MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel5 = new System.Windows.Forms.Label();
			this.ADJ_DAC3ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel6 = new System.Windows.Forms.Label();
			this.ADJ_DAC3MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC3Button = new System.Windows.Forms.Button();
			this.ADJ_DAC4DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC4EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC4MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel7 = new System.Windows.Forms.Label();
			this.ADJ_DAC4ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel8 = new System.Windows.Forms.Label();
			this.ADJ_DAC4MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC4Button = new System.Windows.Forms.Button();
			this.ADJ_DAC5DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC5EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC5MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel9 = new System.Windows.Forms.Label();
			this.ADJ_DAC5ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel10 = new System.Windows.Forms.Label();
			this.ADJ_DAC5MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC5Button = new System.Windows.Forms.Button();
			this.ADJ_DAC6DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC6EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC6MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel11 = new System.Windows.Forms.Label();
			this.ADJ_DAC6ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel12 = new System.Windows.Forms.Label();
			this.ADJ_DAC6MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC6Button = new System.Windows.Forms.Button();
			this.ADJ_DAC7DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC7EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC7MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel13 = new System.Windows.Forms.Label();
			this.ADJ_DAC7ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel14 = new System.Windows.Forms.Label();
			this.ADJ_DAC7MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC7Button = new System.Windows.Forms.Button();
			this.ADJ_DAC8DescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DAC8EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_DAC8MinimumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel15 = new System.Windows.Forms.Label();
			this.ADJ_DAC8ValueTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_LessThanOrEqualToLabel16 = new System.Windows.Forms.Label();
			this.ADJ_DAC8MaximumTextBox = new System.Windows.Forms.TextBox();
			this.ADJ_SetDAC8Button = new System.Windows.Forms.Button();
			this.ADJ_DACAllDescriptionLabel = new System.Windows.Forms.Label();
			this.ADJ_DACAllEnableCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_ShowRawValuesCheckBox = new System.Windows.Forms.CheckBox();
			this.ADJ_SetAllDACsButton = new System.Windows.Forms.Button();
			this.EN_EnableGroupBox = new System.Windows.Forms.GroupBox();
			this.EN_EnablePanel = new System.Windows.Forms.Panel();
			this.EN_EnableRadioButton = new System.Windows.Forms.RadioButton();
			this.EN_DisableRadioButton = new System.Windows.Forms.RadioButton();
			this.EN_SetEnableButton = new System.Windows.Forms.Button();
			this.EN_ControlPanel = new System.Windows.Forms.Panel();
			this.EN_HWControlRadioButton = new System.Windows.Forms.RadioButton();
			this.EN_GAControlRadioButton = new System.Windows.Forms.RadioButton();
			this.EN_SetControlButton = new System.Windows.Forms.Button();
			this.TEC_TECShutdownGroupBox = new System.Windows.Forms.GroupBox();
			this.TEC_EnablePanel = new System.Windows.Forms.Panel();
			this.TEC_OperatingRadioButton = new System.Windows.Forms.RadioButton();
			this.TEC_ShutdownRadioButton = new System.Windows.Forms.RadioButton();
			this.TEC_SetShutdownButton = new System.Windows.Forms.Button();
			this.TEC_ControlPanel = new System.Windows.Forms.Panel();
			this.TEC_HWControlRadioButton = new System.Windows.Forms.RadioButton();
			this.TEC_GAControlRadioButton = new System.Windows.Forms.RadioButton();
			this.TEC_SetControlButton = new System.Windows.Forms.Button();
			this.SER_SerialSelectGroupBox = new System.Windows.Forms.GroupBox();
			this.SER_SerialPanel = new System.Windows.Forms.Panel();
			this.SER_I2CRadioButton = new System.Windows.Forms.RadioButton();
			this.SER_AsyncRadioButton = new System.Windows.Forms.RadioButton();
			this.SER_SetSerialButton = new System.Windows.Forms.Button();
			this.SER_ControlPanel = new System.Windows.Forms.Panel();
			this.SER_HWControlRadioButton = new System.Windows.Forms.RadioButton();
			this.SER_GAControlRadioButton = new System.Windows.Forms.RadioButton();
			this.SER_SetControlButton = new System.Windows.Forms.Button();
			this.MON_MonitorGainGroupBox = new System.Windows.Forms.GroupBox();
			this.MON_MonitorGainPanel = new System.Windows.Forms.Panel();
			this.MON_00RadioButton = new System.Windows.Forms.RadioButton();
			this.MON_01RadioButton = new System.Windows.Forms.RadioButton();
			this.MON_10RadioButton = new System.Windows.Forms.RadioButton();
			this.MON_11RadioButton = new System.Windows.Forms.RadioButton();
			this.MON_SetMonitorGainButton = new System.Windows.Forms.Button();
			this.MON_ControlPanel = new System.Windows.Forms.Panel();
			this.MON_HWControlRadioButton = new System.Windows.Forms.RadioButton();
			this.MON_GAControlRadioButton = new System.Windows.Forms.RadioButton();
			this.MON_SetControlButton = new System.Windows.Forms.Button();
			this.TRIG_TriggerConfigurationOptionsGroupBox = new System.Windows.Forms.GroupBox();
			this.TRIG_OptionsPanel = new System.Windows.Forms.Panel();
			this.TRIG_UsePulseGenRadioButton = new System.Windows.Forms.RadioButton();
			this.TRIG_FollowExternalTriggerRadioButton = new System.Windows.Forms.RadioButton();
			this.TRIG_UseExternalTriggerRadioButton = new System.Windows.Forms.RadioButton();
			this.TRIG_UseExternalTriggerAsGateRadioButton = new System.Windows.Forms.RadioButton();
			this.TRIG_UseExternalTriggerAsSyncRadioButton = new System.Windows.Forms.RadioButton();
			this.TRIG_SetOptionsButton = new System.Windows.Forms.Button();
			this.TRIG_TriggerPWLabel = new System.Windows.Forms.Label();
			this.TRIG_TriggerPulsewidthTextBox = new System.Windows.Forms.TextBox();
			this.TRIG_TriggerPulsewidthComboBox = new System.Windows.Forms.ComboBox();
			this.TRIG_TimeLabel1 = new System.Windows.Forms.Label();
			this.TRIG_SetPulsewidthButton = new System.Windows.Forms.Button();
			this.TRIG_TriggerDelayLabel = new System.Windows.Forms.Label();
			this.TRIG_TriggerDelayTextBox = new System.Windows.Forms.TextBox();
			this.TRIG_TimeLabel2 = new System.Windows.Forms.Label();
			this.TRIG_SetDelayButton = new System.Windows.Forms.Button();
			this.TRIG_TriggerPeriodLabel = new System.Windows.Forms.Label();
			this.TRIG_TriggerPeriodTextBox = new System.Windows.Forms.TextBox();
			this.TRIG_TimeLabel3 = new System.Windows.Forms.Label();
			this.TRIG_SetPeriodButton = new System.Windows.Forms.Button();
			this.AMP1_AmpSync1OptionsGroupBox = new System.Windows.Forms.GroupBox();
			this.AMP1_PWLabel = new System.Windows.Forms.Label();
			this.AMP1_PulsewidthTextBox = new System.Windows.Forms.TextBox();
			this.AMP1_PulsewidthComboBox = new System.Windows.Forms.ComboBox();
			this.AMP1_TimeLabel1 = new System.Windows.Forms.Label();
			this.AMP1_SetPulsewidthButton = new System.Windows.Forms.Button();
			this.AMP1_DelayLabel = new System.Windows.Forms.Label();
			this.AMP1_DelayTextBox = new System.Windows.Forms.TextBox();
			this.AMP1_TimeLabel2 = new System.Windows.Forms.Label();
			this.AMP1_SetDelayButton = new System.Windows.Forms.Button();
			this.AMP1_PictureBox = new System.Windows.Forms.PictureBox();
			this.AMP1_SetPolarityButton = new System.Windows.Forms.Button();
			this.AMP2_AmpSync2OptionsGroupBox = new System.Windows.Forms.GroupBox();
			this.AMP2_PWLabel = new System.Windows.Forms.Label();
			this.AMP2_PulsewidthTextBox = new System.Windows.Forms.TextBox();
			this.AMP2_PulsewidthComboBox = new System.Windows.Forms.ComboBox();
			this.AMP2_TimeLabel1 = new System.Windows.Forms.Label();
			this.AMP2_SetPulsewidthButton = new System.Windows.Forms.Button();
			this.AMP2_DelayLabel = new System.Windows.Forms.Label();
			this.AMP2_DelayTextBox = new System.Windows.Forms.TextBox();
			this.AMP2_TimeLabel2 = new System.Windows.Forms.Label();
			this.AMP2_SetDelayButton = new System.Windows.Forms.Button();
			this.AMP2_PictureBox = new System.Windows.Forms.PictureBox();
			this.AMP2_SetPolarityButton = new System.Windows.Forms.Button();
			this.PUL_PulseEnableGroupBox = new System.Windows.Forms.GroupBox();
			this.PUL_TriggerPWEnableCheckBox = new System.Windows.Forms.CheckBox();
			this.PUL_AmpSync1EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.PUL_AmpSync2EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.PUL_SetPulseEnableButton = new System.Windows.Forms.Button();
			this.I2C_AddressGroupBox = new System.Windows.Forms.GroupBox();
			this.I2C_AddressTextBox = new System.Windows.Forms.TextBox();
			this.I2C_SetAddressButton = new System.Windows.Forms.Button();
			this.StatusStrip762 = new System.Windows.Forms.StatusStrip();
			this.StatusStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.I2CDeviceFinderTimer = new System.Windows.Forms.Timer(this.components);
			this.COMPortFinderTimer = new System.Windows.Forms.Timer(this.components);
			this.DACCycleTimer = new System.Windows.Forms.Timer(this.components);
			this.AsyncSerial = new System.IO.Ports.SerialPort(this.components);
			this.COM_CommunicationOptionsGroupBox.SuspendLayout();
			this.DEV_762InformationGroupBox.SuspendLayout();
			this.STATUS_StatusGroupBox.SuspendLayout();
			this.MEM_MemoryControlGroupBox.SuspendLayout();
			this.BASE_NumericBaseGroupBox.SuspendLayout();
			this.MAN_ManualCommandGroupBox.SuspendLayout();
			this.ADJ_AdjustableParametersGroupBox.SuspendLayout();
			this.EN_EnableGroupBox.SuspendLayout();
			this.EN_EnablePanel.SuspendLayout();
			this.EN_ControlPanel.SuspendLayout();
			this.TEC_TECShutdownGroupBox.SuspendLayout();
			this.TEC_EnablePanel.SuspendLayout();
			this.TEC_ControlPanel.SuspendLayout();
			this.SER_SerialSelectGroupBox.SuspendLayout();
			this.SER_SerialPanel.SuspendLayout();
			this.SER_ControlPanel.SuspendLayout();
			this.MON_MonitorGainGroupBox.SuspendLayout();
			this.MON_MonitorGainPanel.SuspendLayout();
			this.MON_ControlPanel.SuspendLayout();
			this.TRIG_TriggerConfigurationOptionsGroupBox.SuspendLayout();
			this.TRIG_OptionsPanel.SuspendLayout();
			this.AMP1_AmpSync1OptionsGroupBox.SuspendLayout();
			this.AMP2_AmpSync2OptionsGroupBox.SuspendLayout();
			this.PUL_PulseEnableGroupBox.SuspendLayout();
			this.I2C_AddressGroupBox.SuspendLayout();
			this.StatusStrip762.SuspendLayout();
			this.SuspendLayout();
			// 
			// COM_CommunicationOptionsGroupBox
			// 
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_AsyncButton);
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_COMPortComboBox);
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_I2CBaudComboBox);
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_BaudRateLabel);
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_I2CButton);
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_I2CAddressTextBox);
			this.COM_CommunicationOptionsGroupBox.Controls.Add(this.COM_I2CAddressLabel);
			this.COM_CommunicationOptionsGroupBox.Location = new System.Drawing.Point(6, 4);
			this.COM_CommunicationOptionsGroupBox.Name = "COM_CommunicationOptionsGroupBox";
			this.COM_CommunicationOptionsGroupBox.Size = new System.Drawing.Size(276, 104);
			this.COM_CommunicationOptionsGroupBox.TabStop = false;
			this.COM_CommunicationOptionsGroupBox.Text = "Communication Options";
			this.COM_CommunicationOptionsGroupBox.TabIndex = 0;
			// 
			// COM_I2CAddressLabel
			// 
			this.COM_I2CAddressLabel.AutoSize = true;
			this.COM_I2CAddressLabel.Location = new System.Drawing.Point(8, 22);
			this.COM_I2CAddressLabel.Name = "COM_I2CAddressLabel";
			this.COM_I2CAddressLabel.Text = "I2C Address:";
			this.COM_I2CAddressLabel.TabIndex = 0;
			// 
			// COM_I2CAddressTextBox
			// 
			this.COM_I2CAddressTextBox.Location = new System.Drawing.Point(96, 19);
			this.COM_I2CAddressTextBox.Name = "COM_I2CAddressTextBox";
			this.COM_I2CAddressTextBox.Size = new System.Drawing.Size(56, 20);
			this.COM_I2CAddressTextBox.MaxLength = 4;
			this.COM_I2CAddressTextBox.TabIndex = 1;
			this.COM_I2CAddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.COM_I2CAddressTextBox.Leave += new System.EventHandler(this.FormatHexAddress);
			// 
			// COM_I2CButton
			// 
			this.COM_I2CButton.Location = new System.Drawing.Point(162, 17);
			this.COM_I2CButton.Name = "COM_I2CButton";
			this.COM_I2CButton.Size = new System.Drawing.Size(106, 23);
			this.COM_I2CButton.UseVisualStyleBackColor = true;
			this.COM_I2CButton.Text = "Open I2C";
			this.COM_I2CButton.TabIndex = 2;
			this.COM_I2CButton.Click += new System.EventHandler(this.COM_I2CButton_Click);
			// 
			// COM_BaudRateLabel
			// 
			this.COM_BaudRateLabel.AutoSize = true;
			this.COM_BaudRateLabel.Location = new System.Drawing.Point(8, 49);
			this.COM_BaudRateLabel.Name = "COM_BaudRateLabel";
			this.COM_BaudRateLabel.Text = "Bit Rate:";
			this.COM_BaudRateLabel.TabIndex = 3;
			// 
			// COM_I2CBaudComboBox
			// 
			this.COM_I2CBaudComboBox.Location = new System.Drawing.Point(96, 46);
			this.COM_I2CBaudComboBox.Name = "COM_I2CBaudComboBox";
			this.COM_I2CBaudComboBox.Size = new System.Drawing.Size(172, 21);
			this.COM_I2CBaudComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.COM_I2CBaudComboBox.FormattingEnabled = true;
			this.COM_I2CBaudComboBox.Items.AddRange(new object[] {
				"100 kHz",
				"250 kHz (maximum)",
				"050 kHz",
				"010 kHz"});
			this.COM_I2CBaudComboBox.TabIndex = 4;
			// 
			// COM_COMPortComboBox
			// 
			this.COM_COMPortComboBox.Location = new System.Drawing.Point(8, 75);
			this.COM_COMPortComboBox.Name = "COM_COMPortComboBox";
			this.COM_COMPortComboBox.Size = new System.Drawing.Size(144, 21);
			this.COM_COMPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.COM_COMPortComboBox.FormattingEnabled = true;
			this.COM_COMPortComboBox.TabIndex = 5;
			// 
			// COM_AsyncButton
			// 
			this.COM_AsyncButton.Location = new System.Drawing.Point(162, 74);
			this.COM_AsyncButton.Name = "COM_AsyncButton";
			this.COM_AsyncButton.Size = new System.Drawing.Size(106, 23);
			this.COM_AsyncButton.UseVisualStyleBackColor = true;
			this.COM_AsyncButton.Text = "Open Async.";
			this.COM_AsyncButton.TabIndex = 6;
			this.COM_AsyncButton.Click += new System.EventHandler(this.COM_AsyncButton_Click);
			// 
			// DEV_762InformationGroupBox
			// 
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762SignatureResponseLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762SignatureLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762FWVersionResponseLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762FWVersionLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762SerialNumberResponseLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762SerialNumberLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762ConnectedResponseLabel);
			this.DEV_762InformationGroupBox.Controls.Add(this.DEV_762ConnectedLabel);
			this.DEV_762InformationGroupBox.Location = new System.Drawing.Point(6, 112);
			this.DEV_762InformationGroupBox.Name = "DEV_762InformationGroupBox";
			this.DEV_762InformationGroupBox.Size = new System.Drawing.Size(276, 92);
			this.DEV_762InformationGroupBox.TabStop = false;
			this.DEV_762InformationGroupBox.Text = "762 Information";
			this.DEV_762InformationGroupBox.TabIndex = 1;
			// 
			// DEV_762ConnectedLabel
			// 
			this.DEV_762ConnectedLabel.AutoSize = true;
			this.DEV_762ConnectedLabel.Location = new System.Drawing.Point(8, 18);
			this.DEV_762ConnectedLabel.Name = "DEV_762ConnectedLabel";
			this.DEV_762ConnectedLabel.Text = "Connected:";
			this.DEV_762ConnectedLabel.TabIndex = 0;
			// 
			// DEV_762ConnectedResponseLabel
			// 
			this.DEV_762ConnectedResponseLabel.AutoSize = true;
			this.DEV_762ConnectedResponseLabel.Location = new System.Drawing.Point(124, 18);
			this.DEV_762ConnectedResponseLabel.Name = "DEV_762ConnectedResponseLabel";
			this.DEV_762ConnectedResponseLabel.Text = "No";
			this.DEV_762ConnectedResponseLabel.TabIndex = 1;
			// 
			// DEV_762SerialNumberLabel
			// 
			this.DEV_762SerialNumberLabel.AutoSize = true;
			this.DEV_762SerialNumberLabel.Location = new System.Drawing.Point(8, 35);
			this.DEV_762SerialNumberLabel.Name = "DEV_762SerialNumberLabel";
			this.DEV_762SerialNumberLabel.Text = "Serial Number:";
			this.DEV_762SerialNumberLabel.TabIndex = 2;
			// 
			// DEV_762SerialNumberResponseLabel
			// 
			this.DEV_762SerialNumberResponseLabel.AutoSize = true;
			this.DEV_762SerialNumberResponseLabel.Location = new System.Drawing.Point(124, 35);
			this.DEV_762SerialNumberResponseLabel.Name = "DEV_762SerialNumberResponseLabel";
			this.DEV_762SerialNumberResponseLabel.Text = "Not connected";
			this.DEV_762SerialNumberResponseLabel.TabIndex = 3;
			// 
			// DEV_762FWVersionLabel
			// 
			this.DEV_762FWVersionLabel.AutoSize = true;
			this.DEV_762FWVersionLabel.Location = new System.Drawing.Point(8, 52);
			this.DEV_762FWVersionLabel.Name = "DEV_762FWVersionLabel";
			this.DEV_762FWVersionLabel.Text = "Firmware Version:";
			this.DEV_762FWVersionLabel.TabIndex = 4;
			// 
			// DEV_762FWVersionResponseLabel
			// 
			this.DEV_762FWVersionResponseLabel.AutoSize = true;
			this.DEV_762FWVersionResponseLabel.Location = new System.Drawing.Point(124, 52);
			this.DEV_762FWVersionResponseLabel.Name = "DEV_762FWVersionResponseLabel";
			this.DEV_762FWVersionResponseLabel.Text = "Not connected";
			this.DEV_762FWVersionResponseLabel.TabIndex = 5;
			// 
			// DEV_762SignatureLabel
			// 
			this.DEV_762SignatureLabel.AutoSize = true;
			this.DEV_762SignatureLabel.Location = new System.Drawing.Point(8, 69);
			this.DEV_762SignatureLabel.Name = "DEV_762SignatureLabel";
			this.DEV_762SignatureLabel.Text = "Signature:";
			this.DEV_762SignatureLabel.TabIndex = 6;
			// 
			// DEV_762SignatureResponseLabel
			// 
			this.DEV_762SignatureResponseLabel.AutoSize = true;
			this.DEV_762SignatureResponseLabel.Location = new System.Drawing.Point(124, 69);
			this.DEV_762SignatureResponseLabel.Name = "DEV_762SignatureResponseLabel";
			this.DEV_762SignatureResponseLabel.Text = "Not connected";
			this.DEV_762SignatureResponseLabel.TabIndex = 7;
			// 
			// STATUS_StatusGroupBox
			// 
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_GetStatusButton);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_BankNumberTextBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_BankNumberLabel);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_EEPROMErrorCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_DACErrorCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_InternalMemoryErrorCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_ErrorCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_CurrentFaultCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_TempFaultCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_TECDisabledCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_EEPROMReadyCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_DACReadyCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_ReadyCheckBox);
			this.STATUS_StatusGroupBox.Controls.Add(this.STATUS_EnableCheckBox);
			this.STATUS_StatusGroupBox.Location = new System.Drawing.Point(6, 208);
			this.STATUS_StatusGroupBox.Name = "STATUS_StatusGroupBox";
			this.STATUS_StatusGroupBox.Size = new System.Drawing.Size(276, 168);
			this.STATUS_StatusGroupBox.TabStop = false;
			this.STATUS_StatusGroupBox.Text = "Status";
			this.STATUS_StatusGroupBox.TabIndex = 2;
			// 
			// STATUS_EnableCheckBox
			// 
			this.STATUS_EnableCheckBox.AutoSize = true;
			this.STATUS_EnableCheckBox.Location = new System.Drawing.Point(8, 18);
			this.STATUS_EnableCheckBox.Name = "STATUS_EnableCheckBox";
			this.STATUS_EnableCheckBox.Text = "Enable";
			this.STATUS_EnableCheckBox.TabIndex = 0;
			this.STATUS_EnableCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_ReadyCheckBox
			// 
			this.STATUS_ReadyCheckBox.AutoSize = true;
			this.STATUS_ReadyCheckBox.Location = new System.Drawing.Point(8, 38);
			this.STATUS_ReadyCheckBox.Name = "STATUS_ReadyCheckBox";
			this.STATUS_ReadyCheckBox.Text = "Ready";
			this.STATUS_ReadyCheckBox.TabIndex = 1;
			this.STATUS_ReadyCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_DACReadyCheckBox
			// 
			this.STATUS_DACReadyCheckBox.AutoSize = true;
			this.STATUS_DACReadyCheckBox.Location = new System.Drawing.Point(8, 58);
			this.STATUS_DACReadyCheckBox.Name = "STATUS_DACReadyCheckBox";
			this.STATUS_DACReadyCheckBox.Text = "DAC Ready";
			this.STATUS_DACReadyCheckBox.TabIndex = 2;
			this.STATUS_DACReadyCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_EEPROMReadyCheckBox
			// 
			this.STATUS_EEPROMReadyCheckBox.AutoSize = true;
			this.STATUS_EEPROMReadyCheckBox.Location = new System.Drawing.Point(8, 78);
			this.STATUS_EEPROMReadyCheckBox.Name = "STATUS_EEPROMReadyCheckBox";
			this.STATUS_EEPROMReadyCheckBox.Text = "EEPROM Ready";
			this.STATUS_EEPROMReadyCheckBox.TabIndex = 3;
			this.STATUS_EEPROMReadyCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_TECDisabledCheckBox
			// 
			this.STATUS_TECDisabledCheckBox.AutoSize = true;
			this.STATUS_TECDisabledCheckBox.Location = new System.Drawing.Point(8, 98);
			this.STATUS_TECDisabledCheckBox.Name = "STATUS_TECDisabledCheckBox";
			this.STATUS_TECDisabledCheckBox.Text = "TEC Disabled";
			this.STATUS_TECDisabledCheckBox.TabIndex = 4;
			this.STATUS_TECDisabledCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_TempFaultCheckBox
			// 
			this.STATUS_TempFaultCheckBox.AutoSize = true;
			this.STATUS_TempFaultCheckBox.Location = new System.Drawing.Point(8, 118);
			this.STATUS_TempFaultCheckBox.Name = "STATUS_TempFaultCheckBox";
			this.STATUS_TempFaultCheckBox.Text = "Temp. Fault";
			this.STATUS_TempFaultCheckBox.TabIndex = 5;
			this.STATUS_TempFaultCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_CurrentFaultCheckBox
			// 
			this.STATUS_CurrentFaultCheckBox.AutoSize = true;
			this.STATUS_CurrentFaultCheckBox.Location = new System.Drawing.Point(142, 18);
			this.STATUS_CurrentFaultCheckBox.Name = "STATUS_CurrentFaultCheckBox";
			this.STATUS_CurrentFaultCheckBox.Text = "Current Fault";
			this.STATUS_CurrentFaultCheckBox.TabIndex = 6;
			this.STATUS_CurrentFaultCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_ErrorCheckBox
			// 
			this.STATUS_ErrorCheckBox.AutoSize = true;
			this.STATUS_ErrorCheckBox.Location = new System.Drawing.Point(142, 38);
			this.STATUS_ErrorCheckBox.Name = "STATUS_ErrorCheckBox";
			this.STATUS_ErrorCheckBox.Text = "Error";
			this.STATUS_ErrorCheckBox.TabIndex = 7;
			this.STATUS_ErrorCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_InternalMemoryErrorCheckBox
			// 
			this.STATUS_InternalMemoryErrorCheckBox.AutoSize = true;
			this.STATUS_InternalMemoryErrorCheckBox.Location = new System.Drawing.Point(142, 58);
			this.STATUS_InternalMemoryErrorCheckBox.Name = "STATUS_InternalMemoryErrorCheckBox";
			this.STATUS_InternalMemoryErrorCheckBox.Text = "Int. Memory Error";
			this.STATUS_InternalMemoryErrorCheckBox.TabIndex = 8;
			this.STATUS_InternalMemoryErrorCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_DACErrorCheckBox
			// 
			this.STATUS_DACErrorCheckBox.AutoSize = true;
			this.STATUS_DACErrorCheckBox.Location = new System.Drawing.Point(142, 78);
			this.STATUS_DACErrorCheckBox.Name = "STATUS_DACErrorCheckBox";
			this.STATUS_DACErrorCheckBox.Text = "DAC Error";
			this.STATUS_DACErrorCheckBox.TabIndex = 9;
			this.STATUS_DACErrorCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_EEPROMErrorCheckBox
			// 
			this.STATUS_EEPROMErrorCheckBox.AutoSize = true;
			this.STATUS_EEPROMErrorCheckBox.Location = new System.Drawing.Point(142, 98);
			this.STATUS_EEPROMErrorCheckBox.Name = "STATUS_EEPROMErrorCheckBox";
			this.STATUS_EEPROMErrorCheckBox.Text = "EEPROM Error";
			this.STATUS_EEPROMErrorCheckBox.TabIndex = 10;
			this.STATUS_EEPROMErrorCheckBox.Click += new System.EventHandler(this.MaintainCheckBoxState);
			// 
			// STATUS_BankNumberLabel
			// 
			this.STATUS_BankNumberLabel.AutoSize = true;
			this.STATUS_BankNumberLabel.Location = new System.Drawing.Point(142, 121);
			this.STATUS_BankNumberLabel.Name = "STATUS_BankNumberLabel";
			this.STATUS_BankNumberLabel.Text = "Bank:";
			this.STATUS_BankNumberLabel.TabIndex = 11;
			// 
			// STATUS_BankNumberTextBox
			// 
			this.STATUS_BankNumberTextBox.Location = new System.Drawing.Point(190, 118);
			this.STATUS_BankNumberTextBox.Name = "STATUS_BankNumberTextBox";
			this.STATUS_BankNumberTextBox.Size = new System.Drawing.Size(30, 20);
			this.STATUS_BankNumberTextBox.ReadOnly = true;
			this.STATUS_BankNumberTextBox.TabIndex = 12;
			// 
			// STATUS_GetStatusButton
			// 
			this.STATUS_GetStatusButton.Location = new System.Drawing.Point(8, 140);
			this.STATUS_GetStatusButton.Name = "STATUS_GetStatusButton";
			this.STATUS_GetStatusButton.Size = new System.Drawing.Size(260, 23);
			this.STATUS_GetStatusButton.UseVisualStyleBackColor = true;
			this.STATUS_GetStatusButton.Text = "Get Status";
			this.STATUS_GetStatusButton.TabIndex = 13;
			this.STATUS_GetStatusButton.Click += new System.EventHandler(this.STATUS_GetStatusButton_Click);
			// 
			// MEM_MemoryControlGroupBox
			// 
			this.MEM_MemoryControlGroupBox.Controls.Add(this.MEM_BankNumberComboBox);
			this.MEM_MemoryControlGroupBox.Controls.Add(this.MEM_BankNumberLabel);
			this.MEM_MemoryControlGroupBox.Controls.Add(this.MEM_LoadFromEEPROMButton);
			this.MEM_MemoryControlGroupBox.Controls.Add(this.MEM_SaveToEEPROMButton);
			this.MEM_MemoryControlGroupBox.Controls.Add(this.MEM_WriteToSRAMButton);
			this.MEM_MemoryControlGroupBox.Controls.Add(this.MEM_ReadFromSRAMButton);
			this.MEM_MemoryControlGroupBox.Location = new System.Drawing.Point(6, 380);
			this.MEM_MemoryControlGroupBox.Name = "MEM_MemoryControlGroupBox";
			this.MEM_MemoryControlGroupBox.Size = new System.Drawing.Size(276, 102);
			this.MEM_MemoryControlGroupBox.TabStop = false;
			this.MEM_MemoryControlGroupBox.Text = "Memory";
			this.MEM_MemoryControlGroupBox.TabIndex = 3;
			// 
			// MEM_ReadFromSRAMButton
			// 
			this.MEM_ReadFromSRAMButton.Location = new System.Drawing.Point(8, 18);
			this.MEM_ReadFromSRAMButton.Name = "MEM_ReadFromSRAMButton";
			this.MEM_ReadFromSRAMButton.Size = new System.Drawing.Size(126, 23);
			this.MEM_ReadFromSRAMButton.UseVisualStyleBackColor = true;
			this.MEM_ReadFromSRAMButton.Text = "Read Memory";
			this.MEM_ReadFromSRAMButton.TabIndex = 0;
			this.MEM_ReadFromSRAMButton.Click += new System.EventHandler(this.MEM_ReadFromSRAMButton_Click);
			// 
			// MEM_WriteToSRAMButton
			// 
			this.MEM_WriteToSRAMButton.Location = new System.Drawing.Point(142, 18);
			this.MEM_WriteToSRAMButton.Name = "MEM_WriteToSRAMButton";
			this.MEM_WriteToSRAMButton.Size = new System.Drawing.Size(126, 23);
			this.MEM_WriteToSRAMButton.UseVisualStyleBackColor = true;
			this.MEM_WriteToSRAMButton.Text = "Write Memory";
			this.MEM_WriteToSRAMButton.TabIndex = 1;
			this.MEM_WriteToSRAMButton.Click += new System.EventHandler(this.MEM_WriteToSRAMButton_Click);
			// 
			// MEM_SaveToEEPROMButton
			// 
			this.MEM_SaveToEEPROMButton.Location = new System.Drawing.Point(8, 45);
			this.MEM_SaveToEEPROMButton.Name = "MEM_SaveToEEPROMButton";
			this.MEM_SaveToEEPROMButton.Size = new System.Drawing.Size(126, 23);
			this.MEM_SaveToEEPROMButton.UseVisualStyleBackColor = true;
			this.MEM_SaveToEEPROMButton.Text = "Save to EEPROM";
			this.MEM_SaveToEEPROMButton.TabIndex = 2;
			this.MEM_SaveToEEPROMButton.Click += new System.EventHandler(this.MEM_SaveToEEPROMButton_Click);
			// 
			// MEM_LoadFromEEPROMButton
			// 
			this.MEM_LoadFromEEPROMButton.Location = new System.Drawing.Point(142, 45);
			this.MEM_LoadFromEEPROMButton.Name = "MEM_LoadFromEEPROMButton";
			this.MEM_LoadFromEEPROMButton.Size = new System.Drawing.Size(126, 23);
			this.MEM_LoadFromEEPROMButton.UseVisualStyleBackColor = true;
			this.MEM_LoadFromEEPROMButton.Text = "Load from EEPROM";
			this.MEM_LoadFromEEPROMButton.TabIndex = 3;
			this.MEM_LoadFromEEPROMButton.Click += new System.EventHandler(this.MEM_LoadFromEEPROMButton_Click);
			// 
			// MEM_BankNumberLabel
			// 
			this.MEM_BankNumberLabel.AutoSize = true;
			this.MEM_BankNumberLabel.Location = new System.Drawing.Point(8, 76);
			this.MEM_BankNumberLabel.Name = "MEM_BankNumberLabel";
			this.MEM_BankNumberLabel.Text = "EEPROM Bank:";
			this.MEM_BankNumberLabel.TabIndex = 4;
			// 
			// MEM_BankNumberComboBox
			// 
			this.MEM_BankNumberComboBox.Location = new System.Drawing.Point(142, 73);
			this.MEM_BankNumberComboBox.Name = "MEM_BankNumberComboBox";
			this.MEM_BankNumberComboBox.Size = new System.Drawing.Size(126, 21);
			this.MEM_BankNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MEM_BankNumberComboBox.FormattingEnabled = true;
			this.MEM_BankNumberComboBox.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4"});
			this.MEM_BankNumberComboBox.TabIndex = 5;
			this.MEM_BankNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.MEM_BankNumberComboBox_SelectedIndexChanged);
			// 
			// BASE_NumericBaseGroupBox
			// 
			this.BASE_NumericBaseGroupBox.Controls.Add(this.BASE_HexRadioButton);
			this.BASE_NumericBaseGroupBox.Controls.Add(this.BASE_DecRadioButton);
			this.BASE_NumericBaseGroupBox.Location = new System.Drawing.Point(6, 486);
			this.BASE_NumericBaseGroupBox.Name = "BASE_NumericBaseGroupBox";
			this.BASE_NumericBaseGroupBox.Size = new System.Drawing.Size(276, 44);
			this.BASE_NumericBaseGroupBox.TabStop = false;
			this.BASE_NumericBaseGroupBox.Text = "Numeric Base";
			this.BASE_NumericBaseGroupBox.TabIndex = 4;
			// 
			// BASE_DecRadioButton
			// 
			this.BASE_DecRadioButton.AutoSize = true;
			this.BASE_DecRadioButton.Location = new System.Drawing.Point(8, 18);
			this.BASE_DecRadioButton.Name = "BASE_DecRadioButton";
			this.BASE_DecRadioButton.TabStop = true;
			this.BASE_DecRadioButton.Text = "Decimal (F6)";
			this.BASE_DecRadioButton.TabIndex = 0;
			this.BASE_DecRadioButton.CheckedChanged += new System.EventHandler(this.BASE_DecRadioButton_CheckedChanged);
			// 
			// BASE_HexRadioButton
			// 
			this.BASE_HexRadioButton.AutoSize = true;
			this.BASE_HexRadioButton.Location = new System.Drawing.Point(142, 18);
			this.BASE_HexRadioButton.Name = "BASE_HexRadioButton";
			this.BASE_HexRadioButton.TabStop = true;
			this.BASE_HexRadioButton.Text = "Hexadecimal (F5)";
			this.BASE_HexRadioButton.TabIndex = 1;
			// 
			// MAN_ManualCommandGroupBox
			// 
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_ClearButton);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_SendCommandButton);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_3DescriptionLabel);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_3TextBox);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_3Label);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_2DescriptionLabel);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_2TextBox);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_2Label);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_1DescriptionLabel);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_1TextBox);
			this.MAN_ManualCommandGroupBox.Controls.Add(this.MAN_1Label);
			this.MAN_ManualCommandGroupBox.Location = new System.Drawing.Point(6, 534);
			this.MAN_ManualCommandGroupBox.Name = "MAN_ManualCommandGroupBox";
			this.MAN_ManualCommandGroupBox.Size = new System.Drawing.Size(276, 130);
			this.MAN_ManualCommandGroupBox.TabStop = false;
			this.MAN_ManualCommandGroupBox.Text = "Manual Command";
			this.MAN_ManualCommandGroupBox.TabIndex = 5;
			// 
			// MAN_1Label
			// 
			this.MAN_1Label.AutoSize = true;
			this.MAN_1Label.Location = new System.Drawing.Point(8, 22);
			this.MAN_1Label.Name = "MAN_1Label";
			this.MAN_1Label.Text = "1:";
			this.MAN_1Label.TabIndex = 0;
			// 
			// MAN_1TextBox
			// 
			this.MAN_1TextBox.Location = new System.Drawing.Point(28, 19);
			this.MAN_1TextBox.Name = "MAN_1TextBox";
			this.MAN_1TextBox.Size = new System.Drawing.Size(30, 20);
			this.MAN_1TextBox.MaxLength = 1;
			this.MAN_1TextBox.TabIndex = 1;
			this.MAN_1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateManualCommand);
			this.MAN_1TextBox.TextChanged += new System.EventHandler(this.ManualCommandChanged);
			// 
			// MAN_1DescriptionLabel
			// 
			this.MAN_1DescriptionLabel.AutoSize = true;
			this.MAN_1DescriptionLabel.Location = new System.Drawing.Point(64, 22);
			this.MAN_1DescriptionLabel.Name = "MAN_1DescriptionLabel";
			this.MAN_1DescriptionLabel.Text = "1: Command (W, R, L, S, T, B)";
			this.MAN_1DescriptionLabel.TabIndex = 2;
			// 
			// MAN_2Label
			// 
			this.MAN_2Label.AutoSize = true;
			this.MAN_2Label.Location = new System.Drawing.Point(8, 48);
			this.MAN_2Label.Name = "MAN_2Label";
			this.MAN_2Label.Text = "2:";
			this.MAN_2Label.TabIndex = 3;
			// 
			// MAN_2TextBox
			// 
			this.MAN_2TextBox.Location = new System.Drawing.Point(28, 45);
			this.MAN_2TextBox.Name = "MAN_2TextBox";
			this.MAN_2TextBox.Size = new System.Drawing.Size(30, 20);
			this.MAN_2TextBox.Enabled = false;
			this.MAN_2TextBox.MaxLength = 3;
			this.MAN_2TextBox.TabIndex = 4;
			this.MAN_2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.MAN_2TextBox.Leave += new System.EventHandler(this.ValidateManualCommandParameters);
			// 
			// MAN_2DescriptionLabel
			// 
			this.MAN_2DescriptionLabel.AutoSize = true;
			this.MAN_2DescriptionLabel.Location = new System.Drawing.Point(64, 48);
			this.MAN_2DescriptionLabel.Name = "MAN_2DescriptionLabel";
			this.MAN_2DescriptionLabel.Text = "2: Command Dependent";
			this.MAN_2DescriptionLabel.TabIndex = 5;
			// 
			// MAN_3Label
			// 
			this.MAN_3Label.AutoSize = true;
			this.MAN_3Label.Location = new System.Drawing.Point(8, 74);
			this.MAN_3Label.Name = "MAN_3Label";
			this.MAN_3Label.Text = "3:";
			this.MAN_3Label.TabIndex = 6;
			// 
			// MAN_3TextBox
			// 
			this.MAN_3TextBox.Location = new System.Drawing.Point(28, 71);
			this.MAN_3TextBox.Name = "MAN_3TextBox";
			this.MAN_3TextBox.Size = new System.Drawing.Size(30, 20);
			this.MAN_3TextBox.Enabled = false;
			this.MAN_3TextBox.MaxLength = 3;
			this.MAN_3TextBox.TabIndex = 7;
			this.MAN_3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.MAN_3TextBox.Leave += new System.EventHandler(this.ValidateManualCommandParameters);
			// 
			// MAN_3DescriptionLabel
			// 
			this.MAN_3DescriptionLabel.AutoSize = true;
			this.MAN_3DescriptionLabel.Location = new System.Drawing.Point(64, 74);
			this.MAN_3DescriptionLabel.Name = "MAN_3DescriptionLabel";
			this.MAN_3DescriptionLabel.Text = "3: Command Dependent";
			this.MAN_3DescriptionLabel.TabIndex = 8;
			// 
			// MAN_SendCommandButton
			// 
			this.MAN_SendCommandButton.Location = new System.Drawing.Point(8, 98);
			this.MAN_SendCommandButton.Name = "MAN_SendCommandButton";
			this.MAN_SendCommandButton.Size = new System.Drawing.Size(126, 23);
			this.MAN_SendCommandButton.UseVisualStyleBackColor = true;
			this.MAN_SendCommandButton.Text = "Send Command";
			this.MAN_SendCommandButton.TabIndex = 9;
			this.MAN_SendCommandButton.Click += new System.EventHandler(this.MAN_SendCommandButton_Click);
			// 
			// MAN_ClearButton
			// 
			this.MAN_ClearButton.Location = new System.Drawing.Point(142, 98);
			this.MAN_ClearButton.Name = "MAN_ClearButton";
			this.MAN_ClearButton.Size = new System.Drawing.Size(126, 23);
			this.MAN_ClearButton.UseVisualStyleBackColor = true;
			this.MAN_ClearButton.Text = "Clear";
			this.MAN_ClearButton.TabIndex = 10;
			this.MAN_ClearButton.Click += new System.EventHandler(this.MAN_ClearButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 670);
			this.label1.Name = "label1";
			this.label1.Text = "F5: hex   F6: decimal   F12: maintenance";
			this.label1.TabIndex = 6;
			// 
			// ADJ_AdjustableParametersGroupBox
			// 
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetAllDACsButton);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_ShowRawValuesCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DACAllEnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DACAllDescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC8Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC8MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel16);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC8ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel15);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC8MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC8EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC8DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC7Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC7MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel14);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC7ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel13);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC7MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC7EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC7DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC6Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC6MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel12);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC6ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel11);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC6MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC6EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC6DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC5Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC5MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel10);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC5ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel9);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC5MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC5EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC5DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC4Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC4MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel8);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC4ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel7);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC4MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC4EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC4DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC3Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC3MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel6);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC3ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel5);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC3MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC3EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC3DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC2Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC2MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel4);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC2ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel3);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC2MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC2EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC2DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_SetDAC1Button);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC1MaximumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel2);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC1ValueTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_LessThanOrEqualToLabel1);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC1MinimumTextBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC1EnableCheckBox);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DAC1DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_MaximumLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_ValueLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_MinimumLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_EnableLabel);
			this.ADJ_AdjustableParametersGroupBox.Controls.Add(this.ADJ_DescriptionLabel);
			this.ADJ_AdjustableParametersGroupBox.Location = new System.Drawing.Point(288, 4);
			this.ADJ_AdjustableParametersGroupBox.Name = "ADJ_AdjustableParametersGroupBox";
			this.ADJ_AdjustableParametersGroupBox.Size = new System.Drawing.Size(524, 270);
			this.ADJ_AdjustableParametersGroupBox.TabStop = false;
			this.ADJ_AdjustableParametersGroupBox.Text = "Adjustable Parameters (DACs)";
			this.ADJ_AdjustableParametersGroupBox.TabIndex = 7;
			// 
			// ADJ_DescriptionLabel
			// 
			this.ADJ_DescriptionLabel.AutoSize = true;
			this.ADJ_DescriptionLabel.Location = new System.Drawing.Point(8, 18);
			this.ADJ_DescriptionLabel.Name = "ADJ_DescriptionLabel";
			this.ADJ_DescriptionLabel.Text = "Description";
			this.ADJ_DescriptionLabel.TabIndex = 0;
			// 
			// ADJ_EnableLabel
			// 
			this.ADJ_EnableLabel.AutoSize = true;
			this.ADJ_EnableLabel.Location = new System.Drawing.Point(118, 18);
			this.ADJ_EnableLabel.Name = "ADJ_EnableLabel";
			this.ADJ_EnableLabel.Text = "Enable";
			this.ADJ_EnableLabel.TabIndex = 1;
			// 
			// ADJ_MinimumLabel
			// 
			this.ADJ_MinimumLabel.AutoSize = true;
			this.ADJ_MinimumLabel.Location = new System.Drawing.Point(176, 18);
			this.ADJ_MinimumLabel.Name = "ADJ_MinimumLabel";
			this.ADJ_MinimumLabel.Text = "Minimum";
			this.ADJ_MinimumLabel.TabIndex = 2;
			// 
			// ADJ_ValueLabel
			// 
			this.ADJ_ValueLabel.AutoSize = true;
			this.ADJ_ValueLabel.Location = new System.Drawing.Point(278, 18);
			this.ADJ_ValueLabel.Name = "ADJ_ValueLabel";
			this.ADJ_ValueLabel.Text = "Value";
			this.ADJ_ValueLabel.TabIndex = 3;
			// 
			// ADJ_MaximumLabel
			// 
			this.ADJ_MaximumLabel.AutoSize = true;
			this.ADJ_MaximumLabel.Location = new System.Drawing.Point(380, 18);
			this.ADJ_MaximumLabel.Name = "ADJ_MaximumLabel";
			this.ADJ_MaximumLabel.Text = "Maximum";
			this.ADJ_MaximumLabel.TabIndex = 4;
			// 
			// ADJ_DAC1DescriptionLabel
			// 
			this.ADJ_DAC1DescriptionLabel.AutoSize = true;
			this.ADJ_DAC1DescriptionLabel.Location = new System.Drawing.Point(8, 39);
			this.ADJ_DAC1DescriptionLabel.Name = "ADJ_DAC1DescriptionLabel";
			this.ADJ_DAC1DescriptionLabel.Text = "DAC 1";
			this.ADJ_DAC1DescriptionLabel.TabIndex = 5;
			// 
			// ADJ_DAC1EnableCheckBox
			// 
			this.ADJ_DAC1EnableCheckBox.Location = new System.Drawing.Point(134, 39);
			this.ADJ_DAC1EnableCheckBox.Name = "ADJ_DAC1EnableCheckBox";
			this.ADJ_DAC1EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC1EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC1EnableCheckBox.TabIndex = 6;
			// 
			// ADJ_DAC1MinimumTextBox
			// 
			this.ADJ_DAC1MinimumTextBox.Location = new System.Drawing.Point(176, 36);
			this.ADJ_DAC1MinimumTextBox.Name = "ADJ_DAC1MinimumTextBox";
			this.ADJ_DAC1MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC1MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC1MinimumTextBox.TabIndex = 7;
			// 
			// ADJ_LessThanOrEqualToLabel1
			// 
			this.ADJ_LessThanOrEqualToLabel1.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel1.Location = new System.Drawing.Point(254, 39);
			this.ADJ_LessThanOrEqualToLabel1.Name = "ADJ_LessThanOrEqualToLabel1";
			this.ADJ_LessThanOrEqualToLabel1.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel1.TabIndex = 8;
			// 
			// ADJ_DAC1ValueTextBox
			// 
			this.ADJ_DAC1ValueTextBox.Location = new System.Drawing.Point(278, 36);
			this.ADJ_DAC1ValueTextBox.Name = "ADJ_DAC1ValueTextBox";
			this.ADJ_DAC1ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC1ValueTextBox.MaxLength = 6;
			this.ADJ_DAC1ValueTextBox.TabIndex = 9;
			this.ADJ_DAC1ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel2
			// 
			this.ADJ_LessThanOrEqualToLabel2.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel2.Location = new System.Drawing.Point(356, 39);
			this.ADJ_LessThanOrEqualToLabel2.Name = "ADJ_LessThanOrEqualToLabel2";
			this.ADJ_LessThanOrEqualToLabel2.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel2.TabIndex = 10;
			// 
			// ADJ_DAC1MaximumTextBox
			// 
			this.ADJ_DAC1MaximumTextBox.Location = new System.Drawing.Point(380, 36);
			this.ADJ_DAC1MaximumTextBox.Name = "ADJ_DAC1MaximumTextBox";
			this.ADJ_DAC1MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC1MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC1MaximumTextBox.TabIndex = 11;
			// 
			// ADJ_SetDAC1Button
			// 
			this.ADJ_SetDAC1Button.Location = new System.Drawing.Point(464, 35);
			this.ADJ_SetDAC1Button.Name = "ADJ_SetDAC1Button";
			this.ADJ_SetDAC1Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC1Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC1Button.Text = "Set";
			this.ADJ_SetDAC1Button.TabIndex = 12;
			this.ADJ_SetDAC1Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC2DescriptionLabel
			// 
			this.ADJ_DAC2DescriptionLabel.AutoSize = true;
			this.ADJ_DAC2DescriptionLabel.Location = new System.Drawing.Point(8, 64);
			this.ADJ_DAC2DescriptionLabel.Name = "ADJ_DAC2DescriptionLabel";
			this.ADJ_DAC2DescriptionLabel.Text = "DAC 2";
			this.ADJ_DAC2DescriptionLabel.TabIndex = 13;
			// 
			// ADJ_DAC2EnableCheckBox
			// 
			this.ADJ_DAC2EnableCheckBox.Location = new System.Drawing.Point(134, 64);
			this.ADJ_DAC2EnableCheckBox.Name = "ADJ_DAC2EnableCheckBox";
			this.ADJ_DAC2EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC2EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC2EnableCheckBox.TabIndex = 14;
			// 
			// ADJ_DAC2MinimumTextBox
			// 
			this.ADJ_DAC2MinimumTextBox.Location = new System.Drawing.Point(176, 61);
			this.ADJ_DAC2MinimumTextBox.Name = "ADJ_DAC2MinimumTextBox";
			this.ADJ_DAC2MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC2MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC2MinimumTextBox.TabIndex = 15;
			// 
			// ADJ_LessThanOrEqualToLabel3
			// 
			this.ADJ_LessThanOrEqualToLabel3.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel3.Location = new System.Drawing.Point(254, 64);
			this.ADJ_LessThanOrEqualToLabel3.Name = "ADJ_LessThanOrEqualToLabel3";
			this.ADJ_LessThanOrEqualToLabel3.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel3.TabIndex = 16;
			// 
			// ADJ_DAC2ValueTextBox
			// 
			this.ADJ_DAC2ValueTextBox.Location = new System.Drawing.Point(278, 61);
			this.ADJ_DAC2ValueTextBox.Name = "ADJ_DAC2ValueTextBox";
			this.ADJ_DAC2ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC2ValueTextBox.MaxLength = 6;
			this.ADJ_DAC2ValueTextBox.TabIndex = 17;
			this.ADJ_DAC2ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel4
			// 
			this.ADJ_LessThanOrEqualToLabel4.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel4.Location = new System.Drawing.Point(356, 64);
			this.ADJ_LessThanOrEqualToLabel4.Name = "ADJ_LessThanOrEqualToLabel4";
			this.ADJ_LessThanOrEqualToLabel4.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel4.TabIndex = 18;
			// 
			// ADJ_DAC2MaximumTextBox
			// 
			this.ADJ_DAC2MaximumTextBox.Location = new System.Drawing.Point(380, 61);
			this.ADJ_DAC2MaximumTextBox.Name = "ADJ_DAC2MaximumTextBox";
			this.ADJ_DAC2MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC2MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC2MaximumTextBox.TabIndex = 19;
			// 
			// ADJ_SetDAC2Button
			// 
			this.ADJ_SetDAC2Button.Location = new System.Drawing.Point(464, 60);
			this.ADJ_SetDAC2Button.Name = "ADJ_SetDAC2Button";
			this.ADJ_SetDAC2Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC2Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC2Button.Text = "Set";
			this.ADJ_SetDAC2Button.TabIndex = 20;
			this.ADJ_SetDAC2Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC3DescriptionLabel
			// 
			this.ADJ_DAC3DescriptionLabel.AutoSize = true;
			this.ADJ_DAC3DescriptionLabel.Location = new System.Drawing.Point(8, 89);
			this.ADJ_DAC3DescriptionLabel.Name = "ADJ_DAC3DescriptionLabel";
			this.ADJ_DAC3DescriptionLabel.Text = "DAC 3";
			this.ADJ_DAC3DescriptionLabel.TabIndex = 21;
			// 
			// ADJ_DAC3EnableCheckBox
			// 
			this.ADJ_DAC3EnableCheckBox.Location = new System.Drawing.Point(134, 89);
			this.ADJ_DAC3EnableCheckBox.Name = "ADJ_DAC3EnableCheckBox";
			this.ADJ_DAC3EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC3EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC3EnableCheckBox.TabIndex = 22;
			// 
			// ADJ_DAC3MinimumTextBox
			// 
			this.ADJ_DAC3MinimumTextBox.Location = new System.Drawing.Point(176, 86);
			this.ADJ_DAC3MinimumTextBox.Name = "ADJ_DAC3MinimumTextBox";
			this.ADJ_DAC3MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC3MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC3MinimumTextBox.TabIndex = 23;
			// 
			// ADJ_LessThanOrEqualToLabel5
			// 
			this.ADJ_LessThanOrEqualToLabel5.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel5.Location = new System.Drawing.Point(254, 89);
			this.ADJ_LessThanOrEqualToLabel5.Name = "ADJ_LessThanOrEqualToLabel5";
			this.ADJ_LessThanOrEqualToLabel5.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel5.TabIndex = 24;
			// 
			// ADJ_DAC3ValueTextBox
			// 
			this.ADJ_DAC3ValueTextBox.Location = new System.Drawing.Point(278, 86);
			this.ADJ_DAC3ValueTextBox.Name = "ADJ_DAC3ValueTextBox";
			this.ADJ_DAC3ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC3ValueTextBox.MaxLength = 6;
			this.ADJ_DAC3ValueTextBox.TabIndex = 25;
			this.ADJ_DAC3ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel6
			// 
			this.ADJ_LessThanOrEqualToLabel6.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel6.Location = new System.Drawing.Point(356, 89);
			this.ADJ_LessThanOrEqualToLabel6.Name = "ADJ_LessThanOrEqualToLabel6";
			this.ADJ_LessThanOrEqualToLabel6.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel6.TabIndex = 26;
			// 
			// ADJ_DAC3MaximumTextBox
			// 
			this.ADJ_DAC3MaximumTextBox.Location = new System.Drawing.Point(380, 86);
			this.ADJ_DAC3MaximumTextBox.Name = "ADJ_DAC3MaximumTextBox";
			this.ADJ_DAC3MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC3MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC3MaximumTextBox.TabIndex = 27;
			// 
			// ADJ_SetDAC3Button
			// 
			this.ADJ_SetDAC3Button.Location = new System.Drawing.Point(464, 85);
			this.ADJ_SetDAC3Button.Name = "ADJ_SetDAC3Button";
			this.ADJ_SetDAC3Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC3Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC3Button.Text = "Set";
			this.ADJ_SetDAC3Button.TabIndex = 28;
			this.ADJ_SetDAC3Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC4DescriptionLabel
			// 
			this.ADJ_DAC4DescriptionLabel.AutoSize = true;
			this.ADJ_DAC4DescriptionLabel.Location = new System.Drawing.Point(8, 114);
			this.ADJ_DAC4DescriptionLabel.Name = "ADJ_DAC4DescriptionLabel";
			this.ADJ_DAC4DescriptionLabel.Text = "DAC 4";
			this.ADJ_DAC4DescriptionLabel.TabIndex = 29;
			// 
			// ADJ_DAC4EnableCheckBox
			// 
			this.ADJ_DAC4EnableCheckBox.Location = new System.Drawing.Point(134, 114);
			this.ADJ_DAC4EnableCheckBox.Name = "ADJ_DAC4EnableCheckBox";
			this.ADJ_DAC4EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC4EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC4EnableCheckBox.TabIndex = 30;
			// 
			// ADJ_DAC4MinimumTextBox
			// 
			this.ADJ_DAC4MinimumTextBox.Location = new System.Drawing.Point(176, 111);
			this.ADJ_DAC4MinimumTextBox.Name = "ADJ_DAC4MinimumTextBox";
			this.ADJ_DAC4MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC4MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC4MinimumTextBox.TabIndex = 31;
			// 
			// ADJ_LessThanOrEqualToLabel7
			// 
			this.ADJ_LessThanOrEqualToLabel7.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel7.Location = new System.Drawing.Point(254, 114);
			this.ADJ_LessThanOrEqualToLabel7.Name = "ADJ_LessThanOrEqualToLabel7";
			this.ADJ_LessThanOrEqualToLabel7.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel7.TabIndex = 32;
			// 
			// ADJ_DAC4ValueTextBox
			// 
			this.ADJ_DAC4ValueTextBox.Location = new System.Drawing.Point(278, 111);
			this.ADJ_DAC4ValueTextBox.Name = "ADJ_DAC4ValueTextBox";
			this.ADJ_DAC4ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC4ValueTextBox.MaxLength = 6;
			this.ADJ_DAC4ValueTextBox.TabIndex = 33;
			this.ADJ_DAC4ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel8
			// 
			this.ADJ_LessThanOrEqualToLabel8.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel8.Location = new System.Drawing.Point(356, 114);
			this.ADJ_LessThanOrEqualToLabel8.Name = "ADJ_LessThanOrEqualToLabel8";
			this.ADJ_LessThanOrEqualToLabel8.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel8.TabIndex = 34;
			// 
			// ADJ_DAC4MaximumTextBox
			// 
			this.ADJ_DAC4MaximumTextBox.Location = new System.Drawing.Point(380, 111);
			this.ADJ_DAC4MaximumTextBox.Name = "ADJ_DAC4MaximumTextBox";
			this.ADJ_DAC4MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC4MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC4MaximumTextBox.TabIndex = 35;
			// 
			// ADJ_SetDAC4Button
			// 
			this.ADJ_SetDAC4Button.Location = new System.Drawing.Point(464, 110);
			this.ADJ_SetDAC4Button.Name = "ADJ_SetDAC4Button";
			this.ADJ_SetDAC4Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC4Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC4Button.Text = "Set";
			this.ADJ_SetDAC4Button.TabIndex = 36;
			this.ADJ_SetDAC4Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC5DescriptionLabel
			// 
			this.ADJ_DAC5DescriptionLabel.AutoSize = true;
			this.ADJ_DAC5DescriptionLabel.Location = new System.Drawing.Point(8, 139);
			this.ADJ_DAC5DescriptionLabel.Name = "ADJ_DAC5DescriptionLabel";
			this.ADJ_DAC5DescriptionLabel.Text = "DAC 5";
			this.ADJ_DAC5DescriptionLabel.TabIndex = 37;
			// 
			// ADJ_DAC5EnableCheckBox
			// 
			this.ADJ_DAC5EnableCheckBox.Location = new System.Drawing.Point(134, 139);
			this.ADJ_DAC5EnableCheckBox.Name = "ADJ_DAC5EnableCheckBox";
			this.ADJ_DAC5EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC5EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC5EnableCheckBox.TabIndex = 38;
			// 
			// ADJ_DAC5MinimumTextBox
			// 
			this.ADJ_DAC5MinimumTextBox.Location = new System.Drawing.Point(176, 136);
			this.ADJ_DAC5MinimumTextBox.Name = "ADJ_DAC5MinimumTextBox";
			this.ADJ_DAC5MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC5MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC5MinimumTextBox.TabIndex = 39;
			// 
			// ADJ_LessThanOrEqualToLabel9
			// 
			this.ADJ_LessThanOrEqualToLabel9.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel9.Location = new System.Drawing.Point(254, 139);
			this.ADJ_LessThanOrEqualToLabel9.Name = "ADJ_LessThanOrEqualToLabel9";
			this.ADJ_LessThanOrEqualToLabel9.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel9.TabIndex = 40;
			// 
			// ADJ_DAC5ValueTextBox
			// 
			this.ADJ_DAC5ValueTextBox.Location = new System.Drawing.Point(278, 136);
			this.ADJ_DAC5ValueTextBox.Name = "ADJ_DAC5ValueTextBox";
			this.ADJ_DAC5ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC5ValueTextBox.MaxLength = 6;
			this.ADJ_DAC5ValueTextBox.TabIndex = 41;
			this.ADJ_DAC5ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel10
			// 
			this.ADJ_LessThanOrEqualToLabel10.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel10.Location = new System.Drawing.Point(356, 139);
			this.ADJ_LessThanOrEqualToLabel10.Name = "ADJ_LessThanOrEqualToLabel10";
			this.ADJ_LessThanOrEqualToLabel10.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel10.TabIndex = 42;
			// 
			// ADJ_DAC5MaximumTextBox
			// 
			this.ADJ_DAC5MaximumTextBox.Location = new System.Drawing.Point(380, 136);
			this.ADJ_DAC5MaximumTextBox.Name = "ADJ_DAC5MaximumTextBox";
			this.ADJ_DAC5MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC5MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC5MaximumTextBox.TabIndex = 43;
			// 
			// ADJ_SetDAC5Button
			// 
			this.ADJ_SetDAC5Button.Location = new System.Drawing.Point(464, 135);
			this.ADJ_SetDAC5Button.Name = "ADJ_SetDAC5Button";
			this.ADJ_SetDAC5Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC5Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC5Button.Text = "Set";
			this.ADJ_SetDAC5Button.TabIndex = 44;
			this.ADJ_SetDAC5Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC6DescriptionLabel
			// 
			this.ADJ_DAC6DescriptionLabel.AutoSize = true;
			this.ADJ_DAC6DescriptionLabel.Location = new System.Drawing.Point(8, 164);
			this.ADJ_DAC6DescriptionLabel.Name = "ADJ_DAC6DescriptionLabel";
			this.ADJ_DAC6DescriptionLabel.Text = "DAC 6";
			this.ADJ_DAC6DescriptionLabel.TabIndex = 45;
			// 
			// ADJ_DAC6EnableCheckBox
			// 
			this.ADJ_DAC6EnableCheckBox.Location = new System.Drawing.Point(134, 164);
			this.ADJ_DAC6EnableCheckBox.Name = "ADJ_DAC6EnableCheckBox";
			this.ADJ_DAC6EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC6EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC6EnableCheckBox.TabIndex = 46;
			// 
			// ADJ_DAC6MinimumTextBox
			// 
			this.ADJ_DAC6MinimumTextBox.Location = new System.Drawing.Point(176, 161);
			this.ADJ_DAC6MinimumTextBox.Name = "ADJ_DAC6MinimumTextBox";
			this.ADJ_DAC6MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC6MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC6MinimumTextBox.TabIndex = 47;
			// 
			// ADJ_LessThanOrEqualToLabel11
			// 
			this.ADJ_LessThanOrEqualToLabel11.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel11.Location = new System.Drawing.Point(254, 164);
			this.ADJ_LessThanOrEqualToLabel11.Name = "ADJ_LessThanOrEqualToLabel11";
			this.ADJ_LessThanOrEqualToLabel11.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel11.TabIndex = 48;
			// 
			// ADJ_DAC6ValueTextBox
			// 
			this.ADJ_DAC6ValueTextBox.Location = new System.Drawing.Point(278, 161);
			this.ADJ_DAC6ValueTextBox.Name = "ADJ_DAC6ValueTextBox";
			this.ADJ_DAC6ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC6ValueTextBox.MaxLength = 6;
			this.ADJ_DAC6ValueTextBox.TabIndex = 49;
			this.ADJ_DAC6ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel12
			// 
			this.ADJ_LessThanOrEqualToLabel12.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel12.Location = new System.Drawing.Point(356, 164);
			this.ADJ_LessThanOrEqualToLabel12.Name = "ADJ_LessThanOrEqualToLabel12";
			this.ADJ_LessThanOrEqualToLabel12.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel12.TabIndex = 50;
			// 
			// ADJ_DAC6MaximumTextBox
			// 
			this.ADJ_DAC6MaximumTextBox.Location = new System.Drawing.Point(380, 161);
			this.ADJ_DAC6MaximumTextBox.Name = "ADJ_DAC6MaximumTextBox";
			this.ADJ_DAC6MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC6MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC6MaximumTextBox.TabIndex = 51;
			// 
			// ADJ_SetDAC6Button
			// 
			this.ADJ_SetDAC6Button.Location = new System.Drawing.Point(464, 160);
			this.ADJ_SetDAC6Button.Name = "ADJ_SetDAC6Button";
			this.ADJ_SetDAC6Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC6Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC6Button.Text = "Set";
			this.ADJ_SetDAC6Button.TabIndex = 52;
			this.ADJ_SetDAC6Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC7DescriptionLabel
			// 
			this.ADJ_DAC7DescriptionLabel.AutoSize = true;
			this.ADJ_DAC7DescriptionLabel.Location = new System.Drawing.Point(8, 189);
			this.ADJ_DAC7DescriptionLabel.Name = "ADJ_DAC7DescriptionLabel";
			this.ADJ_DAC7DescriptionLabel.Text = "DAC 7";
			this.ADJ_DAC7DescriptionLabel.TabIndex = 53;
			// 
			// ADJ_DAC7EnableCheckBox
			// 
			this.ADJ_DAC7EnableCheckBox.Location = new System.Drawing.Point(134, 189);
			this.ADJ_DAC7EnableCheckBox.Name = "ADJ_DAC7EnableCheckBox";
			this.ADJ_DAC7EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC7EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC7EnableCheckBox.TabIndex = 54;
			// 
			// ADJ_DAC7MinimumTextBox
			// 
			this.ADJ_DAC7MinimumTextBox.Location = new System.Drawing.Point(176, 186);
			this.ADJ_DAC7MinimumTextBox.Name = "ADJ_DAC7MinimumTextBox";
			this.ADJ_DAC7MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC7MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC7MinimumTextBox.TabIndex = 55;
			// 
			// ADJ_LessThanOrEqualToLabel13
			// 
			this.ADJ_LessThanOrEqualToLabel13.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel13.Location = new System.Drawing.Point(254, 189);
			this.ADJ_LessThanOrEqualToLabel13.Name = "ADJ_LessThanOrEqualToLabel13";
			this.ADJ_LessThanOrEqualToLabel13.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel13.TabIndex = 56;
			// 
			// ADJ_DAC7ValueTextBox
			// 
			this.ADJ_DAC7ValueTextBox.Location = new System.Drawing.Point(278, 186);
			this.ADJ_DAC7ValueTextBox.Name = "ADJ_DAC7ValueTextBox";
			this.ADJ_DAC7ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC7ValueTextBox.MaxLength = 6;
			this.ADJ_DAC7ValueTextBox.TabIndex = 57;
			this.ADJ_DAC7ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel14
			// 
			this.ADJ_LessThanOrEqualToLabel14.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel14.Location = new System.Drawing.Point(356, 189);
			this.ADJ_LessThanOrEqualToLabel14.Name = "ADJ_LessThanOrEqualToLabel14";
			this.ADJ_LessThanOrEqualToLabel14.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel14.TabIndex = 58;
			// 
			// ADJ_DAC7MaximumTextBox
			// 
			this.ADJ_DAC7MaximumTextBox.Location = new System.Drawing.Point(380, 186);
			this.ADJ_DAC7MaximumTextBox.Name = "ADJ_DAC7MaximumTextBox";
			this.ADJ_DAC7MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC7MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC7MaximumTextBox.TabIndex = 59;
			// 
			// ADJ_SetDAC7Button
			// 
			this.ADJ_SetDAC7Button.Location = new System.Drawing.Point(464, 185);
			this.ADJ_SetDAC7Button.Name = "ADJ_SetDAC7Button";
			this.ADJ_SetDAC7Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC7Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC7Button.Text = "Set";
			this.ADJ_SetDAC7Button.TabIndex = 60;
			this.ADJ_SetDAC7Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DAC8DescriptionLabel
			// 
			this.ADJ_DAC8DescriptionLabel.AutoSize = true;
			this.ADJ_DAC8DescriptionLabel.Location = new System.Drawing.Point(8, 214);
			this.ADJ_DAC8DescriptionLabel.Name = "ADJ_DAC8DescriptionLabel";
			this.ADJ_DAC8DescriptionLabel.Text = "DAC 8";
			this.ADJ_DAC8DescriptionLabel.TabIndex = 61;
			// 
			// ADJ_DAC8EnableCheckBox
			// 
			this.ADJ_DAC8EnableCheckBox.Location = new System.Drawing.Point(134, 214);
			this.ADJ_DAC8EnableCheckBox.Name = "ADJ_DAC8EnableCheckBox";
			this.ADJ_DAC8EnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DAC8EnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DAC8EnableCheckBox.TabIndex = 62;
			// 
			// ADJ_DAC8MinimumTextBox
			// 
			this.ADJ_DAC8MinimumTextBox.Location = new System.Drawing.Point(176, 211);
			this.ADJ_DAC8MinimumTextBox.Name = "ADJ_DAC8MinimumTextBox";
			this.ADJ_DAC8MinimumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC8MinimumTextBox.ReadOnly = true;
			this.ADJ_DAC8MinimumTextBox.TabIndex = 63;
			// 
			// ADJ_LessThanOrEqualToLabel15
			// 
			this.ADJ_LessThanOrEqualToLabel15.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel15.Location = new System.Drawing.Point(254, 214);
			this.ADJ_LessThanOrEqualToLabel15.Name = "ADJ_LessThanOrEqualToLabel15";
			this.ADJ_LessThanOrEqualToLabel15.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel15.TabIndex = 64;
			// 
			// ADJ_DAC8ValueTextBox
			// 
			this.ADJ_DAC8ValueTextBox.Location = new System.Drawing.Point(278, 211);
			this.ADJ_DAC8ValueTextBox.Name = "ADJ_DAC8ValueTextBox";
			this.ADJ_DAC8ValueTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC8ValueTextBox.MaxLength = 6;
			this.ADJ_DAC8ValueTextBox.TabIndex = 65;
			this.ADJ_DAC8ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPressBaseAware);
			// 
			// ADJ_LessThanOrEqualToLabel16
			// 
			this.ADJ_LessThanOrEqualToLabel16.AutoSize = true;
			this.ADJ_LessThanOrEqualToLabel16.Location = new System.Drawing.Point(356, 214);
			this.ADJ_LessThanOrEqualToLabel16.Name = "ADJ_LessThanOrEqualToLabel16";
			this.ADJ_LessThanOrEqualToLabel16.Text = "<=";
			this.ADJ_LessThanOrEqualToLabel16.TabIndex = 66;
			// 
			// ADJ_DAC8MaximumTextBox
			// 
			this.ADJ_DAC8MaximumTextBox.Location = new System.Drawing.Point(380, 211);
			this.ADJ_DAC8MaximumTextBox.Name = "ADJ_DAC8MaximumTextBox";
			this.ADJ_DAC8MaximumTextBox.Size = new System.Drawing.Size(76, 20);
			this.ADJ_DAC8MaximumTextBox.ReadOnly = true;
			this.ADJ_DAC8MaximumTextBox.TabIndex = 67;
			// 
			// ADJ_SetDAC8Button
			// 
			this.ADJ_SetDAC8Button.Location = new System.Drawing.Point(464, 210);
			this.ADJ_SetDAC8Button.Name = "ADJ_SetDAC8Button";
			this.ADJ_SetDAC8Button.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetDAC8Button.UseVisualStyleBackColor = true;
			this.ADJ_SetDAC8Button.Text = "Set";
			this.ADJ_SetDAC8Button.TabIndex = 68;
			this.ADJ_SetDAC8Button.Click += new System.EventHandler(this.DACSetButton_Click);
			// 
			// ADJ_DACAllDescriptionLabel
			// 
			this.ADJ_DACAllDescriptionLabel.AutoSize = true;
			this.ADJ_DACAllDescriptionLabel.Location = new System.Drawing.Point(8, 243);
			this.ADJ_DACAllDescriptionLabel.Name = "ADJ_DACAllDescriptionLabel";
			this.ADJ_DACAllDescriptionLabel.Text = "All DACs";
			this.ADJ_DACAllDescriptionLabel.TabIndex = 69;
			// 
			// ADJ_DACAllEnableCheckBox
			// 
			this.ADJ_DACAllEnableCheckBox.Location = new System.Drawing.Point(134, 243);
			this.ADJ_DACAllEnableCheckBox.Name = "ADJ_DACAllEnableCheckBox";
			this.ADJ_DACAllEnableCheckBox.Size = new System.Drawing.Size(15, 14);
			this.ADJ_DACAllEnableCheckBox.UseVisualStyleBackColor = true;
			this.ADJ_DACAllEnableCheckBox.TabIndex = 70;
			// 
			// ADJ_ShowRawValuesCheckBox
			// 
			this.ADJ_ShowRawValuesCheckBox.AutoSize = true;
			this.ADJ_ShowRawValuesCheckBox.Location = new System.Drawing.Point(176, 242);
			this.ADJ_ShowRawValuesCheckBox.Name = "ADJ_ShowRawValuesCheckBox";
			this.ADJ_ShowRawValuesCheckBox.Text = "Show raw values";
			this.ADJ_ShowRawValuesCheckBox.TabIndex = 71;
			this.ADJ_ShowRawValuesCheckBox.CheckedChanged += new System.EventHandler(this.ADJ_ShowRawValuesCheckBox_CheckedChanged);
			// 
			// ADJ_SetAllDACsButton
			// 
			this.ADJ_SetAllDACsButton.Location = new System.Drawing.Point(464, 239);
			this.ADJ_SetAllDACsButton.Name = "ADJ_SetAllDACsButton";
			this.ADJ_SetAllDACsButton.Size = new System.Drawing.Size(52, 22);
			this.ADJ_SetAllDACsButton.UseVisualStyleBackColor = true;
			this.ADJ_SetAllDACsButton.Text = "Set All";
			this.ADJ_SetAllDACsButton.TabIndex = 72;
			this.ADJ_SetAllDACsButton.Click += new System.EventHandler(this.ADJ_SetAllDACsButton_Click);
			// 
			// EN_EnableGroupBox
			// 
			this.EN_EnableGroupBox.Controls.Add(this.EN_SetControlButton);
			this.EN_EnableGroupBox.Controls.Add(this.EN_ControlPanel);
			this.EN_EnableGroupBox.Controls.Add(this.EN_SetEnableButton);
			this.EN_EnableGroupBox.Controls.Add(this.EN_EnablePanel);
			this.EN_EnableGroupBox.Location = new System.Drawing.Point(288, 278);
			this.EN_EnableGroupBox.Name = "EN_EnableGroupBox";
			this.EN_EnableGroupBox.Size = new System.Drawing.Size(128, 106);
			this.EN_EnableGroupBox.TabStop = false;
			this.EN_EnableGroupBox.Text = "Enable";
			this.EN_EnableGroupBox.TabIndex = 8;
			// 
			// EN_EnablePanel
			// 
			this.EN_EnablePanel.Controls.Add(this.EN_DisableRadioButton);
			this.EN_EnablePanel.Controls.Add(this.EN_EnableRadioButton);
			this.EN_EnablePanel.Location = new System.Drawing.Point(4, 16);
			this.EN_EnablePanel.Name = "EN_EnablePanel";
			this.EN_EnablePanel.Size = new System.Drawing.Size(80, 42);
			this.EN_EnablePanel.TabIndex = 0;
			// 
			// EN_EnableRadioButton
			// 
			this.EN_EnableRadioButton.AutoSize = true;
			this.EN_EnableRadioButton.Location = new System.Drawing.Point(0, 0);
			this.EN_EnableRadioButton.Name = "EN_EnableRadioButton";
			this.EN_EnableRadioButton.TabStop = true;
			this.EN_EnableRadioButton.Text = "Enable";
			this.EN_EnableRadioButton.TabIndex = 0;
			// 
			// EN_DisableRadioButton
			// 
			this.EN_DisableRadioButton.AutoSize = true;
			this.EN_DisableRadioButton.Location = new System.Drawing.Point(0, 21);
			this.EN_DisableRadioButton.Name = "EN_DisableRadioButton";
			this.EN_DisableRadioButton.TabStop = true;
			this.EN_DisableRadioButton.Text = "Disable";
			this.EN_DisableRadioButton.TabIndex = 1;
			// 
			// EN_SetEnableButton
			// 
			this.EN_SetEnableButton.Location = new System.Drawing.Point(86, 24);
			this.EN_SetEnableButton.Name = "EN_SetEnableButton";
			this.EN_SetEnableButton.Size = new System.Drawing.Size(38, 23);
			this.EN_SetEnableButton.UseVisualStyleBackColor = true;
			this.EN_SetEnableButton.Text = "Set";
			this.EN_SetEnableButton.TabIndex = 1;
			this.EN_SetEnableButton.Click += new System.EventHandler(this.EN_SetEnableButton_Click);
			// 
			// EN_ControlPanel
			// 
			this.EN_ControlPanel.Controls.Add(this.EN_GAControlRadioButton);
			this.EN_ControlPanel.Controls.Add(this.EN_HWControlRadioButton);
			this.EN_ControlPanel.Location = new System.Drawing.Point(4, 60);
			this.EN_ControlPanel.Name = "EN_ControlPanel";
			this.EN_ControlPanel.Size = new System.Drawing.Size(80, 42);
			this.EN_ControlPanel.TabIndex = 2;
			// 
			// EN_HWControlRadioButton
			// 
			this.EN_HWControlRadioButton.AutoSize = true;
			this.EN_HWControlRadioButton.Location = new System.Drawing.Point(0, 0);
			this.EN_HWControlRadioButton.Name = "EN_HWControlRadioButton";
			this.EN_HWControlRadioButton.TabStop = true;
			this.EN_HWControlRadioButton.Text = "Hardware";
			this.EN_HWControlRadioButton.TabIndex = 0;
			// 
			// EN_GAControlRadioButton
			// 
			this.EN_GAControlRadioButton.AutoSize = true;
			this.EN_GAControlRadioButton.Location = new System.Drawing.Point(0, 21);
			this.EN_GAControlRadioButton.Name = "EN_GAControlRadioButton";
			this.EN_GAControlRadioButton.TabStop = true;
			this.EN_GAControlRadioButton.Text = "Gate Array";
			this.EN_GAControlRadioButton.TabIndex = 1;
			// 
			// EN_SetControlButton
			// 
			this.EN_SetControlButton.Location = new System.Drawing.Point(86, 68);
			this.EN_SetControlButton.Name = "EN_SetControlButton";
			this.EN_SetControlButton.Size = new System.Drawing.Size(38, 23);
			this.EN_SetControlButton.UseVisualStyleBackColor = true;
			this.EN_SetControlButton.Text = "Set";
			this.EN_SetControlButton.TabIndex = 3;
			this.EN_SetControlButton.Click += new System.EventHandler(this.EN_SetControlButton_Click);
			// 
			// TEC_TECShutdownGroupBox
			// 
			this.TEC_TECShutdownGroupBox.Controls.Add(this.TEC_SetControlButton);
			this.TEC_TECShutdownGroupBox.Controls.Add(this.TEC_ControlPanel);
			this.TEC_TECShutdownGroupBox.Controls.Add(this.TEC_SetShutdownButton);
			this.TEC_TECShutdownGroupBox.Controls.Add(this.TEC_EnablePanel);
			this.TEC_TECShutdownGroupBox.Location = new System.Drawing.Point(420, 278);
			this.TEC_TECShutdownGroupBox.Name = "TEC_TECShutdownGroupBox";
			this.TEC_TECShutdownGroupBox.Size = new System.Drawing.Size(128, 106);
			this.TEC_TECShutdownGroupBox.TabStop = false;
			this.TEC_TECShutdownGroupBox.Text = "TEC Shutdown";
			this.TEC_TECShutdownGroupBox.TabIndex = 9;
			// 
			// TEC_EnablePanel
			// 
			this.TEC_EnablePanel.Controls.Add(this.TEC_ShutdownRadioButton);
			this.TEC_EnablePanel.Controls.Add(this.TEC_OperatingRadioButton);
			this.TEC_EnablePanel.Location = new System.Drawing.Point(4, 16);
			this.TEC_EnablePanel.Name = "TEC_EnablePanel";
			this.TEC_EnablePanel.Size = new System.Drawing.Size(80, 42);
			this.TEC_EnablePanel.TabIndex = 0;
			// 
			// TEC_OperatingRadioButton
			// 
			this.TEC_OperatingRadioButton.AutoSize = true;
			this.TEC_OperatingRadioButton.Location = new System.Drawing.Point(0, 0);
			this.TEC_OperatingRadioButton.Name = "TEC_OperatingRadioButton";
			this.TEC_OperatingRadioButton.TabStop = true;
			this.TEC_OperatingRadioButton.Text = "Operating";
			this.TEC_OperatingRadioButton.TabIndex = 0;
			// 
			// TEC_ShutdownRadioButton
			// 
			this.TEC_ShutdownRadioButton.AutoSize = true;
			this.TEC_ShutdownRadioButton.Location = new System.Drawing.Point(0, 21);
			this.TEC_ShutdownRadioButton.Name = "TEC_ShutdownRadioButton";
			this.TEC_ShutdownRadioButton.TabStop = true;
			this.TEC_ShutdownRadioButton.Text = "Shutdown";
			this.TEC_ShutdownRadioButton.TabIndex = 1;
			// 
			// TEC_SetShutdownButton
			// 
			this.TEC_SetShutdownButton.Location = new System.Drawing.Point(86, 24);
			this.TEC_SetShutdownButton.Name = "TEC_SetShutdownButton";
			this.TEC_SetShutdownButton.Size = new System.Drawing.Size(38, 23);
			this.TEC_SetShutdownButton.UseVisualStyleBackColor = true;
			this.TEC_SetShutdownButton.Text = "Set";
			this.TEC_SetShutdownButton.TabIndex = 1;
			this.TEC_SetShutdownButton.Click += new System.EventHandler(this.TEC_SetShutdownButton_Click);
			// 
			// TEC_ControlPanel
			// 
			this.TEC_ControlPanel.Controls.Add(this.TEC_GAControlRadioButton);
			this.TEC_ControlPanel.Controls.Add(this.TEC_HWControlRadioButton);
			this.TEC_ControlPanel.Location = new System.Drawing.Point(4, 60);
			this.TEC_ControlPanel.Name = "TEC_ControlPanel";
			this.TEC_ControlPanel.Size = new System.Drawing.Size(80, 42);
			this.TEC_ControlPanel.TabIndex = 2;
			// 
			// TEC_HWControlRadioButton
			// 
			this.TEC_HWControlRadioButton.AutoSize = true;
			this.TEC_HWControlRadioButton.Location = new System.Drawing.Point(0, 0);
			this.TEC_HWControlRadioButton.Name = "TEC_HWControlRadioButton";
			this.TEC_HWControlRadioButton.TabStop = true;
			this.TEC_HWControlRadioButton.Text = "Hardware";
			this.TEC_HWControlRadioButton.TabIndex = 0;
			// 
			// TEC_GAControlRadioButton
			// 
			this.TEC_GAControlRadioButton.AutoSize = true;
			this.TEC_GAControlRadioButton.Location = new System.Drawing.Point(0, 21);
			this.TEC_GAControlRadioButton.Name = "TEC_GAControlRadioButton";
			this.TEC_GAControlRadioButton.TabStop = true;
			this.TEC_GAControlRadioButton.Text = "Gate Array";
			this.TEC_GAControlRadioButton.TabIndex = 1;
			// 
			// TEC_SetControlButton
			// 
			this.TEC_SetControlButton.Location = new System.Drawing.Point(86, 68);
			this.TEC_SetControlButton.Name = "TEC_SetControlButton";
			this.TEC_SetControlButton.Size = new System.Drawing.Size(38, 23);
			this.TEC_SetControlButton.UseVisualStyleBackColor = true;
			this.TEC_SetControlButton.Text = "Set";
			this.TEC_SetControlButton.TabIndex = 3;
			this.TEC_SetControlButton.Click += new System.EventHandler(this.TEC_SetControlButton_Click);
			// 
			// SER_SerialSelectGroupBox
			// 
			this.SER_SerialSelectGroupBox.Controls.Add(this.SER_SetControlButton);
			this.SER_SerialSelectGroupBox.Controls.Add(this.SER_ControlPanel);
			this.SER_SerialSelectGroupBox.Controls.Add(this.SER_SetSerialButton);
			this.SER_SerialSelectGroupBox.Controls.Add(this.SER_SerialPanel);
			this.SER_SerialSelectGroupBox.Location = new System.Drawing.Point(552, 278);
			this.SER_SerialSelectGroupBox.Name = "SER_SerialSelectGroupBox";
			this.SER_SerialSelectGroupBox.Size = new System.Drawing.Size(128, 106);
			this.SER_SerialSelectGroupBox.TabStop = false;
			this.SER_SerialSelectGroupBox.Text = "Serial Mode";
			this.SER_SerialSelectGroupBox.TabIndex = 10;
			// 
			// SER_SerialPanel
			// 
			this.SER_SerialPanel.Controls.Add(this.SER_AsyncRadioButton);
			this.SER_SerialPanel.Controls.Add(this.SER_I2CRadioButton);
			this.SER_SerialPanel.Location = new System.Drawing.Point(4, 16);
			this.SER_SerialPanel.Name = "SER_SerialPanel";
			this.SER_SerialPanel.Size = new System.Drawing.Size(80, 42);
			this.SER_SerialPanel.TabIndex = 0;
			// 
			// SER_I2CRadioButton
			// 
			this.SER_I2CRadioButton.AutoSize = true;
			this.SER_I2CRadioButton.Location = new System.Drawing.Point(0, 0);
			this.SER_I2CRadioButton.Name = "SER_I2CRadioButton";
			this.SER_I2CRadioButton.TabStop = true;
			this.SER_I2CRadioButton.Text = "I2C";
			this.SER_I2CRadioButton.TabIndex = 0;
			// 
			// SER_AsyncRadioButton
			// 
			this.SER_AsyncRadioButton.AutoSize = true;
			this.SER_AsyncRadioButton.Location = new System.Drawing.Point(0, 21);
			this.SER_AsyncRadioButton.Name = "SER_AsyncRadioButton";
			this.SER_AsyncRadioButton.TabStop = true;
			this.SER_AsyncRadioButton.Text = "Async.";
			this.SER_AsyncRadioButton.TabIndex = 1;
			// 
			// SER_SetSerialButton
			// 
			this.SER_SetSerialButton.Location = new System.Drawing.Point(86, 24);
			this.SER_SetSerialButton.Name = "SER_SetSerialButton";
			this.SER_SetSerialButton.Size = new System.Drawing.Size(38, 23);
			this.SER_SetSerialButton.UseVisualStyleBackColor = true;
			this.SER_SetSerialButton.Text = "Set";
			this.SER_SetSerialButton.TabIndex = 1;
			this.SER_SetSerialButton.Click += new System.EventHandler(this.SER_SetSerialButton_Click);
			// 
			// SER_ControlPanel
			// 
			this.SER_ControlPanel.Controls.Add(this.SER_GAControlRadioButton);
			this.SER_ControlPanel.Controls.Add(this.SER_HWControlRadioButton);
			this.SER_ControlPanel.Location = new System.Drawing.Point(4, 60);
			this.SER_ControlPanel.Name = "SER_ControlPanel";
			this.SER_ControlPanel.Size = new System.Drawing.Size(80, 42);
			this.SER_ControlPanel.TabIndex = 2;
			// 
			// SER_HWControlRadioButton
			// 
			this.SER_HWControlRadioButton.AutoSize = true;
			this.SER_HWControlRadioButton.Location = new System.Drawing.Point(0, 0);
			this.SER_HWControlRadioButton.Name = "SER_HWControlRadioButton";
			this.SER_HWControlRadioButton.TabStop = true;
			this.SER_HWControlRadioButton.Text = "Hardware";
			this.SER_HWControlRadioButton.TabIndex = 0;
			// 
			// SER_GAControlRadioButton
			// 
			this.SER_GAControlRadioButton.AutoSize = true;
			this.SER_GAControlRadioButton.Location = new System.Drawing.Point(0, 21);
			this.SER_GAControlRadioButton.Name = "SER_GAControlRadioButton";
			this.SER_GAControlRadioButton.TabStop = true;
			this.SER_GAControlRadioButton.Text = "Gate Array";
			this.SER_GAControlRadioButton.TabIndex = 1;
			// 
			// SER_SetControlButton
			// 
			this.SER_SetControlButton.Location = new System.Drawing.Point(86, 68);
			this.SER_SetControlButton.Name = "SER_SetControlButton";
			this.SER_SetControlButton.Size = new System.Drawing.Size(38, 23);
			this.SER_SetControlButton.UseVisualStyleBackColor = true;
			this.SER_SetControlButton.Text = "Set";
			this.SER_SetControlButton.TabIndex = 3;
			this.SER_SetControlButton.Click += new System.EventHandler(this.SER_SetControlButton_Click);
			// 
			// MON_MonitorGainGroupBox
			// 
			this.MON_MonitorGainGroupBox.Controls.Add(this.MON_SetControlButton);
			this.MON_MonitorGainGroupBox.Controls.Add(this.MON_ControlPanel);
			this.MON_MonitorGainGroupBox.Controls.Add(this.MON_SetMonitorGainButton);
			this.MON_MonitorGainGroupBox.Controls.Add(this.MON_MonitorGainPanel);
			this.MON_MonitorGainGroupBox.Location = new System.Drawing.Point(684, 278);
			this.MON_MonitorGainGroupBox.Name = "MON_MonitorGainGroupBox";
			this.MON_MonitorGainGroupBox.Size = new System.Drawing.Size(128, 106);
			this.MON_MonitorGainGroupBox.TabStop = false;
			this.MON_MonitorGainGroupBox.Text = "Monitor Gain";
			this.MON_MonitorGainGroupBox.TabIndex = 11;
			// 
			// MON_MonitorGainPanel
			// 
			this.MON_MonitorGainPanel.Controls.Add(this.MON_11RadioButton);
			this.MON_MonitorGainPanel.Controls.Add(this.MON_10RadioButton);
			this.MON_MonitorGainPanel.Controls.Add(this.MON_01RadioButton);
			this.MON_MonitorGainPanel.Controls.Add(this.MON_00RadioButton);
			this.MON_MonitorGainPanel.Location = new System.Drawing.Point(4, 16);
			this.MON_MonitorGainPanel.Name = "MON_MonitorGainPanel";
			this.MON_MonitorGainPanel.Size = new System.Drawing.Size(80, 42);
			this.MON_MonitorGainPanel.TabIndex = 0;
			// 
			// MON_00RadioButton
			// 
			this.MON_00RadioButton.AutoSize = true;
			this.MON_00RadioButton.Location = new System.Drawing.Point(0, 0);
			this.MON_00RadioButton.Name = "MON_00RadioButton";
			this.MON_00RadioButton.TabStop = true;
			this.MON_00RadioButton.Text = "00";
			this.MON_00RadioButton.TabIndex = 0;
			// 
			// MON_01RadioButton
			// 
			this.MON_01RadioButton.AutoSize = true;
			this.MON_01RadioButton.Location = new System.Drawing.Point(40, 0);
			this.MON_01RadioButton.Name = "MON_01RadioButton";
			this.MON_01RadioButton.TabStop = true;
			this.MON_01RadioButton.Text = "01";
			this.MON_01RadioButton.TabIndex = 1;
			// 
			// MON_10RadioButton
			// 
			this.MON_10RadioButton.AutoSize = true;
			this.MON_10RadioButton.Location = new System.Drawing.Point(0, 21);
			this.MON_10RadioButton.Name = "MON_10RadioButton";
			this.MON_10RadioButton.TabStop = true;
			this.MON_10RadioButton.Text = "10";
			this.MON_10RadioButton.TabIndex = 2;
			// 
			// MON_11RadioButton
			// 
			this.MON_11RadioButton.AutoSize = true;
			this.MON_11RadioButton.Location = new System.Drawing.Point(40, 21);
			this.MON_11RadioButton.Name = "MON_11RadioButton";
			this.MON_11RadioButton.TabStop = true;
			this.MON_11RadioButton.Text = "11";
			this.MON_11RadioButton.TabIndex = 3;
			// 
			// MON_SetMonitorGainButton
			// 
			this.MON_SetMonitorGainButton.Location = new System.Drawing.Point(86, 24);
			this.MON_SetMonitorGainButton.Name = "MON_SetMonitorGainButton";
			this.MON_SetMonitorGainButton.Size = new System.Drawing.Size(38, 23);
			this.MON_SetMonitorGainButton.UseVisualStyleBackColor = true;
			this.MON_SetMonitorGainButton.Text = "Set";
			this.MON_SetMonitorGainButton.TabIndex = 1;
			this.MON_SetMonitorGainButton.Click += new System.EventHandler(this.MON_SetMonitorGainButton_Click);
			// 
			// MON_ControlPanel
			// 
			this.MON_ControlPanel.Controls.Add(this.MON_GAControlRadioButton);
			this.MON_ControlPanel.Controls.Add(this.MON_HWControlRadioButton);
			this.MON_ControlPanel.Location = new System.Drawing.Point(4, 60);
			this.MON_ControlPanel.Name = "MON_ControlPanel";
			this.MON_ControlPanel.Size = new System.Drawing.Size(80, 42);
			this.MON_ControlPanel.TabIndex = 2;
			// 
			// MON_HWControlRadioButton
			// 
			this.MON_HWControlRadioButton.AutoSize = true;
			this.MON_HWControlRadioButton.Location = new System.Drawing.Point(0, 0);
			this.MON_HWControlRadioButton.Name = "MON_HWControlRadioButton";
			this.MON_HWControlRadioButton.TabStop = true;
			this.MON_HWControlRadioButton.Text = "Hardware";
			this.MON_HWControlRadioButton.TabIndex = 0;
			// 
			// MON_GAControlRadioButton
			// 
			this.MON_GAControlRadioButton.AutoSize = true;
			this.MON_GAControlRadioButton.Location = new System.Drawing.Point(0, 21);
			this.MON_GAControlRadioButton.Name = "MON_GAControlRadioButton";
			this.MON_GAControlRadioButton.TabStop = true;
			this.MON_GAControlRadioButton.Text = "Gate Array";
			this.MON_GAControlRadioButton.TabIndex = 1;
			// 
			// MON_SetControlButton
			// 
			this.MON_SetControlButton.Location = new System.Drawing.Point(86, 68);
			this.MON_SetControlButton.Name = "MON_SetControlButton";
			this.MON_SetControlButton.Size = new System.Drawing.Size(38, 23);
			this.MON_SetControlButton.UseVisualStyleBackColor = true;
			this.MON_SetControlButton.Text = "Set";
			this.MON_SetControlButton.TabIndex = 3;
			this.MON_SetControlButton.Click += new System.EventHandler(this.MON_SetControlButton_Click);
			// 
			// TRIG_TriggerConfigurationOptionsGroupBox
			// 
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_SetPeriodButton);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TimeLabel3);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerPeriodTextBox);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerPeriodLabel);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_SetDelayButton);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TimeLabel2);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerDelayTextBox);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerDelayLabel);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_SetPulsewidthButton);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TimeLabel1);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerPulsewidthComboBox);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerPulsewidthTextBox);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_TriggerPWLabel);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_SetOptionsButton);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Controls.Add(this.TRIG_OptionsPanel);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Location = new System.Drawing.Point(288, 388);
			this.TRIG_TriggerConfigurationOptionsGroupBox.Name = "TRIG_TriggerConfigurationOptionsGroupBox";
			this.TRIG_TriggerConfigurationOptionsGroupBox.Size = new System.Drawing.Size(524, 144);
			this.TRIG_TriggerConfigurationOptionsGroupBox.TabStop = false;
			this.TRIG_TriggerConfigurationOptionsGroupBox.Text = "Trigger Configuration";
			this.TRIG_TriggerConfigurationOptionsGroupBox.TabIndex = 12;
			// 
			// TRIG_OptionsPanel
			// 
			this.TRIG_OptionsPanel.Controls.Add(this.TRIG_UseExternalTriggerAsSyncRadioButton);
			this.TRIG_OptionsPanel.Controls.Add(this.TRIG_UseExternalTriggerAsGateRadioButton);
			this.TRIG_OptionsPanel.Controls.Add(this.TRIG_UseExternalTriggerRadioButton);
			this.TRIG_OptionsPanel.Controls.Add(this.TRIG_FollowExternalTriggerRadioButton);
			this.TRIG_OptionsPanel.Controls.Add(this.TRIG_UsePulseGenRadioButton);
			this.TRIG_OptionsPanel.Location = new System.Drawing.Point(6, 16);
			this.TRIG_OptionsPanel.Name = "TRIG_OptionsPanel";
			this.TRIG_OptionsPanel.Size = new System.Drawing.Size(220, 102);
			this.TRIG_OptionsPanel.TabIndex = 0;
			// 
			// TRIG_UsePulseGenRadioButton
			// 
			this.TRIG_UsePulseGenRadioButton.AutoSize = true;
			this.TRIG_UsePulseGenRadioButton.Location = new System.Drawing.Point(0, 0);
			this.TRIG_UsePulseGenRadioButton.Name = "TRIG_UsePulseGenRadioButton";
			this.TRIG_UsePulseGenRadioButton.TabStop = true;
			this.TRIG_UsePulseGenRadioButton.Text = "Use Internal Pulse Generator";
			this.TRIG_UsePulseGenRadioButton.TabIndex = 0;
			// 
			// TRIG_FollowExternalTriggerRadioButton
			// 
			this.TRIG_FollowExternalTriggerRadioButton.AutoSize = true;
			this.TRIG_FollowExternalTriggerRadioButton.Location = new System.Drawing.Point(0, 21);
			this.TRIG_FollowExternalTriggerRadioButton.Name = "TRIG_FollowExternalTriggerRadioButton";
			this.TRIG_FollowExternalTriggerRadioButton.TabStop = true;
			this.TRIG_FollowExternalTriggerRadioButton.Text = "Follow External Trigger";
			this.TRIG_FollowExternalTriggerRadioButton.TabIndex = 1;
			// 
			// TRIG_UseExternalTriggerRadioButton
			// 
			this.TRIG_UseExternalTriggerRadioButton.AutoSize = true;
			this.TRIG_UseExternalTriggerRadioButton.Location = new System.Drawing.Point(0, 42);
			this.TRIG_UseExternalTriggerRadioButton.Name = "TRIG_UseExternalTriggerRadioButton";
			this.TRIG_UseExternalTriggerRadioButton.TabStop = true;
			this.TRIG_UseExternalTriggerRadioButton.Text = "Use External Trigger";
			this.TRIG_UseExternalTriggerRadioButton.TabIndex = 2;
			// 
			// TRIG_UseExternalTriggerAsGateRadioButton
			// 
			this.TRIG_UseExternalTriggerAsGateRadioButton.AutoSize = true;
			this.TRIG_UseExternalTriggerAsGateRadioButton.Location = new System.Drawing.Point(0, 63);
			this.TRIG_UseExternalTriggerAsGateRadioButton.Name = "TRIG_UseExternalTriggerAsGateRadioButton";
			this.TRIG_UseExternalTriggerAsGateRadioButton.TabStop = true;
			this.TRIG_UseExternalTriggerAsGateRadioButton.Text = "Use External Trigger as Gate";
			this.TRIG_UseExternalTriggerAsGateRadioButton.TabIndex = 3;
			// 
			// TRIG_UseExternalTriggerAsSyncRadioButton
			// 
			this.TRIG_UseExternalTriggerAsSyncRadioButton.AutoSize = true;
			this.TRIG_UseExternalTriggerAsSyncRadioButton.Location = new System.Drawing.Point(0, 84);
			this.TRIG_UseExternalTriggerAsSyncRadioButton.Name = "TRIG_UseExternalTriggerAsSyncRadioButton";
			this.TRIG_UseExternalTriggerAsSyncRadioButton.TabStop = true;
			this.TRIG_UseExternalTriggerAsSyncRadioButton.Text = "Use External Trigger as Sync";
			this.TRIG_UseExternalTriggerAsSyncRadioButton.TabIndex = 4;
			// 
			// TRIG_SetOptionsButton
			// 
			this.TRIG_SetOptionsButton.Location = new System.Drawing.Point(6, 119);
			this.TRIG_SetOptionsButton.Name = "TRIG_SetOptionsButton";
			this.TRIG_SetOptionsButton.Size = new System.Drawing.Size(110, 23);
			this.TRIG_SetOptionsButton.UseVisualStyleBackColor = true;
			this.TRIG_SetOptionsButton.Text = "Set Options";
			this.TRIG_SetOptionsButton.TabIndex = 1;
			this.TRIG_SetOptionsButton.Click += new System.EventHandler(this.TRIG_SetOptionsButton_Click);
			// 
			// TRIG_TriggerPWLabel
			// 
			this.TRIG_TriggerPWLabel.AutoSize = true;
			this.TRIG_TriggerPWLabel.Location = new System.Drawing.Point(236, 25);
			this.TRIG_TriggerPWLabel.Name = "TRIG_TriggerPWLabel";
			this.TRIG_TriggerPWLabel.Text = "Pulse Width:";
			this.TRIG_TriggerPWLabel.TabIndex = 2;
			// 
			// TRIG_TriggerPulsewidthTextBox
			// 
			this.TRIG_TriggerPulsewidthTextBox.Location = new System.Drawing.Point(314, 22);
			this.TRIG_TriggerPulsewidthTextBox.Name = "TRIG_TriggerPulsewidthTextBox";
			this.TRIG_TriggerPulsewidthTextBox.Size = new System.Drawing.Size(80, 20);
			this.TRIG_TriggerPulsewidthTextBox.MaxLength = 10;
			this.TRIG_TriggerPulsewidthTextBox.TabIndex = 3;
			this.TRIG_TriggerPulsewidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.TRIG_TriggerPulsewidthTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// TRIG_TriggerPulsewidthComboBox
			// 
			this.TRIG_TriggerPulsewidthComboBox.Location = new System.Drawing.Point(398, 22);
			this.TRIG_TriggerPulsewidthComboBox.Name = "TRIG_TriggerPulsewidthComboBox";
			this.TRIG_TriggerPulsewidthComboBox.Size = new System.Drawing.Size(56, 21);
			this.TRIG_TriggerPulsewidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TRIG_TriggerPulsewidthComboBox.FormattingEnabled = true;
			this.TRIG_TriggerPulsewidthComboBox.Items.AddRange(new object[] {
				".000",
				".125",
				".250",
				".375",
				".500",
				".625",
				".750",
				".875"});
			this.TRIG_TriggerPulsewidthComboBox.TabIndex = 4;
			// 
			// TRIG_TimeLabel1
			// 
			this.TRIG_TimeLabel1.AutoSize = true;
			this.TRIG_TimeLabel1.Location = new System.Drawing.Point(456, 25);
			this.TRIG_TimeLabel1.Name = "TRIG_TimeLabel1";
			this.TRIG_TimeLabel1.Text = "ns";
			this.TRIG_TimeLabel1.TabIndex = 5;
			// 
			// TRIG_SetPulsewidthButton
			// 
			this.TRIG_SetPulsewidthButton.Location = new System.Drawing.Point(476, 21);
			this.TRIG_SetPulsewidthButton.Name = "TRIG_SetPulsewidthButton";
			this.TRIG_SetPulsewidthButton.Size = new System.Drawing.Size(42, 23);
			this.TRIG_SetPulsewidthButton.UseVisualStyleBackColor = true;
			this.TRIG_SetPulsewidthButton.Text = "Set";
			this.TRIG_SetPulsewidthButton.TabIndex = 6;
			this.TRIG_SetPulsewidthButton.Click += new System.EventHandler(this.TRIG_SetPulsewidthButton_Click);
			// 
			// TRIG_TriggerDelayLabel
			// 
			this.TRIG_TriggerDelayLabel.AutoSize = true;
			this.TRIG_TriggerDelayLabel.Location = new System.Drawing.Point(236, 55);
			this.TRIG_TriggerDelayLabel.Name = "TRIG_TriggerDelayLabel";
			this.TRIG_TriggerDelayLabel.Text = "Delay:";
			this.TRIG_TriggerDelayLabel.TabIndex = 7;
			// 
			// TRIG_TriggerDelayTextBox
			// 
			this.TRIG_TriggerDelayTextBox.Location = new System.Drawing.Point(314, 52);
			this.TRIG_TriggerDelayTextBox.Name = "TRIG_TriggerDelayTextBox";
			this.TRIG_TriggerDelayTextBox.Size = new System.Drawing.Size(80, 20);
			this.TRIG_TriggerDelayTextBox.MaxLength = 10;
			this.TRIG_TriggerDelayTextBox.TabIndex = 8;
			this.TRIG_TriggerDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.TRIG_TriggerDelayTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// TRIG_TimeLabel2
			// 
			this.TRIG_TimeLabel2.AutoSize = true;
			this.TRIG_TimeLabel2.Location = new System.Drawing.Point(456, 55);
			this.TRIG_TimeLabel2.Name = "TRIG_TimeLabel2";
			this.TRIG_TimeLabel2.Text = "ns";
			this.TRIG_TimeLabel2.TabIndex = 9;
			// 
			// TRIG_SetDelayButton
			// 
			this.TRIG_SetDelayButton.Location = new System.Drawing.Point(476, 51);
			this.TRIG_SetDelayButton.Name = "TRIG_SetDelayButton";
			this.TRIG_SetDelayButton.Size = new System.Drawing.Size(42, 23);
			this.TRIG_SetDelayButton.UseVisualStyleBackColor = true;
			this.TRIG_SetDelayButton.Text = "Set";
			this.TRIG_SetDelayButton.TabIndex = 10;
			this.TRIG_SetDelayButton.Click += new System.EventHandler(this.TRIG_SetDelayButton_Click);
			// 
			// TRIG_TriggerPeriodLabel
			// 
			this.TRIG_TriggerPeriodLabel.AutoSize = true;
			this.TRIG_TriggerPeriodLabel.Location = new System.Drawing.Point(236, 85);
			this.TRIG_TriggerPeriodLabel.Name = "TRIG_TriggerPeriodLabel";
			this.TRIG_TriggerPeriodLabel.Text = "Period:";
			this.TRIG_TriggerPeriodLabel.TabIndex = 11;
			// 
			// TRIG_TriggerPeriodTextBox
			// 
			this.TRIG_TriggerPeriodTextBox.Location = new System.Drawing.Point(314, 82);
			this.TRIG_TriggerPeriodTextBox.Name = "TRIG_TriggerPeriodTextBox";
			this.TRIG_TriggerPeriodTextBox.Size = new System.Drawing.Size(80, 20);
			this.TRIG_TriggerPeriodTextBox.MaxLength = 10;
			this.TRIG_TriggerPeriodTextBox.TabIndex = 12;
			this.TRIG_TriggerPeriodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.TRIG_TriggerPeriodTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// TRIG_TimeLabel3
			// 
			this.TRIG_TimeLabel3.AutoSize = true;
			this.TRIG_TimeLabel3.Location = new System.Drawing.Point(456, 85);
			this.TRIG_TimeLabel3.Name = "TRIG_TimeLabel3";
			this.TRIG_TimeLabel3.Text = "ns";
			this.TRIG_TimeLabel3.TabIndex = 13;
			// 
			// TRIG_SetPeriodButton
			// 
			this.TRIG_SetPeriodButton.Location = new System.Drawing.Point(476, 81);
			this.TRIG_SetPeriodButton.Name = "TRIG_SetPeriodButton";
			this.TRIG_SetPeriodButton.Size = new System.Drawing.Size(42, 23);
			this.TRIG_SetPeriodButton.UseVisualStyleBackColor = true;
			this.TRIG_SetPeriodButton.Text = "Set";
			this.TRIG_SetPeriodButton.TabIndex = 14;
			this.TRIG_SetPeriodButton.Click += new System.EventHandler(this.TRIG_SetPeriodButton_Click);
			// 
			// AMP1_AmpSync1OptionsGroupBox
			// 
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_SetPolarityButton);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_PictureBox);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_SetDelayButton);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_TimeLabel2);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_DelayTextBox);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_DelayLabel);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_SetPulsewidthButton);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_TimeLabel1);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_PulsewidthComboBox);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_PulsewidthTextBox);
			this.AMP1_AmpSync1OptionsGroupBox.Controls.Add(this.AMP1_PWLabel);
			this.AMP1_AmpSync1OptionsGroupBox.Location = new System.Drawing.Point(288, 536);
			this.AMP1_AmpSync1OptionsGroupBox.Name = "AMP1_AmpSync1OptionsGroupBox";
			this.AMP1_AmpSync1OptionsGroupBox.Size = new System.Drawing.Size(260, 100);
			this.AMP1_AmpSync1OptionsGroupBox.TabStop = false;
			this.AMP1_AmpSync1OptionsGroupBox.Text = "Amp Sync 1";
			this.AMP1_AmpSync1OptionsGroupBox.TabIndex = 13;
			// 
			// AMP1_PWLabel
			// 
			this.AMP1_PWLabel.AutoSize = true;
			this.AMP1_PWLabel.Location = new System.Drawing.Point(6, 21);
			this.AMP1_PWLabel.Name = "AMP1_PWLabel";
			this.AMP1_PWLabel.Text = "Pulse Width:";
			this.AMP1_PWLabel.TabIndex = 0;
			// 
			// AMP1_PulsewidthTextBox
			// 
			this.AMP1_PulsewidthTextBox.Location = new System.Drawing.Point(84, 18);
			this.AMP1_PulsewidthTextBox.Name = "AMP1_PulsewidthTextBox";
			this.AMP1_PulsewidthTextBox.Size = new System.Drawing.Size(62, 20);
			this.AMP1_PulsewidthTextBox.MaxLength = 10;
			this.AMP1_PulsewidthTextBox.TabIndex = 1;
			this.AMP1_PulsewidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.AMP1_PulsewidthTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// AMP1_PulsewidthComboBox
			// 
			this.AMP1_PulsewidthComboBox.Location = new System.Drawing.Point(148, 18);
			this.AMP1_PulsewidthComboBox.Name = "AMP1_PulsewidthComboBox";
			this.AMP1_PulsewidthComboBox.Size = new System.Drawing.Size(50, 21);
			this.AMP1_PulsewidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AMP1_PulsewidthComboBox.FormattingEnabled = true;
			this.AMP1_PulsewidthComboBox.Items.AddRange(new object[] {
				".000",
				".125",
				".250",
				".375",
				".500",
				".625",
				".750",
				".875"});
			this.AMP1_PulsewidthComboBox.TabIndex = 2;
			// 
			// AMP1_TimeLabel1
			// 
			this.AMP1_TimeLabel1.AutoSize = true;
			this.AMP1_TimeLabel1.Location = new System.Drawing.Point(198, 21);
			this.AMP1_TimeLabel1.Name = "AMP1_TimeLabel1";
			this.AMP1_TimeLabel1.Text = "ns";
			this.AMP1_TimeLabel1.TabIndex = 3;
			// 
			// AMP1_SetPulsewidthButton
			// 
			this.AMP1_SetPulsewidthButton.Location = new System.Drawing.Point(216, 17);
			this.AMP1_SetPulsewidthButton.Name = "AMP1_SetPulsewidthButton";
			this.AMP1_SetPulsewidthButton.Size = new System.Drawing.Size(40, 23);
			this.AMP1_SetPulsewidthButton.UseVisualStyleBackColor = true;
			this.AMP1_SetPulsewidthButton.Text = "Set";
			this.AMP1_SetPulsewidthButton.TabIndex = 4;
			this.AMP1_SetPulsewidthButton.Click += new System.EventHandler(this.AMP1_SetPulsewidthButton_Click);
			// 
			// AMP1_DelayLabel
			// 
			this.AMP1_DelayLabel.AutoSize = true;
			this.AMP1_DelayLabel.Location = new System.Drawing.Point(6, 47);
			this.AMP1_DelayLabel.Name = "AMP1_DelayLabel";
			this.AMP1_DelayLabel.Text = "Delay:";
			this.AMP1_DelayLabel.TabIndex = 5;
			// 
			// AMP1_DelayTextBox
			// 
			this.AMP1_DelayTextBox.Location = new System.Drawing.Point(84, 44);
			this.AMP1_DelayTextBox.Name = "AMP1_DelayTextBox";
			this.AMP1_DelayTextBox.Size = new System.Drawing.Size(62, 20);
			this.AMP1_DelayTextBox.MaxLength = 10;
			this.AMP1_DelayTextBox.TabIndex = 6;
			this.AMP1_DelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.AMP1_DelayTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// AMP1_TimeLabel2
			// 
			this.AMP1_TimeLabel2.AutoSize = true;
			this.AMP1_TimeLabel2.Location = new System.Drawing.Point(198, 47);
			this.AMP1_TimeLabel2.Name = "AMP1_TimeLabel2";
			this.AMP1_TimeLabel2.Text = "ns";
			this.AMP1_TimeLabel2.TabIndex = 7;
			// 
			// AMP1_SetDelayButton
			// 
			this.AMP1_SetDelayButton.Location = new System.Drawing.Point(216, 43);
			this.AMP1_SetDelayButton.Name = "AMP1_SetDelayButton";
			this.AMP1_SetDelayButton.Size = new System.Drawing.Size(40, 23);
			this.AMP1_SetDelayButton.UseVisualStyleBackColor = true;
			this.AMP1_SetDelayButton.Text = "Set";
			this.AMP1_SetDelayButton.TabIndex = 8;
			this.AMP1_SetDelayButton.Click += new System.EventHandler(this.AMP1_SetDelayButton_Click);
			// 
			// AMP1_PictureBox
			// 
			this.AMP1_PictureBox.Location = new System.Drawing.Point(84, 74);
			this.AMP1_PictureBox.Name = "AMP1_PictureBox";
			this.AMP1_PictureBox.Size = new System.Drawing.Size(27, 15);
			this.AMP1_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AMP1_PictureBox.TabStop = false;
			this.AMP1_PictureBox.TabIndex = 9;
			this.AMP1_PictureBox.Click += new System.EventHandler(this.AMP1_PictureBox_Click);
			// 
			// AMP1_SetPolarityButton
			// 
			this.AMP1_SetPolarityButton.Location = new System.Drawing.Point(120, 70);
			this.AMP1_SetPolarityButton.Name = "AMP1_SetPolarityButton";
			this.AMP1_SetPolarityButton.Size = new System.Drawing.Size(136, 23);
			this.AMP1_SetPolarityButton.UseVisualStyleBackColor = true;
			this.AMP1_SetPolarityButton.Text = "Set Polarity";
			this.AMP1_SetPolarityButton.TabIndex = 10;
			this.AMP1_SetPolarityButton.Click += new System.EventHandler(this.AMP1_SetPolarityButton_Click);
			// 
			// AMP2_AmpSync2OptionsGroupBox
			// 
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_SetPolarityButton);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_PictureBox);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_SetDelayButton);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_TimeLabel2);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_DelayTextBox);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_DelayLabel);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_SetPulsewidthButton);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_TimeLabel1);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_PulsewidthComboBox);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_PulsewidthTextBox);
			this.AMP2_AmpSync2OptionsGroupBox.Controls.Add(this.AMP2_PWLabel);
			this.AMP2_AmpSync2OptionsGroupBox.Location = new System.Drawing.Point(552, 536);
			this.AMP2_AmpSync2OptionsGroupBox.Name = "AMP2_AmpSync2OptionsGroupBox";
			this.AMP2_AmpSync2OptionsGroupBox.Size = new System.Drawing.Size(260, 100);
			this.AMP2_AmpSync2OptionsGroupBox.TabStop = false;
			this.AMP2_AmpSync2OptionsGroupBox.Text = "Amp Sync 2";
			this.AMP2_AmpSync2OptionsGroupBox.TabIndex = 14;
			// 
			// AMP2_PWLabel
			// 
			this.AMP2_PWLabel.AutoSize = true;
			this.AMP2_PWLabel.Location = new System.Drawing.Point(6, 21);
			this.AMP2_PWLabel.Name = "AMP2_PWLabel";
			this.AMP2_PWLabel.Text = "Pulse Width:";
			this.AMP2_PWLabel.TabIndex = 0;
			// 
			// AMP2_PulsewidthTextBox
			// 
			this.AMP2_PulsewidthTextBox.Location = new System.Drawing.Point(84, 18);
			this.AMP2_PulsewidthTextBox.Name = "AMP2_PulsewidthTextBox";
			this.AMP2_PulsewidthTextBox.Size = new System.Drawing.Size(62, 20);
			this.AMP2_PulsewidthTextBox.MaxLength = 10;
			this.AMP2_PulsewidthTextBox.TabIndex = 1;
			this.AMP2_PulsewidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.AMP2_PulsewidthTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// AMP2_PulsewidthComboBox
			// 
			this.AMP2_PulsewidthComboBox.Location = new System.Drawing.Point(148, 18);
			this.AMP2_PulsewidthComboBox.Name = "AMP2_PulsewidthComboBox";
			this.AMP2_PulsewidthComboBox.Size = new System.Drawing.Size(50, 21);
			this.AMP2_PulsewidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AMP2_PulsewidthComboBox.FormattingEnabled = true;
			this.AMP2_PulsewidthComboBox.Items.AddRange(new object[] {
				".000",
				".125",
				".250",
				".375",
				".500",
				".625",
				".750",
				".875"});
			this.AMP2_PulsewidthComboBox.TabIndex = 2;
			// 
			// AMP2_TimeLabel1
			// 
			this.AMP2_TimeLabel1.AutoSize = true;
			this.AMP2_TimeLabel1.Location = new System.Drawing.Point(198, 21);
			this.AMP2_TimeLabel1.Name = "AMP2_TimeLabel1";
			this.AMP2_TimeLabel1.Text = "ns";
			this.AMP2_TimeLabel1.TabIndex = 3;
			// 
			// AMP2_SetPulsewidthButton
			// 
			this.AMP2_SetPulsewidthButton.Location = new System.Drawing.Point(216, 17);
			this.AMP2_SetPulsewidthButton.Name = "AMP2_SetPulsewidthButton";
			this.AMP2_SetPulsewidthButton.Size = new System.Drawing.Size(40, 23);
			this.AMP2_SetPulsewidthButton.UseVisualStyleBackColor = true;
			this.AMP2_SetPulsewidthButton.Text = "Set";
			this.AMP2_SetPulsewidthButton.TabIndex = 4;
			this.AMP2_SetPulsewidthButton.Click += new System.EventHandler(this.AMP2_SetPulsewidthButton_Click);
			// 
			// AMP2_DelayLabel
			// 
			this.AMP2_DelayLabel.AutoSize = true;
			this.AMP2_DelayLabel.Location = new System.Drawing.Point(6, 47);
			this.AMP2_DelayLabel.Name = "AMP2_DelayLabel";
			this.AMP2_DelayLabel.Text = "Delay:";
			this.AMP2_DelayLabel.TabIndex = 5;
			// 
			// AMP2_DelayTextBox
			// 
			this.AMP2_DelayTextBox.Location = new System.Drawing.Point(84, 44);
			this.AMP2_DelayTextBox.Name = "AMP2_DelayTextBox";
			this.AMP2_DelayTextBox.Size = new System.Drawing.Size(62, 20);
			this.AMP2_DelayTextBox.MaxLength = 10;
			this.AMP2_DelayTextBox.TabIndex = 6;
			this.AMP2_DelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.AMP2_DelayTextBox.Leave += new System.EventHandler(this.ValidateTriggerSyncOptions);
			// 
			// AMP2_TimeLabel2
			// 
			this.AMP2_TimeLabel2.AutoSize = true;
			this.AMP2_TimeLabel2.Location = new System.Drawing.Point(198, 47);
			this.AMP2_TimeLabel2.Name = "AMP2_TimeLabel2";
			this.AMP2_TimeLabel2.Text = "ns";
			this.AMP2_TimeLabel2.TabIndex = 7;
			// 
			// AMP2_SetDelayButton
			// 
			this.AMP2_SetDelayButton.Location = new System.Drawing.Point(216, 43);
			this.AMP2_SetDelayButton.Name = "AMP2_SetDelayButton";
			this.AMP2_SetDelayButton.Size = new System.Drawing.Size(40, 23);
			this.AMP2_SetDelayButton.UseVisualStyleBackColor = true;
			this.AMP2_SetDelayButton.Text = "Set";
			this.AMP2_SetDelayButton.TabIndex = 8;
			this.AMP2_SetDelayButton.Click += new System.EventHandler(this.AMP2_SetDelayButton_Click);
			// 
			// AMP2_PictureBox
			// 
			this.AMP2_PictureBox.Location = new System.Drawing.Point(84, 74);
			this.AMP2_PictureBox.Name = "AMP2_PictureBox";
			this.AMP2_PictureBox.Size = new System.Drawing.Size(27, 15);
			this.AMP2_PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AMP2_PictureBox.TabStop = false;
			this.AMP2_PictureBox.TabIndex = 9;
			this.AMP2_PictureBox.Click += new System.EventHandler(this.AMP2_PictureBox_Click);
			// 
			// AMP2_SetPolarityButton
			// 
			this.AMP2_SetPolarityButton.Location = new System.Drawing.Point(120, 70);
			this.AMP2_SetPolarityButton.Name = "AMP2_SetPolarityButton";
			this.AMP2_SetPolarityButton.Size = new System.Drawing.Size(136, 23);
			this.AMP2_SetPolarityButton.UseVisualStyleBackColor = true;
			this.AMP2_SetPolarityButton.Text = "Set Polarity";
			this.AMP2_SetPolarityButton.TabIndex = 10;
			this.AMP2_SetPolarityButton.Click += new System.EventHandler(this.AMP2_SetPolarityButton_Click);
			// 
			// PUL_PulseEnableGroupBox
			// 
			this.PUL_PulseEnableGroupBox.Controls.Add(this.PUL_SetPulseEnableButton);
			this.PUL_PulseEnableGroupBox.Controls.Add(this.PUL_AmpSync2EnableCheckBox);
			this.PUL_PulseEnableGroupBox.Controls.Add(this.PUL_AmpSync1EnableCheckBox);
			this.PUL_PulseEnableGroupBox.Controls.Add(this.PUL_TriggerPWEnableCheckBox);
			this.PUL_PulseEnableGroupBox.Location = new System.Drawing.Point(288, 640);
			this.PUL_PulseEnableGroupBox.Name = "PUL_PulseEnableGroupBox";
			this.PUL_PulseEnableGroupBox.Size = new System.Drawing.Size(330, 46);
			this.PUL_PulseEnableGroupBox.TabStop = false;
			this.PUL_PulseEnableGroupBox.Text = "Pulse Enables";
			this.PUL_PulseEnableGroupBox.TabIndex = 15;
			// 
			// PUL_TriggerPWEnableCheckBox
			// 
			this.PUL_TriggerPWEnableCheckBox.AutoSize = true;
			this.PUL_TriggerPWEnableCheckBox.Location = new System.Drawing.Point(8, 20);
			this.PUL_TriggerPWEnableCheckBox.Name = "PUL_TriggerPWEnableCheckBox";
			this.PUL_TriggerPWEnableCheckBox.Text = "Trigger PW";
			this.PUL_TriggerPWEnableCheckBox.TabIndex = 0;
			// 
			// PUL_AmpSync1EnableCheckBox
			// 
			this.PUL_AmpSync1EnableCheckBox.AutoSize = true;
			this.PUL_AmpSync1EnableCheckBox.Location = new System.Drawing.Point(100, 20);
			this.PUL_AmpSync1EnableCheckBox.Name = "PUL_AmpSync1EnableCheckBox";
			this.PUL_AmpSync1EnableCheckBox.Text = "Amp Sync 1";
			this.PUL_AmpSync1EnableCheckBox.TabIndex = 1;
			// 
			// PUL_AmpSync2EnableCheckBox
			// 
			this.PUL_AmpSync2EnableCheckBox.AutoSize = true;
			this.PUL_AmpSync2EnableCheckBox.Location = new System.Drawing.Point(192, 20);
			this.PUL_AmpSync2EnableCheckBox.Name = "PUL_AmpSync2EnableCheckBox";
			this.PUL_AmpSync2EnableCheckBox.Text = "Amp Sync 2";
			this.PUL_AmpSync2EnableCheckBox.TabIndex = 2;
			// 
			// PUL_SetPulseEnableButton
			// 
			this.PUL_SetPulseEnableButton.Location = new System.Drawing.Point(284, 16);
			this.PUL_SetPulseEnableButton.Name = "PUL_SetPulseEnableButton";
			this.PUL_SetPulseEnableButton.Size = new System.Drawing.Size(40, 23);
			this.PUL_SetPulseEnableButton.UseVisualStyleBackColor = true;
			this.PUL_SetPulseEnableButton.Text = "Set";
			this.PUL_SetPulseEnableButton.TabIndex = 3;
			this.PUL_SetPulseEnableButton.Click += new System.EventHandler(this.PUL_SetPulseEnableButton_Click);
			// 
			// I2C_AddressGroupBox
			// 
			this.I2C_AddressGroupBox.Controls.Add(this.I2C_SetAddressButton);
			this.I2C_AddressGroupBox.Controls.Add(this.I2C_AddressTextBox);
			this.I2C_AddressGroupBox.Location = new System.Drawing.Point(622, 640);
			this.I2C_AddressGroupBox.Name = "I2C_AddressGroupBox";
			this.I2C_AddressGroupBox.Size = new System.Drawing.Size(190, 46);
			this.I2C_AddressGroupBox.TabStop = false;
			this.I2C_AddressGroupBox.Text = "762 I2C Address";
			this.I2C_AddressGroupBox.TabIndex = 16;
			// 
			// I2C_AddressTextBox
			// 
			this.I2C_AddressTextBox.Location = new System.Drawing.Point(8, 18);
			this.I2C_AddressTextBox.Name = "I2C_AddressTextBox";
			this.I2C_AddressTextBox.Size = new System.Drawing.Size(50, 20);
			this.I2C_AddressTextBox.MaxLength = 3;
			this.I2C_AddressTextBox.TabIndex = 0;
			this.I2C_AddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateKeyPress);
			this.I2C_AddressTextBox.Leave += new System.EventHandler(this.ValidateManualCommandParameters);
			// 
			// I2C_SetAddressButton
			// 
			this.I2C_SetAddressButton.Location = new System.Drawing.Point(64, 16);
			this.I2C_SetAddressButton.Name = "I2C_SetAddressButton";
			this.I2C_SetAddressButton.Size = new System.Drawing.Size(118, 23);
			this.I2C_SetAddressButton.UseVisualStyleBackColor = true;
			this.I2C_SetAddressButton.Text = "Set Address";
			this.I2C_SetAddressButton.TabIndex = 1;
			this.I2C_SetAddressButton.Click += new System.EventHandler(this.I2C_SetAddressButton_Click);
			// 
			// StatusStrip762
			// 
			this.StatusStrip762.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.StatusStripLabel});
			this.StatusStrip762.Location = new System.Drawing.Point(0, 694);
			this.StatusStrip762.Name = "StatusStrip762";
			this.StatusStrip762.Size = new System.Drawing.Size(818, 22);
			this.StatusStrip762.SizingGrip = false;
			this.StatusStrip762.TabIndex = 17;
			// 
			// StatusStripLabel
			// 
			this.StatusStripLabel.Name = "StatusStripLabel";
			this.StatusStripLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// imageList1
			// 
			// The amp sync polarity pictures: index 0 polarity 1, index 1 polarity 0. The art is
			// missing, so each is a blank placeholder.
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(25, 13);
			this.imageList1.Images.Add(new System.Drawing.Bitmap(25, 13));
			this.imageList1.Images.Add(new System.Drawing.Bitmap(25, 13));
			// 
			// I2CDeviceFinderTimer
			// 
			this.I2CDeviceFinderTimer.Interval = 1000;
			this.I2CDeviceFinderTimer.Tick += new System.EventHandler(this.I2CDeviceFinderTimer_Tick);
			// 
			// COMPortFinderTimer
			// 
			// Each scan selects the first port again, so scans are far enough apart to pick a port.
			this.COMPortFinderTimer.Enabled = true;
			this.COMPortFinderTimer.Interval = 10000;
			this.COMPortFinderTimer.Tick += new System.EventHandler(this.COMPortFinderTimer_Tick);
			// 
			// DACCycleTimer
			// 
			this.DACCycleTimer.Interval = 1000;
			this.DACCycleTimer.Tick += new System.EventHandler(this.DACCycleTimer_Tick);
			// 
			// AsyncSerial
			// 
			this.AsyncSerial.ReadTimeout = 1000;
			this.AsyncSerial.WriteTimeout = 1000;
			// 
			// Form762
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(818, 716);
			this.Controls.Add(this.COM_CommunicationOptionsGroupBox);
			this.Controls.Add(this.DEV_762InformationGroupBox);
			this.Controls.Add(this.STATUS_StatusGroupBox);
			this.Controls.Add(this.MEM_MemoryControlGroupBox);
			this.Controls.Add(this.BASE_NumericBaseGroupBox);
			this.Controls.Add(this.MAN_ManualCommandGroupBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ADJ_AdjustableParametersGroupBox);
			this.Controls.Add(this.EN_EnableGroupBox);
			this.Controls.Add(this.TEC_TECShutdownGroupBox);
			this.Controls.Add(this.SER_SerialSelectGroupBox);
			this.Controls.Add(this.MON_MonitorGainGroupBox);
			this.Controls.Add(this.TRIG_TriggerConfigurationOptionsGroupBox);
			this.Controls.Add(this.AMP1_AmpSync1OptionsGroupBox);
			this.Controls.Add(this.AMP2_AmpSync2OptionsGroupBox);
			this.Controls.Add(this.PUL_PulseEnableGroupBox);
			this.Controls.Add(this.I2C_AddressGroupBox);
			this.Controls.Add(this.StatusStrip762);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Form762";
			this.Text = "762 SLDD Test GUI";
			this.Load += new System.EventHandler(this.Form762_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form762_KeyDown);
			this.COM_CommunicationOptionsGroupBox.ResumeLayout(false);
			this.COM_CommunicationOptionsGroupBox.PerformLayout();
			this.DEV_762InformationGroupBox.ResumeLayout(false);
			this.DEV_762InformationGroupBox.PerformLayout();
			this.STATUS_StatusGroupBox.ResumeLayout(false);
			this.STATUS_StatusGroupBox.PerformLayout();
			this.MEM_MemoryControlGroupBox.ResumeLayout(false);
			this.MEM_MemoryControlGroupBox.PerformLayout();
			this.BASE_NumericBaseGroupBox.ResumeLayout(false);
			this.BASE_NumericBaseGroupBox.PerformLayout();
			this.MAN_ManualCommandGroupBox.ResumeLayout(false);
			this.MAN_ManualCommandGroupBox.PerformLayout();
			this.ADJ_AdjustableParametersGroupBox.ResumeLayout(false);
			this.ADJ_AdjustableParametersGroupBox.PerformLayout();
			this.EN_EnableGroupBox.ResumeLayout(false);
			this.EN_EnableGroupBox.PerformLayout();
			this.EN_EnablePanel.ResumeLayout(false);
			this.EN_EnablePanel.PerformLayout();
			this.EN_ControlPanel.ResumeLayout(false);
			this.EN_ControlPanel.PerformLayout();
			this.TEC_TECShutdownGroupBox.ResumeLayout(false);
			this.TEC_TECShutdownGroupBox.PerformLayout();
			this.TEC_EnablePanel.ResumeLayout(false);
			this.TEC_EnablePanel.PerformLayout();
			this.TEC_ControlPanel.ResumeLayout(false);
			this.TEC_ControlPanel.PerformLayout();
			this.SER_SerialSelectGroupBox.ResumeLayout(false);
			this.SER_SerialSelectGroupBox.PerformLayout();
			this.SER_SerialPanel.ResumeLayout(false);
			this.SER_SerialPanel.PerformLayout();
			this.SER_ControlPanel.ResumeLayout(false);
			this.SER_ControlPanel.PerformLayout();
			this.MON_MonitorGainGroupBox.ResumeLayout(false);
			this.MON_MonitorGainGroupBox.PerformLayout();
			this.MON_MonitorGainPanel.ResumeLayout(false);
			this.MON_MonitorGainPanel.PerformLayout();
			this.MON_ControlPanel.ResumeLayout(false);
			this.MON_ControlPanel.PerformLayout();
			this.TRIG_TriggerConfigurationOptionsGroupBox.ResumeLayout(false);
			this.TRIG_TriggerConfigurationOptionsGroupBox.PerformLayout();
			this.TRIG_OptionsPanel.ResumeLayout(false);
			this.TRIG_OptionsPanel.PerformLayout();
			this.AMP1_AmpSync1OptionsGroupBox.ResumeLayout(false);
			this.AMP1_AmpSync1OptionsGroupBox.PerformLayout();
			this.AMP2_AmpSync2OptionsGroupBox.ResumeLayout(false);
			this.AMP2_AmpSync2OptionsGroupBox.PerformLayout();
			this.PUL_PulseEnableGroupBox.ResumeLayout(false);
			this.PUL_PulseEnableGroupBox.PerformLayout();
			this.I2C_AddressGroupBox.ResumeLayout(false);
			this.I2C_AddressGroupBox.PerformLayout();
			this.StatusStrip762.ResumeLayout(false);
			this.StatusStrip762.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
