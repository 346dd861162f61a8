/*
 * Holds the state of the main window for a 762 device that is reached either through an Aardvark
 * I2C adapter or a serial port: fields for every control, the link objects, a byte image of device
 * memory, a message object and the values that drive a DAC output test. When the form is
 * constructed, the field initializers create MaintenanceForm, the AardvarkApi object, the memory
 * and message objects and all fixed-size arrays before the constructor body calls
 * InitializeComponent. Dispose releases the components container and then the base Form. UpdateUI,
 * AsyncOpen, I2COpen and CycleDACs start false, and DACCycle starts at MIN.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using SeedLaser;
using TotalPhase;
using System.Threading;

namespace My762SLDDTestGUI
{
    public partial class Form762 : Form
    {
        /// <summary>
        /// Created by its field initializer as soon as a Form762 is constructed, before
        /// InitializeComponent runs, so it exists even before any control of this form does.
        /// </summary>
        private FormMaintenance MaintenanceForm = new FormMaintenance();

        #region Controls
        /// <summary>
        /// Control fields carry a prefix naming the group box they belong with, such as ADJ_ for
        /// ADJ_AdjustableParametersGroupBox and TRIG_ for TRIG_TriggerConfigurationOptionsGroupBox;
        /// keep the prefix when adding a control so its group stays clear.
        /// </summary>
        private GroupBox PUL_PulseEnableGroupBox;
        private Button PUL_SetPulseEnableButton;
        private CheckBox PUL_AmpSync2EnableCheckBox;
        private CheckBox PUL_AmpSync1EnableCheckBox;
        private CheckBox PUL_TriggerPWEnableCheckBox;
        /// <summary>
        /// Each of the eight DAC rows has a Value, Minimum and Maximum text box, an Enable check
        /// box, a Set button and a description label, so sixteen LessThanOrEqualTo labels give two
        /// per row, one on each side of the value.
        /// </summary>
        private Label ADJ_LessThanOrEqualToLabel1;
        private Label ADJ_DescriptionLabel;
        private Label ADJ_EnableLabel;
        private Label ADJ_DAC1DescriptionLabel;
        private Label ADJ_DACAllDescriptionLabel;
        private Button ADJ_SetAllDACsButton;
        private Label ADJ_DAC5DescriptionLabel;
        private TextBox ADJ_DAC1ValueTextBox;
        private Label ADJ_DAC8DescriptionLabel;
        private Button ADJ_SetDAC1Button;
        private Label ADJ_DAC7DescriptionLabel;
        private CheckBox ADJ_DAC1EnableCheckBox;
        private Label ADJ_DAC6DescriptionLabel;
        private TextBox ADJ_DAC1MinimumTextBox;
        private Label ADJ_DAC4DescriptionLabel;
        private TextBox ADJ_DAC1MaximumTextBox;
        private Label ADJ_DAC3DescriptionLabel;
        private Label ADJ_MinimumLabel;
        private Label ADJ_DAC2DescriptionLabel;
        private Label ADJ_ValueLabel;
        private Label ADJ_MaximumLabel;
        /// <summary>
        /// The DACAll row has an Enable check box, a description label and ADJ_SetAllDACsButton,
        /// but no value text boxes of its own.
        /// </summary>
        private CheckBox ADJ_DACAllEnableCheckBox;
        private TextBox ADJ_DAC8MaximumTextBox;
        private TextBox ADJ_DAC8MinimumTextBox;
        private TextBox ADJ_DAC2ValueTextBox;
        private CheckBox ADJ_DAC8EnableCheckBox;
        private Button ADJ_SetDAC2Button;
        private TextBox ADJ_DAC2MaximumTextBox;
        private TextBox ADJ_DAC7MaximumTextBox;
        private TextBox ADJ_DAC7MinimumTextBox;
        private CheckBox ADJ_DAC7EnableCheckBox;
        private Button ADJ_SetDAC7Button;
        private TextBox ADJ_DAC7ValueTextBox;
        private TextBox ADJ_DAC6MaximumTextBox;
        private TextBox ADJ_DAC6MinimumTextBox;
        private Button ADJ_SetDAC8Button;
        private CheckBox ADJ_DAC2EnableCheckBox;
        private TextBox ADJ_DAC8ValueTextBox;
        private TextBox ADJ_DAC2MinimumTextBox;
        private TextBox ADJ_DAC3ValueTextBox;
        private Button ADJ_SetDAC3Button;
        private CheckBox ADJ_DAC3EnableCheckBox;
        private TextBox ADJ_DAC3MinimumTextBox;
        private TextBox ADJ_DAC3MaximumTextBox;
        private TextBox ADJ_DAC4ValueTextBox;
        private CheckBox ADJ_DAC6EnableCheckBox;
        private Button ADJ_SetDAC4Button;
        private Button ADJ_SetDAC6Button;
        private CheckBox ADJ_DAC4EnableCheckBox;
        private TextBox ADJ_DAC6ValueTextBox;
        private TextBox ADJ_DAC4MinimumTextBox;
        private TextBox ADJ_DAC4MaximumTextBox;
        private TextBox ADJ_DAC5MaximumTextBox;
        private TextBox ADJ_DAC5MinimumTextBox;
        private TextBox ADJ_DAC5ValueTextBox;
        private CheckBox ADJ_DAC5EnableCheckBox;
        private Button ADJ_SetDAC5Button;
        private Label ADJ_LessThanOrEqualToLabel9;
        private Label ADJ_LessThanOrEqualToLabel2;
        private Label ADJ_LessThanOrEqualToLabel10;
        private Label ADJ_LessThanOrEqualToLabel3;
        private Label ADJ_LessThanOrEqualToLabel11;
        private Label ADJ_LessThanOrEqualToLabel4;
        private Label ADJ_LessThanOrEqualToLabel12;
        private Label ADJ_LessThanOrEqualToLabel16;
        private Label ADJ_LessThanOrEqualToLabel8;
        private Label ADJ_LessThanOrEqualToLabel15;
        private Label ADJ_LessThanOrEqualToLabel7;
        private GroupBox ADJ_AdjustableParametersGroupBox;
        private Label ADJ_LessThanOrEqualToLabel14;
        private Label ADJ_LessThanOrEqualToLabel6;
        private Label ADJ_LessThanOrEqualToLabel5;
        private Label ADJ_LessThanOrEqualToLabel13;
        /// <summary>
        /// Has no DAC number in its name, so it belongs to the whole adjustment group rather than
        /// to one row.
        /// </summary>
        private CheckBox ADJ_ShowRawValuesCheckBox;
        private Button TRIG_SetPeriodButton;
        private TextBox TRIG_TriggerPeriodTextBox;
        private Button TRIG_SetPulsewidthButton;
        private Label TRIG_TimeLabel1;
        private Label TRIG_TimeLabel3;
        private Button TRIG_SetOptionsButton;
        private RadioButton TRIG_FollowExternalTriggerRadioButton;
        private RadioButton TRIG_UseExternalTriggerRadioButton;
        private Button TRIG_SetDelayButton;
        private TextBox TRIG_TriggerPulsewidthTextBox;
        /// <summary>
        /// Goes with TRIG_TriggerPulsewidthTextBox; AMP1_ and AMP2_ pair a pulsewidth text box and
        /// combo box in the same way.
        /// </summary>
        private ComboBox TRIG_TriggerPulsewidthComboBox;
        private RadioButton TRIG_UseExternalTriggerAsGateRadioButton;
        private RadioButton TRIG_UseExternalTriggerAsSyncRadioButton;
        private GroupBox AMP1_AmpSync1OptionsGroupBox;
        private Label AMP1_PWLabel;
        private TextBox AMP1_PulsewidthTextBox;
        private ComboBox AMP1_PulsewidthComboBox;
        private Button AMP1_SetPulsewidthButton;
        private Label AMP1_DelayLabel;
        private TextBox AMP1_DelayTextBox;
        private Button AMP1_SetDelayButton;
        private Label AMP1_TimeLabel1;
        private Label AMP1_TimeLabel2;
        private Button AMP1_SetPolarityButton;
        private PictureBox AMP1_PictureBox;
        private GroupBox AMP2_AmpSync2OptionsGroupBox;
        private Label AMP2_PWLabel;
        private TextBox AMP2_PulsewidthTextBox;
        private ComboBox AMP2_PulsewidthComboBox;
        private Button AMP2_SetPulsewidthButton;
        private Label AMP2_DelayLabel;
        private TextBox AMP2_DelayTextBox;
        private Button AMP2_SetDelayButton;
        private Label AMP2_TimeLabel1;
        private Label AMP2_TimeLabel2;
        private PictureBox AMP2_PictureBox;
        private Button AMP2_SetPolarityButton;
        /// <summary>
        /// MON_00 through MON_11 give four choices in the monitor gain group, set with
        /// MON_SetMonitorGainButton.
        /// </summary>
        private RadioButton MON_11RadioButton;
        private Button MON_SetMonitorGainButton;
        private RadioButton MON_GAControlRadioButton;
        private RadioButton MON_10RadioButton;
        private RadioButton MON_01RadioButton;
        private Panel MON_ControlPanel;
        /// <summary>
        /// MON, SER, EN and TEC each pair an HWControl and a GAControl radio button with their own
        /// SetControl button, apart from the button that sets the group's value.
        /// </summary>
        private RadioButton MON_HWControlRadioButton;
        private Button MON_SetControlButton;
        private RadioButton MON_00RadioButton;
        private Panel MON_MonitorGainPanel;
        private GroupBox MON_MonitorGainGroupBox;
        private Panel SER_SerialPanel;
        private RadioButton SER_AsyncRadioButton;
        private RadioButton SER_I2CRadioButton;
        private Panel SER_ControlPanel;
        private RadioButton SER_GAControlRadioButton;
        private RadioButton SER_HWControlRadioButton;
        private Button SER_SetSerialButton;
        private GroupBox SER_SerialSelectGroupBox;
        private Button SER_SetControlButton;
        private TextBox TRIG_TriggerDelayTextBox;
        private Label TRIG_TriggerPeriodLabel;
        private Label TRIG_TriggerPWLabel;
        private Label TRIG_TimeLabel2;
        private GroupBox TRIG_TriggerConfigurationOptionsGroupBox;
        private Label TRIG_TriggerDelayLabel;
        private Panel TRIG_OptionsPanel;
        private RadioButton TRIG_UsePulseGenRadioButton;
        private Label DEV_762SignatureResponseLabel;
        private Label DEV_762FWVersionResponseLabel;
        private Label DEV_762SerialNumberResponseLabel;
        private Label DEV_762ConnectedResponseLabel;
        private Label DEV_762SignatureLabel;
        private Label DEV_762FWVersionLabel;
        private Label DEV_762SerialNumberLabel;
        private Label DEV_762ConnectedLabel;
        private GroupBox DEV_762InformationGroupBox;
        private Label MAN_3DescriptionLabel;
        private Label MAN_2DescriptionLabel;
        private Button MAN_SendCommandButton;
        private Label MAN_2Label;
        private Label MAN_3Label;
        private Label MAN_1Label;
        private GroupBox MAN_ManualCommandGroupBox;
        private TextBox MAN_3TextBox;
        private Button MAN_ClearButton;
        private TextBox MAN_2TextBox;
        private TextBox MAN_1TextBox;
        private Label MAN_1DescriptionLabel;
        private StatusStrip StatusStrip762;
        private ToolStripStatusLabel StatusStripLabel;
        private ImageList imageList1;
        private Button MEM_ReadFromSRAMButton;
        private Label MEM_BankNumberLabel;
        private ComboBox MEM_BankNumberComboBox;
        private GroupBox MEM_MemoryControlGroupBox;
        private Button MEM_WriteToSRAMButton;
        private Button MEM_SaveToEEPROMButton;
        private Button MEM_LoadFromEEPROMButton;
        private GroupBox BASE_NumericBaseGroupBox;
        private RadioButton BASE_DecRadioButton;
        private RadioButton BASE_HexRadioButton;
        private Button STATUS_GetStatusButton;
        private GroupBox STATUS_StatusGroupBox;
        private CheckBox STATUS_InternalMemoryErrorCheckBox;
        private CheckBox STATUS_ErrorCheckBox;
        private CheckBox STATUS_ReadyCheckBox;
        private CheckBox STATUS_CurrentFaultCheckBox;
        private CheckBox STATUS_TempFaultCheckBox;
        private CheckBox STATUS_EEPROMReadyCheckBox;
        private CheckBox STATUS_DACReadyCheckBox;
        private CheckBox STATUS_EEPROMErrorCheckBox;
        /// <summary>
        /// The only text box among the status controls; the rest of the status group is check
        /// boxes.
        /// </summary>
        private TextBox STATUS_BankNumberTextBox;
        private Label STATUS_BankNumberLabel;
        private CheckBox STATUS_DACErrorCheckBox;
        private CheckBox STATUS_TECDisabledCheckBox;
        private Label COM_BaudRateLabel;
        private GroupBox COM_CommunicationOptionsGroupBox;
        private Label COM_I2CAddressLabel;
        private TextBox COM_I2CAddressTextBox;
        private Button COM_I2CButton;
        private ComboBox COM_COMPortComboBox;
        private Button COM_AsyncButton;
        private ComboBox COM_I2CBaudComboBox;
        private GroupBox I2C_AddressGroupBox;
        private Button I2C_SetAddressButton;
        private TextBox I2C_AddressTextBox;
        /// <summary>
        /// Written with its full name because System.Threading is also imported and has its own
        /// Timer, so a bare Timer would not compile; a Windows Forms timer raises Tick on the UI
        /// thread.
        /// </summary>
        private System.Windows.Forms.Timer I2CDeviceFinderTimer;
        /// <summary>
        /// Container for the form's components; Dispose checks it for null before releasing it.
        /// </summary>
        private IContainer components;
        private SerialPort AsyncSerial;
        private System.Windows.Forms.Timer COMPortFinderTimer;
        private Label label1;
        private GroupBox EN_EnableGroupBox;
        private Panel EN_EnablePanel;
        private RadioButton EN_DisableRadioButton;
        private RadioButton EN_EnableRadioButton;
        private Panel EN_ControlPanel;
        private RadioButton EN_GAControlRadioButton;
        private RadioButton EN_HWControlRadioButton;
        private Button EN_SetEnableButton;
        private Button EN_SetControlButton;
        private CheckBox STATUS_EnableCheckBox;
        private GroupBox TEC_TECShutdownGroupBox;
        private Panel TEC_EnablePanel;
        private RadioButton TEC_ShutdownRadioButton;
        private RadioButton TEC_OperatingRadioButton;
        private Panel TEC_ControlPanel;
        private RadioButton TEC_GAControlRadioButton;
        private RadioButton TEC_HWControlRadioButton;
        private Button TEC_SetShutdownButton;
        private Button TEC_SetControlButton;
        /// <summary>
        /// Third Windows Forms timer next to I2CDeviceFinderTimer and COMPortFinderTimer, also
        /// fully named to avoid the System.Threading.Timer clash.
        /// </summary>
        private System.Windows.Forms.Timer DACCycleTimer;
        #endregion

        #region Global Variables
        /// <summary>
        /// Static, so WRITE and READ are shared by every Form762 instance rather than held per
        /// window.
        /// </summary>
        private static int WRITE        = 0x00;
        private static int READ         = 0x01;

        private bool UpdateUI = false;                                              // When true the values shown in the text boxes on the Adjustment Tab will be updated.  This will only
                                                                                    // happen if the values are changed by the device (ex. after changing serial mode).

        #region COM Port Variables
        private bool AsyncOpen;
        #endregion

        #region Aardvark Variables
        /// <summary>
        /// Created with the form, so the API object exists before any device is found or opened;
        /// I2COpen starts false to match.
        /// </summary>
        private AardvarkApi I2C = new AardvarkApi();
        private bool I2COpen = false;

        private int    I2CDevice;                                                   // Port of I2C device (0-7) if no device then I2CDevice = -1
        private int    I2CDeviceSerialNumber;                                       // Serial Number of device connected.
        /// <summary>
        /// Both tables hold 256 entries, more than MAX_I2C_DEVICES, and numberOfDevicesConnected,
        /// not the array length, gives how many entries are in use.
        /// </summary>
        private short [] connectedDevices = new short[256];                         // Array of device ports
        private int[]  connectedDevicesSerialNumbers = new int[256];                // Array of device Serial Numbers
        private int    numberOfDevicesConnected;                                    // Number of devices connected.
        /// <summary>
        /// Eight devices give ports 0 through 7, the same range as I2CDevice, which uses -1 when no
        /// device is selected.
        /// </summary>
        private static int MAX_I2C_DEVICES = 8;                                     // Maximum number of devices that can be connected at one time.
        #endregion

        #region SLDD Variables
        /// <summary>
        /// A fixed 34-byte buffer created with the form; its size does not change, so code that
        /// indexes it must stay within 0 to 33.
        /// </summary>
        private byte[] MemoryMap = new byte[34];
        /// <summary>
        /// Created with the form next to SLDD_Message, so both are ready before InitializeComponent
        /// runs.
        /// </summary>
        private Memory762 Memory = new Memory762();
        private Message762 SLDD_Message = new Message762();

        /// <summary>
        /// With 31 points at 2 deg.C apart there are 30 steps, so the table covers 60 deg.C from
        /// the minimum set temperature to the maximum.
        /// </summary>
        private double[] ResistanceLookupTable = new double[31];                    // Resistances determined from minimal temp set to maximum temp set,
                                                                                    // with every 2 deg.C a point, should be 31 total points.
        private double[] CalculatedResistanceLookupTable = new double[31];          // Calculated Resistance table representing the measured signal from the TEC
                                                                                    // thermistor and the resistance that would need to exist to measure that
                                                                                    // temperature at 10000 Ohms.  This is used to fix the temperature shift of
                                                                                    // the Thermistor.

        private bool CycleDACs = false;                                             // Flag used for the test of DAC output.
        /// <summary>
        /// The step of the DAC output test that the next tick runs, MIN to OFF below; a new test
        /// starts at MIN.
        /// </summary>
        private int DACCycle = MIN;                                                 // Counter for DAC output test.
        #endregion

        #region Adjustment Variables
        /// <summary>
        /// The steps of the DAC output test. They start at 1, so 0 is never a valid step. OFF is
        /// kept separate from MIN, so a minimum level is not the same as switching the output off.
        /// </summary>
        private const int MIN    = 1;
        /// <summary>
        /// NOM, MAX and OFF follow MIN as 2, 3 and 4; DACCycle can use MIN in its initializer even
        /// though the constants come later, because C# constants are fixed at compile time.
        /// </summary>
        private const int NOM    = 2;
        private const int MAX    = 3;
        /// <summary>
        /// OFF is the highest step of the DAC output test.
        /// </summary>
        private const int OFF    = 4;

        /// <summary>
        /// DAC1 to DAC8 are numbered from 1, the same numbers used in the ADJ_DAC1 to ADJ_DAC8
        /// control names, so a DAC number and its row of controls match.
        /// </summary>
        private static int DAC1   = 1;
        private static int DAC2   = 2;
        private static int DAC3   = 3;
        private static int DAC4   = 4;
        private static int DAC5   = 5;
        private static int DAC6   = 6;
        private static int DAC7   = 7;
        private static int DAC8   = 8;
        #endregion
        #endregion

        /// <summary>
        /// Field initializers run before this body, so MaintenanceForm, I2C, Memory, SLDD_Message
        /// and every array already exist when InitializeComponent is called.
        /// </summary>
        public Form762()
        {
            InitializeComponent();
        }

        /// <summary>
        /// disposing is true when Dispose is called directly and false when called from a
        /// finalizer, so managed objects such as the components container are released only in the
        /// first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because it may never have been assigned, and a call
            // on a null field would throw during disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in every case, after the form's own cleanup, so the base Form can release its
            // window handle and child controls.
            base.Dispose(disposing);
        }

    }
}
