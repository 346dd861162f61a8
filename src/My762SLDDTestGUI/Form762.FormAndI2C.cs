/*
 * Sets up the main form, keeps its input boxes in step with the chosen number base, and opens or
 * closes the I2C link to the 762 through an Aardvark adapter. Form762_Load builds the maintenance
 * form, allocates the adapter search arrays and runs the adapter finder tick once before starting
 * its timer. Each tick then enables the open controls while an adapter is present, or closes the
 * link when it disappears. COM_I2CButton_Click opens or closes depending on the button's text, and
 * counts a link as open only if a memory read gets an answer from the 762. I2COpen, the I2CDevice
 * handle and the button's "Open I2C" or "Close I2C" text together record the link state, and the
 * key press filters and base helpers limit and convert what the boxes hold.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using TotalPhase;
using System.Threading;

namespace My762SLDDTestGUI
{
    public partial class Form762 : Form
    {
        //*****************************************************
        #region Form and UI Functions

        private void Form762_Load(object sender, EventArgs e)
        {
            // New!  20140502
            // Create a new Maintenance Form and set up callbacks / delegates
            MaintenanceForm = new FormMaintenance();
            // The maintenance form has to exist before DisableGroupBoxes runs below, because that
            // method also disables the maintenance form's own group boxes. The three callbacks let
            // that form call back into this one.
            MaintenanceForm.SetSerialNumberCallback += new FormMaintenance.SetNewSerialNumberDelegate(this.SetNewSerialNumberCallbackFunction);
            MaintenanceForm.RestoreFactoryDefaultsCallback += new FormMaintenance.RestoreFactoryDefaultsDelegate(this.RestoreFactoryDefaultsCallbackFunction);
            MaintenanceForm.CycleDACsCallback += new FormMaintenance.CycleDACsDelegate(this.CycleDACsCallbackFunction);
            // Position it right of me:
            MaintenanceForm.DesktopLocation = new System.Drawing.Point(this.DesktopLocation.X + 830, this.DesktopLocation.Y);
            // Clears the DAC cycling flag before the maintenance form can ask for cycling through
            // its callback.
            CycleDACs = false;
            SetupResistanceLookupTables();
            // Disable all the group boxes until the user opens a port to the 762
            DisableGroupBoxes();

            // Set default base to decimal
            BASE_DecRadioButton.Checked = true;

            // Set up Aardvark I2C Device information:
            COMPortFinderTimer_Tick(sender, e);
            // Both search arrays hold 32 entries, the same count passed to aa_find_devices_ext.
            // They must be allocated before the finder tick below, which passes them in to be
            // filled.
            I2C = new AardvarkApi();
            // How many devices are connected?
            numberOfDevicesConnected = 0;
            // Initialize arrays
            connectedDevices = new Int16[32];
            connectedDevicesSerialNumbers = new Int32[32];
            // Aardvark I2C Device is always zero (there can be more than one concurrently)
            I2CDevice = 0;
            // Zero marks that no handle is open yet. COM_I2CButton_Click replaces it with the
            // value from aa_open_ext.
            I2CDeviceSerialNumber = 0;
            // Show Async is closed
            AsyncOpen = false;
            // Show I2C is closed
            I2COpen = false;
            // Timer is transitioned to enabled on initial call in code
            I2CDeviceFinderTimer_Tick(sender, e);
            // I2COpen is false at this point, so this first tick only enables or disables the open
            // controls. It cannot reach the close path of COM_I2CButton_Click. The timer repeats
            // the check from then on.
            I2CDeviceFinderTimer.Enabled = true;

            // Set up initial conditions based on new architecture for controlling a single 762 over I2C:
            COM_I2CAddressTextBox.Text = "0x50";
            // COM_I2CButton_Click reads the bitrate from the first three characters of the
            // selected item, so a baud item must always be selected before the open button is
            // clicked.
            COM_I2CBaudComboBox.SelectedIndex = 1; // 250 kHz max

            // Select the EEPROM -> SRAM button.
            // Based on experience, users will want to 
            // open the 762 and immediately see the 762
            // settings, or to select memory -> EEPROM, which
            // will call the open 762 and see helper functions.
            COM_I2CButton.Select();
            // Initialize memory map
            MemoryMap = new byte[128];
            // Initialize Memory
            Memory = new SeedLaser.Memory762();
            // Initialize SLDD Message
            SLDD_Message = new SeedLaser.Message762();
            // ChangeBaseFlag to Update UI
            UpdateUI = true;
        }

        // Generic handler for grabbing keystrokes on the main form
        private void Form762_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5, F6 and F12 are acted on, and each of them is marked handled. Every other
            // key passes through unchanged.
            switch(e.KeyCode)
            {
                case Keys.F5:
                case Keys.F6:
                case Keys.F12:
                    // F5 switches decimal to hex and F6 switches hex to decimal. Base changes by
                    // key are ignored while the base group box is disabled, which is the case
                    // whenever no 762 is open.
                    if (BASE_NumericBaseGroupBox.Enabled)
                    {
                        if (BASE_HexRadioButton.Checked && e.KeyCode == Keys.F6)
                        {
                            BASE_DecRadioButton.Checked = true;
                        }
                        else if (BASE_DecRadioButton.Checked && e.KeyCode == Keys.F5)
                        {
                            BASE_HexRadioButton.Checked = true;
                        }
                    }
                    // F12 toggles the maintenance form even when no device is open, because it is
                    // checked outside the enabled test.
                    if (e.KeyCode == Keys.F12)
                    {
                        if (MaintenanceForm.Visible)
                        {
                            MaintenanceForm.Visible = false;
                        }
                        else
                        {
                            // The form is moved again each time it is shown, so it lands 830
                            // pixels right of wherever the main form is at that moment.
                            MaintenanceForm.DesktopLocation = new System.Drawing.Point(this.DesktopLocation.X + 830, this.DesktopLocation.Y);
                            MaintenanceForm.Visible = true;
                        }
                    }
                    // Marking the key handled keeps F5, F6 and F12 from also reaching the focused
                    // control.
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        // FOR TESTING ONLY:
        // Update all the text boxes to show decimal values
        private void Form762_ChangeToDecimal()
        {
            // Every box must hold hex text when this runs. Run on decimal text, "10" would become
            // "16", so it has to be paired with Form762_ChangeToHex, one call for each base
            // switch.
            I2C_AddressTextBox.Text = Form762_ChangeToDecimalHelper(I2C_AddressTextBox.Text);
            MAN_2TextBox.Text = Form762_ChangeToDecimalHelper(MAN_2TextBox.Text);
            MAN_3TextBox.Text = Form762_ChangeToDecimalHelper(MAN_3TextBox.Text);

            // The DAC boxes are converted only in raw mode. Outside raw mode
            // ValidateKeyPressBaseAware lets '.' be typed, and the helper would turn text
            // containing '.' into 0.
            if (ADJ_ShowRawValuesCheckBox.Checked)
            {
                ADJ_DAC1MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC1MinimumTextBox.Text);
                ADJ_DAC2MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC2MinimumTextBox.Text);
                ADJ_DAC3MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC3MinimumTextBox.Text);
                ADJ_DAC4MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC4MinimumTextBox.Text);
                ADJ_DAC5MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC5MinimumTextBox.Text);
                ADJ_DAC6MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC6MinimumTextBox.Text);
                ADJ_DAC7MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC7MinimumTextBox.Text);
                ADJ_DAC8MinimumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC8MinimumTextBox.Text);
                ADJ_DAC1ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC1ValueTextBox.Text);
                ADJ_DAC2ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC2ValueTextBox.Text);
                ADJ_DAC3ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC3ValueTextBox.Text);
                ADJ_DAC4ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC4ValueTextBox.Text);
                ADJ_DAC5ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC5ValueTextBox.Text);
                ADJ_DAC6ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC6ValueTextBox.Text);
                ADJ_DAC7ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC7ValueTextBox.Text);
                ADJ_DAC8ValueTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC8ValueTextBox.Text);
                ADJ_DAC1MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC1MaximumTextBox.Text);
                ADJ_DAC2MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC2MaximumTextBox.Text);
                ADJ_DAC3MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC3MaximumTextBox.Text);
                ADJ_DAC4MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC4MaximumTextBox.Text);
                ADJ_DAC5MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC5MaximumTextBox.Text);
                ADJ_DAC6MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC6MaximumTextBox.Text);
                ADJ_DAC7MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC7MaximumTextBox.Text);
                ADJ_DAC8MaximumTextBox.Text = Form762_ChangeToDecimalHelper(ADJ_DAC8MaximumTextBox.Text);
            }

            // The trigger and amp sync boxes are converted on every base switch, whatever the raw
            // values setting is.
            TRIG_TriggerPulsewidthTextBox.Text = Form762_ChangeToDecimalHelper(TRIG_TriggerPulsewidthTextBox.Text);
            TRIG_TriggerDelayTextBox.Text = Form762_ChangeToDecimalHelper(TRIG_TriggerDelayTextBox.Text);
            TRIG_TriggerPeriodTextBox.Text = Form762_ChangeToDecimalHelper(TRIG_TriggerPeriodTextBox.Text);

            AMP1_PulsewidthTextBox.Text = Form762_ChangeToDecimalHelper(AMP1_PulsewidthTextBox.Text);
            AMP1_DelayTextBox.Text = Form762_ChangeToDecimalHelper(AMP1_DelayTextBox.Text);

            AMP2_PulsewidthTextBox.Text = Form762_ChangeToDecimalHelper(AMP2_PulsewidthTextBox.Text);
            AMP2_DelayTextBox.Text = Form762_ChangeToDecimalHelper(AMP2_DelayTextBox.Text);
        }
        // Helper function for updating the text boxes to decimal values
        private String Form762_ChangeToDecimalHelper(String currentString)
        {
            long longTemp = 0;
            if (currentString == "")
            {
                // An empty box stays empty instead of being parsed, because parsing an empty
                // string would give 0.
                return "";
            }
            else
            {
                // Reads the box as hex, so "1F" becomes "31". Text that is not hex, such as a
                // value containing '.', reads as 0.
                long.TryParse(currentString, System.Globalization.NumberStyles.HexNumber, null, out longTemp);
                // Hex text of 16 digits wraps to a negative value, so "FFFFFFFFFFFFFFFF" becomes
                // "-1". This is the reverse of what the hex helper writes for -1. Hex text longer
                // than 16 significant digits fails to parse and gives "0".
                return longTemp.ToString();
            }
        }

        // FOR TESTING ONLY:
        // Update all the text boxes to show hexadecimal values
        private void Form762_ChangeToHex()
        {
            // This address SHOULD be in decimal already.
            I2C_AddressTextBox.Text = Form762_ChangeToHexHelper(I2C_AddressTextBox.Text);
            // As with the decimal pass, every box must hold decimal text here. Hex text such as
            // "FF" fails the decimal parse and would become "0".
            MAN_2TextBox.Text = Form762_ChangeToHexHelper(MAN_2TextBox.Text);
            MAN_3TextBox.Text = Form762_ChangeToHexHelper(MAN_3TextBox.Text);

            // The DAC boxes are skipped outside raw mode for the same reason as in
            // Form762_ChangeToDecimal.
            if (ADJ_ShowRawValuesCheckBox.Checked)
            {

                ADJ_DAC1MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC1MinimumTextBox.Text);
                ADJ_DAC2MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC2MinimumTextBox.Text);
                ADJ_DAC3MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC3MinimumTextBox.Text);
                ADJ_DAC4MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC4MinimumTextBox.Text);
                ADJ_DAC5MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC5MinimumTextBox.Text);
                ADJ_DAC6MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC6MinimumTextBox.Text);
                ADJ_DAC7MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC7MinimumTextBox.Text);
                ADJ_DAC8MinimumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC8MinimumTextBox.Text);
                ADJ_DAC1ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC1ValueTextBox.Text);
                ADJ_DAC2ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC2ValueTextBox.Text);
                ADJ_DAC3ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC3ValueTextBox.Text);
                ADJ_DAC4ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC4ValueTextBox.Text);
                ADJ_DAC5ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC5ValueTextBox.Text);
                ADJ_DAC6ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC6ValueTextBox.Text);
                ADJ_DAC7ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC7ValueTextBox.Text);
                ADJ_DAC8ValueTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC8ValueTextBox.Text);
                ADJ_DAC1MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC1MaximumTextBox.Text);
                ADJ_DAC2MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC2MaximumTextBox.Text);
                ADJ_DAC3MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC3MaximumTextBox.Text);
                ADJ_DAC4MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC4MaximumTextBox.Text);
                ADJ_DAC5MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC5MaximumTextBox.Text);
                ADJ_DAC6MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC6MaximumTextBox.Text);
                ADJ_DAC7MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC7MaximumTextBox.Text);
                ADJ_DAC8MaximumTextBox.Text = Form762_ChangeToHexHelper(ADJ_DAC8MaximumTextBox.Text);
            }

            TRIG_TriggerPulsewidthTextBox.Text = Form762_ChangeToHexHelper(TRIG_TriggerPulsewidthTextBox.Text);
            TRIG_TriggerDelayTextBox.Text = Form762_ChangeToHexHelper(TRIG_TriggerDelayTextBox.Text);
            TRIG_TriggerPeriodTextBox.Text = Form762_ChangeToHexHelper(TRIG_TriggerPeriodTextBox.Text);

            AMP1_PulsewidthTextBox.Text = Form762_ChangeToHexHelper(AMP1_PulsewidthTextBox.Text);
            AMP1_DelayTextBox.Text = Form762_ChangeToHexHelper(AMP1_DelayTextBox.Text);

            AMP2_PulsewidthTextBox.Text = Form762_ChangeToHexHelper(AMP2_PulsewidthTextBox.Text);
            AMP2_DelayTextBox.Text = Form762_ChangeToHexHelper(AMP2_DelayTextBox.Text);
        }
        // Helper function for updating the text boxes to hexadecimal values
        private String Form762_ChangeToHexHelper(String currentString)
        {
            long longTemp = 0;
            if (currentString == "")
            {
                // An empty box stays empty instead of being parsed, because parsing an empty
                // string would give 0.
                return "";
            }
            else
            {
                // Reads the box as decimal and writes it as upper-case hex, so 255 becomes "FF". A
                // negative value is written as 16 hex digits of two's complement, so -1 becomes
                // "FFFFFFFFFFFFFFFF". Text that is not decimal reads as 0.
                long.TryParse(currentString, System.Globalization.NumberStyles.Integer, null, out longTemp);
                // The "x" format writes the value without leading zeros, so 16 becomes "10".
                // ToUpper turns the letters into capitals, to match what the key filters produce
                // when the user types.
                return String.Format("{0:x}", longTemp).ToUpper();
            }
        }

        // Disable and reset all group boxes
        // Used only when there is an error opening/closing ports to the 762.
        private void DisableGroupBoxes()
        {
            // Form762_Load also calls this before any port is opened, which is why the maintenance
            // form has to exist by then. The I2C close path calls it as well.
            I2C_AddressGroupBox.Enabled = false;
            MEM_MemoryControlGroupBox.Enabled = false;
            EN_EnableGroupBox.Enabled = false;
            SER_SerialSelectGroupBox.Enabled = false;
            MON_MonitorGainGroupBox.Enabled = false;
            MAN_ManualCommandGroupBox.Enabled = false;
            PUL_PulseEnableGroupBox.Enabled = false;
            ADJ_AdjustableParametersGroupBox.Enabled = false;
            TRIG_TriggerConfigurationOptionsGroupBox.Enabled = false;
            AMP1_AmpSync1OptionsGroupBox.Enabled = false;
            AMP2_AmpSync2OptionsGroupBox.Enabled = false;
            STATUS_StatusGroupBox.Enabled = false;
            BASE_NumericBaseGroupBox.Enabled = false;
            TEC_TECShutdownGroupBox.Enabled = false;

            // new 20140502 Disable all Maintenance Form group boxes:
            MaintenanceForm.DisableGroupBoxes();

            // Each amp sync picture is replaced with a new blank 25 by 13 bitmap, so no earlier
            // drawing stays on screen while disconnected.
            AMP1_PictureBox.Image = new System.Drawing.Bitmap(25, 13);
            AMP2_PictureBox.Image = new System.Drawing.Bitmap(25, 13);
        }
        // Opposite of disable function
        private void EnableGroupBoxes()
        {
            // This enables the same 14 group boxes that DisableGroupBoxes turns off. It does not
            // redraw the amp sync pictures that DisableGroupBoxes blanked.
            I2C_AddressGroupBox.Enabled = true;
            MEM_MemoryControlGroupBox.Enabled = true;
            EN_EnableGroupBox.Enabled = true;
            SER_SerialSelectGroupBox.Enabled = true;
            MON_MonitorGainGroupBox.Enabled = true;
            MAN_ManualCommandGroupBox.Enabled = true;
            PUL_PulseEnableGroupBox.Enabled = true;
            ADJ_AdjustableParametersGroupBox.Enabled = true;
            TRIG_TriggerConfigurationOptionsGroupBox.Enabled = true;
            AMP1_AmpSync1OptionsGroupBox.Enabled = true;
            AMP2_AmpSync2OptionsGroupBox.Enabled = true;
            STATUS_StatusGroupBox.Enabled = true;
            BASE_NumericBaseGroupBox.Enabled = true;
            TEC_TECShutdownGroupBox.Enabled = true;

            // new 20140502 Enable all Maintenance Form group boxes:
            MaintenanceForm.EnableGroupBoxes();
        }

        #endregion
        //*****************************************************

        //*****************************************************
        #region Communications

        // Check if there is an Aardvark device connected
        private bool AardvarkI2CDeviceConnected()
        {
            // Fills connectedDevices with port numbers and connectedDevicesSerialNumbers with the
            // matching unique ids, up to 32 of each. The return value is the count of adapters
            // found. Zero or a negative error code counts as no adapter.
            numberOfDevicesConnected = AardvarkApi.aa_find_devices_ext(32, connectedDevices, 32, connectedDevicesSerialNumbers);
            if(numberOfDevicesConnected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Runs once from Form762_Load and then on every timer tick, so it keeps following the
        /// adapter being plugged in and pulled out.
        /// </summary>
        private void I2CDeviceFinderTimer_Tick(object sender, EventArgs e)
        {
            // Check to see if there are any Aardvark devices connected.
            if (AardvarkI2CDeviceConnected())
            {
                // Update status bar that a device is connected:
                if (I2COpen == false)
                {
                    // The count is forced to 1 for the status text, because COM_I2CButton_Click
                    // opens only connectedDevices[0] even when more adapters were found. While
                    // I2COpen is true, a found adapter changes nothing.
                    numberOfDevicesConnected = 1; // Only enable one device at a time
                    StatusStripLabel.Text = numberOfDevicesConnected + " Aardvark I2C Device Connected";
                    COM_I2CAddressLabel.Enabled = true;
                    COM_I2CAddressTextBox.Enabled = true;
                    COM_I2CBaudComboBox.Enabled = true;
                    COM_I2CButton.Enabled = true;
                }
            }
            else
            {
                // We don't need to close the device if it's still connected.
                if (I2COpen)
                {
                    // I2COpen is true only after COM_I2CButton_Click has set the button to "Close
                    // I2C", so this call takes the close path. If aa_close then fails, I2COpen
                    // stays true and the next tick without an adapter tries the close again.
                    COM_I2CButton_Click(sender, e);
                }
                else
                {
                    // With no link open, this just resets the flag and the button text, so the
                    // next click takes the open path.
                    I2COpen = false;
                    COM_I2CButton.Text = "Open I2C";
                }
                StatusStripLabel.Text = "Searching for Aardvark I2C Device...";
                COM_I2CAddressLabel.Enabled = false;
                COM_I2CAddressTextBox.Enabled = false;
                COM_I2CBaudComboBox.Enabled = false;
                COM_I2CButton.Enabled = false;
            }
        }

        // Open/close the I2C Device, and set COM_I2CButton to Open/Close Async/I2C text.
        private void COM_I2CButton_Click(object sender, EventArgs e)
        {
            // The button text, not I2COpen, decides whether a click opens or closes. Every path
            // that changes I2COpen also sets this text.
            string baudRate = null;
            string temp = null;
            int closeAardvarkI2CDevice;

            // COM_I2CButton_Click will Open I2C if it is not open already
            if (COM_I2CButton.Text.Equals("Open I2C"))
            {
                AardvarkApi.AardvarkExt aardvarkExt = default(AardvarkApi.AardvarkExt);
                // Opens the first adapter from the latest search. The finder tick enables this
                // button only after that search found at least one adapter.
                I2CDevice = AardvarkApi.aa_open_ext(connectedDevices[0], ref aardvarkExt);
                // A positive value is a usable handle. Zero or a negative error code means the
                // adapter could not be opened, and that value stays in I2CDevice.
                if (I2CDevice > 0)
                {
                    // The flag is set before the test read below and is cleared again if the 762
                    // does not answer.
                    I2COpen = true;
                    baudRate = (string)COM_I2CBaudComboBox.SelectedItem;
                    // Only the first three characters of the selected item are used, so an item
                    // starting with "100" gives 100. An item shorter than three characters, or
                    // whose first three characters are not digits, makes an exception come out of
                    // Int32.Parse or the indexing.
                    char third = baudRate[2];
                    char second = baudRate[1];
                    char first = baudRate[0];
                    temp = first.ToString() + second.ToString() + third.ToString();
                    // The three digits are passed to aa_i2c_bitrate as the bus rate in kHz. The
                    // pull-ups on both bus lines are switched on before the first transfer.
                    int bitrateTemp = AardvarkApi.aa_i2c_bitrate(I2CDevice, Int32.Parse(temp));
                    bitrateTemp = AardvarkApi.aa_i2c_pullup(I2CDevice, AardvarkApi.AA_I2C_PULLUP_BOTH);


                    // MEM_ReadFromSRAMButton_Click(sender, e) will update the memory matrix, and
                    // Set Memory.connected = true as well as Memory.successful = true.
                    MEM_ReadFromSRAMButton_Click(sender, e);

                    // Did the device open?
                    if (SLDD_Message.success)
                    {
                        // Enable group boxes
                        EnableGroupBoxes();
                        // Success depends on SLDD_Message.success, which the memory read just run
                        // has set, so an open adapter with no 762 answering does not count as
                        // connected.
                        StatusStripLabel.Text = "Aardvark I2C Device opened.  Connected to 762 at I2C address " + COM_I2CAddressTextBox.Text + ".";
                        // Disable COM Port stuffs
                        COM_I2CAddressTextBox.Enabled = false;
                        // The connection controls are locked while the link is open, so the
                        // address and baud cannot be changed under an open handle.
                        COM_I2CBaudComboBox.Enabled = false;
                        COM_I2CAddressLabel.Enabled = false;
                        COM_AsyncButton.Enabled = false;
                        COM_BaudRateLabel.Enabled = false;
                        COM_COMPortComboBox.Enabled = false;
                        // From here on the next click closes the link, and the finder tick may
                        // call the close path when the adapter is pulled out.
                        COM_I2CButton.Text = "Close I2C";


                        // As a result of opening, load from the 762
                        STATUS_GetStatusButton_Click(sender, e);
                    }
                    else
                    {
                        // The adapter opened but the 762 gave no answer, so the handle is
                        // released. The button keeps "Open I2C", so the next click starts a fresh
                        // aa_open_ext.
                        I2COpen = false;
                        closeAardvarkI2CDevice = AardvarkApi.aa_close(I2CDevice);
                        StatusStripLabel.Text = "Aardvark I2C Device opened and closed.  The 762 did not respond.";
                        System.Windows.Forms.MessageBox.Show(
                            "There was an error communicating with the 762.  The Aardvark I2C Device" + "\n" +
                            "was opened (and closed) successfully, but there was no response from the 762." + "\n\n" +
                            "If the problem persists, please contact Northwind Photonics for support.",
                            "762 Communication Error - Open / Read Memory",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // Nothing was opened, so there is no handle to close. The button keeps its
                    // "Open I2C" text.
                    I2COpen = false;
                    System.Windows.Forms.MessageBox.Show(
                        "There was an error opening and configuring the Aardvark I2C Device." + "\n" +
                        "To fix this unexpected issue please try unplugging from USB and plugging back to USB." + "\n\n" +
                        "If the problem persists, please contact Northwind Photonics for support.",
                        "Aardvark I2C Error - Open / Configuration",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else // Close the device.
            {
                // Closes the handle stored by the open path. A result above zero is treated as
                // success.
                closeAardvarkI2CDevice = AardvarkApi.aa_close(I2CDevice);
                if (closeAardvarkI2CDevice > 0)
                {
                    // Resets the device labels and group boxes to the state Form762_Load leaves
                    // them in, then unlocks the connection controls again.
                    I2COpen = false;
                    DEV_762ConnectedResponseLabel.Text = "No";
                    DEV_762SerialNumberResponseLabel.Text = "Not connected";
                    DEV_762FWVersionResponseLabel.Text = "Not connected";
                    DEV_762SignatureResponseLabel.Text = "Not connected";
                    DisableGroupBoxes();
                    COM_I2CAddressTextBox.Enabled = true;
                    COM_I2CBaudComboBox.Enabled = true;
                    COM_I2CAddressLabel.Enabled = true;
                    COM_AsyncButton.Enabled = true;
                    COM_BaudRateLabel.Enabled = true;
                    COM_COMPortComboBox.Enabled = true;
                    COM_I2CButton.Text = "Open I2C";
                }
                else
                {
                    // When the close fails, I2COpen, the group boxes and the "Close I2C" text are
                    // all left unchanged, so a later click tries the close again.
                    System.Windows.Forms.MessageBox.Show(
                        "There was an error closing the Aardvark I2C Device.\n\n" +
                        "If the problem persists, please contact Northwind Photonics for support.",
                        "Aardvark I2C Error - Close",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        #endregion
        //*****************************************************

        private void ValidateKeyPress(object sender, KeyPressEventArgs e)
        {
            // The decimal key is now allowed because users 
            // are allowed to enter value in decimal output.
            if (char.IsDigit(e.KeyChar) ||
                char.ToLower(e.KeyChar) == 'a' ||
                char.ToLower(e.KeyChar) == 'b' ||
                char.ToLower(e.KeyChar) == 'c' ||
                char.ToLower(e.KeyChar) == 'd' ||
                char.ToLower(e.KeyChar) == 'e' ||
                char.ToLower(e.KeyChar) == 'f' ||
                char.ToLower(e.KeyChar) == '.' ||
                e.KeyChar == '\b' || // Backspace
                e.KeyChar == '\x3' || // Ctrl+C
                e.KeyChar == '\x18' || // Ctrl+X
                e.KeyChar == '\x16' // Ctrl+V
                )
            {
                // Accepts hex digits, '.', Backspace, and the control characters for copy, cut and
                // paste. Letters are turned to capitals, so "a" goes in as "A". Control characters
                // are not changed by ToUpper.
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else
            {
                // A handled key press is thrown away, so the character never reaches the box. '-'
                // is refused here, unlike in the decimal cases of ValidateKeyPressBaseAware.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Picks the allowed characters from the raw values check box and the base radio buttons.
        /// If neither base button is checked, no branch runs and every key gets through.
        /// </summary>
        private void ValidateKeyPressBaseAware(object sender, KeyPressEventArgs e)
        {
            // If raw values are shown, disallow "."
            if (ADJ_ShowRawValuesCheckBox.Checked == true)
            {
                // In raw mode the boxes hold whole register values, so '.' is refused in both
                // bases. This keeps raw text readable by the two base helpers.
                if (BASE_HexRadioButton.Checked)
                {
                    // Raw hex accepts hex digits, Backspace and the copy, cut and paste control
                    // characters, with letters turned to capitals.
                    if (char.IsDigit(e.KeyChar) ||
                        char.ToLower(e.KeyChar) == 'a' ||
                        char.ToLower(e.KeyChar) == 'b' ||
                        char.ToLower(e.KeyChar) == 'c' ||
                        char.ToLower(e.KeyChar) == 'd' ||
                        char.ToLower(e.KeyChar) == 'e' ||
                        char.ToLower(e.KeyChar) == 'f' ||
                        e.KeyChar == '\b' || // Backspace
                        e.KeyChar == '\x3' || // Ctrl+C
                        e.KeyChar == '\x18' || // Ctrl+X
                        e.KeyChar == '\x16' // Ctrl+V
                        )
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else if (BASE_DecRadioButton.Checked)
                {
                    // Raw decimal accepts only digits, '-' and Backspace. The copy, cut and paste
                    // control characters are refused here. A negative value typed here is later
                    // written as 16 hex digits by Form762_ChangeToHexHelper.
                    if (char.IsDigit(e.KeyChar) ||
                        e.KeyChar == '-' ||
                        e.KeyChar == '\b') // Backspace
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                // Outside raw mode the boxes may hold scaled values, so '.' is added to what each
                // base accepts.
                if (BASE_HexRadioButton.Checked)
                {
                    // Hex outside raw mode accepts the same characters as ValidateKeyPress.
                    if (char.IsDigit(e.KeyChar) ||
                        char.ToLower(e.KeyChar) == 'a' ||
                        char.ToLower(e.KeyChar) == 'b' ||
                        char.ToLower(e.KeyChar) == 'c' ||
                        char.ToLower(e.KeyChar) == 'd' ||
                        char.ToLower(e.KeyChar) == 'e' ||
                        char.ToLower(e.KeyChar) == 'f' ||
                        char.ToLower(e.KeyChar) == '.' ||
                        e.KeyChar == '\b' || // Backspace
                        e.KeyChar == '\x3' || // Ctrl+C
                        e.KeyChar == '\x18' || // Ctrl+X
                        e.KeyChar == '\x16' // Ctrl+V
                        )
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else if (BASE_DecRadioButton.Checked)
                {
                    // Decimal outside raw mode accepts digits, '-', '.' and Backspace. As in raw
                    // decimal, the clipboard control characters are refused.
                    if (char.IsDigit(e.KeyChar) ||
                        e.KeyChar == '-' ||
                        e.KeyChar == '\b' || // Backspace
                        char.ToLower(e.KeyChar) == '.') // period
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Pads a short address into 0x form, so "5" becomes "0x05" and "50" becomes "0x50". Text
        /// of three or more characters, such as "0x50", is left as it is.
        /// </summary>
        private void FormatHexAddress(object sender, EventArgs e)
        {
            // If changing Text makes this run again, the four-character result matches neither
            // branch, so it does not loop.
            if (COM_I2CAddressTextBox.Text.Length == 1)
            {
                COM_I2CAddressTextBox.Text = "0x0" + COM_I2CAddressTextBox.Text;
            }
            else if (COM_I2CAddressTextBox.Text.Length == 2)
            {
                COM_I2CAddressTextBox.Text = "0x" + COM_I2CAddressTextBox.Text;
            }
        }

        /// <summary>
        /// The accepted letters are exactly the commands ManualCommandChanged recognizes, plus
        /// Backspace and the clipboard control characters.
        /// </summary>
        private void ValidateManualCommand(object sender, KeyPressEventArgs e)
        {
            if (char.ToLower(e.KeyChar) == 'w' ||
                char.ToLower(e.KeyChar) == 'r' ||
                char.ToLower(e.KeyChar) == 'l' ||
                char.ToLower(e.KeyChar) == 's' ||
                char.ToLower(e.KeyChar) == 't' || 
                char.ToLower(e.KeyChar) == 'b' || 
                e.KeyChar == '\b' || // Backspace
                e.KeyChar == '\x3' || // Ctrl+C
                e.KeyChar == '\x18' || // Ctrl+X
                e.KeyChar == '\x16' // Ctrl+V
                )
            {
                // Letters are turned to capitals because ManualCommandChanged compares against
                // capital letters only, so a typed "w" must arrive as "W".
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets which of boxes 2 and 3 the user may fill in for the command in box 1, and labels
        /// each box.
        /// </summary>
        private void ManualCommandChanged(object sender, EventArgs e)
        {
            // Only the empty case clears boxes 2 and 3. Moving from one command to another
            // disables boxes but keeps their text. Any other text, such as two letters or pasted
            // lowercase, matches no branch and leaves everything as it was.
            if (MAN_1TextBox.Text == "")
            {
                MAN_2TextBox.Enabled = false;
                MAN_2TextBox.Text = "";
                MAN_3TextBox.Enabled = false;
                MAN_3TextBox.Text = "";
                MAN_1DescriptionLabel.Text = "1: Command (W, R, L, S, T, B)";
                MAN_2DescriptionLabel.Text = "2: Command Dependent";
                MAN_3DescriptionLabel.Text = "3: Command Dependent";
            }
            else if (MAN_1TextBox.Text == "W")
            {
                // A write needs both an address in box 2 and the data in box 3.
                MAN_2TextBox.Enabled = true;
                MAN_3TextBox.Enabled = true;
                MAN_1DescriptionLabel.Text = "1: Write to Memory Command";
                MAN_2DescriptionLabel.Text = "2: Memory Address to Write To";
                MAN_3DescriptionLabel.Text = "3: Data to Write to Memory Address";
            }
            else if (MAN_1TextBox.Text == "R")
            {
                // A read takes an address in box 2. Box 3 is disabled because it shows the data
                // read back rather than taking input.
                MAN_2TextBox.Enabled = true;
                MAN_3TextBox.Enabled = false;
                MAN_1DescriptionLabel.Text = "1: Read from Memory Command";
                MAN_2DescriptionLabel.Text = "2: Memory Address to Read From";
                MAN_3DescriptionLabel.Text = "3: Data Read from Memory Address";
            }
            else if (MAN_1TextBox.Text == "T")
            {
                // Get status takes no input, so both boxes are disabled and are labelled to show
                // the high and low status bytes of the answer.
                MAN_2TextBox.Enabled = false;
                MAN_3TextBox.Enabled = false;
                MAN_1DescriptionLabel.Text = "1: Get Status Command";
                MAN_2DescriptionLabel.Text = "2: Status Response (High Byte)";
                MAN_3DescriptionLabel.Text = "3: Status Response (Low Byte)";
            }
            else if (MAN_1TextBox.Text == "L")
            {
                // Load and save take no arguments, so both boxes are disabled and labelled as not
                // used.
                MAN_2TextBox.Enabled = false;
                MAN_3TextBox.Enabled = false;
                MAN_1DescriptionLabel.Text = "1: Load SRAM from EEPROM";
                MAN_2DescriptionLabel.Text = "2: Not Used";
                MAN_3DescriptionLabel.Text = "3: Not Used";
            }
            else if (MAN_1TextBox.Text == "S")
            {
                MAN_2TextBox.Enabled = false;
                MAN_3TextBox.Enabled = false;
                MAN_1DescriptionLabel.Text = "1: Save Memory to EEPROM";
                MAN_2DescriptionLabel.Text = "2: Not Used";
                MAN_3DescriptionLabel.Text = "3: Not Used";
            }
            else if (MAN_1TextBox.Text == "B")
            {
                // A bank change takes only the bank number in box 2.
                MAN_2TextBox.Enabled = true;
                MAN_3TextBox.Enabled = false;
                MAN_1DescriptionLabel.Text = "1: Change Memory Bank Command";
                MAN_2DescriptionLabel.Text = "2: Memory Bank Number";
                MAN_3DescriptionLabel.Text = "3: Not Used";
            }
        }
    }
}
