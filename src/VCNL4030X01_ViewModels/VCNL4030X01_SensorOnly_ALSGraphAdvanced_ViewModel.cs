/*
 * Runs a light-sensor measurement screen over the FT260 I2C library and provides raw register read
 * and write tools. The start command first probes four slave addresses and loads the chosen
 * address, mode and integration time from shared button-state databases. It then rewrites the
 * sensor registers and toggles two DispatcherTimers. One timer reads ALS and white counts once per
 * scaled integration time and pushes them into shared measurement databases and bound display
 * strings; the other turns tick counts into a per-second rate. Each tick also polls shared reset
 * and graph flags, so other screens can stop this one through those databases.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;

// Importing the VCNL4030X01 Software Library

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// The view model owns the two timers, the measurement counters and the highlight countdowns.
    /// Everything it shares with other screens lives behind database managers called by type name
    /// and is re-read on every command and tick: button states, slave address selection, register
    /// snapshot and measurement history.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALSGraphAdvanced_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        // Instantiating the VCNL4030X01 variables
        // Commands for the ALS/White channel operations
        public ICommand Set_VCNL4030X01_StartALSMeasurement { get; }
        public ICommand Set_VCNL4030X01_ClearALSMeasurement { get; }
        public ICommand Set_VCNL4030X01_ReadInterruptButton { get; }
        public ICommand Set_VCNL4030X01_ExportALSMeasurement { get; }
        public ICommand Set_VCNL4030X01_WriteI2C { get; }
        public ICommand Set_VCNL4030X01_ReadI2C { get; }

        /// <summary>
        /// Ticks once per scaled integration time and performs one sensor read per tick.
        /// GetCurrentMeasurementPeriod rewrites its Interval before every start and every tick.
        /// </summary>
        private DispatcherTimer MeasurementTimer_VCNL4030X01;
        /// <summary>
        /// Fires every 1000 ms so the rate handler can compare the measurement counter with the
        /// value it saw one second earlier.
        /// </summary>
        private DispatcherTimer MeasurementRateTimer_VCNL4030X01;

        /// <summary>
        /// CurrentALSMode is the mode the stored data was taken in, and SelectedALSMode is the mode
        /// read from the settings database. Whenever the two differ, the start command and the tick
        /// clear the measurement history and then copy Selected into Current.
        /// </summary>
        private string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        private string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        private string ALSMode_AutoMode_VCNL4030X01;

        /// <summary>
        /// Raw "true"/"false" strings read from positions 4 to 8 of the measurement-rate button
        /// list, one for each integration time.
        /// </summary>
        private string MeasurementRate_ALS_IT_50ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_100ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_200ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_400ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_800ms_VCNL4030X01;
        /// <summary>
        /// Button names of the active integration-time, HD and NS entries. The tick copies them
        /// into each settings-history row.
        /// </summary>
        private string MeasurementRateSetting_ALSIT_VCNL4030X01;
        private string DetectorSetting_ALSHD_VCNL4030X01;
        private string DetectorSetting_ALSNS_VCNL4030X01;

        /// <summary>
        /// Register 0 of the sensor, formatted as uppercase hex without padding and refreshed on
        /// every tick.
        /// </summary>
        private string ALSCONF1_VCNL4030X01;

        /// <summary>
        /// Settings seen on the previous tick. GetRegisterSettings compares against these and
        /// sleeps only when a setting has changed. They start null, so the first tick that finds an
        /// active entry in each group sleeps once for each of the three groups.
        /// </summary>
        private string CurrentMeasurementRateSetting_ALSIT_VCNL4030X01;
        private string CurrentDetectorSetting_ALSHD_VCNL4030X01;
        private string CurrentDetectorSetting_ALSNS_VCNL4030X01;

        // Bool that will detect when the exe file is connected to the board or not
        private bool BoardConnected_VCNL4030X01 = true;
        /// <summary>
        /// True while measuring. It decides whether the start command starts or stops, and whether
        /// the clear command restarts the timers afterwards.
        /// </summary>
        private bool MeasureButtonState_VCNL4030X01 = false;

        // Measurement ID
        private int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// LastMeasurementNumber holds the counter value seen at the previous rate tick. The
        /// difference between the two values is the number of measurements taken in the last
        /// second.
        /// </summary>
        private int LastMeasurementNumber_VCNL4030X01 = 0;
        private int MeasurementNumberDifference_VCNL4030X01 = 0;
        /// <summary>
        /// Last value read from register 0x0E. The tick compares it against four accepted values to
        /// decide whether a sensor is answering.
        /// </summary>
        private ushort IDRegister_VCNL4030X01 = 0;

        private bool IntFlag_LowThresholdCrossing_VCNL4030X01 = false;
        /// <summary>
        /// Tick countdown for the low-threshold highlight. It starts at 30 and is set back to 30
        /// when the highlight is cleared.
        /// </summary>
        private int CountIntFlag_LowThresholdCrossing_VCNL4030X01 = 30;

        private bool IntFlag_HighThresholdCrossing_VCNL4030X01 = false;
        /// <summary>
        /// Same countdown for the high-threshold highlight, run independently of the low one.
        /// </summary>
        private int CountIntFlag_HighThresholdCrossing_VCNL4030X01 = 30;

        // Reset Button for the ALS modes
        private string ResetToDefault_VCNL4030X01;

        // Instantiating the ALSGraphButtonState_VCNL4030X01 Database for showing of Advanced ALSGraph view
        private string ALSGraphButton_VCNL4030X01;

        // Slave address selection
        private string CurrentSlaveAddress_VCNL4030X01 = "Sensor2 - 0x51";
        /// <summary>
        /// Sensor name as stored in the slave-address database. It must equal one of four literal
        /// names for an address to be chosen.
        /// </summary>
        private string SelectedSensor_VCNL4030X01 = "Sensor2 - 0x51";
        private bool SlaveAddressState_VCNL4030X01 = false;
        /// <summary>
        /// Address that ResetSensor uses when measuring starts or a board reconnects. It stays 0
        /// until GetCurrentChannelSlaveAddress finds a matching, enabled entry, and keeps its
        /// previous value when no entry matches.
        /// </summary>
        private byte SelectedChannel1_SlaveAddress_VCNL4030X01;

        // Instantiating the _set_VCNL4030X01 variables
        private string _set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate;
        /// <summary>
        /// Readout strings bound to the view. Every tick rewrites them with formatted values.
        /// </summary>
        private string _set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity;
        /// <summary>
        /// Colour name for the whole view background. The tick sets it from GPIO B, and the
        /// interrupt, start and mode-change paths set it back to Transparent.
        /// </summary>
        private string _set_VCNL4030X01_ALSGraphAdvancedView_Background;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSCONF1;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDL;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDH;

        // ALS integration time
        private double SelectedALS_IT_VCNL4030X01 = 50;
        private double CurrentALS_IT_VCNL4030X01 = 50;
        /// <summary>
        /// Factor applied to every integration time, so each tick waits 1.3 times the selected
        /// time. For example, 100 ms becomes about 130 ms and 800 ms about 1040 ms.
        /// </summary>
        private float ToleranceALS_IT_VCNL4030X01 = 1.3f;

        // I2C lines
        private string _set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;

        private string _set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox;
        private string _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label;

        private string _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label;
        /// <summary>
        /// Width of the write error label. 0 hides it and 120 shows it, so validation switches
        /// visibility by changing the width.
        /// </summary>
        private int _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;

        private string _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label;
        private int _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;

        /// <summary>
        /// Error text shared by the validation steps of one command. StringToByteArrayFastest sets
        /// both of these fields when it meets a bad character, and the write command returns before
        /// any bus traffic while its text is not empty.
        /// </summary>
        private string ErrorMessageWriteI2C = "";
        private string ErrorMessageReadI2C = "";

        // Database properties
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSGraphButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Register snapshot. Update_RegisterDatabase fills it, and ResetSensor reads it back by
        /// position.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Slave-address selection. Only entry 0 is ever read.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL4030X01 { get; set; }

        /// <summary>
        /// Built once, when the view model is created, from the executable's folder, a Datalog
        /// subfolder and the current local time. Every '/' becomes '-' and every ':' becomes '.',
        /// so the name contains no path or drive separators; a time such as 10:15:00 appears as
        /// 10.15.00 before " - Test Result.csv".
        /// </summary>
        private readonly string FixedDataLogPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Datalog\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// Placed between fields and also after the last field of every log line.
        /// </summary>
        private string DataLogDelimiter = "; ";

        // Constructor
        public VCNL4030X01_SensorOnly_ALSGraphAdvanced_ViewModel()
        {
            // Commands for the ALS/White channel operations
            Set_VCNL4030X01_StartALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_StartALSMeasurement);
            // The start command doubles as the stop command, depending on MeasureButtonState when
            // it runs.
            Set_VCNL4030X01_ReadInterruptButton = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ReadInterruptButton);

            Set_VCNL4030X01_ClearALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ClearALSMeasurement);
            Set_VCNL4030X01_ExportALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ExportALSMeasurement);

            Set_VCNL4030X01_WriteI2C = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_WriteI2C);
            Set_VCNL4030X01_ReadI2C = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ReadI2C);

            // Instantiating the Library.
            VCNL4030X01_Application_Library VCNL4030X01 = new VCNL4030X01_Application_Library();
            // These library objects are local and are discarded when the constructor returns.
            // Every handler creates its own instances when it needs the sensor.
            VCNL4030X01_ALS vcnl4030X01_ALS = new VCNL4030X01_ALS();

            // Initializing the _set_VCNL4030X01 variables
            Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Green";

            // Placeholder readouts shown before the first tick replaces them with live values.
            Set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA = "ALSADATA : " + 0.ToString("D") + " Count";            
            Set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX = "Illuminance : " + 0 + " Lux";
            Set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate = " Rate : 0 Meas/s";
            Set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity = "Sensitivity : 0.064 Lux/Count";

            // Default I2C tool inputs, each parsed as two hex digits: slave address 0x60, command
            // code 0x00, and a value whose low and high byte boxes both hold 01, giving 0x0101.
            Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox = "00";
            Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "01";
            Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "01";

            Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox = "00";
            Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label = "0x0101";

            // Only the read error label is hidden here. The write label width keeps its default of
            // 0 until a write is attempted. The timers must exist before any command runs, because
            // every handler calls Start or Stop on them.
            Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;

            // Initialize the measurement timer
            InitializeMeasurementTimer_VCNL4030X01();
        }

        /// <summary>
        /// Each bound property stores the new value and raises OnPropertyChanged with its own name
        /// so the view refreshes. The background properties hold colour names such as Green, Red or
        /// Transparent.
        /// </summary>
        public string Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background));
            }
        }

        /// <summary>
        /// Written only by the rate handler, once per second while measuring.
        /// </summary>
        public string Set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_Background
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_Background; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_Background = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_Background));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSCONF1
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSCONF1; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSCONF1 = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSCONF1));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDL
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDL; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDL = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDL));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDH
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDH; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDH = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_RegisterView_ALSTHDH));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox));
            }
        }
        public string Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label));
            }
        }

        /// <summary>
        /// Set to 120 together with an error text and to 0 when the first box of a new write passes
        /// its length check.
        /// </summary>
        public int Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth));
            }
        }

        public string Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label));
            }
        }

        public int Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth
        {
            get { return _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth; }
            set
            {
                _set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth));
            }
        }


        // Current export view model
        private VCNL4030X01_SensorOnly_ViewModelBase _currentExportView_VCNL4030X01;

        /// <summary>
        /// The export command assigns a new export view model here and raises a change notification
        /// like the other bound properties.
        /// </summary>
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentExportView_VCNL4030X01
        {
            get { return _currentExportView_VCNL4030X01; }
            set
            {
                _currentExportView_VCNL4030X01 = value;
                OnPropertyChanged(nameof(CurrentExportView_VCNL4030X01));
            }
        }
        /// <summary>
        /// Toggles measurement. Before toggling, it refreshes its inputs in a fixed order: probe
        /// the bus for the sensor address, read the chosen address back, then load the mode and the
        /// period. This order ensures that ResetSensor and the timer use current values.
        /// </summary>
        private void Execute_Set_VCNL4030X01_StartALSMeasurement(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // A reset requested from another screen zeroes both counters and clears the
            // measurement and threshold data. The flag is then written back as "false", so each
            // reset is acted on once.
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;

            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // The flag entry is replaced by removing index 0 and inserting a new entry at
                // index 0, rather than editing the existing entry.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false",
                }
                );
            }

            // When the graph flag is "true", both timers stop, history is cleared and the flag is
            // written back as "false". Because MeasureButtonState becomes false here, the toggle
            // below then always takes the start branch.
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;

            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;

                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ALSGraph",
                    ButtonValue = "false",
                }
                );
            }

            // Software reset of the VCNL4030X01
            ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);

            // Start branch. If the mode changed since the last run, every history list is emptied
            // first, so stored rows all come from one mode.
            if (!MeasureButtonState_VCNL4030X01)
            {
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    MeasurementNumber_VCNL4030X01 = 0;
                    LastMeasurementNumber_VCNL4030X01 = 0;

                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
                    // A single Not Ready placeholder is added after clearing, so the latest-value
                    // list holds one entry rather than none.
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                    {     
                        ALSDataReady_VCNL4030X01 = "Not Ready",
                        ALSDataSensor_VCNL4030X01 = 0,
                        MeasurementNumber_VCNL4030X01 = 0,                           
                    }
                    );

                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    // Syncing Current with Selected after clearing means the next start will not
                    // clear the history again unless the mode changes again.
                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01; 
                    CurrentALS_IT_VCNL4030X01= SelectedALS_IT_VCNL4030X01;
                    
                    Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Transparent";
                    Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background = "Transparent";
                    Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background = "Transparent";
                }

                VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vcnl4030X01_ALS = new VCNL4030X01_ALS();

                // State and button text change before the timers start, so the next press takes
                // the stop branch.
                MeasureButtonState_VCNL4030X01 = true;

                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "STOP";
                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Red";

                // Power on the ALS
                vcnl4030X01_ALS.VCNL4030X01_SET_ALS_SD(0);
                // Read Interrupt Flag value
                vcnl4030X01_ALS.VCNL4030X01_GET_INT_FLAG();

                // Start the Measurement Timer
                MeasurementTimer_VCNL4030X01.Start();

                // Start the Measurement Rate Timer
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            else if (MeasureButtonState_VCNL4030X01)
            {
                // Stop branch. It writes 1 to ALS_SD, stops both timers and leaves one Not Ready
                // placeholder in the latest-value list. Unlike the clear command, it keeps the
                // history lists and counters.
                MeasureButtonState_VCNL4030X01 = false;

                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Green";

                VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vcnl4030X01_ALS = new VCNL4030X01_ALS();

                // Power off the ALS                          
                vcnl4030X01_ALS.VCNL4030X01_SET_ALS_SD(1);

                // Stop the Measurement Timer
                MeasurementTimer_VCNL4030X01.Stop();

                // Stop the Measurement Rate Timer
                MeasurementRateTimer_VCNL4030X01.Stop();

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Not Ready",
                    ALSDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                }
                );
            }

            // Update the registers
            Update_RegisterDatabase_VCNL4030X01();          
        }
        
        /// <summary>
        /// Empties the latest-value list down to one Not Ready placeholder, clears every history
        /// list and zeroes both counters. Zeroing both keeps the next rate tick from showing a
        /// negative difference.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ClearALSMeasurement(object parameter)
        {
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // While measuring, both timers stop before the clear and restart afterwards. The next
            // sample therefore comes a full interval after the clear and is numbered 0.
            if (MeasureButtonState_VCNL4030X01)
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Not Ready",
                    ALSDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                }
                );

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            else if (!MeasureButtonState_VCNL4030X01)
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Not Ready",
                    ALSDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                }
                );

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }

        /// <summary>
        /// Reads the interrupt flag register once and turns bit 0x2000 (low threshold) and bit
        /// 0x1000 (high threshold) into red highlights. Both bits are tested together first,
        /// because the else-if chain would otherwise stop at the low bit. For example, 0x3000
        /// lights both, 0x2000 only low, 0x1000 only high, and a value with neither bit changes
        /// nothing. The flags set here start the tick countdown that later clears each highlight.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadInterruptButton(object parameter)
        {
            // Address and mode are refreshed before the read; the period is not reloaded here.
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentALSMode_ALSGraph_VCNL4030X01();

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vcnl4030X01_ALS = new VCNL4030X01_ALS();

            // Value of the status of the interrupt pin
            ushort VCNL4030X01_INT_Status = 0;

            VCNL4030X01_INT_Status = vcnl4030X01_ALS.VCNL4030X01_GET_INT_FLAG();

            // High and low threshold crossing are triggered. The value entered is higher than the high threshold and lower than the low threshold
            if ((VCNL4030X01_INT_Status & 0x3000) == 0x3000)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Transparent";

                IntFlag_LowThresholdCrossing_VCNL4030X01 = true;    
                IntFlag_HighThresholdCrossing_VCNL4030X01 = true; 
            }

            // Low threshold crossing is triggered. The value entered is lower than the low threshold
            else if ((VCNL4030X01_INT_Status & 0x2000) == 0x2000)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Transparent";

                IntFlag_LowThresholdCrossing_VCNL4030X01 = true;
            }

            // High threshold crossing is triggered. The value entered is higher than the high threshold
            else if ((VCNL4030X01_INT_Status & 0x1000) == 0x1000)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Transparent";

                IntFlag_HighThresholdCrossing_VCNL4030X01 = true;
            }
        }

        /// <summary>
        /// Parses four two-character hex boxes into slave address, command code, low byte and high
        /// byte. It then rewrites the stored registers at that address and writes the 16-bit value.
        /// Empty boxes get defaults, which are also written back to the view. With the defaults 60,
        /// 00, 01, 01, it writes bytes 0x01 and 0x01 to command 0x00 at address 0x60.
        /// </summary>
        private void Execute_Set_VCNL4030X01_WriteI2C(object parameter)
        {
            byte[] RegisterAddress_Write_VCNL4030X01 = new byte[1];
            byte[] RegisterValue_Write_VCNL4030X01 = new byte[2];
            byte[] SlaveAddress_Write_VCNL4030X01 = new byte[1];

            byte[] TextBoxBytes;
            string TextBoxValue;

            // SlaveAddress_Write_VCNL4030X01

            FT260.FT260_Library FT260Library = new FT260.FT260_Library();

            // The error text is cleared only at this first box. An error from any later box in the
            // same call therefore survives to the final check.
            TextBoxValue = Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox;

            if (TextBoxValue == "")
            {
                TextBoxValue = "60";
                Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            }

            // The length must be exactly two, so inputs such as 'A' or '600' are rejected before
            // parsing.
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";

                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                ErrorMessageWriteI2C = "";
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 0;

                // StringToByteArrayFastest sets ErrorMessageWriteI2C itself when it meets a bad
                // digit, which is why the text is checked right after the call.
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }                  

                // A two-character box yields exactly one byte, so only index 0 is used.
                SlaveAddress_Write_VCNL4030X01[0] = TextBoxBytes[0];
            }

            // RegisterAddress_Write_VCNL4030X01

            TextBoxValue = Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox;

            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Write_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";

                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }
                    
                RegisterAddress_Write_VCNL4030X01[0] = TextBoxBytes[0];
            }

            // RegisterValue_Write_VCNL4030X01

            // LowByte

            TextBoxValue = Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;

            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";

                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                } 

                // Index 0 of the value array is the low byte and index 1 the high byte, the same
                // low-first order ResetSensor uses.
                RegisterValue_Write_VCNL4030X01[0] = TextBoxBytes[0];
            }

            // HighByte

            TextBoxValue = Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;

            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";

                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                } 
                    
                RegisterValue_Write_VCNL4030X01[1] = TextBoxBytes[0];
            }

            // Returns here if any of the four boxes failed, so the sensor is neither reset nor
            // written.
            if (ErrorMessageWriteI2C != "")
                return;

            // The stored register snapshot is written to the target address first, and the user's
            // value is written on top of that configuration.
            ResetSensor(SlaveAddress_Write_VCNL4030X01[0]);
    
            FT260Library.WriteI2C_Bus(SlaveAddress_Write_VCNL4030X01[0], RegisterAddress_Write_VCNL4030X01[0], RegisterValue_Write_VCNL4030X01);
            // Blocks the calling thread for one second, then reads all registers back into the
            // register database.
            Thread.Sleep(1000);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Parses the slave address and command code boxes in the same way as the write command,
        /// with empty boxes falling back to 60 and 00. It reads one 16-bit register and shows it as
        /// '0x' followed by uppercase hex. For example, a read of 257 shows as 0x101.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadI2C(object parameter) {
            byte[] RegisterAddress_Read_VCNL4030X01 = new byte[1];
            byte[] SlaveAddress_Read_VCNL4030X01 = new byte[1];

            byte[] TextBoxBytes;
            string TextBoxValue;

            ushort RegisterValue = 0;

            // Instantiating the FT260 library
            FT260.FT260_Library FT260Library = new FT260.FT260_Library();

            // Instantiating the library.
            // Importing the VCNL4030X01_PS library file
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01 = new VCNL4030X01_PS();

            // SlaveAddress_Read_VCNL4030X01

            TextBoxValue = Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox;

            if (TextBoxValue == "")
            {
                TextBoxValue = "60";
                Set_VCNL4030X01_ALSGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";

                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                // The read error text is cleared only at this first box, as in the write command.
                ErrorMessageReadI2C = "";
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;

                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                } 
                    
                SlaveAddress_Read_VCNL4030X01[0] = TextBoxBytes[0];
            }

            // RegisterAddress_Read_VCNL4030X01

            TextBoxValue = Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox;

            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSGraphAdvancedView_CommandCode_Read_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";

                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                } 
                    
                RegisterAddress_Read_VCNL4030X01[0] = TextBoxBytes[0];
            }

            // RegisterValue_Read_VCNL4030X01

            RegisterValue = FT260Library.ReadI2C_Bus(SlaveAddress_Read_VCNL4030X01[0], RegisterAddress_Read_VCNL4030X01[0]);

            // Format X drops leading zeros, so the label length varies with the value read.
            Set_VCNL4030X01_ALSGraphAdvancedView_RegisterValue_ReadValue_Label = "0x" + RegisterValue.ToString("X");
        }

        /// <summary>
        /// Opens the export window with Show, which does not block, so the timers keep running. It
        /// then assigns a new export view model to CurrentExportView.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ExportALSMeasurement(object parameter)
        {
            // Create a new instance of the Export_View class
            VCNL4030X01_SensorOnly_Export_View Export_View = new VCNL4030X01_SensorOnly_Export_View();

            // Show the Export_View as a modeless window
            Export_View.Show();

            CurrentExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_ViewModel();
        }
        /// <summary>
        /// Creates both timers and attaches their handlers. The first interval uses the unscaled
        /// default of 50 ms until a rate button is read.
        /// </summary>
        private void InitializeMeasurementTimer_VCNL4030X01()
        {
            MeasurementTimer_VCNL4030X01 = new DispatcherTimer();
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
            MeasurementTimer_VCNL4030X01.Tick += MeasurementTimerTick_VCNL4030X01;

            MeasurementRateTimer_VCNL4030X01 = new DispatcherTimer();
            MeasurementRateTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1000);
            MeasurementRateTimer_VCNL4030X01.Tick += MeasurementRateTimerTick_VCNL4030X01;
        }

        /// <summary>
        /// One measurement cycle. It reloads address, mode and period, applies any settings delay,
        /// and checks register 0x0E to decide whether a sensor answers. It then reads ALS and white
        /// counts, stores them in three lists, updates readouts and background, and advances the
        /// counter and highlight countdowns. Finally it acts on a mode change or on the shared
        /// reset and graph flags, any of which stops measuring.
        /// </summary>
        private void MeasurementTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // Instantiating the library.
            // Importing the VCNL4030X01_ALS library file
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS VCNL4030X01 = new VCNL4030X01_ALS();
            FT260.FT260_Library FT260Library = new FT260.FT260_Library();

            // Importing the VCNL4030X01_Application_Library library file
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_Application_Library VCNL4030X01_Application_Library = new VCNL4030X01_Application_Library();

            // Value of the ALSDATA register
            ushort ALSDataRegister = 0;
            // Value of the WHITEDATA register
            ushort WhiteDataRegister = 0;

            // Value of the ALSIlluminance calculation
            float ALSIlluminance = 0;
            // Value of the ALSSensitivity calculation
            float ALSSensitivity = 0;

            // Get the ChannelSlaveAddress that is checked
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // May sleep for one or two scaled integration times when a setting changed since the
            // previous tick, delaying this tick's read.
            GetRegisterSettings();
            GetRegisterValueFromSensor_VCNL4030X01();

            // The four accepted values are the ones CheckChangeInSlaveAddress expects per address:
            // 128 at 0x60, 4224 at 0x51, 8320 at 0x40 and 12416 at 0x41. Any other value is
            // handled as no board.
            IDRegister_VCNL4030X01 = VCNL4030X01.VCNL4030X01_READ_REG(0X0E);

            if (IDRegister_VCNL4030X01 == 128 || IDRegister_VCNL4030X01== 4224 || IDRegister_VCNL4030X01 == 8320 || IDRegister_VCNL4030X01 == 12416)
            {
                // If the board reconnects
                if (!BoardConnected_VCNL4030X01)
                {
                    // After a tick that saw no valid ID, the first valid one rewrites the stored
                    // registers at the selected address and writes ALS_SD 0 before reading.
                    BoardConnected_VCNL4030X01 = true;

                    // Software reset                    
                    ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);

                    // Power on the ALS
                    VCNL4030X01.VCNL4030X01_SET_ALS_SD(0);
                }

                // Before the first sample of a run, the tick waits twice the scaled integration
                // time. For example, at the 100 ms setting it waits 2 × 130 = 260 ms.
                if (MeasurementNumber_VCNL4030X01 == 0)
                    Thread.Sleep(2 * (int)SelectedALS_IT_VCNL4030X01);

                // Get the ALSDATA Register
                ALSDataRegister = VCNL4030X01.VCNL4030X01_GET_ALS_DATA();

                // Get the WHITEDATA Register
                WhiteDataRegister = VCNL4030X01.VCNL4030X01_GET_WHITE_DATA();

                // Get the ALSIlluminance
                ALSIlluminance = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Lux(ALSDataRegister);

                // The ID is read again after the data. If it no longer matches, the counts just
                // read are replaced by 0 and the lux value is recomputed from 0.
                IDRegister_VCNL4030X01 = VCNL4030X01.VCNL4030X01_READ_REG(0X0E);

                if (!(IDRegister_VCNL4030X01 == 128 || IDRegister_VCNL4030X01 == 4224 || IDRegister_VCNL4030X01 == 8320 || IDRegister_VCNL4030X01 == 12416))
                {
                    ALSDataRegister = 0;
                    WhiteDataRegister = 0;
                    ALSIlluminance = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Lux(ALSDataRegister);
                }
            }
            else
            {
                // No valid ID: zero readings are stored and BoardConnected is cleared, so the next
                // valid tick takes the reconnect path.
                ALSDataRegister = 0;
                WhiteDataRegister = 0;
                ALSIlluminance = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Lux(ALSDataRegister);
                BoardConnected_VCNL4030X01 = false;
            }
            

            // Get the ALSSensitivity
            ALSSensitivity = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Sensitivity(VCNL4030X01_Application_Library.VCNL4030X01_GET_ALS_IT());

            // The latest-value list is cleared and refilled with one Ready entry, while the full
            // list and the settings list each grow by one row per tick until they are cleared.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = ALSDataRegister,                                        
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                WhiteDataSensor_VCNL4030X01 = WhiteDataRegister
            }
            );

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = ALSDataRegister,
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                ALSIlluminanceSensor_VCNL4030X01 = ALSIlluminance,
                ALSSensitivitySensor_VCNL4030X01 = ALSSensitivity,
                WhiteDataSensor_VCNL4030X01 = WhiteDataRegister
            }
            );

            // Each settings row carries the active integration-time, HD and NS button names and
            // the ALS_CONF1 hex text, under the same measurement number as the matching data row.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                MeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSetting_ALSIT_VCNL4030X01,
                DetectorSetting_ALSHD_VCNL4030X01 = DetectorSetting_ALSHD_VCNL4030X01,
                DetectorSetting_ALSNS_VCNL4030X01 = DetectorSetting_ALSNS_VCNL4030X01,
                ALSCONF1_VCNL4030X01 = ALSCONF1_VCNL4030X01,
            }
            );

            // D prints the integer count, F prints lux with the culture's default decimals, and
            // 0.000 prints sensitivity with three decimals, as in 'Sensitivity : 0.064 Lux/Count'.
            Set_VCNL4030X01_ALSGraphAdvancedView_ALSDATA = "ALSDATA : " + ALSDataRegister.ToString("D") + " Count";
            Set_VCNL4030X01_ALSGraphAdvancedView_ALSLUX = "Illuminance : " + ALSIlluminance.ToString("F") + " Lux";
            Set_VCNL4030X01_ALSGraphAdvancedView_ALSSensitivity = "Sensitivity : " + ALSSensitivity.ToString("0.000") + " Lux/Count";

            // GPIO B reading 0 gives a red background and 1 gives transparent; any other value
            // leaves the background unchanged.
            ushort Status_GPIO = FT260Library.ReadGPIOB();

            if (Status_GPIO == 0)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Red";
            }
            else if (Status_GPIO == 1)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Transparent";
            }

            // Incremented after storing, so the first sample of a run is number 0, and the rate
            // handler sees one step per completed tick.
            MeasurementNumber_VCNL4030X01++;

            // Countdown: while the flag is set, the count drops from 30 to 0 by one per tick. The
            // tick after it reaches 0 clears the highlight and resets the count, so a highlight
            // lasts 31 ticks, about 4 s at a 130 ms interval.
            if (IntFlag_LowThresholdCrossing_VCNL4030X01 && CountIntFlag_LowThresholdCrossing_VCNL4030X01 > 0)
            {
                CountIntFlag_LowThresholdCrossing_VCNL4030X01 -= 1;
            }
            else if(CountIntFlag_LowThresholdCrossing_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background = "Transparent";

                IntFlag_LowThresholdCrossing_VCNL4030X01 = false;
                CountIntFlag_LowThresholdCrossing_VCNL4030X01 = 30;
            }

            if (IntFlag_HighThresholdCrossing_VCNL4030X01 && CountIntFlag_HighThresholdCrossing_VCNL4030X01 > 0)
            {
                CountIntFlag_HighThresholdCrossing_VCNL4030X01 -= 1;
            }
            else if (CountIntFlag_HighThresholdCrossing_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background = "Transparent";

                IntFlag_HighThresholdCrossing_VCNL4030X01 = false;
                CountIntFlag_HighThresholdCrossing_VCNL4030X01 = 30;                
            }

            // A mode change during measuring stops both timers and clears history. Measuring
            // resumes only when the start command runs again.
            if(CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                // Stop the Measurement Timer
                MeasurementTimer_VCNL4030X01.Stop();

                // Stop the Measurement Rate Timer
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;

                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                // Current is synced after clearing, so the following start does not clear again
                // for the same change.
                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;

                Set_VCNL4030X01_ALSGraphAdvancedView_Background = "Transparent";
                Set_VCNL4030X01_ALSGraphAdvancedView_HighThresholdCrossingEvent_Background = "Transparent";
                Set_VCNL4030X01_ALSGraphAdvancedView_LowThresholdCrossingEvent_Background = "Transparent";
            }

            // Reset requested elsewhere: stop both timers, zero the counters, clear history and
            // threshold data, then write the flag back as "false" so it is acted on once.
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;

            if (ResetToDefault_VCNL4030X01 == "true")
            {
                // Stop the Measurement Timer
                MeasurementTimer_VCNL4030X01.Stop();

                // Stop the Measurement Rate Timer
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;

                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false",
                }
                );
            }

            // The graph flag stops measuring and clears history, but it is not written back here.
            // It stays "true" until the start command clears it.
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;

            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;

                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Background = "Green";

                // The counters are zeroed together with the history, so the rate handler's next
                // difference starts from 0.
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");
            }
        }

        // MeasurementRateTimer_VCNL4030X01, measures the rate of the graph
        private void MeasurementRateTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // Counts the ticks since the previous rate tick. For example, a counter of 37 now and
            // 30 one second ago gives 'Rate : 7 Meas/s'.
            MeasurementNumberDifference_VCNL4030X01 = MeasurementNumber_VCNL4030X01 - LastMeasurementNumber_VCNL4030X01;
            LastMeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01;

            // Displays the Rate - Meas/s
            Set_VCNL4030X01_ALSGraphAdvancedView_MeasurementRate = "Rate : " + MeasurementNumberDifference_VCNL4030X01.ToString("D") + " Meas/s";
        }      

        /// <summary>
        /// Reads entry 0 of the slave-address database and maps its name to an address only when
        /// its value is true: Sensor1 - 0x60 to 0x60, Sensor2 - 0x51 to 0x51, Sensor3 - 0x40 to
        /// 0x40, Sensor4 - 0x41 to 0x41. Any other name, or a false value, leaves the address
        /// unchanged. The database must hold at least one entry.
        /// </summary>
        private void GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01()
        {
            SlaveAddress_VCNL4030X01 = VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress();

            SelectedSensor_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Name;
            SlaveAddressState_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Value;

            if (SelectedSensor_VCNL4030X01 == "Sensor1 - 0x60" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x60;
            }

            if (SelectedSensor_VCNL4030X01 == "Sensor2 - 0x51" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x51;
            }

            if (SelectedSensor_VCNL4030X01 == "Sensor3 - 0x40" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x40;
            }

            if (SelectedSensor_VCNL4030X01 == "Sensor4 - 0x41" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x41;
            }

        }

        /// <summary>
        /// Reads position 3 of the basic initialization button list. "true" selects Auto Mode; any
        /// other value leaves the selected mode as it was.
        /// </summary>
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;

            if (ALSMode_AutoMode_VCNL4030X01 == "true") SelectedALSMode_VCNL4030X01 = "Auto Mode";
        }

        /// <summary>
        /// Maps positions 4 to 8 of the measurement-rate list to 50, 100, 200, 400 and 800 ms. The
        /// first "true" wins and is scaled by the tolerance; if none is true, the previous value
        /// stays. For example, position 6 true gives 200 × 1.3, about 260 ms.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            MeasurementRate_ALS_IT_50ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[4].ButtonValue;
            MeasurementRate_ALS_IT_100ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[5].ButtonValue;
            MeasurementRate_ALS_IT_200ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[6].ButtonValue;
            MeasurementRate_ALS_IT_400ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[7].ButtonValue;
            MeasurementRate_ALS_IT_800ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[8].ButtonValue;

            if (MeasurementRate_ALS_IT_50ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 50 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_100ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 100 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_200ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 200 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_400ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 400 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_800ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 800 * ToleranceALS_IT_VCNL4030X01;

            // Writing the interval on every call means a rate change made elsewhere takes effect
            // without recreating the timer.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
        }

        /// <summary>
        /// Empties the latest-value list down to one Not Ready placeholder and clears every history
        /// list. Only the string "true" also resets the ALS low and high threshold data to a single
        /// zero Ready entry each; callers pass "false" when only measurement data should go.
        /// </summary>
        private void ResetMeasurementDatabase_ALSGraph_VCNL4030X01(string ResetButton)
        {
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ALSDataReady_VCNL4030X01 = "Not Ready",
                ALSDataSensor_VCNL4030X01 = 0,               
                MeasurementNumber_VCNL4030X01 = 0,
            }
            );

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // The callers pass ResetToDefault here, which is "true" only on the reset paths.
            if(ResetButton == "true")
            {
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDLData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Ready",
                    ALSDataSensor_VCNL4030X01 = 0,                   
                }
                );

                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDHData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Ready",
                    ALSDataSensor_VCNL4030X01 = 0,
                }
                );
            }            
        }

        /// <summary>
        /// Reads which detector and rate buttons are active and records their names. HD uses
        /// positions 7–8, NS positions 9–10 and integration time positions 4–8 of their lists, and
        /// if more than one is true the last one wins. A change from the previous tick sleeps one
        /// scaled integration time for HD or NS and two for integration time, for example 130 ms
        /// and 260 ms at the 100 ms setting.
        /// </summary>
        private void GetRegisterSettings()
        {
            // Get the current value of the  DetectorSettings Registers
            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            // HD setting            
            for (int i = 7; i <= 8; i = i + 1)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    DetectorSetting_ALSHD_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i].ButtonName;
                    
                    if (CurrentDetectorSetting_ALSHD_VCNL4030X01 != DetectorSetting_ALSHD_VCNL4030X01)
                    {
                        CurrentDetectorSetting_ALSHD_VCNL4030X01 = DetectorSetting_ALSHD_VCNL4030X01;
                        // Sleeping blocks the tick, so the register and data reads that follow
                        // happen only after the delay.
                        Thread.Sleep((int)SelectedALS_IT_VCNL4030X01);
                    }
                }
            }

            // NS setting   
            for (int i = 9; i <= 10; i = i + 1)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    DetectorSetting_ALSNS_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i].ButtonName;
                    
                    if (CurrentDetectorSetting_ALSNS_VCNL4030X01 != DetectorSetting_ALSNS_VCNL4030X01)
                    {
                        CurrentDetectorSetting_ALSNS_VCNL4030X01 = DetectorSetting_ALSNS_VCNL4030X01;
                        Thread.Sleep((int)SelectedALS_IT_VCNL4030X01);
                    }
                }
            }

            // Get the current value of the  MeasurementRateSettings Registers
            MeasurementRateSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            // MeasurementRateSettings
            for (int i = 4; i <= 8; i = i + 1)
            {
                if (MeasurementRateSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    MeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSettingsButtonState_VCNL4030X01[i].ButtonName;
                    
                    if (CurrentMeasurementRateSetting_ALSIT_VCNL4030X01 != MeasurementRateSetting_ALSIT_VCNL4030X01)
                    {
                        CurrentMeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSetting_ALSIT_VCNL4030X01;
                        Thread.Sleep(2 * (int)SelectedALS_IT_VCNL4030X01);
                    }
                }
            }
        }

        /// <summary>
        /// Reads register 0 and stores it as uppercase hex without leading zeros. This text goes
        /// into every settings-history row.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL4030X01() {
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS VCNL4030X01 = new VCNL4030X01_ALS();
            ALSCONF1_VCNL4030X01 = VCNL4030X01.VCNL4030X01_READ_REG(0).ToString("X");           
        }

        /// <summary>
        /// Rewrites eight configuration registers at the given address from the register snapshot,
        /// then rebuilds the snapshot. Snapshot positions map to command codes: 0 to 0x03, 1 to
        /// 0x04, 2 to 0x06, 3 to 0x07, 4 to 0x05, 6 to 0x00, 7 to 0x01 and 8 to 0x02; position 5 is
        /// not written. The list must hold at least nine entries in the order
        /// Update_RegisterDatabase adds them.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01) {
            byte[] RegisterValueWrite_VCNL4030X01 = new byte[2];

            ushort RegisterValue;

            FT260.FT260_Library FT260Library = new FT260.FT260_Library();

            // Get RegisterValue
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            // PS_CONF1 and PS_CONF2
            RegisterValue = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Each 16-bit value is sent low byte first, so 0x1234 goes out as 0x34 then 0x12.
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X03, RegisterValueWrite_VCNL4030X01);

            // PS_CONF3 and PS_MS
            RegisterValue = RegisterValue_VCNL4030X01[1].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X04, RegisterValueWrite_VCNL4030X01);

            // PS_THDL  
            RegisterValue = RegisterValue_VCNL4030X01[2].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X06, RegisterValueWrite_VCNL4030X01);

            // PS_THDH
            RegisterValue = RegisterValue_VCNL4030X01[3].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X07, RegisterValueWrite_VCNL4030X01);

            // PS_CANC
            RegisterValue = RegisterValue_VCNL4030X01[4].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X05, RegisterValueWrite_VCNL4030X01);

            // ALS_CONF1 and ALS_CONF2
            RegisterValue = RegisterValue_VCNL4030X01[6].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X00, RegisterValueWrite_VCNL4030X01);

            // ALS_THDH
            RegisterValue = RegisterValue_VCNL4030X01[7].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X01, RegisterValueWrite_VCNL4030X01);

            // ALS_THDL
            RegisterValue = RegisterValue_VCNL4030X01[8].RegisterValue;
            RegisterValueWrite_VCNL4030X01[0] = (byte)(RegisterValue & 0x00FF);
            RegisterValueWrite_VCNL4030X01[1] = (byte)(RegisterValue >> 8);
            FT260Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0X02, RegisterValueWrite_VCNL4030X01);

            // Refreshes the snapshot by reading the registers back after the writes.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Rebuilds the register snapshot: clears it, then reads eleven registers through the PS
        /// library and adds them in a fixed order. ResetSensor reads this list by position, so
        /// reordering these adds changes which value lands in which register. Every entry is
        /// labelled Sensor1 - 0x60, whatever address is in use.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            // Instantiating the library.
            // Importing the VCNL4030X01_PS library file
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01 = new VCNL4030X01_PS();

            // Register value
            ushort RegisterValue = 0;

            // Clear Database
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // PS_CONF1 and PS_CONF2            
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X03);            
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = RegisterValue                     
            }
            );

            // PS_CONF3 and PS_MS
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X04);           
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = RegisterValue                
            }
            );

            // PS_THDL
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "PS_THDL",
                RegisterValue = RegisterValue
            }
            );

            // PS_THDH
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "PS_THDH",
                RegisterValue = RegisterValue
            }
            );

            // PS_CANC
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "PS_CANC",
                RegisterValue = RegisterValue
            }
            );

            // PS_DATA
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "PS_DATA",
                RegisterValue = RegisterValue
            }
            );

            // ALS_CONF1 and ALS_CONF2            
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = RegisterValue
            }
            );

            // ALS_THDH
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "ALS_THDH",
                RegisterValue = RegisterValue
            }
            );

            // ALS_THDL
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "ALS_THDL",
                RegisterValue = RegisterValue
            }
            );

            // ALS_DATA
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "ALS_DATA",
                RegisterValue = RegisterValue
            }
            );

            // WHITE_DATA
            RegisterValue = VCNL4030X01.VCNL4030X01_READ_REG(0X0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",  
                RegisterName = "WHITE_DATA",
                RegisterValue = RegisterValue
            }
            );
        }

        /// <summary>
        /// Probes the four known addresses in turn by reading register 0x0E, stopping at the first
        /// that returns its expected value: 0x60 with 128, 0x51 with 4224, 0x40 with 8320, 0x41
        /// with 12416. On a match, it rewrites the four address button states so that only that one
        /// is "true" and replaces the slave-address database with a single enabled entry. If none
        /// matches, both databases stay unchanged. Each else-if issues a fresh bus read, so up to
        /// four reads occur.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            // Instantiating the library.
            // Importing the VCNL4030X01_PS library file
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01 = new VCNL4030X01_PS();

            FT260.FT260_Library FT260Library = new FT260.FT260_Library();

            if (FT260Library.ReadI2C_Bus(0x60, 0x0E) == 128)
            {
                // Button states are rebuilt from scratch at indices 0 to 3, in the address order
                // 0x60, 0x51, 0x40, 0x41.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "true",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                }
                );

                // GetCurrentChannelSlaveAddress reads entry 0 of this list, so the single inserted
                // entry decides which address is used next.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true,
                }
                );
            }
            else if (FT260Library.ReadI2C_Bus(0x51, 0x0E) == 4224)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "true",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true,
                }
                );
            }
            else if (FT260Library.ReadI2C_Bus(0x40, 0x0E) == 8320)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "true",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true,
                }
                );
            }
            else if (FT260Library.ReadI2C_Bus(0x41, 0x0E) == 12416)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                }
                );

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "true",
                }
                );

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true,
                }
                );
            }
        }
        /// <summary>
        /// Converts hex text to bytes, two characters per byte. An odd length, or a non-hex first
        /// or second character, sets both error texts. The bytes are computed anyway, so callers
        /// check the error text rather than the result. For example, "3F" gives { 0x3F }. The
        /// character checks index [0] and [1], and the callers here always pass exactly two
        /// characters.
        /// </summary>
        public byte[] StringToByteArrayFastest(string hex)
        {
            char[] CharArray = hex.ToCharArray();

            if (hex.Length % 2 == 1)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            else if (CharArray[0] != '0' & CharArray[0] != '1' & CharArray[0] != '2' & CharArray[0] != '3' & CharArray[0] != '4' & CharArray[0] != '5' & CharArray[0] != '6' & CharArray[0] != '7' &
                CharArray[0] != '8' & CharArray[0] != '9' & CharArray[0] != 'a' & CharArray[0] != 'b' & CharArray[0] != 'c' & CharArray[0] != 'd' & CharArray[0] != 'e' & CharArray[0] != 'f' &
                CharArray[0] != 'A' & CharArray[0] != 'B' & CharArray[0] != 'C' & CharArray[0] != 'D' & CharArray[0] != 'E' & CharArray[0] != 'F')
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            else if (CharArray[1] != '0' & CharArray[1] != '1' & CharArray[1] != '2' & CharArray[1] != '3' & CharArray[1] != '4' & CharArray[1] != '5' & CharArray[1] != '6' & CharArray[1] != '7' &
                CharArray[1] != '8' & CharArray[1] != '9' & CharArray[1] != 'a' & CharArray[1] != 'b' & CharArray[1] != 'c' & CharArray[1] != 'd' & CharArray[1] != 'e' & CharArray[1] != 'f' &
                CharArray[1] != 'A' & CharArray[1] != 'B' & CharArray[1] != 'C' & CharArray[1] != 'D' & CharArray[1] != 'E' & CharArray[1] != 'F')
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            // Halving the length gives the byte count; characters 2i and 2i+1 form byte i, high
            // nibble first.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }
        /// <summary>
        /// Turns one hex digit into its value from its character code. Codes below 58 subtract 48,
        /// codes below 97 subtract 55, and the rest subtract 87. Examples: '7' (55) gives 7, 'B'
        /// (66) gives 11, 'f' (102) gives 15. Characters outside 0–9, A–F and a–f give out-of-range
        /// values, so input must be checked first.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        /// <summary>
        /// Appends one measurement line to the file named by FixedDataLogPath, with "; " between
        /// fields and after the last one. For example, 3, 120, 0.064, 7.68, 200 gives "3; 120;
        /// 0.064; 7.68; 200; ". Numbers use the current culture's formatting. File.AppendAllText
        /// creates a missing file but not a missing Datalog folder.
        /// </summary>
        private void Log(int measurementNum, ushort ALS_Data_Sensor1, float ALS_Sensitivity_Sensor1, float ALS_illuminance_Sensor1, ushort White_Data_Sensor1)
        {
            var line = measurementNum.ToString()
                + DataLogDelimiter + ALS_Data_Sensor1.ToString()
                + DataLogDelimiter + ALS_Sensitivity_Sensor1.ToString()
                + DataLogDelimiter + ALS_illuminance_Sensor1.ToString()
                + DataLogDelimiter + White_Data_Sensor1.ToString()
                + DataLogDelimiter + System.Environment.NewLine;

            File.AppendAllText(FixedDataLogPath, line);
        }
    }
}
