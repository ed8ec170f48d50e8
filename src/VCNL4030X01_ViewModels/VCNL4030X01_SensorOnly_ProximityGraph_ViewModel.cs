/*
 * Drives a proximity-measurement screen for a sensor reached through FT260_Library I2C calls.
 * Command handlers start, stop, clear and export measurements, while two DispatcherTimers take
 * readings and compute a once-per-second rate. Settings are not held here: the start, clear and
 * read-interrupt handlers and each measurement tick reload them by fixed row position from shared
 * button-state, slave-address and general-data database managers, so edits made on other screens
 * apply from the next tick. Each tick reads up to three IRED channels through VCNL4030X01_PS,
 * appends the values to current and full-history tables, and updates bound display strings and
 * indicator colours. Paired Current/Selected fields record what the running measurement used
 * against what the database now holds, and a mismatch clears the stored data.
 */
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Controls;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using System.Collections.ObjectModel;
using FT260;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Derives from the shared view-model base, which supplies the OnPropertyChanged call every
    /// bound property below relies on.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ProximityGraph_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        #region VARIABLES_&_DECLARATION

        // Declaration DispatcherTimer object.
        private DispatcherTimer MeasurementTimer_VCNL4030X01;
        /// <summary>
        /// Ticks once per second; MeasurementRateTimerTick turns the change in MeasurementNumber
        /// into the displayed rate. Both timers are created by InitializeMeasurementTimer from the
        /// constructor, so they exist before any command can run.
        /// </summary>
        private DispatcherTimer MeasurementRateTimer_VCNL4030X01;

        // Variables - Proximity Mode Settings
        private string CurrentProximityMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Current* holds the mode the running measurement used, and Selected* is refreshed from
        /// the button-state database by GetCurrentProximityMode. When they differ, Start and the
        /// measurement tick clear stored data and copy Selected into Current. Both start as "Auto
        /// Mode", the same string GetCurrentProximityMode writes for the Auto button.
        /// </summary>
        private string SelectedProximityMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Raw button values copied from the button-state database and compared against the
        /// literals "true" and "false". Any other string, including null before the first load,
        /// matches neither, and the mode-dependent branches that test it are not taken.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL4030X01;
        private string ProximityMode_AFModeSingle_VCNL4030X01;
        private string ProximityMode_AFModeContinuous_VCNL4030X01;
        private string ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01;
        private string ProximityMode_GestureModeEnabled_VCNL4030X01;
        /// <summary>
        /// Same Current/Selected pairing for the off-between-measurements option, holding "Enable"
        /// or "Disable". A difference is acted on only in the AF Mode Continuous tick, which issues
        /// VCNL4030X01_SET_PS_SD(0) once and then copies Selected into Current.
        /// </summary>
        private string CurrentOffBetweenMeasurements_VCNL4030X01 = "Disable";
        private string SelectedOffBetweenMeasurements_VCNL4030X01 = "Disable";

        // Variables - Board Connection
        private bool BoardConnected_VCNL4030X01 = true;
        /// <summary>
        /// True only while an Auto or AF Continuous run is active, and the Start command toggles on
        /// it. AF Mode Single never sets it, so every press in that mode takes the start branch
        /// again and triggers one more reading.
        /// </summary>
        private bool MeasureButtonState_VCNL4030X01 = false;
        /// <summary>
        /// Counts ticks that stored a reading. Each tick writes its rows tagged with the current
        /// value and only then adds one, so the first stored row carries 0.
        /// </summary>
        private int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// MeasurementNumber as it stood at the previous rate tick; the displayed rate is the
        /// difference across that one-second span. Every reset path zeroes this and
        /// MeasurementNumber together, so the difference does not go negative after a clear.
        /// </summary>
        private int LastMeasurementNumber_VCNL4030X01 = 0;
        private int MeasurementNumberDifference_VCNL4030X01 = 0;
        /// <summary>
        /// Last value read from register 0x0E. The tick accepts only 0x0080, 0x1080, 0x2080 or
        /// 0x3080, the values CheckChangeInSlaveAddress expects from addresses 0x60, 0x51, 0x40 and
        /// 0x41. BoardConnected starts true so the first good read does not trigger a
        /// re-initialisation; it goes false on a bad read and back to true, with ResetSensor, on
        /// the next good one.
        /// </summary>
        private ushort IDRegister_VCNL4030X01 = 0;

        // Variables - Interrupt Flags
        private bool IntFlag_Away_VCNL4030X01 = false;
        /// <summary>
        /// Each IntFlag is raised by the Read Interrupt command and lights its indicator, and its
        /// Count is how many further measurement ticks that indicator stays lit. Read Interrupt
        /// sets every count to 3 in AF Mode Single and to 30 otherwise. The tick decrements the
        /// count while the flag is set and, once it has reached 0, clears the indicator and
        /// restores 30.
        /// </summary>
        private int CountIntFlag_Away_VCNL4030X01 = 30;
        private bool IntFlag_Close_VCNL4030X01 = false;
        private int CountIntFlag_Close_VCNL4030X01 = 30;
        private bool IntFlag_Sunlight_1_VCNL4030X01 = false;
        private int CountIntFlag_Sunlight_1_VCNL4030X01 = 30;
        private bool IntFlag_Sunlight_2_VCNL4030X01 = false;
        private int CountIntFlag_Sunlight_2_VCNL4030X01 = 30;
        private bool IntFlag_Sunlight_3_VCNL4030X01 = false;
        private int CountIntFlag_Sunlight_3_VCNL4030X01 = 30;
        private bool IntFlag_Gesture_DataReady_VCNL4030X01 = false;
        private int CountIntFlag_Gesture_DataReady_VCNL4030X01 = 30;

        // Bitmask parameter : Emitter Settings (0x03)
        private string EmitterSetting_PS_IT_1T_VCNL4030X01;
        /// <summary>
        /// Button values from the emitter-settings table, read by position: 0-7 are the
        /// integration-time choices and 18-20 the IRED channel enables. PSIT, LEDI and LEDILOW
        /// instead hold the ButtonName of the selected button in positions 0-7, 8-15 and 16-17;
        /// GetRegisterSettings fills them, and each measurement logs them.
        /// </summary>
        private string EmitterSetting_PS_IT_1_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_2T_VCNL4030X01;
        private string EmitterSetting_PS_IT_2_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_3T_VCNL4030X01;
        private string EmitterSetting_PS_IT_3_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_4T_VCNL4030X01;
        private string EmitterSetting_PS_IT_8T_VCNL4030X01;
        private string EmitterSetting_PS_IRED_1_VCNL4030X01;
        private string EmitterSetting_PS_IRED_2_VCNL4030X01;
        private string EmitterSetting_PS_IRED_3_VCNL4030X01;
        private string EmitterSetting_PSIT_VCNL4030X01;
        private string EmitterSetting_LEDI_VCNL4030X01;
        private string EmitterSetting_LEDILOW_VCNL4030X01;

        // Bitmask parameter : Detector Settings (0x04)
        private string DetectorSetting_PSHD_VCNL4030X01;
        /// <summary>
        /// Hold the ButtonName of the selected detector-settings button in positions 0-1, 2-4 and
        /// 5-6, set by GetRegisterSettings and logged with each PS settings row.
        /// </summary>
        private string DetectorSetting_PSGAIN_VCNL4030X01;
        private string DetectorSetting_PSNS_VCNL4030X01;

        // Measurement Period
        private double SelectedPS_PERIOD_VCNL4030X01 = 2.0;
        /// <summary>
        /// SelectedPS_PERIOD is the measurement timer interval in milliseconds, and its 2.0 gives
        /// the initial 2 ms interval. It is recalculated as IT multiple × PulseLength ÷ duty ×
        /// TolerancePS_PERIOD, or taken from the stored AF delay in AF Mode Continuous.
        /// CurrentPS_PERIOD is only copied from it when a mode change is handled.
        /// </summary>
        private double CurrentPS_PERIOD_VCNL4030X01 = 2.0;
        /// <summary>
        /// Multiplier applied to every computed period, stretching it 30% beyond the bare
        /// pulse-length-over-duty value.
        /// </summary>
        private float TolerancePS_PERIOD_VCNL4030X01 = 1.3f;
        /// <summary>
        /// Button values for the four duty choices, positions 0-3 of the measurement-rate table.
        /// </summary>
        private string MeasurementRate_PS_DUTY_1_40_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_80_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_160_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_320_VCNL4030X01;
        /// <summary>
        /// Milliseconds the tick sleeps after triggering an AF measurement. Every mode read
        /// overwrites it from the general-data database, and the Sleep call truncates it to int.
        /// </summary>
        private double AFWait_VCNL4030X01 = 2.0;
        /// <summary>
        /// Base pulse length, in the same millisecond units as the resulting period, scaled by the
        /// IT multiple from 1T to 8T.
        /// </summary>
        private float PulseLength_VCNL4030X01 = 0.05f;
        /// <summary>
        /// Duty ratios written as fractions: 0.025 = 1/40, 0.0125 = 1/80, 0.00625 = 1/160 and
        /// 0.003125 = 1/320. Dividing by them multiplies the pulse length by 40, 80, 160 or 320.
        /// </summary>
        private float PSDUTY_1_40_VCNL4030X01 = 0.025f;
        private float PSDUTY_1_80_VCNL4030X01 = 0.0125f;
        private float PSDUTY_1_160_VCNL4030X01 = 0.00625f;
        private float PSDUTY_1_320_VCNL4030X01 = 0.003125f;
        /// <summary>
        /// Hex strings of registers 0x03 and 0x04, read on every tick by GetRegisterValueFromSensor
        /// and stored with every PS settings row.
        /// </summary>
        private string PSCONF1_VCNL4030X01;
        private string PSCONF3_VCNL4030X01;

        // Channel Selection and Number
        private bool SlaveAddressState_VCNL4030X01 = false;
        /// <summary>
        /// Sensor name read from the slave-address database. Only the four names "Sensor1 - 0x60"
        /// to "Sensor4 - 0x41" map to an address.
        /// </summary>
        private string SelectedSensor_VCNL4030X01 = "Sensor2 - 0x51";
        private string CurrentSlaveAddress_VCNL4030X01 = "Sensor2 - 0x51";
        /// <summary>
        /// I2C address passed to ResetSensor. It changes only when the stored name is one of the
        /// four known ones and its flag is true; otherwise it keeps its previous value.
        /// </summary>
        private byte SelectedChannel1_SlaveAddress_VCNL4030X01;

        // Reset Settings
        private string ResetToDefault_VCNL4030X01;

        // ProximityGraph Navigation
        private string ProximityGraphButton_VCNL4030X01;

        // Define the delimiter
        private string DataLogDelimiter = "; ";

        // Define the file path
        private readonly string FixedDataLogPath = $"{System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)}\\Datalog\\{DateTime.Now.ToString().Replace('/', '-').Replace(':', '.')} - Test Result.csv";

        // Emitter and Detector settings button state observable collection
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Snapshots returned by the database managers, replaced on every getter call. The code
        /// indexes them by fixed position, so a table with fewer rows than an index used here makes
        /// the indexer throw.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL4030X01 { get; set; }

        // ViewModelCommand delegate objects.
        public ICommand Set_VCNL4030X01_StartProximityMeasurement { get; }
        /// <summary>
        /// Each command wraps one of the Execute_ handlers below and is assigned once in the
        /// constructor.
        /// </summary>
        public ICommand Set_VCNL4030X01_ClearProximityMeasurement { get; }
        public ICommand Set_VCNL4030X01_ReadInterruptButton { get; }
        public ICommand Set_VCNL4030X01_ExportProximityMeasurement { get; }

        // Measure Button Label
        private string _set_VCNL4030X01_ProximityGraphView_MeasureButton_Content;
        /// <summary>
        /// Backing fields for the bound display properties. The background fields hold colour names
        /// such as "Red", "Green" or "Transparent" as plain strings.
        /// </summary>
        private string _set_VCNL4030X01_ProximityGraphView_MeasureButton_Background;
        private string _set_VCNL4030X01_ProximityGraphView_CloseEvent_Background;
        private string _set_VCNL4030X01_ProximityGraphView_AwayEvent_Background;
        private string _set_VCNL4030X01_ProximityGraphView_MeasurementRate;
        private string _set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1;
        private string _set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2;
        private string _set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3;
        private string _set_VCNL4030X01_ProximityGraphView_Background;
        private string _set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background;
        private string _set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background;
        private string _set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background;
        private string _set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background;

        // Store the last selected sensor
        private VCNL4030X01_SensorOnly_ViewModelBase _currentExportView_VCNL4030X01;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Wires the four commands, sets the initial display strings and creates both timers.
        /// Neither timer starts here; the Start command starts them.
        /// </summary>
        public VCNL4030X01_SensorOnly_ProximityGraph_ViewModel()
        {
            // Bind the button commands to their actions
            Set_VCNL4030X01_StartProximityMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_StartProximityMeasurement);
            Set_VCNL4030X01_ReadInterruptButton = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ReadInterruptButton);
            Set_VCNL4030X01_ClearProximityMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ClearProximityMeasurement);
            Set_VCNL4030X01_ExportProximityMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ExportProximityMeasurement);

            VCNL4030X01_Application_Library VCNL4030X01_Application_Library = new VCNL4030X01_Application_Library();
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            // Default values of the view
            this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
            this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";
            // Display strings begin at zero counts and zero rate until the first measurement tick
            // or rate tick replaces them.
            this.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1 = "PSDATA_IRED1 : 0 Count";
            this.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2 = "PSDATA_IRED2 : 0 Count";
            this.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3 = "PSDATA_IRED3 : 0 Count";
            this.Set_VCNL4030X01_ProximityGraphView_MeasurementRate = "Rate : 0 Meas/s";

            // Must stay in the constructor: every command handler and the period getter use the
            // timer fields, which are null until this runs.
            InitializeMeasurementTimer_VCNL4030X01();
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Each setter raises OnPropertyChanged with the property's own name as a string. The
        /// string must match the property name exactly, or bound controls will not refresh.
        /// </summary>
        public string Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_MeasureButton_Content;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_MeasureButton_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_CloseEvent_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_CloseEvent_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_AwayEvent_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_AwayEvent_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_MeasurementRate
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_MeasurementRate;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_MeasurementRate = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_MeasurementRate");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1 = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2 = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3 = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background
        {
            get
            {
                return this._set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background;
            }

            set
            {
                this._set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background = value;
                this.OnPropertyChanged("Set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background");
            }
        }

        // Define property to store the last selected sensor
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentExportView_VCNL4030X01
        {
            get { return _currentExportView_VCNL4030X01; }
            // Raises change notification on every assignment, including when the same instance is
            // assigned again, because there is no equality check.
            set
            {
                _currentExportView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentExportView_VCNL4030X01");
            }
        }

        #endregion

        #region METHOD

        #region MEASURE_BUTTON

        /// <summary>
        /// Toggles a measurement run. It first refreshes address, mode and period from the
        /// databases, acts on the reset and navigation flags, and writes the stored register values
        /// to the sensor. It then either starts the timers for the selected mode or, when a run is
        /// active, stops it. After either branch the register view table is rebuilt from the chip.
        /// </summary>
        private void Execute_Set_VCNL4030X01_StartProximityMeasurement(object parameter)
        {
            // Check for any change in Slave Address
            CheckChangeInSlaveAddress_VCNL4030X01();

            // Call getter method to get selected sensor and slave address.
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // Call getter method to get Proximity Mode.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();

            // Call getter method to get Measurement Period.
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // Get status of Reset button state
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Row 0 of the reset-settings table carries the flag. The order of the three calls
            // above matters: the address probe rewrites the slave-address table that the next
            // getter reads. The mode must also be loaded before the period, because AF Mode
            // Continuous takes its period from a different source.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;

            // If Reset Button is True, reset the measured proximity data variables to default
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                // Variables Used - ProximityGraph ViewModel
                this.MeasurementNumber_VCNL4030X01 = 0;
                // Both counters are zeroed together, so the next rate tick measures from zero
                // instead of reporting a negative difference.
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Call method - ResetMeasurementDatabase
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01(this.ResetToDefault_VCNL4030X01);

                // Set the Reset button state back to false
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                // Removing row 0 and re-inserting it with "false" consumes the one-shot flag, so
                // the next Start or tick does not repeat the reset and threshold clearing.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false",
                });
            }

            // ProximityGraphButton Value is True, user navigates from ProximityGraph tab to a new tab
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            // Navigation flag, row 0 of its table. Unlike the reset path, this one passes "false"
            // to the database reset, so the threshold tables are kept.
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;

            // Stop Timer, Reset measured data (Proximity Data / Measurement Number)
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                // Variables Used - ProximityGraph ViewModel
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                // Forces the idle state, so after a navigation the toggle below always takes the
                // start branch.
                this.MeasureButtonState_VCNL4030X01 = false;
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";
                this.MeasurementNumber_VCNL4030X01 = 0;
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Call method - ResetMeasurementDatabase
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01("false");

                // Set the ProximityGraph button state back to false
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                // Written back as "false" here; the measurement tick only reads this flag, so a
                // flag seen there is cleared by the next Start press. After this block ResetSensor
                // writes the stored register values to the selected address on every press,
                // whether it starts or stops a run.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false",
                });
            }

            // Reset Sensor to default register value
            ResetSensor(this.SelectedChannel1_SlaveAddress_VCNL4030X01);

            // When measure button is clicked
            if (!MeasureButtonState_VCNL4030X01)
            {
                // If Proximity Mode has been changed, reset all measured proximity data collected previously
                if (this.CurrentProximityMode_VCNL4030X01 != this.SelectedProximityMode_VCNL4030X01)
                {
                    // Clear all measured proximity data in VCNL4030X01_SensorOnly_MeasurementData_Database
                    this.MeasurementNumber_VCNL4030X01 = 0;
                    // Mode changed since the last run: the counters and every measurement table
                    // are emptied, while the threshold tables are left alone.
                    this.LastMeasurementNumber_VCNL4030X01 = 0;

                    // Clear and reset measured data (Proximity Data / Measurement Number)
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                    // Each current-value table is left holding a single "Not Ready" placeholder
                    // row with value 0 and measurement number 0, rather than being left empty.
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
                    {
                        ProxDataReady_VCNL4030X01 = "Not Ready",
                        ProxDataSensor_VCNL4030X01 = 0,
                        MeasurementNumber_VCNL4030X01 = 0,
                    });

                    // Clear and reset measured data (Proximity Data / Measurement Number)
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
                    {
                        ProxDataReady_VCNL4030X01 = "Not Ready",
                        ProxDataSensor_VCNL4030X01 = 0,
                        MeasurementNumber_VCNL4030X01 = 0,
                    });

                    // Clear and reset measured data (Proximity Data / Measurement Number)
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
                    {
                        ProxDataReady_VCNL4030X01 = "Not Ready",
                        ProxDataSensor_VCNL4030X01 = 0,
                        MeasurementNumber_VCNL4030X01 = 0,
                    });

                    // Table[ALSLuxFullMeasurementData]
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                    // Table[ALSFullMeasurementData]
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                    // Table[PSIRED1FullMeasurementData]
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                    // Table[PSIRED2FullMeasurementData]
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                    // Table[PSIRED3FullMeasurementData]
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                    // Table[PSSettingsFullMeasurementData]
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    // Update CurrentMode after reset
                    this.CurrentProximityMode_VCNL4030X01 = this.SelectedProximityMode_VCNL4030X01;
                    // Copying Selected into Current makes this block run once per change. The
                    // period is copied with it, although the period getter has already set the
                    // timer interval from Selected.
                    this.CurrentPS_PERIOD_VCNL4030X01 = this.SelectedPS_PERIOD_VCNL4030X01;

                    // Default value for all event flag
                    this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";
                    // Every indicator background returns to "Transparent" when the mode changes.
                    this.Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background = "Transparent";
                    this.Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background = "Transparent";
                    this.Set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background = "Transparent";
                    this.Set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background = "Transparent";
                    this.Set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background = "Transparent";
                    this.Set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background = "Transparent";
                }

                // A new VCNL4030X01_PS is created at each use here and in every other method; no
                // instance is kept in a field.
                VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

                // Mode precedence matches GetCurrentProximityMode: Auto is checked first, then AF
                // Single, then AF Continuous. If none is "true", no timer starts and the button
                // stays as it was.
                if (this.ProximityMode_AutoMode_VCNL4030X01 == "true")
                {
                    // Update status of MeasureButton - Auto Mode
                    this.MeasureButtonState_VCNL4030X01 = true;
                    this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "STOP";
                    this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Red";

                    // Auto calls SET_PS_AF(0) while both AF modes call SET_PS_AF(8); each start
                    // path then calls SET_PS_SD(0). The interrupt-flag value read here is
                    // discarded.
                    VCNL4030X01_PS.VCNL4030X01_SET_PS_AF(0);
                    VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                    VCNL4030X01_PS.VCNL4030X01_GET_INT_FLAG();

                    // Both timers start, and the first measurement tick comes one Interval later,
                    // not at once.
                    MeasurementTimer_VCNL4030X01.Start();
                    MeasurementRateTimer_VCNL4030X01.Start();
                }
                else if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                {
                    // Update status of MeasureButton - AF Mode Single
                    this.MeasureButtonState_VCNL4030X01 = false;
                    // AF Mode Single keeps the button as MEASURE and the state false, so the next
                    // press returns to this branch and triggers another single reading.
                    this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
                    this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";

                    VCNL4030X01_PS.VCNL4030X01_SET_PS_AF(8);
                    VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);

                    // Only the measurement timer runs. The tick stops it after one reading, and
                    // because the rate timer stays off, the displayed rate keeps its last value.
                    MeasurementTimer_VCNL4030X01.Start();
                }
                else if (this.ProximityMode_AFModeContinuous_VCNL4030X01 == "true")
                {
                    // Update status of MeasureButton - AF Mode Continuous
                    this.MeasureButtonState_VCNL4030X01 = true;
                    this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "STOP";
                    this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Red";

                    VCNL4030X01_PS.VCNL4030X01_SET_PS_AF(8);
                    VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                    // Same sequence as Auto apart from the SET_PS_AF argument. The per-reading
                    // trigger and sleep happen inside the measurement tick.
                    VCNL4030X01_PS.VCNL4030X01_GET_INT_FLAG();

                    MeasurementTimer_VCNL4030X01.Start();
                    MeasurementRateTimer_VCNL4030X01.Start();
                }
            }
            // When stop button is clicked
            else if (MeasureButtonState_VCNL4030X01)
            {
                // Update status of MeasureButton
                this.MeasureButtonState_VCNL4030X01 = false;
                // Stop path: the state flag is cleared, so the next press takes the start branch.
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";

                VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
                // SET_PS_SD(1) is the call that every start path reverses with SET_PS_SD(0), and
                // the reconnect path in the tick does the same.
                VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(1);

                // Stopping both timers freezes the rate display. Neither counter is zeroed here,
                // so a later start in the same mode continues the numbering.
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Reset measured data
                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                // Only the current-value tables are reset to "Not Ready". The full-history and PS
                // settings tables keep the rows recorded during the run.
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });
            }

            // Update Register
            Update_RegisterDatabase_VCNL4030X01();
        }

        #endregion

        #region CLEAR_BUTTON

        /// <summary>
        /// Empties the recorded data. During a run that is not AF Single it stops both timers,
        /// clears, and restarts them; when idle it only clears. Address, mode and period are
        /// refreshed first, which also sets the timer Interval before the restart.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ClearProximityMeasurement(object parameter)
        {
            // Call getter method to get selected sensor and slave address.
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // Call getter method to get Proximity Mode.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();

            // Call getter method to get Measurement Period.
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // Stop timer if MeasureButtonState_VCNL4030X01 = true, then start timer
            // Measurement Data will be displayed for Auto/ AF Mode Continuous Proximity Mode
            if (MeasureButtonState_VCNL4030X01 == true && ProximityMode_AFModeSingle_VCNL4030X01 != "true")
            {
                // If MeasureButtonState is true but the AF Single button reads "true", neither
                // branch runs and nothing is cleared. Stopping and restarting both timers restarts
                // their countdowns, so the first rate tick after the clear covers a full second
                // counted from zero.
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Variables Used - ProximityGraph ViewModel
                this.MeasurementNumber_VCNL4030X01 = 0;
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                // Same placeholder rows and table clears as ResetMeasurementDatabase with "false",
                // written out inline.
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear all measured proximity data in VCNL4030X01_SensorOnly_MeasurementData_Database
                // Table[ALSLuxFullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                // Table[ALSFullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                // Table[PSIRED1FullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                // Table[PSIRED2FullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                // Table[PSIRED3FullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                // Table[PSSettingsFullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                // Start the timer to restart measurement of Auto/ AF Mode Continuous Proximity Mode
                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            // If MeasureButtonState_VCNL4030X01 = false, clear measured data
            else if (MeasureButtonState_VCNL4030X01 == false)
            {
                // Variables Used - ProximityGraph ViewModel
                this.MeasurementNumber_VCNL4030X01 = 0;
                // Idle clear: only the counters and tables are reset, and the timers are not
                // touched.
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear and reset measured data (Proximity Data / Measurement Number)
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                // Clear all measured proximity data in VCNL4030X01_SensorOnly_MeasurementData_Database
                // Table[ALSLuxFullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                // Table[ALSFullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                // Table[PSIRED1FullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                // Table[PSIRED2FullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                // Table[PSIRED3FullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                // Table[PSSettingsFullMeasurementData]
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }

        #endregion

        #region READ_INTERRUPT_BUTTON

        /// <summary>
        /// Reads the interrupt flags once and lights the matching indicator; the measurement tick
        /// later clears it by counting down. Only the first matching branch runs.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadInterruptButton(object parameter)
        {
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();

            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            ushort IntValue = 0;

            // The 16-bit result is tested below, bit by bit. Address and mode are refreshed first
            // because the countdown lengths set afterwards depend on the AF Single button.
            IntValue = VCNL4030X01_PS.VCNL4030X01_GET_INT_FLAG();

            // Branch order decides which indicator lights when several bits are set. The away and
            // close bits together come first, then away (0x0100), close (0x0200), sunlight 1
            // (0x0400), sunlight 2 (0x0800), sunlight 3 (0x4000) and gesture data ready (0x8000).
            // For example 0x0500 lights only the away indicator, because the 0x0100 test is
            // reached before 0x0400.
            if ((IntValue & 0x0300) == 0x0300)
            {
                this.Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background = "Red";
                // The main background returns to "Transparent" whenever a flag is found; the next
                // tick sets it again from GPIO B.
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Away_VCNL4030X01 = true;
                this.IntFlag_Close_VCNL4030X01 = true;
            }
            else if ((IntValue & 0x0100) == 0x0100)
            {
                this.Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Away_VCNL4030X01 = true;
            }
            else if ((IntValue & 0x0200) == 0x0200)
            {
                this.Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Close_VCNL4030X01 = true;
            }
            else if ((IntValue & 0x0400) == 0x0400)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Sunlight_1_VCNL4030X01 = true;
            }
            else if ((IntValue & 0x0800) == 0x0800)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Sunlight_2_VCNL4030X01 = true;
            }
            else if ((IntValue & 0x4000) == 0x4000)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Sunlight_3_VCNL4030X01 = true;
            }
            else if ((IntValue & 0x8000) == 0x8000)
            {
                this.Set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background = "Red";
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";

                this.IntFlag_Gesture_DataReady_VCNL4030X01 = true;
            }

            // Check AF Mode : Single
            if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                // In AF Single the timer stops after each reading, so each count moves one step
                // per Measure press. A count of 3 keeps the indicator lit through three presses
                // and clears it on the fourth. All six counts are set here, not only the one for
                // the flag just raised.
                this.CountIntFlag_Away_VCNL4030X01 = 3;
                this.CountIntFlag_Close_VCNL4030X01 = 3;
                this.CountIntFlag_Sunlight_1_VCNL4030X01 = 3;
                this.CountIntFlag_Sunlight_2_VCNL4030X01 = 3;
                this.CountIntFlag_Sunlight_3_VCNL4030X01 = 3;
                this.CountIntFlag_Gesture_DataReady_VCNL4030X01 = 3;
            }
            // Not AF Mode : Single
            else if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "false")
            {
                // With 30 the indicator stays lit through 30 ticks and is cleared on the 31st. At
                // a nominal 2.6 ms period that is about 80 ms; at slower periods it lasts longer.
                // A button value other than "true" or "false" leaves every count unchanged.
                this.CountIntFlag_Away_VCNL4030X01 = 30;
                this.CountIntFlag_Close_VCNL4030X01 = 30;
                this.CountIntFlag_Sunlight_1_VCNL4030X01 = 30;
                this.CountIntFlag_Sunlight_2_VCNL4030X01 = 30;
                this.CountIntFlag_Sunlight_3_VCNL4030X01 = 30;
                this.CountIntFlag_Gesture_DataReady_VCNL4030X01 = 30;
            }
        }

        #endregion

        #region EXPORT_MEASUREMENT_BUTTON

        /// <summary>
        /// Opens the export window with Show, which returns at once and leaves this window usable,
        /// then stores a new export view model in CurrentExportView_VCNL4030X01. The window and the
        /// view model are created separately, and nothing in this method links them.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ExportProximityMeasurement(object parameter)
        {
            // Open window to select measured data to be exported
            VCNL4030X01_SensorOnly_Export_View ExportView = new VCNL4030X01_SensorOnly_Export_View();
            ExportView.Show();

            CurrentExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_ViewModel();
        }

        #endregion

        #region INITIALIZE_MEASUREMENT_TIMER

        private void InitializeMeasurementTimer_VCNL4030X01()
        {
            // Proximity Measurement Timer
            MeasurementTimer_VCNL4030X01 = new DispatcherTimer();
            // Creates both timers on the current dispatcher and attaches their handlers. The
            // initial 2 ms interval matters only until Start or Clear recalculates it, which both
            // do before starting the timer.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(this.SelectedPS_PERIOD_VCNL4030X01);
            MeasurementTimer_VCNL4030X01.Tick += MeasurementTimerTick_VCNL4030X01;

            // Proximity Measurement Rate Timer
            MeasurementRateTimer_VCNL4030X01 = new DispatcherTimer();
            // Fixed one-second window: the rate shown is the number of ticks completed in the last
            // second.
            MeasurementRateTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1000);
            MeasurementRateTimer_VCNL4030X01.Tick += MeasurementRateTimerTick_VCNL4030X01;

            // Rate is number of measurement per second.
            // If the measurement timer interval is 2msec, the Rate is should be equal to 500. (Rate = 1sec divide by 2msec)
        }

        #endregion

        #region MEASUREMENTTIMER_TICK

        /// <summary>
        /// One measurement: reload every setting, check that the chip returns a known ID, take
        /// readings for the current mode, store them, then update display strings and indicators.
        /// It then handles mode changes and the reset and navigation flags. Tick runs on the
        /// dispatcher thread, so the Thread.Sleep calls inside hold that thread for the AF wait.
        /// Each tick also appends a PS settings row stamped with DateTime.Now.ToString(), with '/'
        /// replaced by '-' and ':' by '.', so the stamp follows the current culture's format.
        /// </summary>
        private void MeasurementTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            FT260_Library FT260_Library = new FT260_Library();

            // Sensor 1
            ushort PS_DATA_IRED1 = 0;

            // Sensor 2
            ushort PS_DATA_IRED2 = 0;

            // Sensor 3
            ushort PS_DATA_IRED3 = 0;

            // Check IO Expander values
            ushort Status_GPIO = 1;

            // Settings are reloaded on every tick, so changes made on other screens apply from the
            // next reading. The period refresh also reassigns the timer Interval on every tick.
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();
            GetCurrentIREDChannel_ProximityGraph_VCNL4030X01();
            // GetRegisterSettings and GetRegisterValueFromSensor fill the strings stored with this
            // tick's PS settings row.
            GetRegisterSettings();
            GetRegisterValueFromSensor_VCNL4030X01();

            // Connection check before any measurement: register 0x0E must return one of the four
            // values CheckChangeInSlaveAddress expects from the known addresses. Any other value
            // takes the else branch, which stores zeros and marks the board disconnected.
            IDRegister_VCNL4030X01 = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0E);
            if (IDRegister_VCNL4030X01 == 0x0080 || IDRegister_VCNL4030X01 == 0x1080 || IDRegister_VCNL4030X01 == 0x2080 || IDRegister_VCNL4030X01 == 0x3080)
            {
                // Update BoardConnected variable
                if (!this.BoardConnected_VCNL4030X01)
                {
                    // Reconnection after a bad check: ResetSensor rewrites the stored register
                    // values to the selected address, and SET_PS_SD(0) is issued before readings
                    // resume in this same tick.
                    this.BoardConnected_VCNL4030X01 = true;

                    ResetSensor(this.SelectedChannel1_SlaveAddress_VCNL4030X01);
                    VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                }

                // Auto Mode
                if (ProximityMode_AutoMode_VCNL4030X01 == "true")
                {
                    //// IRED1 Reading
                    if (EmitterSetting_PS_IRED_1_VCNL4030X01 == "true")
                    {
                        // Auto mode reads each enabled channel, passing 8, 9 and 10 for IRED1,
                        // IRED2 and IRED3; a disabled channel records 0.
                        PS_DATA_IRED1 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(8);
                    }
                    else
                    {
                        PS_DATA_IRED1 = 0;
                    }

                    //// IRED2 Reading
                    if (EmitterSetting_PS_IRED_2_VCNL4030X01 == "true")
                    {
                        PS_DATA_IRED2 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(9);
                    }
                    else
                    {
                        PS_DATA_IRED2 = 0;
                    }

                    //// IRED3 Reading
                    if (EmitterSetting_PS_IRED_3_VCNL4030X01 == "true")
                    {
                        PS_DATA_IRED3 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(10);
                    }
                    else
                    {
                        PS_DATA_IRED3 = 0;
                    }

                    // The ID is read again after the data reads. If it no longer matches, all
                    // three readings from this tick become 0, while BoardConnected stays as it was
                    // until the next tick's first check.
                    IDRegister_VCNL4030X01 = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0E);
                    if ((IDRegister_VCNL4030X01 != 0x0080) && (IDRegister_VCNL4030X01 != 0x1080) && (IDRegister_VCNL4030X01 != 0x2080) && (IDRegister_VCNL4030X01 != 0x3080))
                    {
                        PS_DATA_IRED1 = 0;
                        PS_DATA_IRED2 = 0;
                        PS_DATA_IRED3 = 0;
                    }
                }
                // AF Mode Single
                else if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                {
                    // Check for "AF_MODE_OFF_BETWEEN_MEASUREMENT" Mode
                    // This mode is used for option to disable/enable Off-Between-Measurement Mode in Continuous AF Mode. 
                    if (this.ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true")
                    {
                        // In AF Single, SET_PS_SD(0) is issued before the trigger whenever the
                        // off-between-measurements button reads "true".
                        VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                    }

                    // PS Operation - Proximity Mode
                    if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "false")
                    {
                        // Trigger one measurement and wait for it
                        VCNL4030X01_PS.VCNL4030X01_SET_PS_TRIG(4);
                        // The cast truncates AFWait toward zero: 2.7 sleeps 2 ms, and any value
                        // below 1 sleeps 0 ms. The readings below are taken only after this wait.
                        Thread.Sleep((int)this.AFWait_VCNL4030X01);

                        // IRED1 Reading
                        if (EmitterSetting_PS_IRED_1_VCNL4030X01 == "true")
                        {
                            PS_DATA_IRED1 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(8);
                        }
                        else
                        {
                            PS_DATA_IRED1 = 0;
                        }

                        // IRED2 Reading
                        if (EmitterSetting_PS_IRED_2_VCNL4030X01 == "true")
                        {
                            PS_DATA_IRED2 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(9);
                        }
                        else
                        {
                            PS_DATA_IRED2 = 0;
                        }

                        // IRED3 Reading
                        if (EmitterSetting_PS_IRED_3_VCNL4030X01 == "true")
                        {
                            PS_DATA_IRED3 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(10);
                        }
                        else
                        {
                            PS_DATA_IRED3 = 0;
                        }
                    }
                    // PS Operation - Gesture Mode
                    else if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "true")
                    {
                        // Gesture mode reads all three channels in one call into six bytes and
                        // pairs them low byte first. For example recdata[0] = 0x34 and recdata[1]
                        // = 0x12 give 0x1234 = 4660 for IRED1. The IRED enable buttons are not
                        // checked on this path.
                        byte[] recdata = new byte[6];

                        VCNL4030X01_PS.VCNL4030X01_SET_PS_TRIG(4);
                        Thread.Sleep((int)this.AFWait_VCNL4030X01);
                        VCNL4030X01_PS.VCNL4030X01_GET_GESTURE_MODE_DATA(ref recdata);

                        // If the gesture button value is neither "true" nor "false", neither path
                        // in this mode runs and the readings stay 0.
                        PS_DATA_IRED1 = (ushort)((recdata[1] << 8) | recdata[0]);
                        PS_DATA_IRED2 = (ushort)((recdata[3] << 8) | recdata[2]);
                        PS_DATA_IRED3 = (ushort)((recdata[5] << 8) | recdata[4]);
                    }
                }
                // AF Mode Continuous
                else if (this.ProximityMode_AFModeContinuous_VCNL4030X01 == "true")
                {
                    // Check for "AF_MODE_OFF_BETWEEN_MEASUREMENT" Mode
                    // This mode is used for option to disable/enable Off-Between-Measurement Mode in Continuous AF Mode. 
                    if (this.ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true")
                    {
                        // In AF Continuous, when off-between-measurements is "true", each reading
                        // is preceded by SET_PS_SD(0) here and followed by SET_PS_SD(1) at the end
                        // of this branch.
                        VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                    }

                    // PS Operation - Proximity Mode
                    if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "false")
                    {
                        // Check if user modify Off-Between-Measurements Mode
                        if (this.CurrentOffBetweenMeasurements_VCNL4030X01 != this.SelectedOffBetweenMeasurements_VCNL4030X01)
                        {
                            // A changed off-between-measurements choice is caught here:
                            // SET_PS_SD(0) is issued once and the choice is recorded as current,
                            // so later ticks skip this step.
                            VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                            this.CurrentOffBetweenMeasurements_VCNL4030X01 = this.SelectedOffBetweenMeasurements_VCNL4030X01;
                        }

                        // Trigger one measurement and wait for it
                        VCNL4030X01_PS.VCNL4030X01_SET_PS_TRIG(4);
                        // Same trigger, wait and read sequence as AF Single. The tick interval in
                        // this mode comes from the stored AF delay, not from the duty formula.
                        Thread.Sleep((int)this.AFWait_VCNL4030X01);

                        // IRED1 Reading
                        if (EmitterSetting_PS_IRED_1_VCNL4030X01 == "true")
                        {
                            // A disabled channel records 0 rather than keeping its previous value.
                            PS_DATA_IRED1 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(8);
                        }
                        else
                        {
                            PS_DATA_IRED1 = 0;
                        }

                        // IRED2 Reading
                        if (EmitterSetting_PS_IRED_2_VCNL4030X01 == "true")
                        {
                            PS_DATA_IRED2 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(9);
                        }
                        else
                        {
                            PS_DATA_IRED2 = 0;
                        }

                        // IRED3 Reading
                        if (EmitterSetting_PS_IRED_3_VCNL4030X01 == "true")
                        {
                            PS_DATA_IRED3 = VCNL4030X01_PS.VCNL4030X01_GET_PS_DATA(10);
                        }
                        else
                        {
                            PS_DATA_IRED3 = 0;
                        }

                    }
                    // PS Operation - Gesture Mode
                    else if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "true")
                    {
                        byte[] recdata = new byte[6];

                        // Check if user modify Off-Between-Measurements Mode
                        if (this.CurrentOffBetweenMeasurements_VCNL4030X01 != this.SelectedOffBetweenMeasurements_VCNL4030X01)
                        {
                            // The gesture path also checks for an off-between change, so the
                            // option applies on whichever path runs.
                            VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(0);
                            this.CurrentOffBetweenMeasurements_VCNL4030X01 = this.SelectedOffBetweenMeasurements_VCNL4030X01;
                        }

                        VCNL4030X01_PS.VCNL4030X01_SET_PS_TRIG(4);
                        Thread.Sleep((int)this.AFWait_VCNL4030X01);
                        VCNL4030X01_PS.VCNL4030X01_GET_GESTURE_MODE_DATA(ref recdata);

                        PS_DATA_IRED1 = (ushort)((recdata[1] << 8) | recdata[0]);
                        PS_DATA_IRED2 = (ushort)((recdata[3] << 8) | recdata[2]);
                        PS_DATA_IRED3 = (ushort)((recdata[5] << 8) | recdata[4]);
                    }

                    // Check for "AF_MODE_OFF_BETWEEN_MEASUREMENT" Mode
                    // This mode is used for option to disable/enable Off-Between-Measurement Mode in Continuous AF Mode. 
                    if (this.ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true")
                    {
                        // Issued after the reading on either path, proximity or gesture.
                        VCNL4030X01_PS.VCNL4030X01_SET_PS_SD(1);
                    }
                }
            }
            else
            {
                // No known ID: zeros are stored as this tick's readings and the measurement number
                // still advances, so disconnected periods appear as rows of 0 in the history.
                PS_DATA_IRED1 = 0;
                PS_DATA_IRED2 = 0;
                PS_DATA_IRED3 = 0;
                this.BoardConnected_VCNL4030X01 = false;
            }

            // Clear and update Proximity measurement data read from VCNL4030X01 during the measurement
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
            // Each channel's current-value table is emptied and given one "Ready" row, while the
            // same values are appended to its full-history table. History therefore grows by one
            // row per channel per tick.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PS_DATA_IRED1,
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
            });

            // Update in IRED1 Full Measurement Database (Proximity Data Sensor 1)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityFullMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PS_DATA_IRED1,
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
            });

            // Clear and update Proximity measurement data read from VCNL4030X01 during the measurement
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PS_DATA_IRED2,
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
            });

            // Update in IRED2 Full Measurement Database (Proximity Data Sensor 2)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityFullMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PS_DATA_IRED2,
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
            });

            // Clear and update Proximity measurement data read from VCNL4030X01 during the measurement
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PS_DATA_IRED3,
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
            });

            // Update in IRED3 Full Measurement Database (Proximity Data Sensor 3)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityFullMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PS_DATA_IRED3,
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
            });

            // Mark the end of the one shot measurement in AF Mode Single
            if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                // In AF Single the current-value rows are overwritten a second time with the
                // status "End AF Single Measurement", keeping the same values and measurement
                // number. The history rows appended above keep "Ready".
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "End AF Single Measurement",
                    ProxDataSensor_VCNL4030X01 = PS_DATA_IRED1,
                    MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
                });

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "End AF Single Measurement",
                    ProxDataSensor_VCNL4030X01 = PS_DATA_IRED2,
                    MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
                });

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ProxDataReady_VCNL4030X01 = "End AF Single Measurement",
                    ProxDataSensor_VCNL4030X01 = PS_DATA_IRED3,
                    MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
                });
            }

            // Update in PSSettings Full Measurement Database (PSSettings Setting + Control Register)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01,
                EmitterSetting_PSIT_VCNL4030X01 = this.EmitterSetting_PSIT_VCNL4030X01,
                EmitterSetting_LEDI_VCNL4030X01 = this.EmitterSetting_LEDI_VCNL4030X01,
                EmitterSetting_LEDILOW_VCNL4030X01 = this.EmitterSetting_LEDILOW_VCNL4030X01,
                DetectorSetting_PSHD_VCNL4030X01 = this.DetectorSetting_PSHD_VCNL4030X01,
                DetectorSetting_PSGAIN_VCNL4030X01 = this.DetectorSetting_PSGAIN_VCNL4030X01,
                DetectorSetting_PSNS_VCNL4030X01 = this.DetectorSetting_PSNS_VCNL4030X01,
                PSCONF1_VCNL4030X01 = this.PSCONF1_VCNL4030X01,
                PSCONF3_VCNL4030X01 = this.PSCONF3_VCNL4030X01,
            }
            );

            // Format "D" prints the plain decimal count; for example 4660 gives "PSDATA_IRED1 :
            // 4660 Count".
            this.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1 = $"PSDATA_IRED1 : {PS_DATA_IRED1.ToString("D")} Count";
            this.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED2 = $"PSDATA_IRED2 : {PS_DATA_IRED2.ToString("D")} Count";
            this.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED3 = $"PSDATA_IRED3 : {PS_DATA_IRED3.ToString("D")} Count";

            // GPIO B is read through a new FT260_Library instance on each tick. A result of 0
            // turns the main background red, 1 turns it transparent, and any other value leaves it
            // unchanged.
            Status_GPIO = FT260_Library.ReadGPIOB();

            if (Status_GPIO == 0)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Red";
            }
            else if (Status_GPIO == 1)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";
            }

            // Incremented after the rows are stored, so stored measurement numbers start at 0 and
            // the rate timer counts completed ticks.
            this.MeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01 + 1;

            // Check for away Interrupt Flag
            if (IntFlag_Away_VCNL4030X01 && CountIntFlag_Away_VCNL4030X01 > 0)
            {
                // While the flag is set the count drops once per tick. The else-if is reached only
                // on a tick where the first test fails, so the reset comes one tick after the
                // count hits 0. With a count of 30, the indicator is cleared on the 31st tick
                // after the flag was raised.
                CountIntFlag_Away_VCNL4030X01--;
            }
            else if (CountIntFlag_Away_VCNL4030X01 == 0)
            {
                this.Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background = "Transparent";
                this.IntFlag_Away_VCNL4030X01 = false;
                this.CountIntFlag_Away_VCNL4030X01 = 30;
            }

            // Check for close Interrupt Flag
            if (IntFlag_Close_VCNL4030X01 && CountIntFlag_Close_VCNL4030X01 > 0)
            {
                // Close indicator: same countdown and restore-to-30 as the away flag.
                CountIntFlag_Close_VCNL4030X01--;
            }
            else if (CountIntFlag_Close_VCNL4030X01 == 0)
            {
                this.Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background = "Transparent";
                this.IntFlag_Close_VCNL4030X01 = false;
                this.CountIntFlag_Close_VCNL4030X01 = 30;
            }

            // Check for sunlight_1 Interrupt Flag
            if (IntFlag_Sunlight_1_VCNL4030X01 && CountIntFlag_Sunlight_1_VCNL4030X01 > 0)
            {
                CountIntFlag_Sunlight_1_VCNL4030X01--;
            }
            else if (CountIntFlag_Sunlight_1_VCNL4030X01 == 0)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background = "Transparent";
                this.IntFlag_Sunlight_1_VCNL4030X01 = false;
                this.CountIntFlag_Sunlight_1_VCNL4030X01 = 30;
            }

            // Check for sunlight_2 Interrupt Flag
            if (IntFlag_Sunlight_2_VCNL4030X01 && CountIntFlag_Sunlight_2_VCNL4030X01 > 0)
            {
                CountIntFlag_Sunlight_2_VCNL4030X01--;
            }
            else if (CountIntFlag_Sunlight_2_VCNL4030X01 == 0)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background = "Transparent";
                this.IntFlag_Sunlight_2_VCNL4030X01 = false;
                this.CountIntFlag_Sunlight_2_VCNL4030X01 = 30;
            }

            // Check for sunlight_3 Interrupt Flag
            if (IntFlag_Sunlight_3_VCNL4030X01 && CountIntFlag_Sunlight_3_VCNL4030X01 > 0)
            {
                CountIntFlag_Sunlight_3_VCNL4030X01--;
            }
            else if (CountIntFlag_Sunlight_3_VCNL4030X01 == 0)
            {
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background = "Transparent";
                this.IntFlag_Sunlight_3_VCNL4030X01 = false;
                this.CountIntFlag_Sunlight_3_VCNL4030X01 = 30;
            }

            // Check for GESTURE_DATA_READY Interrupt Flag
            if (IntFlag_Gesture_DataReady_VCNL4030X01 && CountIntFlag_Gesture_DataReady_VCNL4030X01 > 0)
            {
                CountIntFlag_Gesture_DataReady_VCNL4030X01--;
            }
            else if (CountIntFlag_Gesture_DataReady_VCNL4030X01 == 0)
            {
                // Gesture data ready indicator: same countdown and restore-to-30 as the other
                // flags.
                this.Set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background = "Transparent";
                this.IntFlag_Gesture_DataReady_VCNL4030X01 = false;
                this.CountIntFlag_Gesture_DataReady_VCNL4030X01 = 30;
            }

            // Stop timer after one shot measurement in AF Mode Single
            if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                // AF Single stops after this one reading. MeasureButtonState was never set, so the
                // next Measure press starts another.
                MeasurementTimer_VCNL4030X01.Stop();
            }

            // If user change mode, update the AF timer
            if (this.CurrentProximityMode_VCNL4030X01 != this.SelectedProximityMode_VCNL4030X01)
            {
                // A mode change seen mid-run ends the run instead of switching modes on the fly.
                // Timers stop, the button returns to MEASURE, and data is cleared while the
                // thresholds are kept. Current is synced here, so Start does not clear a second
                // time.
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Update status of MeasureButton - To inform system user has stopped the Proximity Measurement
                this.MeasureButtonState_VCNL4030X01 = false;
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";

                // Variables Used - ProximityGraph ViewModel
                this.MeasurementNumber_VCNL4030X01 = 0;
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Call method - ResetMeasurementDatabase
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01("false");

                // Update CurrentMode after value changed
                this.CurrentProximityMode_VCNL4030X01 = this.SelectedProximityMode_VCNL4030X01;
                this.CurrentPS_PERIOD_VCNL4030X01 = this.SelectedPS_PERIOD_VCNL4030X01;

                // Default value for all event flag
                this.Set_VCNL4030X01_ProximityGraphView_Background = "Transparent";
                this.Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background = "Transparent";
                this.Set_VCNL4030X01_ProximityGraphView_AwayEvent_Background = "Transparent";
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight1Event_Background = "Transparent";
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight2Event_Background = "Transparent";
                this.Set_VCNL4030X01_ProximityGraphView_Sunlight3Event_Background = "Transparent";
                this.Set_VCNL4030X01_ProximityGraphView_GestureDataReadyEvent_Background = "Transparent";
            }

            // Get status of Reset button state.
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Same one-shot reset handling as in Start: the run ends, all data including the
            // threshold tables is reset, and the flag is written back as "false".
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;

            // If Reset Button is True, reset the measured proximity data variables to default
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                // Stop proximity measurement (Timer)
                // Update status of Measure button - To inform system user has stopped the Proximity Measurement
                // Reset Proximity Measurement Parameter
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                // With MeasureButtonState false, the next Start press begins a new run instead of
                // taking the stop branch.
                this.MeasureButtonState_VCNL4030X01 = false;
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";

                // Variables Used - ProximityGraph ViewModel
                this.MeasurementNumber_VCNL4030X01 = 0;
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Call method - ResetMeasurementDatabase
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // Set the Reset button state back to false
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false",
                });
            }

            // Check for ProximityGraphButton in case of if the user navigates from measurement tab to other tab
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            // The navigation flag ends the run and clears data, but this tick does not write the
            // flag back. It stays "true" until the next Start press, which repeats the reset and
            // then clears it.
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;

            // Stop Timer, Reset measured data (Proximity Data / Measurement Number)
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                // Stop proximity measurement (Timer)
                // Update status of Measure button - To inform system user has stopped the Proximity Measurement
                // Reset Proximity Measurement Parameter
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                this.MeasureButtonState_VCNL4030X01 = false;
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Content = "MEASURE";
                this.Set_VCNL4030X01_ProximityGraphView_MeasureButton_Background = "Green";
                this.MeasurementNumber_VCNL4030X01 = 0;
                this.LastMeasurementNumber_VCNL4030X01 = 0;

                // Call method - ResetMeasurementDatabase
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01("false");
            }
        }

        /// <summary>
        /// Shows how many ticks completed since the previous rate tick. If MeasurementNumber moved
        /// from 1200 to 1650 during the last second, the display reads "Rate : 450 Meas/s". After
        /// any reset both counters are 0, so the next value counts from zero.
        /// </summary>
        private void MeasurementRateTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // Calculation offset between (MeasurementNumber - lastMeasurementNumber)

            // Calculate the proximity measurement rate
            this.MeasurementNumberDifference_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01 - this.LastMeasurementNumber_VCNL4030X01;

            // Update the last Measurement value
            this.LastMeasurementNumber_VCNL4030X01 = this.MeasurementNumber_VCNL4030X01;

            // Updates the measurement rate value to be displayed on the ViewModel.
            this.Set_VCNL4030X01_ProximityGraphView_MeasurementRate = $"Rate : {this.MeasurementNumberDifference_VCNL4030X01.ToString("D")} Meas/s";
        }

        #endregion

        #region GET_SELECTED_SENSOR_&_SLAVEADDRESS

        /// <summary>
        /// Maps the first row of the slave-address table to an I2C address. Only the four known
        /// names with a true flag change SelectedChannel1_SlaveAddress; any other name, or a false
        /// flag, leaves it as it was.
        /// </summary>
        private void GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01()
        {
            // Get slave address if user select sensor
            SlaveAddress_VCNL4030X01 = VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress();
            // Only row 0 is read. When CheckChangeInSlaveAddress finds a sensor, it rewrites this
            // table with exactly that one row.
            SelectedSensor_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Name;
            SlaveAddressState_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Value;

            if (SelectedSensor_VCNL4030X01 == "Sensor1 - 0x60" && SlaveAddressState_VCNL4030X01 == true)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x60;
            }
            else if (SelectedSensor_VCNL4030X01 == "Sensor2 - 0x51" && SlaveAddressState_VCNL4030X01 == true)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x51;
            }
            else if (SelectedSensor_VCNL4030X01 == "Sensor3 - 0x40" && SlaveAddressState_VCNL4030X01 == true)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x40;
            }
            else if (SelectedSensor_VCNL4030X01 == "Sensor4 - 0x41" && SlaveAddressState_VCNL4030X01 == true)
            {
                // These four address bytes are the same ones CheckChangeInSlaveAddress probes, in
                // the same order.
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x41;
            }
        }

        #endregion

        #region GET_SELECTED_PROXIMITY_MODE

        /// <summary>
        /// Reads fixed positions 0, 1, 2, 7 and 9 of the basic-initialization button table as Auto,
        /// AF Single, AF Continuous, gesture mode and off-between-measurements. The mode name is
        /// chosen with Auto first, so when several are "true" the earlier one wins. When none is
        /// "true", the previous selection stays.
        /// </summary>
        private void GetCurrentProximityMode_ProximityGraph_VCNL4030X01()
        {
            // Get status of Basic Initialization button state.
            ProximityModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[2].ButtonValue;
            ProximityMode_GestureModeEnabled_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[7].ButtonValue;
            // Position 9 drives both the tick's SET_PS_SD calls and the Enable/Disable selection
            // at the end of this method.
            ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[9].ButtonValue;

            if (ProximityMode_AutoMode_VCNL4030X01 == "true")
                SelectedProximityMode_VCNL4030X01 = "Auto Mode";
            else if (this.ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                SelectedProximityMode_VCNL4030X01 = "AF Mode Single";
            else if (this.ProximityMode_AFModeContinuous_VCNL4030X01 == "true")
                SelectedProximityMode_VCNL4030X01 = "AF Mode Continuous";

            // Get value of AF Wait (PS_AF = 1.2)
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitData();

            // The AF wait comes from row 0 of the general-data table and is reloaded on every
            // call, so a change made elsewhere applies on the next tick.
            AFWait_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFWaitData_VCNL4030X01;

            // Update CurrentOffBetweenMeasurements when necessary
            if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true")
                SelectedOffBetweenMeasurements_VCNL4030X01 = "Enable";

            // Values other than "true" or "false" leave the previous off-between selection
            // unchanged.
            if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "false")
                SelectedOffBetweenMeasurements_VCNL4030X01 = "Disable";
        }

        #endregion

        #region GET_SELECTED_MEASUREMENT_PERIOD

        /// <summary>
        /// Works out the measurement timer interval in milliseconds and applies it to the timer on
        /// every call. AF Mode Continuous takes the stored AF delay directly; the other modes use
        /// IT multiple × PulseLength ÷ duty × 1.3. It must run after GetCurrentProximityMode,
        /// because it branches on SelectedProximityMode.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01()
        {
            // Get status of Measurement Rate button state.
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            // Positions 0-3 are the four duty choices; the first "true" in the order 1/40, 1/80,
            // 1/160, 1/320 is used.
            MeasurementRate_PS_DUTY_1_40_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[0].ButtonValue;
            MeasurementRate_PS_DUTY_1_80_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[1].ButtonValue;
            MeasurementRate_PS_DUTY_1_160_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[2].ButtonValue;
            MeasurementRate_PS_DUTY_1_320_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[3].ButtonValue;

            // Get status of Emitter Settings button state.
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            // Positions 0-7 are the integration-time choices 1T to 8T; the first "true" in that
            // order picks the multiple.
            EmitterSetting_PS_IT_1T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[0].ButtonValue;
            EmitterSetting_PS_IT_1_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[1].ButtonValue;
            EmitterSetting_PS_IT_2T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[2].ButtonValue;
            EmitterSetting_PS_IT_2_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[3].ButtonValue;
            EmitterSetting_PS_IT_3T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[4].ButtonValue;
            EmitterSetting_PS_IT_3_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[5].ButtonValue;
            EmitterSetting_PS_IT_4T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[6].ButtonValue;
            EmitterSetting_PS_IT_8T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[7].ButtonValue;

            // Calculate PS Measurement Period
            if (this.SelectedProximityMode_VCNL4030X01 == "AF Mode Continuous")
            {
                // Get AFDelay value from GeneralData Database
                GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFDelayData();
                // Row 0 of the general-data AF delay table, used as milliseconds with no tolerance
                // factor.
                SelectedPS_PERIOD_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFDelayData_VCNL4030X01;
            }
            else
            {
                // Worked examples: 1T at 1/40 gives 0.05 ÷ 0.025 × 1.3 = 2.6 ms, and 1.5T at 1/80
                // gives 0.075 ÷ 0.0125 × 1.3 = 7.8 ms. If no duty button or no IT button is
                // "true", the previous period is kept.
                if (MeasurementRate_PS_DUTY_1_40_VCNL4030X01 == "true")
                {
                    // The literals 1.5, 2.5 and 3.5 are double, so those lines compute in double.
                    // The other lines compute in float and are widened on assignment, so results
                    // can differ slightly in the last digits.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_80_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_160_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_320_VCNL4030X01 == "true")
                {
                    // At 1/320 with 8T this branch gives the longest period: 0.4 ÷ 0.003125 × 1.3
                    // = 166.4 ms, about six readings per second at most.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = (8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
            }

            // Update Measurement Data Period
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(this.SelectedPS_PERIOD_VCNL4030X01);
        }

        // Get IRED Channel Settings to be Enabled
        private void GetCurrentIREDChannel_ProximityGraph_VCNL4030X01()
        {
            // Get status of Emitter Settings button state.
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            // Positions 18, 19 and 20 of the emitter table enable IRED1, IRED2 and IRED3. Only the
            // Auto and non-gesture AF reads check them.
            EmitterSetting_PS_IRED_1_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[18].ButtonValue;
            EmitterSetting_PS_IRED_2_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[19].ButtonValue;
            EmitterSetting_PS_IRED_3_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[20].ButtonValue;
        }

        #endregion

        #region RESET_MEASUREMENT_DATABASE

        /// <summary>
        /// Shared reset used by the reset, navigation and mode-change paths. Passing "true" also
        /// replaces the PS_THDL, PS_THDH and PS_CANC tables with single zero rows; any other string
        /// leaves them alone. The two ALS full-history tables are cleared here too, not only the
        /// proximity ones.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL4030X01(string ResetButton)
        {
            // Used for Reset Button and Stop/ Clear button if changes in  user input is made
            // Clear and reset measured data (Proximity Data / Measurement Number)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            });

            // Clear and reset measured data (Proximity Data / Measurement Number)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            });

            // Clear and reset measured data (Proximity Data / Measurement Number)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            });

            // Clear all measured proximity data in VCNL4030X01_SensorOnly_MeasurementData_Database
            // Table[ALSLuxFullMeasurementData]
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            // Table[ALSFullMeasurementData]
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            // Table[PSIRED1FullMeasurementData]
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            // Table[PSIRED2FullMeasurementData]
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            // Table[PSIRED3FullMeasurementData]
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            // Table[PSSettingsFullMeasurementData]
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // Reset the thresholds only when the Reset button is set
            if (ResetButton == "true")
            {
                // Table[PSTHDLData]
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDLData();
                // Each threshold table is left holding one row marked "Ready" with value 0, not
                // left empty.
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                }
                );

                // Table[PSTHDHData]
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDHData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                }
                );

                // Table[PSCANCData]
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSCANCData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSCANCData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ProxDataReady_VCNL4030X01 = "Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                }
                );
            }
        }

        #endregion

        #region GET_REGISTER_SETTINGS

        /// <summary>
        /// Turns button selections into the names logged with each measurement. Each loop keeps the
        /// ButtonName of the last "true" button in its range, so if two are true the higher
        /// position wins; the period calculation instead takes the first. If none is true, the
        /// field keeps its earlier value, which is null before the first match.
        /// </summary>
        private void GetRegisterSettings()
        {
            // Get status of Emitter Settings button state.
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            // Bitmask Parameter 6:0
            for (int i = 0; i <= 7; i++)
            {
                if (EmitterSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }

            // Bitmask Parameter 11:8
            for (int i = 8; i <= 15; i++)
            {
                // LEDI covers positions 8-15 and LEDILOW covers 16-17; positions 18-20 are the
                // IRED enables, read by GetCurrentIREDChannel.
                if (EmitterSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    EmitterSetting_LEDI_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }

            // Bitmask Parameter 14:12
            for (int i = 16; i <= 17; i++)
            {
                if (EmitterSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    EmitterSetting_LEDILOW_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }

            // Get status of Detector Settings button state.
            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            // Detector table positions 0-1, 2-4 and 5-6 feed PSHD, PSGAIN and PSNS, using the same
            // last-true-wins rule.
            for (int i = 0; i <= 1; i++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHD_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }
            for (int i = 2; i <= 4; i++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    DetectorSetting_PSGAIN_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }
            for (int i = 5; i <= 6; i++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    DetectorSetting_PSNS_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }
        }

        #endregion

        #region GET_REGISTER_VALUE_&_UPDATE_REGISTER_DATABASE

        // Get register value from VCNL4030X01
        public void GetRegisterValueFromSensor_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            // ToString("X") gives upper-case hex without leading zeros, so 0x00A0 is stored as
            // "A0".
            PSCONF1_VCNL4030X01 = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x03).ToString("X");
            PSCONF3_VCNL4030X01 = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x04).ToString("X");
        }

        // Reset / Set Sensor Register Value = Some Default Register Value
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // Writes the values held in the register view table back to the chip at the given
            // address, each as a low byte then a high byte to one register address. Rows are read
            // by position: 0-4 go to 0x03, 0x04, 0x06, 0x07 and 0x05, and rows 6-8 go to 0x00,
            // 0x01 and 0x02. Row 5 and rows after 8 are not written. The method ends by re-reading
            // the chip into the same table.
            byte[] addr = new byte[2];
            ushort readdata;

            FT260_Library FT260_Library = new FT260_Library();

            // [2B] PS_CONF1 and PS_CONF2
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();
            // Split example: 0x1234 gives addr[0] = 0x34 and addr[1] = 0x12, low byte first.
            readdata = RegisterValue_VCNL4030X01[0].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value - PS_CONF1
            addr[1] = (byte)(readdata >> 8); // High VAlue - PS_CONF2
            // The same two-byte array is refilled and passed again for every write below.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, addr);

            // [2B] PS_CONF3 and PS_MS
            readdata = RegisterValue_VCNL4030X01[1].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value - PS_CONF3
            addr[1] = (byte)(readdata >> 8); // High VAlue - PS_MS
            // PS_CONF3 and PS_MS are sent together as one 16-bit value to register 0x04.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, addr);

            // [2B] PS_THDL
            readdata = RegisterValue_VCNL4030X01[2].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value
            addr[1] = (byte)(readdata >> 8); // High VAlue
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, addr);

            // [2B] PS_THDH
            readdata = RegisterValue_VCNL4030X01[3].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value
            addr[1] = (byte)(readdata >> 8); // High VAlue
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, addr);

            // [2B] PS_CANC
            readdata = RegisterValue_VCNL4030X01[4].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value
            addr[1] = (byte)(readdata >> 8); // High VAlue
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, addr);

            // [2B] ALS_CONF1 and ALS_CONF2
            readdata = RegisterValue_VCNL4030X01[6].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value - ALS_CONF1
            addr[1] = (byte)(readdata >> 8); // High VAlue - ALS_CONF2
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, addr);

            // [2B] ALS_THDH
            readdata = RegisterValue_VCNL4030X01[7].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value
            addr[1] = (byte)(readdata >> 8); // High VAlue
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, addr);

            // [2B] ALS_THDL
            readdata = RegisterValue_VCNL4030X01[8].RegisterValue;
            addr[0] = (byte)(readdata & 0x00FF); // Low Value
            addr[1] = (byte)(readdata >> 8); // High VAlue
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, addr);

            // Update register database
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Rebuilds the register view table from fresh chip reads. ResetSensor reads this table by
        /// row position, so the insert order here must stay in step with the positions it uses.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            ushort readdata = 0;

            // Clear the VCNL4030X01_SensorOnly_RegisterView_Database Database
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // [2B] PS_CONF1 and PS_CONF2
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = readdata,
            });

            // [2B] PS_CONF3 and PS_MS
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = readdata,
            });

            // [2B] PS_THDL
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = readdata,
            });

            // [2B] PS_THDH
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = readdata,
            });

            // [2B] PS_CANC
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = readdata,
            });

            // [2B] PS_DATA
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x08);
            // PS_DATA, in row 5, and the data rows after ALS_THDL are recorded for display only;
            // ResetSensor does not write them back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = readdata,
            });

            // [2B] ALS_CONF1 and ALS_CONF2
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = readdata,
            });

            // [2B] ALS_THDH
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = readdata,
            });

            // [2B] ALS_THDL
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = readdata,
            });

            // [2B] ALS_DATA
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = readdata,
            });


            // [2B] WHITE_DATA
            readdata = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = readdata,
            });
        }

        #endregion

        #region CHECK_CHANGE_IN_SLAVE_ADDRESS

        /// <summary>
        /// Probes register 0x0E at 0x60, 0x51, 0x40 and 0x41 in that order and takes the first
        /// address that returns its expected value: 0x0080, 0x1080, 0x2080 or 0x3080. A match
        /// rewrites the four per-address button rows with only the matching one "true", and
        /// replaces the slave-address table with that single sensor row. Later addresses are probed
        /// only when earlier ones fail; with no match, both tables are left unchanged.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            FT260_Library FT260_Library = new FT260_Library();

            // Each probe is an I2C read, so with no sensor answering, all four reads are attempted
            // on every Start press.
            if (FT260_Library.ReadI2C_Bus(0x60, 0x0E) == 0x0080)
            {
                // Set Channel 0 Slave Address 0x60 as True
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // After the table is cleared, rows go in at positions 0-3 in address order. The
                // branches differ only in which row is "true" and which sensor name is stored.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "true",
                });

                // Set Channel 1 Slave Address 0x51 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                // Set Channel 2 Slave Address 0x40 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                // Set Channel 3 Slave Address 0x41 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                // Update VCNL4030X01_SensorOnly_SlaveAddress_Database with connected slave address
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // Index 0 and a true flag are what GetCurrentChannelSlaveAddress needs in order to
                // map this name to an address.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true,
                });

            }
            else if (FT260_Library.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                // Set Channel 0 Slave Address 0x60 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // Same layout as the first branch, with the 0x51 row marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                // Set Channel 1 Slave Address 0x51 as True
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "true",
                });

                // Set Channel 2 Slave Address 0x40 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                // Set Channel 3 Slave Address 0x41 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                // Update VCNL4030X01_SensorOnly_SlaveAddress_Database with connected slave address
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true,
                });

            }
            else if (FT260_Library.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                // Set Channel 0 Slave Address 0x60 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // Same layout, with the 0x40 row marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                // Set Channel 1 Slave Address 0x51 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                // Set Channel 2 Slave Address 0x40 as True
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "true",
                });

                // Set Channel 3 Slave Address 0x41 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                // Update VCNL4030X01_SensorOnly_SlaveAddress_Database with connected slave address
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true,
                });
            }
            else if (FT260_Library.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                // Set Channel 0 Slave Address 0x60 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // Same layout, with the 0x41 row marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                // Set Channel 1 Slave Address 0x51 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                // Set Channel 2 Slave Address 0x40 as False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                // Set Channel 3 Slave Address 0x41 as True
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "true",
                });

                // Update VCNL4030X01_SensorOnly_SlaveAddress_Database with connected slave address
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true,
                });
            }
        }

        #endregion

        #region OBSOLETE

        public static Byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }

        public static int GetHexVal(char hex)
        {
            int val = hex;
            // Handles uppercase and lowercase A-F letters
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        private void Log(int measurementNum, ushort PS_Data_Sensor1)
        {
            string logdata = measurementNum.ToString() + DataLogDelimiter + PS_Data_Sensor1.ToString() + DataLogDelimiter + Environment.NewLine;
            File.AppendAllText(FixedDataLogPath, logdata);
        }

        #endregion

        #endregion

    }
}
