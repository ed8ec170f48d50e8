/*
 * Runs an ambient-light measurement loop through the FT260 bridge library. The start/stop command
 * writes the stored register values back to the sensor, wakes or shuts down the ALS, and starts or
 * stops two DispatcherTimers. On each measurement tick, every setting is reread from the shared
 * button-state and slave-address database managers. The value in register 0x0E is then checked
 * against four accepted values, the ALS and white counts are read and converted through the
 * application library, rows are added to the measurement databases, and the bound display strings
 * are updated. A one-second timer turns the growth of the measurement counter into a rate. Reset
 * and graph-button flags kept in the button-state database are polled here and written back to
 * "false" once handled.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using System.Threading;
using System.IO;
using System.Reflection;


namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels

{
    public class VCNL4030X01_SensorOnly_ALSGraph_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        #region VCNL4030X01_Instance

        /// <summary>
        /// Drives one sensor read per tick. Its interval is the selected integration time times the
        /// tolerance factor, and it is reset whenever the measurement period is reread.
        /// </summary>
        private DispatcherTimer MeasurementTimer_VCNL4030X01;
        /// <summary>
        /// Fires every 1000 ms and only turns the count of measurements taken since its last tick
        /// into the displayed rate. It is always started and stopped together with the measurement
        /// timer.
        /// </summary>
        private DispatcherTimer MeasurementRateTimer_VCNL4030X01;
        /// <summary>
        /// These collections are refilled from the database managers before each use and then
        /// indexed by fixed position. The managers must therefore return at least as many rows as
        /// the highest index read here.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSGraphButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL4030X01 { get; set; }
        /// <summary>
        /// The Current/Selected pair is compared on every start press and every tick. When they
        /// differ, the collected data is cleared and Current is set to Selected, so a change is
        /// handled once.
        /// </summary>
        private string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        private string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        private string ALSMode_AutoMode_VCNL4030X01;
        /// <summary>
        /// Starts true, so the first good tick does not rewrite the registers. It becomes false
        /// when the ID check fails, and the next good read then rewrites the registers and wakes
        /// the ALS before reading data.
        /// </summary>
        private bool BoardConnected_VCNL4030X01 = true;
        private string MeasurementRate_ALS_IT_50ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_100ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_200ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_400ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_800ms_VCNL4030X01;

        /// <summary>
        /// Holds the ButtonName of the active integration-time row, so each history row records the
        /// setting in force at that measurement.
        /// </summary>
        private string MeasurementRateSetting_ALSIT_VCNL4030X01;
        private string DetectorSetting_ALSHD_VCNL4030X01;
        private string DetectorSetting_ALSNS_VCNL4030X01;
        private string ALSCONF1_VCNL4030X01;
        private string ResetToDefault_VCNL4030X01;
        private string ALSGraphButton_VCNL4030X01;
        /// <summary>
        /// Last integration-time setting already seen. A change against this value makes
        /// GetRegisterSettings pause before data is read.
        /// </summary>
        private string CurrentMeasurementRateSetting_ALSIT_VCNL4030X01;
        private string CurrentDetectorSetting_ALSHD_VCNL4030X01;
        private string CurrentDetectorSetting_ALSNS_VCNL4030X01;
        /// <summary>
        /// Holds the last value read from register 0x0E. Both the validity check and the re-check
        /// after the data read store into it.
        /// </summary>
        private ushort IDRegister_VCNL4030X01 = 0;

        /// <summary>
        /// True while a run is active. It selects which branch the start button takes and whether
        /// the clear command restarts the timers.
        /// </summary>
        private bool MeasureButtonState_VCNL4030X01 = false;
        /// <summary>
        /// Incremented after each tick stores its rows, so the first stored measurement is numbered
        /// 0. The rate timer subtracts LastMeasurementNumber from it once per second.
        /// </summary>
        private int MeasurementNumber_VCNL4030X01 = 0;
        private int LastMeasurementNumber_VCNL4030X01 = 0;
        private int MeasurementNumberDifference_VCNL4030X01 = 0;

        /// <summary>
        /// Each highlight counter starts at 30 and counts down one per measurement tick while its
        /// flag is set. When it reaches 0, the next tick clears the highlight and restores 30.
        /// </summary>
        private bool IntFlag_LowThresholdCrossing_VCNL4030X01 = false;
        private int CountIntFlag_LowThresholdCrossing_VCNL4030X01 = 30;
        private bool IntFlag_HighThresholdCrossing_VCNL4030X01 = false;
        private int CountIntFlag_HighThresholdCrossing_VCNL4030X01 = 30;

        /// <summary>
        /// Measurement period in milliseconds, already scaled by the tolerance. Until
        /// GetCurrentMeasurementPeriod first runs, it is the unscaled 50 used by the constructor's
        /// timer setup.
        /// </summary>
        private double SelectedALS_IT_VCNL4030X01 = 50;
        private double CurrentALS_IT_VCNL4030X01 = 50;
        /// <summary>
        /// Scales every integration-time choice, so the timer fires later than the nominal
        /// integration time. For example, 100 ms becomes an interval of about 130 ms.
        /// </summary>
        private float ToleranceALS_IT_VCNL4030X01 = 1.3f;

        private bool SlaveAddressState_VCNL4030X01 = false;
        private string SelectedSensor_VCNL4030X01 = "Sensor2 - 0x51";
        private string CurrentSlaveAddress_VCNL4030X01 = "Sensor2 - 0x51";

        /// <summary>
        /// Bus address used for register writes and the reconnect reset. It keeps its previous
        /// value when the database row matches none of the four known names or its flag is false.
        /// </summary>
        private byte SelectedChannel1_SlaveAddress_VCNL4030X01;
        private string _set_VCNL4030X01_ALSGraphView_MeasureButton_Content;
        private string _set_VCNL4030X01_ALSGraphView_MeasureButton_Background;
        private string _set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background;
        private string _set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background;

        private string _set_VCNL4030X01_ALSGraphView_MeasurementRate;
        private string _set_VCNL4030X01_ALSGraphView_ALSDATA;
        private string _set_VCNL4030X01_ALSGraphView_ALSLUX;
        private string _set_VCNL4030X01_ALSGraphView_ALSSensitivity;
        private string _set_VCNL4030X01_ALSGraphView_Background;

        /// <summary>
        /// Computed once, when the view model is built, from the executable's folder. The current
        /// date-time string has '/' replaced by '-' and ':' replaced by '.' so it can serve as a
        /// file name, which means one log file is used per view-model instance.
        /// </summary>
        private readonly string FixedDataLogPath = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Datalog\" + DateTime.Now.ToString().Replace('/', '-').Replace(':','.') + " - Test Result.csv");
        /// <summary>
        /// Written after every field in Log, including the last one, so each line ends with "; "
        /// before the newline.
        /// </summary>
        private string DataLogDelimiter = "; ";

        #endregion
        #region Command_Definitions
        /// <summary>
        /// Bound to the measure button. The same command both starts and stops a run, depending on
        /// MeasureButtonState.
        /// </summary>
        public ICommand Set_VCNL4030X01_StartALSMeasurement { get; }

        public ICommand Set_VCNL4030X01_ClearALSMeasurement { get; }

        public ICommand Set_VCNL4030X01_ReadInterruptButton { get; }

        public ICommand Set_VCNL4030X01_ExportALSMeasurement { get; }

        #endregion
        /// <summary>
        /// Wires the four commands to their handlers, sets the initial display strings, and builds
        /// the timers. No hardware access happens here; the first bus traffic comes from the start
        /// command.
        /// </summary>
        public VCNL4030X01_SensorOnly_ALSGraph_ViewModel()
        {
            Set_VCNL4030X01_StartALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_StartALSMeasurement);
            Set_VCNL4030X01_ReadInterruptButton = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ReadInterruptButton);
            Set_VCNL4030X01_ClearALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ClearALSMeasurement);
            Set_VCNL4030X01_ExportALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand( Execute_Set_VCNL4030X01_ExportALSMeasurement);

            VCNL4030X01_Application_Library VCNL4030X01_Application = new VCNL4030X01_Application_Library();
            VCNL4030X01_ALS VCNL4030X01_ALS_Default = new VCNL4030X01_ALS();

            // Green "MEASURE" means idle and red "STOP" means running. Every branch that changes
            // MeasureButtonState sets both strings together.
            Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "MEASURE";
            Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Green";
            Set_VCNL4030X01_ALSGraphView_ALSDATA = "ALSADATA : 0 Count";
            Set_VCNL4030X01_ALSGraphView_ALSLUX = "Illuminance : 0 Lux";
            Set_VCNL4030X01_ALSGraphView_MeasurementRate = " Rate : 0 Meas/s";
            Set_VCNL4030X01_ALSGraphView_ALSSensitivity = "Sensitivity : 0.064 Lux/Count";
            // Must run before any command executes, because every handler calls Start, Stop or
            // Interval on these timers.
            InitializeMeasurementTimer_VCNL4030X01();
        }

        /// <summary>
        /// Each bound property raises OnPropertyChanged with its own name as a string literal.
        /// Renaming a property without changing the literal would stop its binding from updating.
        /// </summary>
        public string Set_VCNL4030X01_ALSGraphView_MeasureButton_Content
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_MeasureButton_Content;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_MeasureButton_Content");
            }
        }

        public string Set_VCNL4030X01_ALSGraphView_MeasureButton_Background
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_MeasureButton_Background;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_MeasureButton_Background");
            }
        }

        /// <summary>
        /// Set to "Red" by the interrupt button when the high-threshold bit is seen. Measurement
        /// ticks return it to "Transparent" after the countdown.
        /// </summary>
        public string Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background");
            }
        }

        public string Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background");
            }
        }

        /// <summary>
        /// Shows the number of measurements counted in the last one-second window of the rate
        /// timer.
        /// </summary>
        public string Set_VCNL4030X01_ALSGraphView_MeasurementRate
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_MeasurementRate;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_MeasurementRate = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_MeasurementRate");
            }
        }

        public string Set_VCNL4030X01_ALSGraphView_ALSDATA
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_ALSDATA;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_ALSDATA = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_ALSDATA");
            }
        }

        public string Set_VCNL4030X01_ALSGraphView_ALSLUX
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_ALSLUX;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_ALSLUX = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_ALSLUX");
            }
        }
        public string Set_VCNL4030X01_ALSGraphView_ALSSensitivity
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_ALSSensitivity;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_ALSSensitivity = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_ALSSensitivity");
            }
        }
        /// <summary>
        /// Background of the graph area. A measurement tick sets it to "Red" when GPIO B reads 0
        /// and to "Transparent" when it reads 1; other values leave it unchanged.
        /// </summary>
        public string Set_VCNL4030X01_ALSGraphView_Background
        {
            get
            {
                return _set_VCNL4030X01_ALSGraphView_Background;
            }

            set
            {
                _set_VCNL4030X01_ALSGraphView_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSGraphView_Background");
            }
        }

        private VCNL4030X01_SensorOnly_ViewModelBase _currentExportView_VCNL4030X01; // Reference latest created "VCNL4030X01_ViewModels"

        /// <summary>
        /// Replaced on each export press. Setting it raises a change notification, so a bound
        /// content area picks up the new view model.
        /// </summary>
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

        /// <summary>
        /// The order matters here. The sensor address is probed and resolved first, then the mode
        /// and period are refreshed, pending reset or graph requests are consumed, and the stored
        /// registers are written to the sensor. Only after that does the run start or stop. The
        /// register database is refreshed at the end in both cases.
        /// </summary>
        private void Execute_Set_VCNL4030X01_StartALSMeasurement(object parameter)
        {

            // Probes the four known addresses on the bus and rewrites the stored selection. The
            // next line turns that selection into SelectedChannel1_SlaveAddress.
            CheckChangeInSlaveAddress_VCNL4030X01();
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();
            // Row 0 of the reset state is a one-shot flag. It is handled here and then replaced
            // with "false" so the same request is not processed again on the next tick.
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;

            // A reset clears the counters and collected data, and also replaces both stored ALS
            // threshold rows, because the "true" argument is passed on.
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // Remove followed by Insert at index 0 keeps the row at position 0, which is where
                // both this method and the tick read it.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false",
                });
            }

            // Row 0 of this state is another one-shot flag. It is consumed the same way as the
            // reset flag.
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;

            // This branch stops the timers and clears MeasureButtonState. As a result, the toggle
            // below always takes the start branch afterwards, so the press begins a fresh run from
            // measurement 0 instead of stopping.
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                // "false" clears the measurement tables but keeps the stored ALS threshold rows.
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false",
                });
            }

            // Writes the stored register values to the sensor at the resolved address on every
            // press, whether starting or stopping. ResetSensor then refreshes the register
            // database.
            ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);

            if (!MeasureButtonState_VCNL4030X01)
            {
                // A mode change since the last run discards all collected data and seeds the live
                // table with one "Not Ready" row before Current is updated.
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    MeasurementNumber_VCNL4030X01 = 0;
                    LastMeasurementNumber_VCNL4030X01 = 0;
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                    {
                        ALSDataReady_VCNL4030X01 = "Not Ready",
                        ALSDataSensor_VCNL4030X01 = 0,
                        MeasurementNumber_VCNL4030X01 = 0,
                    });
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                    CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;

                    Set_VCNL4030X01_ALSGraphView_Background = "Transparent";
                    Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background = "Transparent";
                    Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background = "Transparent";
                }
                // A new ALS helper is created for each call, so no connection object is kept
                // between presses.
                VCNL4030X01_ALS _VCNL4030X01_ALS_Set = new VCNL4030X01_ALS();
                MeasureButtonState_VCNL4030X01 = true;
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "STOP";
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Red";
                // 0x00 is passed when starting and 0x01 when stopping. A tick that recovers from a
                // disconnect also passes 0x00.
                _VCNL4030X01_ALS_Set.VCNL4030X01_SET_ALS_SD(0x00);
                // The interrupt flag is read once before the timers start, and the value read is
                // not used.
                _VCNL4030X01_ALS_Set.VCNL4030X01_GET_INT_FLAG();
                // The first tick comes one interval after start. That tick also sleeps for two
                // periods because MeasurementNumber is 0.
                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            else if (MeasureButtonState_VCNL4030X01)
            {
                // The stop branch resets the live row to "Not Ready" but leaves the full histories
                // in place, so they can still be exported after stopping.
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Green";
                VCNL4030X01_ALS _VCNL4030X01_ALS_Set = new VCNL4030X01_ALS();
                _VCNL4030X01_ALS_Set.VCNL4030X01_SET_ALS_SD(0x01);
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Not Ready",
                    ALSDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });
            }

            // Rereads the registers into the register database so the register view reflects the
            // state after start or stop.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Clears all collected data without touching the sensor. During a run, the timers are
        /// stopped before the tables are cleared and restarted afterwards, so the rate window also
        /// begins again from 0.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ClearALSMeasurement(object parameter)
        {
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // Stopping first keeps a tick from adding a row between the clear and the counter
            // reset.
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
                });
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
                // When idle, only the counters and tables are cleared, and MeasureButtonState
                // stays false.
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Not Ready",
                    ALSDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }

        /// <summary>
        /// Reads the interrupt flag once and turns the matching threshold highlight red. Only
        /// measurement ticks count the highlight down and clear it, so while no run is active the
        /// red stays until a later run.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadInterruptButton(object parameter)
        {
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            GetCurrentALSMode_ALSGraph_VCNL4030X01();

            VCNL4030X01_ALS _VCNL4030X01_ALS_InterruptFlag = new VCNL4030X01_ALS();
            ushort IntFlag_VCNL4030X01 = 0;

            // Read from a new ALS helper. The address resolved above is stored in a field, but it
            // is not passed to this read.
            IntFlag_VCNL4030X01 = _VCNL4030X01_ALS_InterruptFlag.VCNL4030X01_GET_INT_FLAG();


            // Both bits are tested first, because the single-bit tests below would otherwise light
            // only one highlight. For example, 0x3000 lights both, 0x2000 lights only low, 0x1000
            // lights only high, and a value with neither bit changes nothing.
            if ((IntFlag_VCNL4030X01 & 0x3000) == 0x3000)
            {
                Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphView_Background = "Transparent";
                IntFlag_LowThresholdCrossing_VCNL4030X01 = true;
                IntFlag_HighThresholdCrossing_VCNL4030X01 = true;

            }
            else if ((IntFlag_VCNL4030X01 & 0x2000) == 0x2000)
            {
                // The flag set here is what the tick's countdown checks, and the counter is not
                // reset. A second press during a countdown therefore does not extend it.
                Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphView_Background = "Transparent";
                IntFlag_LowThresholdCrossing_VCNL4030X01 = true;


            }
            else if ((IntFlag_VCNL4030X01 & 0x1000) == 0x1000)
            {
                Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background = "Red";
                Set_VCNL4030X01_ALSGraphView_Background = "Transparent";
                IntFlag_HighThresholdCrossing_VCNL4030X01 = true;
            }
        }
        /// <summary>
        /// Each press opens another export window and assigns a new export view model to
        /// CurrentExportView. Neither is kept for reuse.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ExportALSMeasurement(object parameter)
        {
            VCNL4030X01_SensorOnly_Export_View _currentExport_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_View();
            _currentExport_VCNL4030X01.Show();
            CurrentExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_ViewModel();
        }

        #region ReadButtonState_Implementation

        private void InitializeMeasurementTimer_VCNL4030X01()
        {
            MeasurementTimer_VCNL4030X01 = new DispatcherTimer();
            // This uses the unscaled default of 50 ms. The interval changes to the scaled value on
            // the first start or tick, when GetCurrentMeasurementPeriod runs.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
            MeasurementTimer_VCNL4030X01.Tick += MeasurementTimerTick_VCNL4030X01;

            MeasurementRateTimer_VCNL4030X01 = new DispatcherTimer();
            // The rate is measurements per one-second window. For example, at a 130 ms interval
            // about 7 ticks land in each window, so about 7 Meas/s is shown; sleeps during ticks
            // lower it.
            MeasurementRateTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1000);
            MeasurementRateTimer_VCNL4030X01.Tick += MeasurementRateTimerTick_VCNL4030X01;
        }

        /// <summary>
        /// One measurement cycle. It refreshes every setting from the databases, validates the
        /// sensor, reads and converts the data, stores the rows, updates the display, runs the
        /// highlight countdowns, and finally checks for mode change, reset and graph requests.
        /// Because these checks come after the rows are stored, a request is acted on one tick
        /// after it is set.
        /// </summary>
        private void MeasurementTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            VCNL4030X01_ALS _VCNL4030X01_ALS_Get = new VCNL4030X01_ALS();
            FT260_Library FT260 = new FT260_Library();
            VCNL4030X01_Application_Library VCNL4030X01_Application_Get = new VCNL4030X01_Application_Library();
            ushort ALSDATA_VCNL4030X01 = 0;
            ushort WhiteDATA_VCNL4030X01 = 0;
            ushort Status_GPIO = 1;
            float ALSIlluminance_VCNL4030X01 = 0;
            float ALSSensitivity_VCNL4030X01 = 0;

            // The address, mode, period and register settings are reread on every tick, so changes
            // made in other views take effect without restarting the run.
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();
            // May block the UI thread for one or two periods when a setting has changed. This
            // happens before the data read below.
            GetRegisterSettings();
            GetRegisterValueFromSensor_VCNL4030X01();

            // Register 0x0E must hold one of the four values checked next. Any other value,
            // including a failed read, takes the disconnected path.
            IDRegister_VCNL4030X01 = _VCNL4030X01_ALS_Get.VCNL4030X01_READ_REG(0x0E);


            if (IDRegister_VCNL4030X01 == 0x80 || IDRegister_VCNL4030X01 == 0x1080 || IDRegister_VCNL4030X01 == 0x2080 || IDRegister_VCNL4030X01 == 0x3080)
            {
                // Recovery path. The stored registers are rewritten and the ALS is woken only on
                // the first good read after a failed one.
                if (!BoardConnected_VCNL4030X01)
                {
                    BoardConnected_VCNL4030X01 = true;
                    ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);
                    _VCNL4030X01_ALS_Get.VCNL4030X01_SET_ALS_SD(0x00);
                }
                // Only the first measurement of a run waits two periods. For example, at 130 ms
                // that is a 260 ms blocking sleep before the first read.
                if (MeasurementNumber_VCNL4030X01 == 0)
                    Thread.Sleep(2 * (int)SelectedALS_IT_VCNL4030X01);
                ALSDATA_VCNL4030X01 = _VCNL4030X01_ALS_Get.VCNL4030X01_GET_ALS_DATA();
                WhiteDATA_VCNL4030X01 = _VCNL4030X01_ALS_Get.VCNL4030X01_GET_WHITE_DATA();
                // Lux is computed only from the ALS count. The white count is stored but not
                // converted.
                ALSIlluminance_VCNL4030X01 = VCNL4030X01_Application_Get.VCNL4030X01_CAL_Lux(ALSDATA_VCNL4030X01);
                // The ID is read again after the data. If the sensor stopped answering during the
                // reads, the counts are zeroed so a partial read is not stored, but BoardConnected
                // stays true.
                IDRegister_VCNL4030X01 = _VCNL4030X01_ALS_Get.VCNL4030X01_READ_REG(0x0E);
                if (IDRegister_VCNL4030X01 != 0x80 && IDRegister_VCNL4030X01 != 0x1080 && IDRegister_VCNL4030X01 != 0x2080 && IDRegister_VCNL4030X01 != 0x3080)
                {
                    ALSDATA_VCNL4030X01 = 0x00;
                    WhiteDATA_VCNL4030X01 = 0x00;
                    ALSIlluminance_VCNL4030X01 = VCNL4030X01_Application_Get.VCNL4030X01_CAL_Lux(ALSDATA_VCNL4030X01);
                }

            }
            else
            {
                // With no valid sensor, a zero row is still stored and numbered. The graph keeps
                // advancing with zeros instead of pausing.
                ALSDATA_VCNL4030X01 = 0x00;
                WhiteDATA_VCNL4030X01 = 0x00;
                ALSIlluminance_VCNL4030X01 = VCNL4030X01_Application_Get.VCNL4030X01_CAL_Lux(ALSDATA_VCNL4030X01);
                BoardConnected_VCNL4030X01 = false;
            }
            // Sensitivity comes from the integration time that the application library reports. It
            // is not derived from SelectedALS_IT, so it follows what that library reads.
            ALSSensitivity_VCNL4030X01 = VCNL4030X01_Application_Get.VCNL4030X01_CAL_Sensitivity(VCNL4030X01_Application_Get.VCNL4030X01_GET_ALS_IT());

            // Clear followed by Add keeps the live table at exactly one row, the latest reading,
            // marked "Ready".
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = ALSDATA_VCNL4030X01,
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                WhiteDataSensor_VCNL4030X01 = WhiteDATA_VCNL4030X01
            });

            // The full history grows by one row per tick until a clear, reset, mode change or
            // graph request empties it.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = ALSDATA_VCNL4030X01,
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                ALSIlluminanceSensor_VCNL4030X01 = (float)ALSIlluminance_VCNL4030X01,
                ALSSensitivitySensor_VCNL4030X01 = (float)ALSSensitivity_VCNL4030X01,
                WhiteDataSensor_VCNL4030X01 = WhiteDATA_VCNL4030X01
            });

            // Each row records the settings names captured by GetRegisterSettings and the register
            // 0x00 value read as hex, with a timestamp using the same character replacements as
            // the log file name.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {

                DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                MeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSetting_ALSIT_VCNL4030X01,
                DetectorSetting_ALSHD_VCNL4030X01 = DetectorSetting_ALSHD_VCNL4030X01,
                DetectorSetting_ALSNS_VCNL4030X01 = DetectorSetting_ALSNS_VCNL4030X01,
                ALSCONF1_VCNL4030X01 = ALSCONF1_VCNL4030X01,
            });

            // "D" prints the count as a plain integer, for example 120 gives "ALSDATA : 120
            // Count".
            Set_VCNL4030X01_ALSGraphView_ALSDATA = "ALSDATA : " + ALSDATA_VCNL4030X01.ToString("D") + " Count";
            // "F" uses the current culture's default decimals, typically two, so 7.68 gives
            // "Illuminance : 7.68 Lux".
            Set_VCNL4030X01_ALSGraphView_ALSLUX = "Illuminance : " + ALSIlluminance_VCNL4030X01.ToString("F") + " Lux";
            // Always three decimals, for example 0.064 gives "Sensitivity : 0.064 Lux/Count".
            Set_VCNL4030X01_ALSGraphView_ALSSensitivity = "Sensitivity : " + ALSSensitivity_VCNL4030X01.ToString("0.000") + " Lux/Count";
            // A new FT260 library instance is created to read GPIO B on every tick.
            Status_GPIO = FT260.ReadGPIOB();
            if (Status_GPIO  == 0x00)
            {
                Set_VCNL4030X01_ALSGraphView_Background = "Red";
            }
            else if (Status_GPIO == 0x01)
            {
                Set_VCNL4030X01_ALSGraphView_Background = "Transparent";
            }

            // Incremented only after the rows are stored, so the stored number and the count used
            // by the rate timer stay one apart during the tick.
            MeasurementNumber_VCNL4030X01++;
            // The countdown only runs while the flag is set. Trace: the flag is set with the
            // counter at 30, 30 ticks bring the counter to 0, and on the 31st tick the first test
            // fails, the else branch clears the highlight, and 30 is restored.
            if (IntFlag_LowThresholdCrossing_VCNL4030X01 && CountIntFlag_LowThresholdCrossing_VCNL4030X01 > 0)
            {

                CountIntFlag_LowThresholdCrossing_VCNL4030X01--;
            }
            else if (CountIntFlag_LowThresholdCrossing_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background = "Transparent";
                IntFlag_LowThresholdCrossing_VCNL4030X01 = false;
                CountIntFlag_LowThresholdCrossing_VCNL4030X01 = 30;
            }

            // Same countdown as the low threshold but independent of it, so the two highlights can
            // clear on different ticks.
            if (IntFlag_HighThresholdCrossing_VCNL4030X01 && CountIntFlag_HighThresholdCrossing_VCNL4030X01 > 0)
            {
                CountIntFlag_HighThresholdCrossing_VCNL4030X01--;
            }

            else if (CountIntFlag_HighThresholdCrossing_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background = "Transparent";
                IntFlag_HighThresholdCrossing_VCNL4030X01 = false;
                CountIntFlag_HighThresholdCrossing_VCNL4030X01 = 30;
            }

            // A mode change during a run stops it and clears the data, and it does not restart.
            // The user must press measure again.
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;

                Set_VCNL4030X01_ALSGraphView_Background = "Transparent";
                Set_VCNL4030X01_ALSGraphView_HighThresholdCrossingEvent_Background = "Transparent";
                Set_VCNL4030X01_ALSGraphView_LowThresholdCrossingEvent_Background = "Transparent";
            }

            // The reset flag is polled here as well, so a reset requested elsewhere ends the run
            // within one tick and is consumed the same way as in the start command.
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;

            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Reset_ViewModel",
                    ButtonValue = "false",
                });
            }

            // Unlike the start command, this graph-flag branch does not write the flag back to
            // "false". The flag is then still "true" on the next start press.
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;

            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSGraphView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");
            }
        }

        /// <summary>
        /// Works only on the two counters, so it shows the number of measurements since the
        /// previous one-second tick. Counters reset to 0 elsewhere make the next difference start
        /// from 0.
        /// </summary>
        private void MeasurementRateTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            MeasurementNumberDifference_VCNL4030X01 = MeasurementNumber_VCNL4030X01 - LastMeasurementNumber_VCNL4030X01;
            LastMeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01;
            Set_VCNL4030X01_ALSGraphView_MeasurementRate = "Rate : " + MeasurementNumberDifference_VCNL4030X01.ToString("D") + " Meas/s";
        }
        /// <summary>
        /// Reads row 0 of the slave-address table and maps its name to a bus address. The name must
        /// match one of the four strings exactly and its flag must be true; otherwise the previous
        /// address is kept.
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

            else if (SelectedSensor_VCNL4030X01 == "Sensor2 - 0x51" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x51;
            }

            else if (SelectedSensor_VCNL4030X01 == "Sensor3 - 0x40" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x40;
            }

            else if (SelectedSensor_VCNL4030X01 == "Sensor4 - 0x41" && SlaveAddressState_VCNL4030X01)
            {
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x41;
            }
        }
        /// <summary>
        /// Reads row 3 of the basic-initialization state. Only a "true" value assigns Selected; any
        /// other value leaves it as it was.
        /// </summary>
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {

            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;
            if (ALSMode_AutoMode_VCNL4030X01 == "true")
                SelectedALSMode_VCNL4030X01 = "Auto Mode";

        }

        /// <summary>
        /// Rows 4 to 8 of the measurement-rate state are the 50, 100, 200, 400 and 800 ms choices.
        /// The first "true" row wins and is multiplied by the tolerance, for example 200 ms becomes
        /// an interval of about 260 ms. If no row is "true", the previous period stays.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_ALS_IT_50ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[4].ButtonValue;
            MeasurementRate_ALS_IT_100ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[5].ButtonValue;
            MeasurementRate_ALS_IT_200ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[6].ButtonValue;
            MeasurementRate_ALS_IT_400ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[7].ButtonValue;
            MeasurementRate_ALS_IT_800ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[8].ButtonValue;


            if (MeasurementRate_ALS_IT_50ms_VCNL4030X01 == "true")
                SelectedALS_IT_VCNL4030X01 = 50f * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_100ms_VCNL4030X01 == "true")
                SelectedALS_IT_VCNL4030X01 = 100f * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_200ms_VCNL4030X01 == "true")
                SelectedALS_IT_VCNL4030X01 = 200f * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_400ms_VCNL4030X01 == "true")
                SelectedALS_IT_VCNL4030X01 = 400f * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_800ms_VCNL4030X01 == "true")
                SelectedALS_IT_VCNL4030X01 = 800f * ToleranceALS_IT_VCNL4030X01;

            // Applied on every call, including during a run, so the tick interval follows the
            // selection without a restart.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
        }

        /// <summary>
        /// Empties the live table, leaving one "Not Ready" row, and clears the ALS, lux, all three
        /// proximity and settings histories. Only when the argument is exactly "true" does it also
        /// replace both stored ALS threshold rows with zero values.
        /// </summary>
        private void ResetMeasurementDatabase_ALSGraph_VCNL4030X01(string ResetButton)
        {
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ALSDataReady_VCNL4030X01 = "Not Ready",
                ALSDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            if (ResetButton == "true")
            {
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDLData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Ready",
                    ALSDataSensor_VCNL4030X01 = 0x0,
                });
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDHData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database
                {
                    ALSDataReady_VCNL4030X01 = "Ready",
                    ALSDataSensor_VCNL4030X01 = 0x0,
                });
            }
        }

        /// <summary>
        /// Scans detector rows 7–8 and 9–10 and rate rows 4–8 for "true" and records each
        /// ButtonName. When a name differs from the one last seen, it blocks for one period for
        /// detector changes or two for rate changes. If more than one row in a range is "true", the
        /// last one wins, but each change still sleeps.
        /// </summary>
        private void GetRegisterSettings()
        {

            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            for (int i = 7; i <= 8; i++)
            {

                if (DetectorSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    DetectorSetting_ALSHD_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i].ButtonName;
                    if (CurrentDetectorSetting_ALSHD_VCNL4030X01 != DetectorSetting_ALSHD_VCNL4030X01)
                    {
                        CurrentDetectorSetting_ALSHD_VCNL4030X01 = DetectorSetting_ALSHD_VCNL4030X01;
                        // Thread.Sleep runs on the dispatcher thread here, so the UI does not
                        // respond for the whole period, for example about 130 ms at the 100 ms
                        // setting.
                        Thread.Sleep((int)SelectedALS_IT_VCNL4030X01);
                    }
                }
            }
            for (int i = 9; i <= 10; i++)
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

            MeasurementRateSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            for (int i = 4; i <= 8; i++)
            {

                if (MeasurementRateSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    MeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSettingsButtonState_VCNL4030X01[i].ButtonName;
                    if (CurrentMeasurementRateSetting_ALSIT_VCNL4030X01 != MeasurementRateSetting_ALSIT_VCNL4030X01)
                    {
                        CurrentMeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSetting_ALSIT_VCNL4030X01;
                        // Two periods are used for a rate change, because the period itself has
                        // changed. For example, switching to 400 ms sleeps for about 1040 ms.
                        Thread.Sleep(2 * (int)SelectedALS_IT_VCNL4030X01);
                    }
                }
            }
        }
        public void GetRegisterValueFromSensor_VCNL4030X01()
        {
            VCNL4030X01_ALS VCNL4030X01_Get_Value = new VCNL4030X01_ALS();
            // Formatted as uppercase hex without padding, for example a value of 0x0A0 is stored
            // as "A0". This string goes into each settings history row.
            ALSCONF1_VCNL4030X01 = VCNL4030X01_Get_Value.VCNL4030X01_READ_REG(0x00).ToString("X");
        }

        /// <summary>
        /// Writes nine stored register values to the given address, skipping entry 5. Each value is
        /// sent low byte first, for example 0x1234 becomes {0x34, 0x12}. The entry positions depend
        /// on the order in which Update_RegisterDatabase adds its rows.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            Byte[] VCNL4030X01_ByteArray_ALS_CONF = new byte[2];
            UInt16 _currentValue_VCNL4030X01;
            FT260_Library _currentBoard_FT260_VCNL4030X01 = new FT260_Library();

            // The register database must already have been filled, at least up to entry 8, by
            // Update_RegisterDatabase before this method can run.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[0].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[1].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[2].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[3].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[4].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[6].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            // Register 0x00 is written after the others, so the ALS configuration is applied only
            // once the threshold and other values are in place.
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[7].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, VCNL4030X01_ByteArray_ALS_CONF);

            _currentValue_VCNL4030X01 = RegisterValue_VCNL4030X01[8].RegisterValue;
            VCNL4030X01_ByteArray_ALS_CONF[0] = (byte)(_currentValue_VCNL4030X01 & 0xFF);
            VCNL4030X01_ByteArray_ALS_CONF[1] = (byte)(_currentValue_VCNL4030X01 >> 8);
            _currentBoard_FT260_VCNL4030X01.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, VCNL4030X01_ByteArray_ALS_CONF);

            // Rereads every register so the database reflects what the sensor now holds rather
            // than what was written.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Clears the register database and rebuilds it from eleven register reads. The order of
        /// the AddRegister calls fixes the list positions that ResetSensor indexes, so reordering
        /// them changes which value is written to which register.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {

            VCNL4030X01_PS VCNL4030X01_Packet = new VCNL4030X01_PS();
            ushort ReadValue = 0x0;
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();


            // Reads go through a new proximity helper, which is not given an address by this
            // method.
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = ReadValue,
            });
            ReadValue = VCNL4030X01_Packet.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = ReadValue,
            });
        }

        /// <summary>
        /// Probes addresses 0x60, 0x51, 0x40 and 0x41 in that order. Each is read at register 0x0E
        /// and compared with its own expected value: 0x80, 0x1080, 0x2080 and 0x3080 respectively.
        /// The first match rewrites the four address-button rows, with only the matching one
        /// "true", and the single slave-address row. If nothing matches, both tables keep their
        /// previous contents.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            FT260_Library _currentBoard_FT260_VCNL4030X01 = new FT260_Library();

            // Later addresses are read only if earlier probes fail, so a start press costs between
            // one and four bus reads.
            if (_currentBoard_FT260_VCNL4030X01.ReadI2C_Bus(0x60, 0x0E) == 0x80)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "true",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                // The slave-address table is rebuilt with a single row at index 0.
                // GetCurrentChannelSlaveAddress reads that row.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {

                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true,
                });
            }
            else if (_currentBoard_FT260_VCNL4030X01.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "true",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {

                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true,
                });
            }
            else if (_currentBoard_FT260_VCNL4030X01.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "true",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {

                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true,
                });
            }
            else if (_currentBoard_FT260_VCNL4030X01.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {

                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true,
                });
            }
        }

        /// <summary>
        /// Turns a string of hex digit pairs into bytes, two characters per byte, for example
        /// "1F0A" gives {0x1F, 0x0A}. An odd length throws before any conversion, and an empty
        /// string gives an empty array.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            // Shifting the length right by one halves it, so the array has one byte per digit
            // pair.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // The even-index character becomes the high nibble and the following one the low
                // nibble, for example '1' and 'F' give (1 << 4) + 15 = 31.
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }
        /// <summary>
        /// Works by character code. Codes below 58 subtract 48 ('7' gives 7), codes below 97
        /// subtract 55 ('A' gives 10), and all others subtract 87 ('a' gives 10). The input must be
        /// a hex digit, since other characters still yield a number without an error.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }
        /// <summary>
        /// Appends one semicolon-separated line per call to the log file, in the order number, ALS
        /// count, sensitivity, illuminance, white count. For example, (3, 120, 0.064, 7.68, 200)
        /// writes "3; 120; 0.064; 7.68; 200; ".
        /// </summary>
        private void Log(int measurementNum, ushort ALS_Data_Sensor1, float ALS_Sensitivity_Sensor1, float ALS_illuminance_Sensor1, ushort White_Data_Sensor1)
        {
            // The numbers use culture-dependent ToString, so the decimal separator in the file
            // follows the machine's culture.
            string logLine = measurementNum.ToString() + DataLogDelimiter + ALS_Data_Sensor1.ToString() + DataLogDelimiter + ALS_Sensitivity_Sensor1.ToString() + DataLogDelimiter + ALS_illuminance_Sensor1.ToString() + DataLogDelimiter + White_Data_Sensor1.ToString() + DataLogDelimiter + Environment.NewLine;
            // AppendAllText creates the file on first use but not its folder, so the Datalog
            // folder must already exist next to the executable.
            File.AppendAllText(FixedDataLogPath, logLine);
        }
        #endregion
    }
}
