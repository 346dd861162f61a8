using System;
using System.Windows.Forms;
using TotalPhase;

namespace My762SLDDTestGUI
{
    public partial class FormMaintenance : Form
    {

		//This delegate enables calls for setting the control's serial number.
		public delegate void SetNewSerialNumberDelegate(int[] newSerialNumber);
		/// <summary>
		/// Invoked on the UI thread with four values, least significant byte first, each in the
		/// range 0 to 255.
		/// </summary>
		public SetNewSerialNumberDelegate SetSerialNumberCallback;

		//This delegate enables calls for setting the controls factory defaults.
		public delegate void RestoreFactoryDefaultsDelegate();
		public RestoreFactoryDefaultsDelegate RestoreFactoryDefaultsCallback;
		//This delegate enables calls for cycling the DACs.
		public delegate void CycleDACsDelegate();
		public CycleDACsDelegate CycleDACsCallback;

		public FormMaintenance()
        {
            InitializeComponent();
        }

        private void FormMaintenance_Load(object sender, EventArgs e)
        {

        }

		private void FormMaintenance_FormClosed(object sender, FormClosedEventArgs e)
		{

		}
		/// <summary>
		/// Cancelling the user's close keeps the instance alive so it can be shown again; the window
		/// is only hidden, never disposed, by the close box. Any other close (application exit,
		/// owner closing, shutdown) goes ahead.
		/// </summary>
		private void FormMaintenance_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				//Just hide the form.
				e.Cancel = true;
				this.Visible = false;
			}
		}

		public void DisableGroupBoxes()
		{
			MAINT_SerialNumberGroupBox.Enabled = false;
			MAINT_EEPROMGroupBox.Enabled = false;
			MAINT_DACsGroupBox.Enabled = false;
		}


		public void EnableGroupBoxes()
		{
			MAINT_SerialNumberGroupBox.Enabled = true;
			MAINT_EEPROMGroupBox.Enabled = true;
			MAINT_DACsGroupBox.Enabled = true;
		}

		private void FormMaintenance_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyPressed = e.KeyCode;
			switch ( keyPressed )
			{
				//Let F12 escape maintenance mode.
				case Keys.F12:
					this.Visible = false;
					e.Handled = true;
					break;
			} //End switch(keyPressed)
		}

		private void MAINT_SetNewSerialNumberButton_Click(object sender, EventArgs e)
		{

			int[] newSerialNumber = null;
			int serialNumber = 0;


			// An empty box is written back as all zeros, so an empty entry parses as serial number
			// 0 rather than throwing.
			if( MAINT_NewSerialNumberTextBox.Text == "" )
			{
				MAINT_NewSerialNumberTextBox.Text = "000000";
			}
			// The mask allows only six digits, so the value stays within 0 to 999999 and bytes 2
			// and 3 stay small; the top byte is always 0 here.
			serialNumber = int.Parse( MAINT_NewSerialNumberTextBox.Text );
			
			newSerialNumber = new int[4];
			// Example: 123456 is 0x0001E240, giving 0x40, 0xE2, 0x01, 0x00.
			newSerialNumber[0] = (byte)(serialNumber & 0x000000FF);	//Least Significant Byte
			newSerialNumber[1] = (byte)((serialNumber & 0x0000FF00)>>8);
			newSerialNumber[2] = (byte)((serialNumber & 0x00FF0000)>>16);
			newSerialNumber[3] = (byte)((serialNumber & 0xFF000000)>>24);	//Most Significant Byte

			//Send messages to set the new serial number.
			this.Invoke( SetSerialNumberCallback, newSerialNumber);
		}

		private void MAINT_RestoreFactoryDefaultsButton_Click(object sender, EventArgs e)
		{

			RestoreFactoryDefaultsCallback();
		}

		private void MAINT_DACsCycleButton_Click(object sender, EventArgs e)
		{
			this.Invoke( CycleDACsCallback );

			// The caption doubles as the cycle state, so this text must match the designer text
			// exactly or the button never shows the stop caption.
			if( MAINT_DACsCycleButton.Text == "Cycle DACs:  Min. > Nom. > Max. > Off" )
			{
				MAINT_DACsCycleButton.Text = "Stop DAC Cycle";
			}
			else
			{
				MAINT_DACsCycleButton.Text = "Cycle DACs:  Min. > Nom. > Max. > Off";
			}
		}

	}
}
