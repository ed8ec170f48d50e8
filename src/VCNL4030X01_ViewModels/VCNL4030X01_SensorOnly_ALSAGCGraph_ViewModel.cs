/*
 * Runs a live ambient-light (ALS) measurement with automatic gain limits. The Start command
 * toggles two DispatcherTimers. A 1 ms tick reads the sensor over I2C through the FT260 library,
 * turns the count into lux and sensitivity, stores the result in the shared measurement databases
 * and updates the bound display strings. A one-second tick turns the number of completed ticks
 * into a rate. Most settings are read again from static database managers on each Start, Clear and
 * measurement tick: slave address, ALS mode flag, detector and rate button states, AGC limits and
 * stored register values. The reset-to-default and graph-button flags are polled the same way;
 * when one is "true" the run stops and the counters and logs are cleared.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using FT260;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// State lives partly in this class's fields (timers, counters, button state) and partly in the
    /// shared databases. The fields change only through the Get... helpers, so any code that reads
    /// SelectedChannel1_SlaveAddress or SelectedALSMode must first call those helpers, as Start,
    /// Clear and the tick do.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        // ========= Measurement Timer - VCNL4030X01 =========//
        private DispatcherTimer MeasurementTimer_VCNL4030X01;
        /// <summary>
        /// MeasurementTimer takes the samples and MeasurementRateTimer reports the rate reached
        /// once per second. Both are created in InitializeMeasurementTimer, so code that touches
        /// them must run after the constructor. Every path in this class that starts or stops one
        /// timer does the same to the other.
        /// </summary>
        private DispatcherTimer MeasurementRateTimer_VCNL4030X01;
        /// <summary>
        /// CurrentALSMode is the mode the recorded data was taken under, and SelectedALSMode is the
        /// mode read from the database. When they differ, Start and the tick clear the recorded
        /// data and copy Selected into Current, so the logs start over under the new mode.
        /// </summary>
        private string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        private string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Holds the ButtonValue string of entry 3 of the basic initialization button states; only
        /// the exact text "true" selects Auto Mode.
        /// </summary>
        private string ALSMode_AutoMode_VCNL4030X01;
        /// <summary>
        /// GetRegisterSettings fills these three with the ButtonName of the last button whose value
        /// is "true" within its index range. Each keeps its previous value, null at first, when no
        /// button in its range is "true".
        /// </summary>
        private string MeasurementRateSetting_ALSIT_VCNL4030X01;
        private string DetectorSetting_ALSHD_VCNL4030X01;
        private string DetectorSetting_ALSNS_VCNL4030X01;
        /// <summary>
        /// Hex text of register 0x00, read on each tick with format "X": uppercase and unpadded, so
        /// 0x00A1 becomes "A1". It is copied into every settings log record.
        /// </summary>
        private string ALSCONF1_VCNL4030X01;
        // ========= Reset Settings To Default Value - VCNL4030X01 =========//
        private string ResetToDefault_VCNL4030X01;
        // ========= Proximity Graph Button - VCNL4030X01 =========//
        private string ALSGraphButton_VCNL4030X01;
        //=========== AGC Limit Data =============//
        private ushort AGCLowerLimitData_VCNL4030X01 = 0;
        /// <summary>
        /// These hold the last AGC limits copied from the measurement database on each tick. The
        /// tick passes a limit on only when its Ready string equals "Ready"; otherwise it passes 0
        /// for that limit.
        /// </summary>
        private ushort AGCUpperLimitData_VCNL4030X01 = 0;
        private string AGCLowerLimitDataReady_VCNL4030X01;
        private string AGCUpperLimitDataReady_VCNL4030X01;
        //========= Slave Address - VCNL4030X01 ==========//
        private byte SelectedChannel1_SlaveAddress_VCNL4030X01;
        /// <summary>
        /// Records whether the ID check passed on the previous tick. The change from false to true
        /// triggers rewriting the stored registers, so a sensor that drops out and comes back is
        /// set up again once, not on every tick.
        /// </summary>
        private bool BoardConnected_VCNL4030X01 = false;
        // ========= Measurement State and Number - VCNL4030X01 =========//
        private bool MeasureButtonState_VCNL4030X01 = false;    
        /// <summary>
        /// Counts completed measurement ticks since the last reset. Each record takes this value
        /// before it is incremented, so the first record after a reset carries 0.
        /// </summary>
        private int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// Value of MeasurementNumber at the previous rate tick. Every place that zeroes
        /// MeasurementNumber also zeroes this; otherwise the next rate would be negative, for
        /// example 0 - 500 = -500.
        /// </summary>
        private int LastMeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// Ticks completed during the last one-second interval, shown on screen as measurements per
        /// second.
        /// </summary>
        private int MeasurementNumberDifference_VCNL4030X01 = 0;
        // ========= Read ID Register - VCNL4030X01 =========//
        private ushort IDRegister_VCNL4030X01 = 0;
        // ========= SlaveAddress_SelectionComboBox and SlaveAddressCheckBox Value ============//
        private byte SelectedSlaveAddress_VCNL4030X01 = 0x60;
        /// <summary>
        /// Value flag of the first channel slave address entry; an address is adopted only while
        /// this is true.
        /// </summary>
        private bool SlaveAddressState_VCNL4030X01 = false;
        // ========= SlaveAddress_SelectionComboBox and SlaveAddressCheckBox Value ============//
        private string SelectedSensor_VCNL4030X01 = "Sensor2 - 0x51";
        private string CurrentSlaveAddress_VCNL4030X01 = "Sensor2 - 0x51";
        private string _set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content;
        /// <summary>
        /// Each display property stores its value and then raises OnPropertyChanged with its own
        /// name as a string. If a property is renamed, the string must change too, or bound text
        /// stops updating.
        /// </summary>
        public string Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content");
            }
        }
        private string _set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background;
        /// <summary>
        /// Color name for the measure button: "Green" while idle and "Red" while measuring.
        /// </summary>
        public string Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background");
            }
        }
        private string _set_VCNL4030X01_ALSAGCGraphView_MeasurementRate;
        public string Set_VCNL4030X01_ALSAGCGraphView_MeasurementRate
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphView_MeasurementRate;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphView_MeasurementRate = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphView_MeasurementRate");
            }
        }
        private string _set_VCNL4030X01_ALSAGCGraphView_ALSDATA;
        public string Set_VCNL4030X01_ALSAGCGraphView_ALSDATA
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphView_ALSDATA;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphView_ALSDATA = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphView_ALSDATA");
            }
        }
        private string _set_VCNL4030X01_ALSAGCGraphView_ALSLUX;
        public string Set_VCNL4030X01_ALSAGCGraphView_ALSLUX
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphView_ALSLUX;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphView_ALSLUX = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphView_ALSLUX");
            }
        }
        private string _set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity;
        public string Set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity
        {
            get
            {
                return _set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity;
            }
            set
            {
                _set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity = value;
                OnPropertyChanged("Set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity");
            }
        }
        // ========= Current View for Exporting into a Different Pop-Up View - Export Button ============//
        private VCNL4030X01_SensorOnly_ViewModelBase _currentExportView_VCNL4030X01; 
        /// <summary>
        /// The export command sets this to a new Export_ViewModel each time it opens the export
        /// window; each assignment raises a change notification.
        /// </summary>
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentExportView_VCNL4030X01
        {
            get { return _currentExportView_VCNL4030X01; }
            set
            {
                _currentExportView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentExportView_VCNL4030X01");
            }
        }
        // ========= Import ObservableCollection ========== // 
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// The database managers' getters replace these collections on each read. Single entries
        /// are then picked out by position, so every read sees the current database contents.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }        
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSGraphButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL4030X01 { get; set; }


        /// <summary>
        /// Bound commands: Start toggles measurement, Clear empties the current record and the
        /// logs, and Export opens the export window.
        /// </summary>
        public ICommand Set_VCNL4030X01_StartALSMeasurement { get; }
        public ICommand Set_VCNL4030X01_ClearALSMeasurement { get; }
        public ICommand Set_VCNL4030X01_ExportALSMeasurement { get; }

        /// <summary>
        /// Wires the three commands, sets the idle display texts and creates the timers without
        /// starting them; measurement begins only through the Start command.
        /// </summary>
        public VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel()
        {
            Set_VCNL4030X01_StartALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_StartALSMeasurement);
            Set_VCNL4030X01_ClearALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ClearALSMeasurement);
            Set_VCNL4030X01_ExportALSMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ExportALSMeasurement);

            // ============= Reference Created Using This Way (Calling Out Global Variable) ============== // 
            VCNL4030X01_Application_Library VCNL4030X01_ApplicationLibrary = new VCNL4030X01_Application_Library();
            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();

            // Idle button look, matching the initial MeasureButtonState of false.
            Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "MEASURE";
            Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Green";
            Set_VCNL4030X01_ALSAGCGraphView_ALSDATA = "ALSADATA : " + 0 + " Count";
            Set_VCNL4030X01_ALSAGCGraphView_ALSLUX = "Illuminance : " + 0 + " Lux";
            Set_VCNL4030X01_ALSAGCGraphView_MeasurementRate = " Rate : " + 0 + " Meas/s";
            // Shown until the first tick; each later tick replaces it with the result of
            // CAL_Sensitivity, formatted to three decimals.
            Set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity = "Sensitivity : 0.064 Lux/Count";
            InitializeMeasurementTimer_VCNL4030X01();
        }

        /// <summary>
        /// Start/Stop toggle. It first checks which address answers, then refreshes the address,
        /// mode and timer period. Next it handles the reset and graph-button flags and rewrites the
        /// stored registers through ResetSensor. Only then does it flip MeasureButtonState. The
        /// graph-button branch forces the state to false, so a press while that flag is "true"
        /// always ends by starting a fresh run.
        /// </summary>
        private void Execute_Set_VCNL4030X01_StartALSMeasurement(object parameter)
        {
            // ========= Check if The Slave Address Has Been Changed - VCNL4030X01 =========//
            CheckChangeInSlaveAddress_VCNL4030X01();

            // ========= Get Current Channel1 Slave Address (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // ========= Get Current ALS Mode (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentALSMode_ALSGraph_VCNL4030X01();

            // ========= Get Current Measurement Period (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // ========= Reset Button (ResetSettings_0x38 Register) - VCNL4030X01 =========//
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Entry 0 of the reset button state is read as a string; any value other than exactly
            // "true" leaves the data untouched.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                // Passing "true" also resets the ALS THDL and THDH entries in the general database
                // to 0, in addition to clearing the measurement data.
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // The flag is consumed by removing entry 0 and inserting a "false" entry at the
                // same index, so each reset request is handled once.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            // ========= ALS Graph Button - VCNL4030X01 =========//
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            // A "true" graph-button value stops any run here and clears its data, and the toggle
            // below then starts a new run from zero.
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Setting the state to false and restoring the idle look here makes the toggle
                // below take the start branch.
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                // Passing "false" clears the measurement records and all logs but leaves the ALS
                // threshold entries alone.
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");

                // Written back as "false" so later presses do not repeat this reset. The tick
                // handles this flag without clearing it, so it stays "true" until this branch
                // runs.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            // ========= Reset Sensor - VCNL4030X01 =========//
            ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);

            // ========= Measurement Button - VCNL4030X01 =========//
            if (MeasureButtonState_VCNL4030X01 == false)
            {
                // Start branch. If the database mode differs from the mode the data was recorded
                // under, the code zeroes the counters and clears every log. A "Not Ready"
                // placeholder then replaces the current record before Current takes the new mode.
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    MeasurementNumber_VCNL4030X01 = 0;
                    LastMeasurementNumber_VCNL4030X01 = 0;
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                    { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });

                    // ========= Clear Data Log Database (ALS Lux Full Measurement Data) ==========// 
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                    // All six full-measurement logs are cleared here, including the proximity and
                    // PS settings logs, not only the ALS ones.
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                }

                VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
                // The state and button look change before the timers start, so the first tick sees
                // a running measurement.
                MeasureButtonState_VCNL4030X01 = true;

                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "STOP";
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Red";

                // SET_ALS_SD is called with 0 when measurement starts and with 1 when it stops;
                // GET_INT_FLAG is called once before the timers start.
                VCNL4030X01_ALS.VCNL4030X01_SET_ALS_SD(0);
                VCNL4030X01_ALS.VCNL4030X01_GET_INT_FLAG();

                // Both timers start together, so the first rate reading covers the first second of
                // sampling.
                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            else if (MeasureButtonState_VCNL4030X01 == true)
            {
                // Stop branch: the button returns to idle, SET_ALS_SD(1) is sent, both timers stop
                // and the current record becomes a "Not Ready" placeholder. The full logs are left
                // as they are.
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Green";

                VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
                VCNL4030X01_ALS.VCNL4030X01_SET_ALS_SD(1);

                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            }
        }
        /// <summary>
        /// Clears the recorded data without changing the measurement state. While running, the
        /// timers are stopped around the clear and then restarted, so sampling continues with the
        /// counters at 0; while idle, only the data is cleared. Unlike Start, it reads neither the
        /// reset nor the graph flag and does not touch the sensor registers.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ClearALSMeasurement(object parameter)
        {
            // ========= Get Current Channel1 Slave Address (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // ========= Get Current ALS Mode (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentALSMode_ALSGraph_VCNL4030X01();

            // ========= Get Current Measurement Period (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // ========= Clear Button - VCNL4030X01 =========//
            if (MeasureButtonState_VCNL4030X01 == true)
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Both counters are zeroed together so the next rate tick counts from 0 rather
                // than from the old total.
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });

                // ========= Clear Data Log Database (ALS Lux Full Measurement Data) ==========// 
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                // Starting the timers again also restarts their intervals, so the next rate
                // reading comes a full second after the clear.
                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            else if (MeasureButtonState_VCNL4030X01 == false)
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });

                // ========= Clear Data Log Database (ALS Lux Full Measurement Data) ==========// 
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }
        /// <summary>
        /// Each click opens a new modeless export window with Show and replaces CurrentExportView
        /// with a new Export_ViewModel; nothing here closes export windows opened earlier.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ExportALSMeasurement(object parameter)
        {
            VCNL4030X01_SensorOnly_Export_View newExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_View();
            newExportView_VCNL4030X01.Show();
            CurrentExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_ViewModel();
        }

        // ========= Measurement Timer - VCNL4030X01 =========//
        private void InitializeMeasurementTimer_VCNL4030X01()
        {
            // ========= Initialize Measurement Sampling Rate Timer - VCNL4030X01 =========//
            MeasurementTimer_VCNL4030X01 = new DispatcherTimer();
            // The 1 ms interval asks for samples as fast as the dispatcher allows. The real pace
            // depends on how long each tick's I2C and database work takes, and the second timer
            // reports the pace actually reached.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1.0);
            MeasurementTimer_VCNL4030X01.Tick += MeasurementTimerTick_VCNL4030X01;

            // ========= Initialize Measurement Rate Timer - VCNL4030X01 =========//
            MeasurementRateTimer_VCNL4030X01 = new DispatcherTimer();
            // One-second window for the rate, so the ticks counted in it equal measurements per
            // second.
            MeasurementRateTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1000.0);
            MeasurementRateTimer_VCNL4030X01.Tick += MeasurementRateTimerTick_VCNL4030X01;
        }

        // ========= Measurement Timer Tick - VCNL4030X01 =========//
        private void MeasurementTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // One measurement, in a fixed order. Settings and the address are refreshed first,
            // then the AGC limits are read, and the ID register decides whether real data or zeros
            // are recorded. The record is then stored and shown. Only after that are the mode,
            // reset and graph flags checked, so the value measured in a tick that ends the run is
            // still displayed after the data is cleared.
            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            VCNL4030X01_Application_Library VCNL4030X01_Application_Library = new VCNL4030X01_Application_Library();

            // These start at zero, so the no-sensor path records 0 counts.
            ushort ALS_Data_Sensor1 = 0;
            float ALS_illuminance_Sensor1 = (float)0.0;
            float ALS_Sensitivity_Sensor1 = (float)0.0;

            // =========Variable Declaration For Automatic Gain Control========// 
            ushort AGCLowerLimitDataRegister_VCNL4030X01 = 0;
            // A limit whose database entry is not "Ready" stays 0 when passed to GET_AGC_Data.
            ushort AGCUpperLimitDataRegister_VCNL4030X01 = 0;

            // ========= Selected Slave Address - VCNL4030X01  =========//
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // ========= Get Current ALS Mode (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentALSMode_ALSGraph_VCNL4030X01();

            // ========= Get Current Measurement Period (Proximity Graph) - VCNL4030X01  =========//
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // Fills the ALSHD, ALSNS and ALSIT setting fields from the button databases on each
            // tick.
            GetRegisterSettings();
            // Reads register 0x00 into ALSCONF1 for the settings log record written below.
            GetRegisterValueFromSensor_VCNL4030X01();

            // ========= Read AGCLowerLimitData From Database  - VCNL4030X01  =========//
            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetAGCLowerLimitData();
            // Entry 0 of the AGC lower-limit table supplies both the value and its Ready string;
            // the same collection field is then reused for the upper-limit table.
            AGCLowerLimitData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            AGCLowerLimitDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            if (AGCLowerLimitDataReady_VCNL4030X01 == "Ready")
            {
                AGCLowerLimitDataRegister_VCNL4030X01 = AGCLowerLimitData_VCNL4030X01;                              
            }

            // ========= Read AGCUpperLimitData From Database  - VCNL4030X01  =========//
            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetAGCUpperLimitData();
            AGCUpperLimitData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            AGCUpperLimitDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            if (AGCUpperLimitDataReady_VCNL4030X01 == "Ready")
            {
                AGCUpperLimitDataRegister_VCNL4030X01 = AGCUpperLimitData_VCNL4030X01;
            }

            // ========= Read ID Register ==========//
            IDRegister_VCNL4030X01 = VCNL4030X01_ALS.VCNL4030X01_READ_REG(0x0E);

            // Register 0x0E must read one of the four values that CheckChangeInSlaveAddress pairs
            // with addresses 0x60, 0x51, 0x40 and 0x41. Any other value takes the no-sensor path.
            if (IDRegister_VCNL4030X01 == 0x0080 || IDRegister_VCNL4030X01 == 0x1080 || IDRegister_VCNL4030X01 == 0x2080 || IDRegister_VCNL4030X01 == 0x3080)
            {
                // ========= Continuous Display While The Adapter Is Connected After First Connection - VCNL4030X01 =========//
                if(BoardConnected_VCNL4030X01 == false)
                {
                    // On the first tick after the sensor is seen again, the stored register values
                    // are written back and SET_ALS_SD(0) is sent. BoardConnected then stays true,
                    // so later ticks skip this step.
                    BoardConnected_VCNL4030X01 = true;
                    // ========= Initialize The Register - VCNL4030X01 =========// 
                    ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);
                    VCNL4030X01_ALS.VCNL4030X01_SET_ALS_SD(0);
                }

                // ========= Get ALS Raw Data ========== //
                ALS_Data_Sensor1 = VCNL4030X01_Application_Library.VCNL4030X01_GET_AGC_Data(AGCLowerLimitDataRegister_VCNL4030X01, AGCUpperLimitDataRegister_VCNL4030X01);
                // ========= Get ALS Lux Data ========== //
                ALS_illuminance_Sensor1 = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Lux(ALS_Data_Sensor1);
                // ========= Check If There is Any Sensor Connected ==========//                 
                IDRegister_VCNL4030X01 = VCNL4030X01_ALS.VCNL4030X01_READ_REG(0x0E);
                // The ID is read a second time after the data read. If it is no longer a known
                // value, the count just read is dropped and 0 is recorded instead. BoardConnected
                // is not cleared here, so setup runs again only after a tick that fails the first
                // check.
                if (IDRegister_VCNL4030X01 != 0x0080 && IDRegister_VCNL4030X01 != 0x1080 && IDRegister_VCNL4030X01 != 0x2080 && IDRegister_VCNL4030X01 != 0x3080)
                {
                    ALS_Data_Sensor1 = 0;
                    ALS_illuminance_Sensor1 = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Lux(ALS_Data_Sensor1);
                }
            }
            else
            {
                // ========= Ensure Factory Default Value ==========//
                ALS_Data_Sensor1 = 0;
                // Lux for a count of 0 still goes through CAL_Lux rather than being set directly,
                // so the recorded lux is whatever CAL_Lux returns for 0.
                ALS_illuminance_Sensor1 = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Lux(ALS_Data_Sensor1);
                // Clearing the flag means the connected branch will rewrite the registers when a
                // known ID is read again.
                BoardConnected_VCNL4030X01 = false;
            }

            // ========= Get ALS Sensitivity ==========//
            ALS_Sensitivity_Sensor1 = VCNL4030X01_Application_Library.VCNL4030X01_CAL_Sensitivity(VCNL4030X01_Application_Library.VCNL4030X01_GET_ALS_IT());

            // ========= Add Database (ALL Measurement Data) ==========// 
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
            // Each tick replaces the current record with a "Ready" entry holding this tick's
            // count, lux and MeasurementNumber. The number is taken before the increment below, so
            // numbering starts at 0.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
            { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = ALS_Data_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01, ALSLuxSensor_VCNL4030X01 = ALS_illuminance_Sensor1 });

            // Each tick adds one entry to the ALS full log and one to the settings log, so both
            // grow by one per tick until a clear. The settings record's timestamp is
            // DateTime.Now.ToString() with '/' and ':' replaced by '-' and '.', and its layout
            // follows the current culture.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
            { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = ALS_Data_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                ALSIlluminanceSensor_VCNL4030X01 = ALS_illuminance_Sensor1, ALSSensitivitySensor_VCNL4030X01 = ALS_Sensitivity_Sensor1, ALSLuxSensor_VCNL4030X01 = ALS_illuminance_Sensor1});

            // ========= Add Database (Settings Measurement Data) ==========// 
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
            {
                DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01,
                MeasurementRateSetting_ALSIT_VCNL4030X01 = "", DetectorSetting_ALSHD_VCNL4030X01 = "", DetectorSetting_ALSNS_VCNL4030X01 = "",
                ALSCONF1_VCNL4030X01 = ALSCONF1_VCNL4030X01
            });

            // Count formatted with "D", a plain integer: 1234 gives "ALSDATA : 1234 Count".
            Set_VCNL4030X01_ALSAGCGraphView_ALSDATA = "ALSDATA : " + ALS_Data_Sensor1.ToString("D") + " Count";
            // Lux uses "F", which applies the current culture's default number of decimals; that
            // is two under common cultures, so 12.5 gives "12.50".
            Set_VCNL4030X01_ALSAGCGraphView_ALSLUX = "Illuminance : " + ALS_illuminance_Sensor1.ToString("F") + " Lux";
            // Sensitivity is shown to exactly three decimals, so 0.064 gives "0.064".
            Set_VCNL4030X01_ALSAGCGraphView_ALSSensitivity = "Sensitivity : " + ALS_Sensitivity_Sensor1.ToString("0.000") + " Lux/Count";

            // ========= Increment Number of Measurement - VCNL4030X01 =========//
            MeasurementNumber_VCNL4030X01++;

            // ========= Check If The Mode Has Been Changed - VCNL4030X01 =========//
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                // The run stops if the database mode changed since the data was recorded. The data
                // is cleared with "false", which keeps the ALS threshold entries. Current then
                // takes the new mode, so the modes match again on the next Start.
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");                           
                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;                
            }

            // ========= Reset Button (ResetSettings_0x38 Register) - VCNL4030X01 =========//
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Same reset-flag handling as in Start, except that here it also stops a running
            // measurement and returns the button to idle before clearing.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // ResetToDefault is "true" at this point, so the ALS threshold entries are reset
                // as well.
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // The flag is written back as "false" so neither the next tick nor the next Start
                // press resets again.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            // ========= ALS Graph Button - VCNL4030X01 =========//
            ALSGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = ALSGraphButtonState_VCNL4030X01[0].ButtonValue;
            // Graph-button handling stops the run and clears the data but leaves the flag "true".
            // With the timers stopped, no further tick sees the flag; the next Start press handles
            // it and writes "false".
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ALSAGCGraphView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Cleared with "false", so the ALS threshold entries stay as they are.
                ResetMeasurementDatabase_ALSGraph_VCNL4030X01("false");
            }
        }

        // ========= Measurement Rate Timer Tick - VCNL4030X01 =========//
        private void MeasurementRateTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // Rate is the number of measurements completed since the previous rate tick: a count
            // of 180 now and 120 a second ago gives 60 Meas/s.
            MeasurementNumberDifference_VCNL4030X01 = MeasurementNumber_VCNL4030X01 - LastMeasurementNumber_VCNL4030X01;
            // The current count becomes the baseline for the next second.
            LastMeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01;
            Set_VCNL4030X01_ALSAGCGraphView_MeasurementRate = "Rate : " + MeasurementNumberDifference_VCNL4030X01.ToString("D") + " Meas/s";
        }

        // =========Get Channel1 Slave Address (Proximity Graph) - VCNL4030X01 =========//
        private void GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01()
        {
            // Only entry 0 of the channel slave address table is used; when
            // CheckChangeInSlaveAddress detects a sensor, it rewrites that table as a single
            // entry.
            SlaveAddress_VCNL4030X01 = VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress();

            SelectedSensor_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Name;
            SlaveAddressState_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Value;

            // An address is adopted only when the value flag is true and the name is one of the
            // four exact strings. Otherwise SelectedChannel1_SlaveAddress keeps its previous
            // value, which is 0 until the first match.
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

        // ========= Get Current ALS Mode (Proximity Graph) - VCNL4030X01 =========//
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            //============= ALS Mode  =============//
            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            // Entry 3 of the basic initialization button states is read as the Auto Mode flag; the
            // collection needs at least four entries. Any value other than "true" leaves
            // SelectedALSMode unchanged.
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;
            {
                if (ALSMode_AutoMode_VCNL4030X01 == "true") SelectedALSMode_VCNL4030X01 = "Auto Mode";
            }
        }

        // ========= Get Current Measurement Period (Proximity Graph) - VCNL4030X01 =========//
        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            // Sets the sampling interval back to 1 ms on every call from Start, Clear and the
            // tick; the interval does not depend on any stored setting.
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1.0);
        }

        // ========= Reset Measurement Database (ALS) - VCNL4030X01 =========//
        private void ResetMeasurementDatabase_ALSGraph_VCNL4030X01(string ResetButton)
        {
            // Replaces the current record with a "Not Ready" placeholder whose count, number and
            // lux are zero, then clears all six full logs.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database()
            { ALSDataReady_VCNL4030X01 = "Not Ready", ALSDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0, ALSLuxSensor_VCNL4030X01 = 0.0f });

            // ========= Clear Data Log Database (ALS Lux Full Measurement Data) ==========// 
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // Only the string "true" also replaces the ALS THDL and THDH entries of the general
            // database with "Ready" entries of value 0.
            if (ResetButton == "true")
            {
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDLData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database()
                { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 0 });

                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDHData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database()
                { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 0 });
            }
        }

        // ========= Get Register Settings (Proximity Graph) =========//
        private void GetRegisterSettings()
        {
            // ========== Detector Setting  =============//
            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            // Positions 7–8 of the detector button states hold the ALSHD choices and positions
            // 9–10 the ALSNS choices. If several are "true", the later position wins. The
            // collection needs at least 11 entries, or the indexer throws
            // ArgumentOutOfRangeException.
            for (int i_DetectorSetting_VCNL4030X01 = 7; i_DetectorSetting_VCNL4030X01 <= 8; i_DetectorSetting_VCNL4030X01++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i_DetectorSetting_VCNL4030X01].ButtonValue == "true")
                {
                    DetectorSetting_ALSHD_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i_DetectorSetting_VCNL4030X01].ButtonName;
                }
            }

            for (int i_DetectorSettingALSNS_VCNL4030X01 = 9; i_DetectorSettingALSNS_VCNL4030X01 <= 10; i_DetectorSettingALSNS_VCNL4030X01++)
            {
                if (DetectorSettingsButtonState_VCNL4030X01[i_DetectorSettingALSNS_VCNL4030X01].ButtonValue == "true")
                {
                    DetectorSetting_ALSNS_VCNL4030X01 = DetectorSettingsButtonState_VCNL4030X01[i_DetectorSettingALSNS_VCNL4030X01].ButtonName;
                }
            }

            // ========= Measurement Rate  =============//
            MeasurementRateSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            // Positions 4–8 of the measurement rate button states hold the ALSIT choices. The same
            // last-true-wins rule applies, and at least 9 entries are needed.
            for (int i_MeasurementRateSettingALSIT_VCNL4030X01 = 4; i_MeasurementRateSettingALSIT_VCNL4030X01 <= 8; i_MeasurementRateSettingALSIT_VCNL4030X01++)
            {
                if (MeasurementRateSettingsButtonState_VCNL4030X01[i_MeasurementRateSettingALSIT_VCNL4030X01].ButtonValue == "true")
                {
                    MeasurementRateSetting_ALSIT_VCNL4030X01 = MeasurementRateSettingsButtonState_VCNL4030X01[i_MeasurementRateSettingALSIT_VCNL4030X01].ButtonName;
                }
            }
        }

        // ========= Read Register Value From Sensor (Proximity Graph) - VCNL4030X01 =========//
        public void GetRegisterValueFromSensor_VCNL4030X01()
        {
            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            // Reads register 0x00 through VCNL4030X01_ALS and keeps it as uppercase, unpadded hex
            // text.
            ALSCONF1_VCNL4030X01 = VCNL4030X01_ALS.VCNL4030X01_READ_REG(0x00).ToString("X");
        }

        //========= Reset Sensor - VCNL4030X01=========//
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // Each 16-bit register value is sent as two bytes, low byte first: 0x1234 becomes {
            // 0x34, 0x12 }.
            byte[] TxBuffer = new byte[2]; // 8bits Register value Little Endian 
            ushort RegisterData = 0;
            // Writes the stored register table back to the sensor at the given address. Positions
            // 0–4 go to registers 0x03, 0x04, 0x06, 0x07 and 0x05, and positions 6–8 go to 0x00,
            // 0x01 and 0x02. This matches the order in which Update_RegisterDatabase adds them.
            // Position 5 is skipped, as is every entry after position 8.
            FT260_Library FT260 = new FT260_Library();

            // GetRegister must return at least 9 entries to cover positions 0–8, or the indexer
            // throws.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();
            RegisterData = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The mask keeps the low byte, and the shift moves the high byte down into a byte.
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            // The same buffer is filled again before each write.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[1].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[2].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[3].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[4].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[6].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[7].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, TxBuffer);

            RegisterData = RegisterValue_VCNL4030X01[8].RegisterValue;
            TxBuffer[0] = (byte)(RegisterData & 0x00FF);
            TxBuffer[1] = (byte)((RegisterData & 0xFF00) >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, TxBuffer);

            // Rebuilds the register table from fresh sensor reads; the next ResetSensor call reads
            // back what is stored here.
            Update_RegisterDatabase_VCNL4030X01();
        }

        //========= Update Register Database - VCNL4030X01 =========//
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            #region Proximity 
            // Clears the register table and adds eleven entries read from the sensor. The first
            // nine, at positions 0–8, are in the fixed order that ResetSensor relies on by
            // position.
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            ushort RegisterValue = 0;

            // ========= Clear Previous Register From Database ========//
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // ========= Read PS_CONF1 and PS_CONF2 Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = RegisterValue });

            // ========= Read PS_CONF3 and PS_MS Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = RegisterValue });

            // ========= Read PS_THDL Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = RegisterValue });

            // ========= Read PS_THDH Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = RegisterValue });

            // ========= Read PS_CANC Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = RegisterValue });

            // ========= Read PS_DATA Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = RegisterValue });

            // =========================Ambient Light Register===========================================//

            // ========= Read ALS_CONF1 and ALS_CONF2 Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x00);
            // The ALS configuration and threshold registers sit at positions 6–8; ResetSensor
            // writes them back to 0x00, 0x01 and 0x02.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = RegisterValue });

            // ========= Read ALS_THDH Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = RegisterValue });

            // ========= Read ALS_THDL Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = RegisterValue });

            // ========= Read ALS_DATA Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0B);
            // ALS_DATA and WHITE_DATA are stored here, but ResetSensor writes nothing past
            // position 8.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = RegisterValue });

            // ========= Read WHITE_DATA Value Then Store Into Database ========//
            RegisterValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = RegisterValue });
            #endregion
        }

        // ========= Check If The Slave Address Has Been Changed - VCNL4030X01 =========//
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            // Probes the four addresses in a fixed order (0x60, 0x51, 0x40, 0x41) by reading
            // register 0x0E and comparing it with the value paired to that address. The first
            // match wins and later addresses are not read. On a match, the four channel button
            // states are rebuilt with only that address set to "true", and the slave address table
            // is replaced by a single entry naming it. With no match, both tables stay as they
            // were.
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            FT260_Library FT260 = new FT260_Library();

            // ========= Check If The Slave Address Has Been Changed - VCNL4030X01 =========//
            if (FT260.ReadI2C_Bus(0x60, 0x0E) == 0x0080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // Entry 0 with value true is what GetCurrentChannelSlaveAddress needs to select
                // 0x60; the other three branches write the matching entry for their address.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });

            }
            else if (FT260.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (FT260.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (FT260.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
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

        // ========= Convert String to Byte Array ========//
        public static byte[] StringToByteArrayFastest(string hex)
        {
            // Converts hex text to bytes, two characters per byte; an odd length throws before any
            // conversion.
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            // hex.Length >> 1 halves the length, so 6 characters give 3 bytes.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < hex.Length >> 1; ++i)
            {
                // i << 1 is 2*i. The first character of each pair is the high nibble, shifted left
                // by 4, and the second is added as the low nibble, so "1F" gives (1 << 4) + 15 =
                // 31.
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }
        // ========= Convert Hex Char to Int ========//
        public static int GetHexVal(char hex)
        {
            // Maps a hex character to 0–15 by its character code. Codes below 58 ('0'–'9') lose
            // 48, codes below 97 ('A'–'F') lose 55 and the rest ('a'–'f') lose 87; for example 'B'
            // is 66 - 55 = 11 and 'b' is 98 - 87 = 11.
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        // ========= Save Measured Data Into A CSV File ==================//
        private readonly string FixedDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                + @"\Datalog" + @"\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// The log path is fixed once per view model instance, at construction. It is the executing
        /// assembly's folder plus a Datalog subfolder, with a file named from DateTime.Now after
        /// '/' and ':' are replaced, since Windows file names cannot contain those characters.
        /// </summary>
        private string DataLogDelimiter = "; ";
        /// <summary>
        /// Appends one line per call: number, ALS count, sensitivity, lux and white count, each
        /// followed by "; ", then a newline. File.AppendAllText creates the file if it is missing
        /// but throws DirectoryNotFoundException if the Datalog folder does not exist.
        /// </summary>
        private void Log(int measurementNum, ushort ALS_Data_Sensor1, float ALS_Sensitivity_Sensor1, float ALS_illuminance_Sensor1, ushort White_Data_Sensor1)
        {
            // Numbers are written with the current culture's default ToString format, so the
            // decimal separator in the sensitivity and lux fields depends on the culture.
            string logContents = measurementNum.ToString() + DataLogDelimiter + ALS_Data_Sensor1.ToString() + DataLogDelimiter + ALS_Sensitivity_Sensor1.ToString() + DataLogDelimiter + ALS_illuminance_Sensor1.ToString()
                + DataLogDelimiter + White_Data_Sensor1.ToString() + DataLogDelimiter + Environment.NewLine;
            File.AppendAllText(FixedDataLogPath, logContents);
        }


    }
}
