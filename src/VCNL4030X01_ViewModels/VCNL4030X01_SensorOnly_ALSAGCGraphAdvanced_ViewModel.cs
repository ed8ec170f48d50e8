/*
 * Runs a live illuminance session against a sensor reached over an I2C bus bridge, and publishes
 * readings, the sample rate and register text as bindable strings while recording each sample in
 * shared measurement stores and a CSV log. The MEASURE command toggles two DispatcherTimers that
 * are started and stopped together. A 1 ms tick reads the AGC limits from the shared data store,
 * fetches AGC data, converts it to lux and sensitivity, and stores and logs the result. A 1 s tick
 * turns the growth of the sample counter into a rate. Other views reach this one only through
 * static database managers: reset and graph flags set elsewhere are polled on every tick and every
 * MEASURE press, then acted on here. Separate write and read commands check two-digit hex text
 * boxes and issue raw bus transfers, and a device that answers again after being absent is
 * reprogrammed from the stored register list.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Threading;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Every public string or int property here stores its value and raises OnPropertyChanged with
    /// its own name as a literal, so a renamed property must have that literal renamed too or the
    /// bound view stops refreshing.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        #region MeasurementTimer_VCNL4030X01
        /// <summary>
        /// Sampling timer, created with a 1 ms interval in InitializeMeasurementTimer_VCNL4030X01.
        /// It is started only by the MEASURE and Clear commands and stopped by those commands and
        /// by the tick's own stop checks.
        /// </summary>
        private DispatcherTimer MeasurementTimer_VCNL4030X01;
        #endregion

        #region MeasurementRateTimer_VCNL4030X01
        /// <summary>
        /// Runs once per second and turns the change in MeasurementNumber into the displayed rate.
        /// Every start and stop in this class pairs it with MeasurementTimer, so each rate window
        /// covers sampling ticks only.
        /// </summary>
        private DispatcherTimer MeasurementRateTimer_VCNL4030X01;
        #endregion

        #region ALS Mode
        /// <summary>
        /// Snapshot of the shared basic-initialization button list. Only entry 3 is read, and it is
        /// read as the auto-mode flag.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// CurrentALSMode is the mode of the session that last ran, and SelectedALSMode is the mode
        /// the shared button state asks for. When they differ, the next start clears stored data,
        /// or a running session stops at the end of its tick; both paths then copy Selected into
        /// Current.
        /// </summary>
        private string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        private string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        private string ALSMode_AutoMode_VCNL4030X01;
        #endregion

        #region Start ALS Measurement
        public ICommand Set_VCNL4030X01_StartALSMeasurement { get; }
        public ICommand Set_VCNL4030X01_ClearALSMeasurement { get; }
        /// <summary>
        /// Starts from the ID read in the constructor. A change from false to true inside the tick
        /// is what triggers ResetSensor, so a device that is present at construction is not
        /// reprogrammed on the first tick.
        /// </summary>
        private bool BoardConnected_VCNL4030X01 = false;
        /// <summary>
        /// True while a session runs. The MEASURE command uses it to choose between starting and
        /// stopping, and every stop path sets it back to false.
        /// </summary>
        private bool MeasureButtonState_VCNL4030X01 = false;
        /// <summary>
        /// Incremented after each sample is stored, so the first sample of a session is numbered 0.
        /// LastMeasurementNumber holds the counter's value at the previous rate tick.
        /// </summary>
        private int MeasurementNumber_VCNL4030X01 = 0;
        private int LastMeasurementNumber_VCNL4030X01 = 0;
        private int MeasurementNumberDifference_VCNL4030X01 = 0;
        /// <summary>
        /// Last value read from register 0x0E, compared with four accepted ID values to decide
        /// whether the device is present.
        /// </summary>
        private ushort IDRegister_VCNL4030X01 = 0;

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content");
            }
        }

        /// <summary>
        /// Holds a colour name as text: "Green" when idle and "Red" while measuring.
        /// </summary>
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background");
            }
        }

        /// <summary>
        /// Rate label text, rewritten once per second by the rate timer.
        /// </summary>
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate");
            }
        }

        /// <summary>
        /// Raw-count label text, rewritten on every sampling tick.
        /// </summary>
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSCONF1;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSCONF1
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSCONF1;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSCONF1 = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSCONF1");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDL;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDL
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDL;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDL = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDL");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDH;
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDH
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDH;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDH = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterView_ALSTHDH");
            }
        }
        #endregion

        #region Export ALS Measurement
        public ICommand Set_VCNL4030X01_ExportALSMeasurement { get; }
        /// <summary>
        /// Holds the export view model created by the export command. Each press replaces it with a
        /// new instance.
        /// </summary>
        private VCNL4030X01_SensorOnly_ViewModelBase _currentExportView_VCNL4030X01;
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentExportView_VCNL4030X01
        {
            get
            {
                return _currentExportView_VCNL4030X01;
            }
            set
            {
                _currentExportView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentExportView_VCNL4030X01");
            }
        }
        #endregion

        #region ResetToDefault_VCNL4030X01
        /// <summary>
        /// Snapshot of the shared reset list. Entry 0 holds "true" when a reset to defaults was
        /// requested elsewhere.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private string ResetToDefault_VCNL4030X01;
        #endregion

        #region ALSGraphButton_VCNL4030X01
        /// <summary>
        /// Filled from GetProximityGraphButtonState. Entry 0 holding "true" makes the session stop
        /// and the stored data clear.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSGraphButtonState_VCNL4030X01 { get; set; }
        private string ALSGraphButton_VCNL4030X01;
        #endregion

        #region MeasurementRateSetting_ALSIT_VCNL4030X01
        /// <summary>
        /// Name of the selected button among entries 4 to 8 of the measurement-rate list, filled by
        /// GetRegisterSettings.
        /// </summary>
        private string MeasurementRateSetting_ALSIT_VCNL4030X01 ;
        #endregion

        #region DetectorSetting_ALSHD_VCNL4030X01
        /// <summary>
        /// Name of the selected button among entries 7 and 8 of the detector list.
        /// </summary>
        private string DetectorSetting_ALSHD_VCNL4030X01;
        #endregion

        #region DetectorSetting_ALSNS_VCNL4030X01
        /// <summary>
        /// Name of the selected button among entries 9 and 10 of the detector list.
        /// </summary>
        private string DetectorSetting_ALSNS_VCNL4030X01;
        #endregion

        #region ALSCONF1_VCNL4030X01
        /// <summary>
        /// Hex text of register 0, read on every tick. ToString("X") drops leading zeros, so 0x00A5
        /// is stored as "A5". It goes into each settings history row.
        /// </summary>
        private string ALSCONF1_VCNL4030X01;
        #endregion

        #region RegisterValue_VCNL4030X01
        /// <summary>
        /// Stored register list read by ResetSensor. Positions 0 to 8 map to fixed command codes in
        /// the order that Update_RegisterDatabase_VCNL4030X01 builds the list.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        #endregion

        #region AGCLowerLimitData_VCNL4030X01
        /// <summary>
        /// Lower AGC limit read from the shared measurement store. It is passed on only when its
        /// ready flag is exactly "Ready"; otherwise the tick passes 0.
        /// </summary>
        private ushort AGCLowerLimitData_VCNL4030X01;
        #endregion

        #region AGCUpperLimitData_VCNL4030X01
        /// <summary>
        /// Upper AGC limit, handled by the same "Ready" rule as the lower limit.
        /// </summary>
        private ushort AGCUpperLimitData_VCNL4030X01;
        #endregion

        #region ALSDatabase_VCNL4030X01
        /// <summary>
        /// Reused holder for whichever single-row measurement list was fetched last. Only its entry
        /// 0 is read.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }
        #endregion

        #region AGCLowerLimitDataReady_VCNL4030X01
        private string AGCLowerLimitDataReady_VCNL4030X01;
        #endregion

        #region AGCUpperLimitDataReady_VCNL4030X01
        private string AGCUpperLimitDataReady_VCNL4030X01;
        #endregion

        #region DetectorSettingsButtonState_VCNL4030X01
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        #endregion

        #region MeasurementRateSettingsButtonState_VCNL4030X01
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL4030X01 { get; set; }
        #endregion

        #region ALSFunction
        /// <summary>
        /// Text boxes for the write command: slave address, command code, and the low and high data
        /// bytes, each expected as two hex digits.
        /// </summary>
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox");
            }
        }

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox");
            }
        }

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox");
            }
        }

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox;
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox;
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
        private byte SelectedSlaveAddress_VCNL4030X01 = 0x60;
        
        /// <summary>
        /// Text boxes for the read command and the label that shows the value read back.
        /// </summary>
        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox");
            }
        }

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox");
            }
        }

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label");
            }
        }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox;
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox;
        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label;
        #endregion

        #region WriteI2C
        public ICommand Set_VCNL4030X01_WriteI2C { get; }
        /// <summary>
        /// Error text for each command. An empty string means no error. StringToByteArrayFastest
        /// sets both of them at once, and the write command sends only if its own text is still
        /// empty after all four fields are checked.
        /// </summary>
        private string ErrorMessageWriteI2C = "";
        private string ErrorMessageReadI2C = "";

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label;
        /// <summary>
        /// The width doubles as visibility: 120 shows the error label and 0 hides it.
        /// </summary>
        private int _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label");
            }
        }

        public int Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth");
            }
        }
        #endregion

        #region ReadI2C
        public ICommand Set_VCNL4030X01_ReadI2C { get; }

        private string _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label;
        private int _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;

        public string Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label");
            }
        }

        public int Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth");
            }
        }
        #endregion

        #region Measurement DataLog
        /// <summary>
        /// Computed once when the view model is constructed, so all samples of this instance go to
        /// one file. The timestamp has '/' turned into '-' and ':' turned into '.' because neither
        /// character is allowed in a Windows file name. File.AppendAllText creates the file but not
        /// the folder, so the Datalog folder next to the executable must already exist.
        /// </summary>
        private readonly string FixedDataLogPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Datalog\\", DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv");
        /// <summary>
        /// Field separator for log lines. The file ends in .csv but its fields are split by
        /// semicolon and space.
        /// </summary>
        string DataLogDelimiter = "; ";
        #endregion

        #region Constructor
        public VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_ViewModel()
        {
            // Each command wraps a private Execute method. None of those methods reads the
            // parameter object.
            this.Set_VCNL4030X01_StartALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL4030X01_StartALSMeasurement);
            this.Set_VCNL4030X01_ClearALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL4030X01_ClearALSMeasurement);
            this.Set_VCNL4030X01_ExportALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL4030X01_ExportALSMeasurement);
            this.Set_VCNL4030X01_WriteI2C = new VCNL4030X01_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL4030X01_WriteI2C);
            this.Set_VCNL4030X01_ReadI2C = new VCNL4030X01_SensorOnly_ViewModelCommand(this.Execute_Set_VCNL4030X01_ReadI2C);

            VCNL4030X01_Application_Library VCNL4030X01_Measurement_Library = new VCNL4030X01_Application_Library();
            VCNL4030X01_ALS VCNL4030X01_ALSFunctionCalled = new VCNL4030X01_ALS();
            // The connected flag comes from this single read of register 0x0E made through a new
            // VCNL4030X01_ALS object.
            IDRegister_VCNL4030X01 = VCNL4030X01_ALSFunctionCalled.VCNL4030X01_READ_REG(0x0E);

            // The non-short-circuit '&' chain is true only when the ID matches none of the four
            // accepted values. All four comparisons are evaluated either way.
            if (IDRegister_VCNL4030X01 != 0x0080 & IDRegister_VCNL4030X01 != 0x1080 & IDRegister_VCNL4030X01 != 0x2080 & IDRegister_VCNL4030X01 != 0x3080)
            //NULL Device Driver is connected.
            {
                BoardConnected_VCNL4030X01 = false;
            }
            else
            {
                BoardConnected_VCNL4030X01 = true;
            }

            // Initial label texts. The read label shows "0x0101" until the first read replaces it.
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Green";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA = "ALSADATA : 0 Count";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX = "Illuminance : 0 Lux";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate = " Rate : 0 Meas/s";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity = "Sensitivity : 0.064 Lux/Count";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox = "00";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "01";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "01";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox = "00";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label = "0x0101";
            // Hides the read error label. The write error width starts at 0 because an int field
            // defaults to 0.
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;
            // Every command handler and tick handler touches both timers, so they must exist
            // before any command runs. They are created here but not started.
            InitializeMeasurementTimer_VCNL4030X01();
        }
        #endregion

        #region Start ALS Measurement
        /// <summary>
        /// Toggles a session. Before toggling it refreshes the address tables, the mode and the
        /// interval, then handles any pending reset or graph flag, so those flags act on the
        /// session this press starts.
        /// </summary>
        private void Execute_Set_VCNL4030X01_StartALSMeasurement(object parameter)
        {
            // Probes the four bus addresses and rewrites the shared address tables for the first
            // one that answers with its own ID.
            CheckChangeInSlaveAddress_VCNL4030X01();
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            //Reset to default
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // The reset list must hold at least one entry, because the ObservableCollection
            // indexer throws ArgumentOutOfRangeException when it is empty.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                // Passing "true" also resets both threshold rows to 0, on top of clearing every
                // measurement history.
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);
                // Replacing entry 0 with a "false" row consumes the request, so the reset runs
                // once per request.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            //~ProximityGraph 
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;
            // This branch also sets MeasureButtonState to false, so the toggle below starts a
            // fresh session instead of stopping one.
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                // The graph flag is consumed here. The tick's matching branch stops and clears but
                // leaves the flag set, so the next press lands in this branch.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            if (MeasureButtonState_VCNL4030X01 == false)
            {
                // If the requested mode differs from the last session's mode, numbering restarts
                // and every history list is cleared, including the proximity and settings lists,
                // before the new mode is adopted.
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    MeasurementNumber_VCNL4030X01 = 0;
                    LastMeasurementNumber_VCNL4030X01 = 0;

                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                    // Clearing and then adding one "Not Ready" row keeps the current-value list at
                    // a single placeholder entry until the first tick replaces it.
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });

                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                }
                
                VCNL4030X01_ALS VCNL4030X01_MeasurementFunctionCalled = new VCNL4030X01_ALS();
                MeasureButtonState_VCNL4030X01 = true;


                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "STOP";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Red";
                // Called with 0 before the timers start; the stop path calls it with 1.
                VCNL4030X01_MeasurementFunctionCalled.VCNL4030X01_SET_ALS_SD(0);
                VCNL4030X01_MeasurementFunctionCalled.VCNL4030X01_GET_INT_FLAG();
                // Both timers start together, so the first rate reading covers the first full
                // second of sampling.
                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }

            else if (MeasureButtonState_VCNL4030X01 == true)
            {
                // Stop path. The timers stop and the current-value row goes back to the "Not
                // Ready" placeholder. The history lists and MeasurementNumber are kept, so the
                // next start continues the numbering unless a mode change, reset or graph flag
                // clears it.
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Green";
                VCNL4030X01_ALS VCNL4030X01_ALSFunctionCalled = new VCNL4030X01_ALS();
                VCNL4030X01_ALSFunctionCalled.VCNL4030X01_SET_ALS_SD(1);
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            }
        }
        #endregion

        #region Clear ALS Measurement
        /// <summary>
        /// Clears all stored data and restarts the numbering. While a session runs, both timers are
        /// stopped and restarted around the clearing, so the first rate window after a clear is a
        /// full second long.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ClearALSMeasurement(object parameter)
        {
            // These refresh SelectedALSMode and the sampling interval. This handler does not use
            // their results directly.
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            if (MeasureButtonState_VCNL4030X01 == true)
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });


                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();


                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }

            else if (MeasureButtonState_VCNL4030X01 == false)
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });


                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }
        #endregion

        #region WriteI2C
        /// <summary>
        /// Checks four boxes in this order: slave address, command code, low byte, high byte. An
        /// empty box falls back to "60" for the address and "00" for the others, and the default is
        /// written back to the view. The two-byte buffer is sent, low byte first, only if no step
        /// set an error.
        /// </summary>
        private void Execute_Set_VCNL4030X01_WriteI2C(object parameter)
        {
            byte[] mCommandCode = new byte[1];
            byte[] mBuffer = new byte[2];
            byte[] mSlaveAddress = new byte[1];

            byte[] TextBoxBytes;
            string TextBoxValue;

            // Each command creates its own FT260_Library object for the transfer.
            FT260.FT260_Library SoftwareLibrary = new FT260.FT260_Library();

            //Slave Address Validation
            TextBoxValue = Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "60";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            }
            // This check is on length only. An entry of one or three characters marks an error,
            // and mSlaveAddress[0] keeps the array default of 0.
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                // Clearing the error here makes the address step the start of each validation
                // pass; later steps can only add errors. So a failure from an earlier press is
                // dropped once the address box holds two characters.
                ErrorMessageWriteI2C = "";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 0;
                // StringToByteArrayFastest sets ErrorMessageWriteI2C itself when a character is
                // not a hex digit, and the check just below reports it. The byte is still computed
                // and stored, but the send at the end is skipped.
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                //Check for invalid Hex characters
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                mSlaveAddress[0] = TextBoxBytes[0];
            }

            //Command Code Validation
            TextBoxValue = Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Write_TextBox = "00";
            }
            // Same length and hex rules for the command code. A failure leaves mCommandCode[0] at
            // 0 and blocks the send.
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                //Check for invalid Hex characters
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                mCommandCode[0] = TextBoxBytes[0];
            }

            //Low Byte Register Value Validation
            TextBoxValue = Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                //Check for invalid Hex characters
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                // The low-byte box fills mBuffer[0] and the high-byte box fills mBuffer[1]. The
                // defaults "01" and "01" give the buffer {0x01, 0x01}.
                mBuffer[0] = TextBoxBytes[0];
            }

            //High Byte Register Value Validation
            TextBoxValue = Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                //Check for invalid Hex characters
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                mBuffer[1] = TextBoxBytes[0];
            }

            // An empty error text here means all four fields passed, so the bus write goes ahead.
            if (ErrorMessageWriteI2C == "")
            {
                SoftwareLibrary.WriteI2C_Bus(mSlaveAddress[0], mCommandCode[0], mBuffer);
            }
        }
        #endregion

        #region ReadI2C
        /// <summary>
        /// Checks the slave address and command code the same way the write command does, using its
        /// own error text. It then reads a 16-bit value and shows it as "0x" followed by uppercase
        /// hex.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadI2C(object parameter)
        {
            byte[] mCommandCode = new byte[1];
            byte[] mBuffer = new byte[2];
            byte[] mSlaveAddress = new byte[1];

            byte[] TextBoxBytes;
            string TextBoxValue;
            UInt16 mRegisterValue = 0;
            FT260.FT260_Library SoftwareLibrary = new FT260.FT260_Library();

            //Slave Address Validation
            TextBoxValue = Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "60";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                // Clears the read error at the start of each pass, matching the write command's
                // address step.
                ErrorMessageReadI2C = "";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                //Check for invalid Hex characters
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }

                mSlaveAddress[0] = TextBoxBytes[0];
            }

            //Command Code Validation
            TextBoxValue = Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_CommandCode_Read_TextBox = "00";
            }
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                //Check for invalid Hex characters
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ALSAGCGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }

                mCommandCode[0] = TextBoxBytes[0];
            }

            // The read and the label update run on every press. A field that failed the length
            // check passes 0, its array default.
            mRegisterValue = SoftwareLibrary.ReadI2C_Bus(mSlaveAddress[0], mCommandCode[0]);

            // The "X" format has no padding, so 0x0101 shows as "0x101" and 0x0080 as "0x80".
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_RegisterValue_ReadValue_Label = "0x" + mRegisterValue.ToString("X");
        }
        #endregion

        #region Export ALS Measurement
        /// <summary>
        /// Show opens the export window without blocking and returns at once, so each press opens
        /// another window. A new export view model is also stored in the bound property.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ExportALSMeasurement(object parameter)
        {
            VCNL4030X01_SensorOnly_Export_View win = new VCNL4030X01_SensorOnly_Export_View();
            win.Show();
            CurrentExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_ViewModel();

        }
        #endregion

        #region InitializeMeasurementTimer_VCNL4030X01
        /// <summary>
        /// Handlers are attached only here. Start and Stop calls elsewhere never add handlers, so
        /// each tick runs its handler once.
        /// </summary>
        private void InitializeMeasurementTimer_VCNL4030X01()
        {
            MeasurementTimer_VCNL4030X01 = new DispatcherTimer();
            // Asks for 1 ms. Each tick makes several bus transfers on the dispatcher thread, so
            // the rate label shows how many samples actually ran.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1);
            MeasurementTimer_VCNL4030X01.Tick += new EventHandler(MeasurementTimerTick_VCNL4030X01);

            MeasurementRateTimer_VCNL4030X01 = new DispatcherTimer();
            // A one-second window makes the counter difference read directly as measurements per
            // second.
            MeasurementRateTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1000);
            MeasurementRateTimer_VCNL4030X01.Tick += new EventHandler(MeasurementRateTimerTick_VCNL4030X01);
        }
        #endregion

        #region Measurement Timer
        /// <summary>
        /// One sample per tick. It refreshes the settings, reads the AGC limits, checks the device
        /// ID, fetches AGC data and converts it to lux, then stores, logs and displays the result.
        /// Afterwards it bumps the counter and checks for a mode change, a reset flag or a graph
        /// flag, any of which stops the session.
        /// </summary>
        private void MeasurementTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            VCNL4030X01_ALS VCNL4030X01_MeasurementFunctionCalled = new VCNL4030X01_ALS();
            VCNL4030X01_Application_Library VCNL4030X01_Measurement_Library = new VCNL4030X01_Application_Library();
            UInt16 ALSDataRaw_Sensor1 = 0;
            float LuxLevel_Sensor1 = 0;
            float LuxLevel_Sensitivity_Sensor1 = 0;
            UInt16 AGCLowerLimitDataRaw_Sensor1 = 0;
            UInt16 AGCUpperLimitDataRaw_Sensor1 = 0;

            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // GetRegisterSettings fills the setting-name fields, and the register-0 read fills
            // ALSCONF1_VCNL4030X01 for the settings history row.
            GetRegisterSettings();

            GetRegisterValueFromSensor_VCNL4030X01();

            // The lower AGC limit read from the shared store. If it is not "Ready", the local
            // limit stays 0.
            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetAGCLowerLimitData();
            AGCLowerLimitData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            AGCLowerLimitDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            if (AGCLowerLimitDataReady_VCNL4030X01 == "Ready")
            {
                AGCLowerLimitDataRaw_Sensor1 = AGCLowerLimitData_VCNL4030X01;
            }

            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetAGCUpperLimitData();
            AGCUpperLimitData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            AGCUpperLimitDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            if (AGCUpperLimitDataReady_VCNL4030X01 == "Ready")
            {
                AGCUpperLimitDataRaw_Sensor1 = AGCUpperLimitData_VCNL4030X01;
            }

            // The ID is checked before sampling. Any of the four accepted values counts as
            // present.
            IDRegister_VCNL4030X01 = VCNL4030X01_MeasurementFunctionCalled.VCNL4030X01_READ_REG(0x0E);
            if (IDRegister_VCNL4030X01 == 0x0080 | IDRegister_VCNL4030X01 == 0x1080 | IDRegister_VCNL4030X01 == 0x2080 | IDRegister_VCNL4030X01 == 0x3080)
            {
                // The device was absent before and answers now, so the stored registers are
                // written back and SET_ALS_SD(0) is called the same way the start command does.
                if (BoardConnected_VCNL4030X01 == false)
                {
                    BoardConnected_VCNL4030X01 = true;
                    ResetSensor();
                    VCNL4030X01_MeasurementFunctionCalled.VCNL4030X01_SET_ALS_SD(0);
                }

                // The AGC limits read above, or 0 for any limit not marked ready, go into the
                // library call that returns the raw count.
                ALSDataRaw_Sensor1 = VCNL4030X01_Measurement_Library.VCNL4030X01_GET_AGC_Data(AGCLowerLimitDataRaw_Sensor1, AGCUpperLimitDataRaw_Sensor1);

                LuxLevel_Sensor1 = VCNL4030X01_Measurement_Library.VCNL4030X01_CAL_Lux(ALSDataRaw_Sensor1);

                // A second ID read after sampling. If the device stopped answering correctly
                // mid-sample, the count is replaced by 0 and the lux value is recomputed from 0.
                // BoardConnected is left as it is until the next tick's first check.
                IDRegister_VCNL4030X01 = VCNL4030X01_MeasurementFunctionCalled.VCNL4030X01_READ_REG(0x0E);
                if (IDRegister_VCNL4030X01 != 0x0080 & IDRegister_VCNL4030X01 != 0x1080 & IDRegister_VCNL4030X01 != 0x2080 & IDRegister_VCNL4030X01 != 0x3080)
                {
                    ALSDataRaw_Sensor1 = 0;
                    LuxLevel_Sensor1 = VCNL4030X01_Measurement_Library.VCNL4030X01_CAL_Lux(ALSDataRaw_Sensor1);
                }
            }

            else
            {
                // With no valid ID, the sample is 0 and the flag goes false, so the next valid ID
                // triggers ResetSensor.
                ALSDataRaw_Sensor1 = 0;
                LuxLevel_Sensor1 = VCNL4030X01_Measurement_Library.VCNL4030X01_CAL_Lux(ALSDataRaw_Sensor1);
                BoardConnected_VCNL4030X01 = false;
            }

            // Sensitivity is derived from the integration time the library reads back. It is
            // computed even when the device is absent.
            LuxLevel_Sensitivity_Sensor1 = VCNL4030X01_Measurement_Library.VCNL4030X01_CAL_Sensitivity(VCNL4030X01_Measurement_Library.VCNL4030X01_GET_ALS_IT());

            // The single current-value row is replaced with a "Ready" row holding this sample.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = ALSDataRaw_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01, ALSLuxSensor_VCNL4030X01 = LuxLevel_Sensor1 });

            // One row is appended to the full lux history per tick, carrying the count, lux,
            // sensitivity and measurement number.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = ALSDataRaw_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01, ALSIlluminanceSensor_VCNL4030X01 = LuxLevel_Sensor1, ALSSensitivitySensor_VCNL4030X01 = LuxLevel_Sensitivity_Sensor1, ALSLuxSensor_VCNL4030X01=LuxLevel_Sensor1});

            // Appends a settings history row with a file-name-style timestamp. Of the register
            // fields, only ALSCONF1 carries content; the other three are written as empty strings.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'), MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01, MeasurementRateSetting_ALSIT_VCNL4030X01 = "", DetectorSetting_ALSHD_VCNL4030X01 = "", DetectorSetting_ALSNS_VCNL4030X01 = "", ALSCONF1_VCNL4030X01 = ALSCONF1_VCNL4030X01 });

            // Appends one CSV line per sample. The last field is always passed as 0.
            Log(MeasurementNumber_VCNL4030X01, ALSDataRaw_Sensor1, LuxLevel_Sensitivity_Sensor1, LuxLevel_Sensor1, 0);

            // "D" prints the count as a plain integer. "F" prints lux with the culture's default
            // number of decimals. "0.000" prints three decimals, so 0.064 shows as "0.064".
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSDATA = "ALSDATA : " + ALSDataRaw_Sensor1.ToString("D") + " Count";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSLUX = "Illuminance : " + LuxLevel_Sensor1.ToString("F") + " Lux";
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_ALSSensitivity = "Sensitivity : " + LuxLevel_Sensitivity_Sensor1.ToString("0.000") + " Lux/Count";

            // The counter is bumped after storing, so stored numbers start at 0 and the rate timer
            // sees one increment per completed tick.
            MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 + 1;

            //Automatically Stop if ALS Mode changed
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                // A mode change stops both timers and clears the stored data, then adopts the new
                // mode, so samples from two modes never share a history.
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
            }

            //Reset to default
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // The reset flag is polled on every tick. When set, it stops the session, clears the
            // histories, resets the thresholds and consumes the flag.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            //~ALSGraph 
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;
            // The graph flag stops the session and clears the stored data but is not consumed
            // here; the next MEASURE press clears it.
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");
            }
        }
        #endregion

        #region MeasurementRateTimer_VCNL4030X01
        private void MeasurementRateTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // For example, if MeasurementNumber is 250 and LastMeasurementNumber is 120 at this
            // tick, the rate shows 130 Meas/s and LastMeasurementNumber becomes 250.
            MeasurementNumberDifference_VCNL4030X01 = MeasurementNumber_VCNL4030X01 - LastMeasurementNumber_VCNL4030X01;
            LastMeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01;
            Set_VCNL4030X01_ALSAGCGraphAdvancedView_MeasurementRate = "Rate : " + MeasurementNumberDifference_VCNL4030X01.ToString("D") + " Meas/s";
        }
        #endregion

        #region GetCurrentALSMode_ALSGraph_VCNL4030X01
        /// <summary>
        /// Entry 3 of the basic-initialization list holding exactly "true" selects "Auto Mode". Any
        /// other value leaves SelectedALSMode unchanged. The list must hold at least four entries.
        /// </summary>
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;
            if (ALSMode_AutoMode_VCNL4030X01 == "true")
                SelectedALSMode_VCNL4030X01 = "Auto Mode";
        }
        #endregion

        #region GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01
        /// <summary>
        /// Sets the sampling interval back to 1 ms on every call, which happens on each command and
        /// each tick.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1);
        }
        #endregion

        #region ResetMeasurementDatabase_ALSGraph_VCNL4030X01
        /// <summary>
        /// Clears every measurement history and reseeds the current-value list with one zeroed "Not
        /// Ready" row. Passing exactly "true" also resets both threshold rows to 0 and marks them
        /// "Ready".
        /// </summary>
        private void ResetMeasurementDatabase_ALSGraph_VCNL4030X01(string ResetButton)
        {
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0, ALSLuxSensor_VCNL4030X01=0 });

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

            if (ResetButton=="true")
            {
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDLData();
                // Each threshold list is cleared and reseeded with a single row, so any code
                // reading entry 0 gets the zero threshold.
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 0 });

                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDHData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 0 });
            }
        }
        #endregion

        #region GetRegisterSettings
        /// <summary>
        /// Scans fixed index ranges of two shared button lists. When several entries are "true",
        /// the last one in the range wins; when none is, the field keeps its previous value. The
        /// detector list needs at least 11 entries and the rate list at least 9.
        /// </summary>
        void GetRegisterSettings()
        {
            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            for (int Counter = 7; Counter <= 8; Counter++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[Counter].ButtonValue == "true")
                {
                    DetectorSetting_ALSHD_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[Counter].ButtonName;
                }
            }
            for (int Counter = 9; Counter <= 10; Counter++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[Counter].ButtonValue == "true")
                {
                    DetectorSetting_ALSNS_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[Counter].ButtonName;
                }
            }

            MeasurementRateSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            for (int Counter = 4; Counter <= 8; Counter++)
            {
                if (MeasurementRateSettingsButtonState_VCNL4030X01[Counter].ButtonValue == "true")
                {
                    MeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSettingsButtonState_VCNL4030X01[Counter].ButtonName;
                }
            }
        }
        #endregion

        #region GetRegisterValueFromSensor_VCNL4030X01
        /// <summary>
        /// Reads register 0 through a new VCNL4030X01_ALS object and keeps it as uppercase hex text
        /// with no padding.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL4030X01()
        {
            VCNL4030X01_ALS VCNL4030X01_ALSFunctionCalled = new VCNL4030X01_ALS();
            ALSCONF1_VCNL4030X01 = VCNL4030X01_ALSFunctionCalled.VCNL4030X01_READ_REG(0).ToString("X");
        }
        #endregion

        #region ResetSensor
        /// <summary>
        /// Writes the nine stored register values back to slave address 0x60, skipping position 5,
        /// which the comment marks read-only. It then rebuilds the stored list from fresh reads.
        /// The tick calls it when the device answers again after being absent.
        /// </summary>
        public void ResetSensor()
        {
            byte[] Temp = new byte[2];
            ushort Value;
            FT260.FT260_Library SoftwareLibrary = new FT260.FT260_Library();
            // Positions are read by index, so the list must hold at least nine entries in the
            // order Update_RegisterDatabase_VCNL4030X01 writes them.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            //Sensor #1
            //PS_CONF1 and PS_CONF2
            Value = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Each 16-bit value is split low byte first. For example, 0x1234 gives Temp[0] = 0x34
            // and Temp[1] = 0x12.
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x03, Temp);

            //PS_CONF3 and PS_MS
            Value = RegisterValue_VCNL4030X01[1].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x04, Temp);

            //PS_THDL
            Value = RegisterValue_VCNL4030X01[2].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x06, Temp);

            //PS_THDH
            Value = RegisterValue_VCNL4030X01[3].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x07, Temp);

            //PS_CANC
            Value = RegisterValue_VCNL4030X01[4].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            // Position 4 goes to command code 0x05 after 0x06 and 0x07 are written, because
            // positions follow the stored list's order, not the command-code order.
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x05, Temp);

            //PS_DATA
            //ReadOnly

            //ALS_CONF1 and ALS_CONF2
            Value = RegisterValue_VCNL4030X01[6].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            // Position 6 goes to command code 0x00, the same register the tick reads into
            // ALSCONF1_VCNL4030X01.
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x00, Temp);

            //ALS_THDH
            Value = RegisterValue_VCNL4030X01[7].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x01, Temp);

            //ALS_THDL
            Value = RegisterValue_VCNL4030X01[8].RegisterValue;
            Temp[0] = (byte)(Value & 0xFF);
            Temp[1] = (byte)(Value >> 8);
            // Position 8 goes to command code 0x02. After this write the stored list is rebuilt
            // from reads, so it shows what the device took.
            SoftwareLibrary.WriteI2C_Bus(0x60, 0x02, Temp);

            //ALS_DATA
            //ReadOnly

            Update_RegisterDatabase_VCNL4030X01();

        }
        #endregion

        #region Update_RegisterDatabase_VCNL4030X01
        /// <summary>
        /// Clears the stored register list, then reads each register through a new VCNL4030X01_PS
        /// object and adds it back with a fixed Index, name and address label. Positions 0 to 8 are
        /// the ones ResetSensor reads back by index.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS_Function = new VCNL4030X01_PS();
            UInt16 Value = 0;

            // The list is empty between this clear and the first AddRegister below. The rows are
            // added back one read at a time.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = Value });

            // PS_DATA sits at position 5, which is why ResetSensor skips that position when
            // writing.
            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = Value });

            // The data registers come last, after the positions ResetSensor uses, so adding rows
            // here does not shift the writable ones.
            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = Value });

            Value = VCNL4030X01_PS_Function.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = Value });
        }
        #endregion

        #region CheckChangeInSlaveAddress_VCNL4030X01
        /// <summary>
        /// Probes addresses 0x60, 0x51, 0x40 and 0x41 in that order, reading register 0x0E at each
        /// and expecting that address's own ID. The first match rewrites the four-entry button list
        /// with only that address set to "true" and replaces the address table with one entry. If
        /// none matches, both tables stay unchanged. Each else-if makes its own read, so a call
        /// makes up to four bus reads.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS_Function = new VCNL4030X01_PS();
            FT260.FT260_Library SoftwareLibrary = new FT260.FT260_Library();

            // The first address checked. A match here ends the probe without reading the other
            // three addresses.
            if (SoftwareLibrary.ReadI2C_Bus(0x60, 0x0E) == 0x0080)//Sensor1
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // The address table is cleared and given a single entry, so only the detected
                // address is listed afterward.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (SoftwareLibrary.ReadI2C_Bus(0x51, 0x0E) == 0x1080)//Sensor2
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (SoftwareLibrary.ReadI2C_Bus(0x40, 0x0E) == 0x2080)//Sensor3
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (SoftwareLibrary.ReadI2C_Bus(0x41, 0x0E) == 0x3080)//Sensor4
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });
            }
        }
        #endregion

        #region StringToByteArrayFastest
        /// <summary>
        /// Converts hex text to bytes, two characters per byte. An odd length, or a non-hex
        /// character in either of the first two positions, sets both error texts, but the
        /// conversion still runs. Callers pass only two-character strings; with an empty string the
        /// index check below would throw.
        /// </summary>
        public byte[] StringToByteArrayFastest(string hex)
        {
            char[] CharacterArray = hex.ToCharArray();

            // An odd length skips the character checks, and hex.Length >> 1 drops the last
            // character, so "ABC" gives one byte from "AB".
            if (hex.Length % 2 == 1)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else
            {
                // Only positions 0 and 1 are tested, which is enough for the two-character input
                // every caller passes.
                if (CharacterArray[0] != '0' & CharacterArray[0] != '1' & CharacterArray[0] != '2' &
                    CharacterArray[0] != '3' & CharacterArray[0] != '4' & CharacterArray[0] != '5' &
                    CharacterArray[0] != '6' & CharacterArray[0] != '7' & CharacterArray[0] != '8' &
                    CharacterArray[0] != '9' & CharacterArray[0] != 'a' & CharacterArray[0] != 'b' &
                    CharacterArray[0] != 'c' & CharacterArray[0] != 'd' & CharacterArray[0] != 'e' &
                    CharacterArray[0] != 'f' & CharacterArray[0] != 'A' & CharacterArray[0] != 'B' &
                    CharacterArray[0] != 'C' & CharacterArray[0] != 'D' & CharacterArray[0] != 'E' &
                    CharacterArray[0] != 'F')
                {
                    ErrorMessageWriteI2C = "Invalid characters";
                    ErrorMessageReadI2C = "Invalid characters";
                }
                else if (CharacterArray[1] != '0' & CharacterArray[1] != '1' & CharacterArray[1] != '2' &
                    CharacterArray[1] != '3' & CharacterArray[1] != '4' & CharacterArray[1] != '5' &
                    CharacterArray[1] != '6' & CharacterArray[1] != '7' & CharacterArray[1] != '8' &
                    CharacterArray[1] != '9' & CharacterArray[1] != 'a' & CharacterArray[1] != 'b' &
                    CharacterArray[1] != 'c' & CharacterArray[1] != 'd' & CharacterArray[1] != 'e' &
                    CharacterArray[1] != 'f' & CharacterArray[1] != 'A' & CharacterArray[1] != 'B' &
                    CharacterArray[1] != 'C' & CharacterArray[1] != 'D' & CharacterArray[1] != 'E' &
                    CharacterArray[1] != 'F')
                {
                    ErrorMessageWriteI2C = "Invalid characters";
                    ErrorMessageReadI2C = "Invalid characters";
                }
            }

            byte[] bytes = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // Each byte is the high digit shifted left 4 plus the low digit. For "3F":
                // GetHexVal('3') = 51 - 48 = 3 and GetHexVal('F') = 70 - 55 = 15, so the byte is
                // (3 << 4) + 15 = 63 = 0x3F.
                bytes[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return bytes;
        }

        /// <summary>
        /// Maps a hex character by its code. Codes below 58 ('0' to '9', 48 to 57) subtract 48.
        /// Codes below 97 ('A' to 'F', 65 to 70) subtract 55. Everything else subtracts 87, so 'f'
        /// (102) gives 15. Non-hex characters produce out-of-range values without an error.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        #endregion

        #region DataLog
        /// <summary>
        /// Appends one line per sample to the file fixed at construction: number, count,
        /// sensitivity, illuminance and the last value, each followed by the delimiter. For
        /// example, measurement 5 with count 120 gives a line starting "5; 120; ". Floats use the
        /// current culture's default formatting.
        /// </summary>
        void Log(int measurementNum, ushort ALS_Data_Sensor1, float ALS_Sensitivity_Sensor1, float ALS_illuminance_Sensor1, ushort White_Data_Sensor1)
        {
            string logMessage = "" + measurementNum + DataLogDelimiter + ALS_Data_Sensor1 + DataLogDelimiter + ALS_Sensitivity_Sensor1 + DataLogDelimiter + ALS_illuminance_Sensor1 + DataLogDelimiter + White_Data_Sensor1 + DataLogDelimiter + Environment.NewLine;
            // Opens, appends and closes the file on every tick, so each sample is on disk as soon
            // as its line is written. A missing Datalog folder makes this call throw inside the
            // timer handler.
            File.AppendAllText(FixedDataLogPath, logMessage);
        }
        #endregion
    }
}
