/*
 * Drives a proximity-sensor measurement screen. Commands start, stop and clear measurements, read
 * the interrupt flags, open an export window, and write or read single I2C registers entered as
 * two-digit hex. Settings are not kept in this class. The measurement commands and every timer
 * tick re-read them from shared button-state, slave-address, general-data and register database
 * managers, so changes made elsewhere take effect on the next tick. A DispatcherTimer, whose
 * interval is derived from the duty and integration-time rows, takes one sample per tick, stores
 * the three channel counts and updates the bound text, while a one-second timer turns the tick
 * count into a rate. Registers are read back into the register database after each register write
 * here, and ResetSensor replays that table into the sensor, so the table must be filled before a
 * measurement starts.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using VCNL4030X01;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using System.Security.Principal;
using System.Reflection;
using System.IO;


namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// All work in this view model runs on the UI thread: commands are invoked from the view, and
    /// both timers are DispatcherTimers, which raise Tick on the dispatcher that created them.
    /// Bound properties notify the view through OnPropertyChanged from the base view model.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        // Declaration Databases ObservableCollection
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Each collection holds only the last result fetched from its database manager and is
        /// overwritten before it is read. Rows are read by fixed position, so the row order stored
        /// by the managers is part of the contract with this class.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Snapshot of the register table used by ResetSensor. Rows 0 to 8 must stay in the order
        /// Update_RegisterDatabase_VCNL4030X01 writes them, because each row index is paired with a
        /// fixed command code when the registers are replayed.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL4030X01 { get; set; }

        // Declaration Property Variables
        public ICommand Set_VCNL4030X01_StartProximityMeasurement { get; }
        /// <summary>
        /// Each command is created in the constructor around one Execute_ handler. None of the six
        /// handlers uses the command parameter.
        /// </summary>
        public ICommand Set_VCNL4030X01_ClearProximityMeasurement { get; }
        public ICommand Set_VCNL4030X01_ReadInterruptButton { get; }
        public ICommand Set_VCNL4030X01_ExportProximityMeasurement { get; }
        public ICommand Set_VCNL4030X01_WriteI2C { get; }
        public ICommand Set_VCNL4030X01_ReadI2C { get; }

        // Declaration Other Variables
        private string CurrentProximityMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Selected values are refreshed from the databases, while Current values are the ones the
        /// running measurement started with. When CurrentProximityMode differs from
        /// SelectedProximityMode, the Start handler and the timer tick discard the stored samples
        /// and adopt the selected mode.
        /// </summary>
        private string SelectedProximityMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Compared only in AF continuous ticks. When the selected Enable or Disable value differs
        /// from the current one, that tick writes VCNL4030X01_SET_PS_SD(0) once and then adopts the
        /// new value.
        /// </summary>
        private string CurrentOffBetweenMeasurements_VCNL4030X01 = "Disable";
        private string SelectedOffBetweenMeasurements_VCNL4030X01 = "Disable";

        /// <summary>
        /// MeasurementTimer takes one sample per tick at the derived period, and
        /// MeasurementRateTimer fires every 1000 ms to compute the displayed rate. Both are created
        /// in InitializeMeasurementTimer_VCNL4030X01 and are started and stopped together, except
        /// in AF single mode, where only the measurement timer is started.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer MeasurementTimer_VCNL4030X01;
        private System.Windows.Threading.DispatcherTimer MeasurementRateTimer_VCNL4030X01;

        /// <summary>
        /// Starts true. A tick that reads an unaccepted ID sets it false, and the next tick with an
        /// accepted ID replays the stored registers to the selected address and writes PS_SD 0
        /// before measuring.
        /// </summary>
        private bool BoardConnected_VCNL4030X01 = true;
        /// <summary>
        /// True while an Auto or AF continuous run is active and the button reads STOP. AF single
        /// mode leaves it false, so each press of the button starts another single sample instead
        /// of stopping.
        /// </summary>
        private bool MeasureButtonState_VCNL4030X01 = false;

        /// <summary>
        /// MeasurementNumber counts ticks since the last reset and is stored with each sample.
        /// LastMeasurementNumber is the count seen by the previous rate tick, so their difference
        /// is the number of samples taken in the last second.
        /// </summary>
        private int MeasurementNumber_VCNL4030X01 = 0;
        private int LastMeasurementNumber_VCNL4030X01 = 0;
        private int MeasurementNumberDifference_VCNL4030X01 = 0;
        /// <summary>
        /// Last value read with VCNL4030X01_READ_REG(14). The tick compares it with four accepted
        /// ID values to decide whether a sensor is answering.
        /// </summary>
        private ushort IDRegister_VCNL4030X01 = 0;

        /// <summary>
        /// Each event has a flag and a countdown. The Read Interrupt command sets the flag and
        /// paints the indicator red. Each measurement tick then lowers the countdown, and the tick
        /// that finds it at 0 clears the indicator and restores 30. A count of 30 keeps the
        /// indicator red for 31 ticks, and the AF single value of 3 keeps it red for 4.
        /// </summary>
        private bool IntFlag_Away_VCNL4030X01 = false;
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

        /// <summary>
        /// Timer interval in milliseconds. GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01
        /// recomputes SelectedPS_PERIOD, so 2 ms is only the value used when the timer is first
        /// built.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL4030X01 = 2;
        private double CurrentPS_PERIOD_VCNL4030X01 = 2;
        /// <summary>
        /// Multiplier applied to every computed period, so the timer polls 30 % slower than the
        /// nominal pulse-length-over-duty period.
        /// </summary>
        private float TolerancePS_PERIOD_VCNL4030X01 = 1.3f;
        /// <summary>
        /// Milliseconds the tick blocks after triggering an AF sample. The value is refreshed from
        /// the general data database and truncated to int for Thread.Sleep, so 2.9 waits 2 ms.
        /// </summary>
        private double AFWait_VCNL4030X01 = 2;

        /// <summary>
        /// PulseLength is multiplied by the integration-time factor of the selected PS_IT row (1 to
        /// 8) and divided by a duty ratio. Each PSDUTY constant is the fraction in its name, for
        /// example 1/40 = 0.025 and 1/320 = 0.003125.
        /// </summary>
        private float PulseLength_VCNL4030X01 = 0.05f;
        private float PSDUTY_1_40_VCNL4030X01 = 0.025f;
        private float PSDUTY_1_80_VCNL4030X01 = 0.0125f;
        private float PSDUTY_1_160_VCNL4030X01 = 0.00625f;
        private float PSDUTY_1_320_VCNL4030X01 = 0.003125f;

        /// <summary>
        /// Mirror row 0 of the slave-address database: the sensor name and whether it is active.
        /// The names are matched exactly in
        /// GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01, so the strings must not change
        /// in either place.
        /// </summary>
        private bool SlaveAddressState_VCNL4030X01 = false;
        private string SelectedSensor_VCNL4030X01 = "Sensor2 - 0x51"; // By default Sensor2 - 0x51
        private string CurrentSlaveAddress_VCNL4030X01 = "Sensor2 - 0x51"; // By default Sensor2 - 0x51

        /// <summary>
        /// Backing fields for the bound display properties below. Colours are passed as brush names
        /// such as Green, Red or Transparent, and counts as ready-formatted text.
        /// </summary>
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background;

        private string _set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label;
        /// <summary>
        /// Width of the matching error label: 120 while an error is shown and 0 otherwise. On
        /// success only the width goes back to 0; the label text is left as it was.
        /// </summary>
        private int _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;
        private string _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label;
        private int _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;
        /// <summary>
        /// Error state for the two I2C panels. StringToByteArrayFastest sets both to Invalid
        /// characters on bad input, so a parse failure in one panel also marks the other until that
        /// panel's handler clears its own message.
        /// </summary>
        private string ErrorMessageWriteI2C = "";
        private string ErrorMessageReadI2C = "";

        private VCNL4030X01_SensorOnly_ViewModelBase _currentExportView_VCNL4030X01;

        /// <summary>
        /// Mode and setting flags are kept as the strings stored in the button-state database and
        /// compared with "true" or "false". Any other value, including null before the first
        /// refresh, matches neither test.
        /// </summary>
        private string ProximityMode_AutoMode_VCNL4030X01;
        private string ProximityMode_AFModeSingle_VCNL4030X01;
        private string ProximityMode_AFModeContinuous_VCNL4030X01;
        private string ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01;
        private string ProximityMode_GestureModeEnabled_VCNL4030X01;

        private string MeasurementRate_PS_DUTY_1_40_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_80_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_160_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_320_VCNL4030X01;

        private string EmitterSetting_PS_IT_1T_VCNL4030X01;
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
        /// <summary>
        /// Names of the selected options, copied by GetRegisterSettings from the ButtonName of the
        /// last "true" row in each group. They are stored with every settings row the tick appends.
        /// </summary>
        private string EmitterSetting_PSIT_VCNL4030X01;
        private string EmitterSetting_LEDI_VCNL4030X01;
        private string EmitterSetting_LEDILOW_VCNL4030X01;

        private string DetectorSetting_PSHD_VCNL4030X01;
        private string DetectorSetting_PSGAIN_VCNL4030X01;
        private string DetectorSetting_PSNS_VCNL4030X01;

        /// <summary>
        /// PS_CONF register values as unpadded upper-case hex text, for example 0x0A01 becomes A01,
        /// filled by GetRegisterValueFromSensor_VCNL4030X01 on every tick.
        /// </summary>
        private string PSCONF1_VCNL4030X01;
        private string PSCONF3_VCNL4030X01;

        /// <summary>
        /// Read from single-row flags in the button-state database, where "true" asks for a stop
        /// and reset. The Reset flag is rewritten as "false" by whichever of the Start handler or
        /// the tick sees it first.
        /// </summary>
        private string ResetToDefault_VCNL4030X01;
        private string ProximityGraphButton_VCNL4030X01;

        /// <summary>
        /// I2C address used by ResetSensor. It stays 0 until row 0 of the slave-address database
        /// names one of the four sensors and is marked active, and it keeps its previous value for
        /// any other row.
        /// </summary>
        private byte SelectedChannel1_SlaveAddress_VCNL4030X01;

        /// <summary>
        /// Every bound property raises PropertyChanged on each set, even when the value is
        /// unchanged, so the view refreshes whenever a handler assigns it.
        /// </summary>
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content; }
            set 
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background; }
            set 
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background; }
            set 
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background; }
            set 
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate");
            }
        }
        /// <summary>
        /// Latest count of IRED channel 1, formatted by the tick as decimal text; a count of 1234
        /// shows as PSDATA_IRED1 : 1234 Count.
        /// </summary>
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1 = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2 = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3 = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3");
            }
        }
        /// <summary>
        /// Overall interrupt indicator. The tick sets it to Red when ReadGPIOB returns 0 and to
        /// Transparent when it returns 1.
        /// </summary>
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_Background; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background; }
            set 
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background");
            }
        }
        /// <summary>
        /// Raw hex strings typed by the user. They are checked and parsed only when the write or
        /// read command runs, and an empty box is replaced by its default at that point.
        /// </summary>
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox");
            }
        }
        /// <summary>
        /// Last register read, shown as 0x followed by unpadded hex; a read of 0x0001 shows 0x1.
        /// The 0x0001 set in the constructor is only initial text.
        /// </summary>
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label");
            }
        }
        public int Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth");
            }
        }
        public string Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label");
            }
        }
        public int Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth
        {
            get { return _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth; }
            set
            {
                _set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth");
            }
        }

        /// <summary>
        /// Assigning a new view model raises PropertyChanged, which lets a binding in the main
        /// window swap in the export content.
        /// </summary>
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentExportView_VCNL4030X01 // To support showing current ExportView in the Main Window
        {
            get { return _currentExportView_VCNL4030X01; }
            set
            {
                _currentExportView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentExportView_VCNL4030X01");
            }
        }

        /// <summary>
        /// Computed once when the view model is built, so every Log call of this instance appends
        /// to the same file. The path is the assembly folder, a Datalog subfolder and the current
        /// time with '/' and ':' replaced, because Windows file names cannot contain them. The text
        /// of DateTime.Now.ToString() depends on the current culture.
        /// </summary>
        readonly string FixedDataLogPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "Datalog" + "\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - " + "Test Result" + ".csv";
        /// <summary>
        /// Separates the fields of each log line. Log also appends it after the last value, so
        /// every line ends with the delimiter before the newline.
        /// </summary>
        private string DataLogDelimiter = "; ";

        // Declaration Other Methods
        public VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel()
        {
            // Generate the ICommands
            Set_VCNL4030X01_StartProximityMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_StartProximityMeasurement);
            // Each command only forwards to its handler. The handlers use the timers, which are
            // built at the end of this constructor, so the constructor must finish before any
            // command runs.
            Set_VCNL4030X01_ReadInterruptButton = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ReadInterruptButton);
            Set_VCNL4030X01_ClearProximityMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ClearProximityMeasurement);
            Set_VCNL4030X01_ExportProximityMeasurement = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ExportProximityMeasurement);
            Set_VCNL4030X01_WriteI2C = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_WriteI2C);
            Set_VCNL4030X01_ReadI2C = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ReadI2C);

            VCNL4030X01_Application_Library objApp_VCNL4030X01 = new VCNL4030X01_Application_Library();
            VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();

            // Initial display: the button reads MEASURE on green, counts and rate are zero, and
            // both I2C panels are prefilled. An unedited write therefore sends low byte 0x01 and
            // high byte 0x00 to command 0x03 at address 0x60.
            Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
            Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1 = "PSDATA_IRED1 : 0 Count";
            Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2 = "PSDATA_IRED2 : 0 Count";
            Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3 = "PSDATA_IRED3 : 0 Count";
            Set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate = "Rate : 0 Meas/s";
            Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "03";
            Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "01";
            Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "03";
            Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x0001";
            // Only the read label width is set here. The write label width keeps the int default
            // of 0, so both error labels start hidden.
            Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;

            // Builds both timers without starting them; the Start handler starts them.
            InitializeMeasurementTimer_VCNL4030X01();
        }

        // Declaration Other Methods
        private void Execute_Set_VCNL4030X01_StartProximityMeasurement(object parameter)
        {
            // Check Change in Slave Address
            CheckChangeInSlaveAddress_VCNL4030X01();

            // Retrieve the database for Selected Channel - Slave Address
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // Retrieve the database for Proximity Mode
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();

            // Retrieve the database for Measurement Rate
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // Retrieve the database for Reset
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // The refresh calls above run in a fixed order. Probing the bus first rewrites the
            // slave-address table that the next call reads, and the proximity mode must be
            // refreshed before the period because the period branches on SelectedProximityMode.
            // Every press, starting or stopping, also replays the stored registers to the selected
            // address before branching.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;
            // A "true" reset flag restarts the counters, clears the sample tables and the stored
            // PS_THDL, PS_THDH and PS_CANC entries, and then replaces row 0 with a "false" row so
            // the request is handled once.
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Reset the measurement database
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // Change Reset Button to False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            // Retrieve the database for Proximity Graph
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;
            // A "true" Proximity Graph flag stops any run, returns the button to MEASURE and
            // clears the sample tables but not the thresholds (argument "false"). It then rewrites
            // the flag as "false", which the tick does not do.
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                // Stop the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Change MEASURE Back to Green
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Reset the measurement database
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01("false");

                // Change Proximity Graph Button to False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            // Reset Sensor
            ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);

            // Check Measurement Button (MEASURE/STOP) Clicked or not
            if (MeasureButtonState_VCNL4030X01 == false)
            {
                // Check if Changed Proximity Mode or not
                if (CurrentProximityMode_VCNL4030X01 != SelectedProximityMode_VCNL4030X01)
                {
                    // Switching modes discards samples taken under the old mode. The counters
                    // restart, each latest proximity table gets one Not Ready row numbered 0, and
                    // the full proximity, ALS and settings tables are emptied.
                    MeasurementNumber_VCNL4030X01 = 0;
                    LastMeasurementNumber_VCNL4030X01 = 0;

                    // Clear the SQLite database before Adding to avoid duplicate data
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                    VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                    // Set Current Proximity Mode
                    CurrentProximityMode_VCNL4030X01 = SelectedProximityMode_VCNL4030X01;
                    // Adopting the selected mode here stops the tick from treating its first
                    // sample as a mode change and resetting again.
                    CurrentPS_PERIOD_VCNL4030X01 = SelectedPS_PERIOD_VCNL4030X01;

                    // Change Interrupts to Transparent
                    Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background = "Transparent";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background = "Transparent";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background = "Transparent";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background = "Transparent";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background = "Transparent";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background = "Transparent";
                }

                // To initalize the Proximity in load - avoids delay in reading the PS data
                VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();

                // ProximityMode_AutoMode_VCNL4030X01
                if (ProximityMode_AutoMode_VCNL4030X01 == "true")
                {
                    // Change MEASURE to STOP and to Highlight Red
                    MeasureButtonState_VCNL4030X01 = true;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Red";

                    // Auto mode writes 0 through both VCNL4030X01_SET_PS_AF and
                    // VCNL4030X01_SET_PS_SD and reads the interrupt flags once, discarding the
                    // result, before starting both timers.
                    objPS_VCNL4030X01.VCNL4030X01_SET_PS_AF(0);
                    objPS_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);
                    objPS_VCNL4030X01.VCNL4030X01_GET_INT_FLAG();

                    // Start the Measurement Timer Tick
                    MeasurementTimer_VCNL4030X01.Start();
                    MeasurementRateTimer_VCNL4030X01.Start();
                }
                /* ProximityMode_AFModeSingle_VCNL4030X01 */
                else if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                {
                    // Change MEASURE to MEASURE and to Highlight Green
                    MeasureButtonState_VCNL4030X01 = false;
                    // AF single keeps the button on MEASURE and starts only the measurement timer.
                    // The tick takes one sample and stops that timer, so each press yields one
                    // sample and no rate is computed.
                    Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
           

                    // AF single and AF continuous both pass 8 to VCNL4030X01_SET_PS_AF and 0 to
                    // VCNL4030X01_SET_PS_SD. They differ only in the button state and in whether
                    // the rate timer runs.
                    objPS_VCNL4030X01.VCNL4030X01_SET_PS_AF(8);
                    objPS_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);

                    // Start the Measurement Timer Tick
                    MeasurementTimer_VCNL4030X01.Start();
                }
                /* ProximityMode_AFModeContinuous_VCNL4030X01 */
                else if (ProximityMode_AFModeContinuous_VCNL4030X01 == "true")
                {
                    // Change MEASURE to STOP and to Highlight Red
                    MeasureButtonState_VCNL4030X01 = true;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Red";

                    objPS_VCNL4030X01.VCNL4030X01_SET_PS_AF(8);
                    objPS_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);
                    objPS_VCNL4030X01.VCNL4030X01_GET_INT_FLAG();

                    // Start the Measurement Timer Tick
                    MeasurementTimer_VCNL4030X01.Start();
                    MeasurementRateTimer_VCNL4030X01.Start();
                }
            }
            else if (MeasureButtonState_VCNL4030X01 == true)
            {
                // Change MEASURE to MEASURE and to Highlight Green
                MeasureButtonState_VCNL4030X01 = false;
                // Second press on a running Auto or AF continuous measurement. The button returns
                // to MEASURE, PS_SD 1 is written, both timers stop and the latest tables go back
                // to Not Ready, while the full tables keep the run's samples for export.
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();

                objPS_VCNL4030X01.VCNL4030X01_SET_PS_SD(1);

                // Stop the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Clear the SQLite database before Adding to avoid duplicate data
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            }

            // Update the Register Database
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Clears stored samples without writing to the sensor. During an active Auto or AF
        /// continuous run, the timers are stopped, the counters and tables reset and the timers
        /// restarted, so numbering restarts at 0 without pressing MEASURE again. When idle, only
        /// the counters and tables are reset. A run still marked active while AF single is selected
        /// matches neither branch, and nothing happens.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ClearProximityMeasurement(object parameter)
        {
            // Retrieve the database for Selected Channel - Slave Address
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // Retrieve the database for Proximity Mode
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();

            // Retrieve the database for Measurement Rate
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // Check Measurement Button (MEASURE/STOP) Clicked or not
            if (MeasureButtonState_VCNL4030X01 == true && ProximityMode_AFModeSingle_VCNL4030X01 != "true")
            {
                // Stop the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Clear the SQLite database before Adding to avoid duplicate data
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

                // Start the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Start();
                MeasurementRateTimer_VCNL4030X01.Start();
            }
            else if (MeasureButtonState_VCNL4030X01 == false)
            {
                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Clear the SQLite database before Adding to avoid duplicate data
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            }
        }
        /// <summary>
        /// Reads the interrupt flag word once and lights only the first matching event, tested in
        /// the order both, Away, Close, Sunlight 1, 2 and 3, then gesture data ready. For example,
        /// 0x0500 fails the 0x0300 test (0x0500 &amp; 0x0300 is 0x0100) and then matches 0x0100, so
        /// only Away lights and the 0x0400 bit is not shown. The countdowns are then set for the
        /// current mode.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadInterruptButton(object parameter)
        {
            // Retrieve the database for Selected Channel - Slave Address
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();

            // Retrieve the database for Proximity Mode
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();

            VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();
            ushort IntFlag = 0;

            IntFlag = objPS_VCNL4030X01.VCNL4030X01_GET_INT_FLAG();

            // With both 0x0100 and 0x0200 set, Away and Close light together. This test must come
            // before the single-bit tests, which would otherwise stop at Away.
            if ((IntFlag & 0x0300) == 0x0300)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background = "Red";
                // Each matched branch sets the general background to Transparent; the next tick
                // sets it again from ReadGPIOB.
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Away_VCNL4030X01 = true;
                IntFlag_Close_VCNL4030X01 = true;
            }
            else if ((IntFlag & 0x0100) == 0x0100)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Away_VCNL4030X01 = true;
            }
            else if ((IntFlag & 0x0200) == 0x0200)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Close_VCNL4030X01 = true;
            }
            else if ((IntFlag & 0x0400) == 0x0400)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Sunlight_1_VCNL4030X01 = true;
            }
            else if ((IntFlag & 0x0800) == 0x0800)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Sunlight_2_VCNL4030X01 = true;
            }
            else if ((IntFlag & 0x4000) == 0x4000)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Sunlight_3_VCNL4030X01 = true;
            }
            else if ((IntFlag & 0x8000) == 0x8000)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background = "Red";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                IntFlag_Gesture_DataReady_VCNL4030X01 = true;
            }

            // AF single uses 3 because its timer stops after each sample, so its indicators clear
            // after four more MEASURE presses instead of 31 ticks. The counts are overwritten even
            // when no event matched, and a mode string other than "true" or "false" leaves them
            // unchanged.
            if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                CountIntFlag_Away_VCNL4030X01 = 3;
                CountIntFlag_Close_VCNL4030X01 = 3;
                CountIntFlag_Sunlight_1_VCNL4030X01 = 3;
                CountIntFlag_Sunlight_2_VCNL4030X01 = 3;
                CountIntFlag_Sunlight_3_VCNL4030X01 = 3;
                CountIntFlag_Gesture_DataReady_VCNL4030X01 = 3;
            }
            else if (ProximityMode_AFModeSingle_VCNL4030X01 == "false")
            {
                CountIntFlag_Away_VCNL4030X01 = 30;
                CountIntFlag_Close_VCNL4030X01 = 30;
                CountIntFlag_Sunlight_1_VCNL4030X01 = 30;
                CountIntFlag_Sunlight_2_VCNL4030X01 = 30;
                CountIntFlag_Sunlight_3_VCNL4030X01 = 30;
                CountIntFlag_Gesture_DataReady_VCNL4030X01 = 30;
            }
        }
        /// <summary>
        /// Parses four two-digit hex fields and writes one 16-bit register. The stored register
        /// image is replayed to the typed address first and the user's bytes are written after it,
        /// so the replay cannot overwrite the new value. All registers are then read back into the
        /// register database, and any invalid field ends the handler before the bus is touched.
        /// </summary>
        private void Execute_Set_VCNL4030X01_WriteI2C(object parameter)
        {
            // Declaration
            byte[] buf = new byte[1];
            // buf holds the command code, txData the low and then high data byte, and slaveAdd the
            // address; all start as zero.
            byte[] txData = new byte[2];
            byte[] slaveAdd = new byte[1];
            byte[] TextBoxBytes;
            string TextBoxValue;

            // Declaration for Calling other classes
            FT260.FT260_Library Obj_FT260 = new FT260.FT260_Library();

            // StringToByteArray_TextBox_Slave_Address
            TextBoxValue = Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;

            // An empty box is replaced by its default and written back, so the box shows what is
            // sent: 60 for the address and 00 for the other fields.
            if (TextBoxValue == "")
            {
                TextBoxValue = "60";
                Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            }

            // Exactly two characters are required. "6" or "060" sets the error and leaves
            // slaveAdd[0] at 0.
            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                // The write error is cleared only here, at the first field. An error from any
                // later field in the same call therefore survives to the check before the bus
                // write.
                ErrorMessageWriteI2C = "";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 0;
                // The parser reports bad digits through ErrorMessageWriteI2C instead of throwing,
                // which is why the message is checked right after each call.
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                // The parsed byte is copied even when its digits were invalid; the check before
                // the bus write keeps it from being sent.
                slaveAdd[0] = TextBoxBytes[0];
            }

            // StringToByteArray_TextBox_Command_Code
            TextBoxValue = Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";
            }

            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                // Command code, for example "03" becomes 0x03.
                buf[0] = TextBoxBytes[0];
            }

            // StringToByteArray_TextBox_Register_Value_Low_Byte
            TextBoxValue = Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            }

            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                // Low byte goes first in txData and the high byte second, the same split
                // ResetSensor uses.
                txData[0] = TextBoxBytes[0];
            }

            // StringToByteArray_TextBox_Register_Value_High_Byte
            TextBoxValue = Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            }

            if (TextBoxValue.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                txData[1] = TextBoxBytes[0];
            }

            // Reset Sensor 
            if (ErrorMessageWriteI2C == "Invalid characters")
            {
                // Returning here skips the register replay, the bus write and the read-back, so an
                // invalid entry leaves the sensor untouched.
                return;
            }

            // Replays the stored register image to the typed address, not to the selected channel
            // address.
            ResetSensor(slaveAdd[0]);

            // Send to Proximity Sensor 
            Obj_FT260.WriteI2C_Bus(slaveAdd[0], buf[0], txData);

            // Update the Register Database
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Parses the address and command fields the same way as the write handler and reads one
        /// 16-bit register through ReadI2C_Bus. The register value boxes are not used by this
        /// handler.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ReadI2C(object parameter)
        {
            // Declaration
            byte[] buf = new byte[1];
            byte[] txData = new byte[2];
            byte[] slaveAdd = new byte[1];
            byte[] TextBoxBytes;
            string TextBoxValue;
            ushort readData_out = 0;

            // Declaration for Calling other classes
            FT260.FT260_Library Obj_FT260 = new FT260.FT260_Library();
            VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();

            // StringToByteArray_TextBox_Slave_Address
            TextBoxValue = Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "60";
                Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            }

            if (TextBoxValue.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                // Cleared only when the address field has two characters, as in the write handler.
                ErrorMessageReadI2C = "";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }

                slaveAdd[0] = TextBoxBytes[0];
            }

            // StringToByteArray_TextBox_Command_Code
            TextBoxValue = Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
            if (TextBoxValue == "")
            {
                TextBoxValue = "00";
                Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            }

            if (TextBoxValue.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                TextBoxBytes = StringToByteArrayFastest(TextBoxValue);

                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }

                buf[0] = TextBoxBytes[0];
            }

            // Send to Proximity Sensor and get readback
            readData_out = Obj_FT260.ReadI2C_Bus(slaveAdd[0], buf[0]);
            // ToString("X") drops leading zeros, so a read of 0x0080 shows 0x80 and a read of 0
            // shows 0x0.
            Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x" + readData_out.ToString("X");
        }
        /// <summary>
        /// Opens a new export window on every run and assigns a fresh export view model to
        /// CurrentExportView_VCNL4030X01.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ExportProximityMeasurement(object parameter)
        {
            VCNL4030X01_SensorOnly_Export_View ExportView_Obj = new VCNL4030X01_SensorOnly_Export_View();

            // Open Export View
            ExportView_Obj.Show();

            // Set the buttons to be true
            CurrentExportView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Export_ViewModel();
        }

        // Measurement Timer
        private void InitializeMeasurementTimer_VCNL4030X01()
        {
            // Because ticks run on the creating thread, the sensor I/O and Thread.Sleep in the
            // tick block that thread for their duration. The 2 ms default interval is replaced by
            // GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01, which the Start handler
            // calls before starting the timer.
            MeasurementTimer_VCNL4030X01 = new System.Windows.Threading.DispatcherTimer();
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL4030X01);
            MeasurementTimer_VCNL4030X01.Tick += MeasurementTimerTick_VCNL4030X01;

            MeasurementRateTimer_VCNL4030X01 = new System.Windows.Threading.DispatcherTimer();
            // A fixed one-second interval makes the count difference computed in each rate tick a
            // number of samples per second.
            MeasurementRateTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1000);
            MeasurementRateTimer_VCNL4030X01.Tick += MeasurementRateTimerTick_VCNL4030X01;
        }
        /// <summary>
        /// Takes one sample. It refreshes every setting from the databases, checks the sensor ID
        /// and reads the three channel counts according to the mode. It then stores and displays
        /// the counts and advances the interrupt countdowns. Finally it stops itself for AF single,
        /// a mode change, a reset request or a Proximity Graph request.
        /// </summary>
        private void MeasurementTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // Proxmity Sensor 
            ushort Status_GPIO = 1;
            ushort PS_Data_Sensor1 = 0;
            ushort PS_Data_Sensor2 = 0;
            ushort PS_Data_Sensor3 = 0;

            // Call other libraries
            VCNL4030X01_PS Obj_Process_VCNL4030X01 = new VCNL4030X01_PS();
            FT260.FT260_Library Obj_FT260 = new FT260.FT260_Library();

            // Select Channel and Choose Proximity Mode
            GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01();
            // The mode must be refreshed before the period, because the period branches on
            // SelectedProximityMode. The period call also updates the timer interval for the
            // following ticks.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();
            GetCurrentIREDChannel_ProximityGraph_VCNL4030X01();
            // Refreshes the option names and PS_CONF values stored with this tick's settings row.
            GetRegisterSettings();
            GetRegisterValueFromSensor_VCNL4030X01();
            // Register 14 is read here for the connection check and, in Auto mode, again after the
            // data reads.
            IDRegister_VCNL4030X01 = Obj_Process_VCNL4030X01.VCNL4030X01_READ_REG(14);


            // Any of the four accepted values counts as a connected sensor. Any other value skips
            // all reads, stores zeros and marks the board disconnected.
            if (IDRegister_VCNL4030X01 == 0x0080 || IDRegister_VCNL4030X01 == 0x1080 || IDRegister_VCNL4030X01 == 0x2080 || IDRegister_VCNL4030X01 == 0x3080)
            {
                // First accepted ID after a disconnected tick: the stored registers are replayed
                // to the selected address and PS_SD 0 is written before measuring.
                if (BoardConnected_VCNL4030X01 == false)
                {
                    BoardConnected_VCNL4030X01 = true;
                    ResetSensor(SelectedChannel1_SlaveAddress_VCNL4030X01);
                    Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);
                }

                // Proximity Data
                if (ProximityMode_AutoMode_VCNL4030X01 == "true")
                {
                    // Measured Counts should display 0 if IR out of channel
                    if (EmitterSetting_PS_IRED_1_VCNL4030X01 == "true") PS_Data_Sensor1 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(8); else PS_Data_Sensor1 = 0;
                    // Arguments 8, 9 and 10 give the counts of channels 1 to 3. A channel whose
                    // IRED row is not "true" reports 0 rather than a stale value.
                    if (EmitterSetting_PS_IRED_2_VCNL4030X01 == "true") PS_Data_Sensor2 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(9); else PS_Data_Sensor2 = 0;
                    if (EmitterSetting_PS_IRED_3_VCNL4030X01 == "true") PS_Data_Sensor3 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(10); else PS_Data_Sensor3 = 0;

                    // If invalid slave address, output = 0
                    IDRegister_VCNL4030X01 = Obj_Process_VCNL4030X01.VCNL4030X01_READ_REG(14);
                    // The second ID read catches a sensor lost during the data reads. The counts
                    // are zeroed, but BoardConnected is not changed on this path.
                    if (IDRegister_VCNL4030X01 != 0x0080 && IDRegister_VCNL4030X01 != 0x1080 && IDRegister_VCNL4030X01 != 0x2080 && IDRegister_VCNL4030X01 != 0x3080)
                    {
                        PS_Data_Sensor1 = 0;
                        PS_Data_Sensor2 = 0;
                        PS_Data_Sensor3 = 0;
                    }
                }
                /* ProximityMode_AFModeSingle_VCNL4030X01 */
                else if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                {
                    // After AF - for debugging
                    if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true") Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);

                    // Outside gesture mode, AF single writes VCNL4030X01_SET_PS_TRIG(4) and blocks
                    // the UI thread for AFWait ms before reading the enabled channels.
                    if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "false")
                    { 
                        Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_TRIG(4);
                        Thread.Sleep((int)AFWait_VCNL4030X01);

                        // Measured Counts should display 0 if IR out of channel
                        if (EmitterSetting_PS_IRED_1_VCNL4030X01 == "true") PS_Data_Sensor1 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(8); else PS_Data_Sensor1 = 0;
                        if (EmitterSetting_PS_IRED_2_VCNL4030X01 == "true") PS_Data_Sensor2 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(9); else PS_Data_Sensor2 = 0;
                        if (EmitterSetting_PS_IRED_3_VCNL4030X01 == "true") PS_Data_Sensor3 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(10); else PS_Data_Sensor3 = 0;
                    }
                    else if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "true")
                    {
                        // Gesture mode reads six bytes in one call, and each channel is a
                        // little-endian pair: bytes 0x34 and 0x12 give 0x1234 = 4660 for channel
                        // 1. The IRED enable rows are not applied on this path.
                        byte[] TempValue = new byte[6] { 0, 0, 0, 0, 0, 0 };

                        Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_TRIG(4);

                        Thread.Sleep((int)AFWait_VCNL4030X01);

                        Obj_Process_VCNL4030X01.VCNL4030X01_GET_GESTURE_MODE_DATA(ref TempValue);

                        PS_Data_Sensor1 = (ushort)((TempValue[1] << 8) | (TempValue[0]));
                        PS_Data_Sensor2 = (ushort)((TempValue[3] << 8) | (TempValue[2]));
                        PS_Data_Sensor3 = (ushort)((TempValue[5] << 8) | (TempValue[4]));
                    }


                }
                /* ProximityMode_AFModeContinuous_VCNL4030X01 */
                else if (ProximityMode_AFModeContinuous_VCNL4030X01 == "true")
                {
                    // After AF - for debugging
                    if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true")
                    {
                        // With off-between-measurements enabled, PS_SD 0 is written before the
                        // trigger and PS_SD 1 after the read at the end of this branch, so the
                        // setting is toggled around every AF continuous sample.
                        Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);
                    }

                    if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "false")
                    {
                        // A changed Enable or Disable selection writes PS_SD 0 once and adopts the
                        // new value before the trigger.
                        if (CurrentOffBetweenMeasurements_VCNL4030X01 != SelectedOffBetweenMeasurements_VCNL4030X01)
                        {
                            Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);
                            CurrentOffBetweenMeasurements_VCNL4030X01 = SelectedOffBetweenMeasurements_VCNL4030X01;
                        }

                        Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_TRIG(4);

                        Thread.Sleep((int)AFWait_VCNL4030X01);

                        // Measured Counts should display 0 if IR out of channel
                        if (EmitterSetting_PS_IRED_1_VCNL4030X01 == "true") PS_Data_Sensor1 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(8); else PS_Data_Sensor1 = 0;
                        if (EmitterSetting_PS_IRED_2_VCNL4030X01 == "true") PS_Data_Sensor2 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(9); else PS_Data_Sensor2 = 0;
                        if (EmitterSetting_PS_IRED_3_VCNL4030X01 == "true") PS_Data_Sensor3 = Obj_Process_VCNL4030X01.VCNL4030X01_GET_PS_DATA(10); else PS_Data_Sensor3 = 0;
                    }
                    else if (ProximityMode_GestureModeEnabled_VCNL4030X01 == "true")
                    {
                        byte[] TempValue = new byte[6] { 0, 0, 0, 0, 0, 0 };

                        if (CurrentOffBetweenMeasurements_VCNL4030X01 != SelectedOffBetweenMeasurements_VCNL4030X01)
                        {
                            Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_SD(0);
                            CurrentOffBetweenMeasurements_VCNL4030X01 = SelectedOffBetweenMeasurements_VCNL4030X01;
                        }

                        Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_TRIG(4);

                        Thread.Sleep((int)AFWait_VCNL4030X01);

                        Obj_Process_VCNL4030X01.VCNL4030X01_GET_GESTURE_MODE_DATA(ref TempValue);

                        PS_Data_Sensor1 = (ushort)((TempValue[1] << 8) | (TempValue[0]));
                        PS_Data_Sensor2 = (ushort)((TempValue[3] << 8) | (TempValue[2]));
                        PS_Data_Sensor3 = (ushort)((TempValue[5] << 8) | (TempValue[4]));
                    }

                    // After AF - for debugging
                    if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true")
                    {
                        Obj_Process_VCNL4030X01.VCNL4030X01_SET_PS_SD(1);
                    }
                }
            }
            else
            {
                // No accepted ID: all counts are 0, and the board is marked disconnected so the
                // next accepted ID triggers a register replay.
                PS_Data_Sensor1 = 0;
                PS_Data_Sensor2 = 0;
                PS_Data_Sensor3 = 0;
                BoardConnected_VCNL4030X01 = false;
            }

            // Add the measurement to the database
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
            // For each channel the latest table is emptied and given a single Ready row, while the
            // full table grows by one row per tick. Both carry the number before it is
            // incremented, so the first sample after a reset is number 0.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityFullMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor2, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityFullMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor2, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor3, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityFullMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor3, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });

            // In AF single mode the latest rows are replaced again with the status End AF Single
            // Measurement, carrying the same counts and number.
            if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                // Add to the Database
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "End AF Single Measurement", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor1, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "End AF Single Measurement", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor2, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "End AF Single Measurement", ProxDataSensor_VCNL4030X01 = PS_Data_Sensor3, MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 });
            }

            // Add Full Settings to SQLite Database
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'), MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01, EmitterSetting_PSIT_VCNL4030X01 = EmitterSetting_PSIT_VCNL4030X01, EmitterSetting_LEDI_VCNL4030X01 = EmitterSetting_LEDI_VCNL4030X01, EmitterSetting_LEDILOW_VCNL4030X01 = EmitterSetting_LEDILOW_VCNL4030X01, DetectorSetting_PSHD_VCNL4030X01 = DetectorSetting_PSHD_VCNL4030X01, DetectorSetting_PSGAIN_VCNL4030X01 = DetectorSetting_PSGAIN_VCNL4030X01, DetectorSetting_PSNS_VCNL4030X01 = DetectorSetting_PSNS_VCNL4030X01, PSCONF1_VCNL4030X01 = PSCONF1_VCNL4030X01, PSCONF3_VCNL4030X01 = PSCONF3_VCNL4030X01 });

            // Display PS_DATA
            Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED1 = "PSDATA_IRED1 : " + PS_Data_Sensor1.ToString("D") + " Count";
            Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED2 = "PSDATA_IRED2 : " + PS_Data_Sensor2.ToString("D") + " Count";
            Set_VCNL4030X01_ProximityGraphAdvancedView_PSDATA_IRED3 = "PSDATA_IRED3 : " + PS_Data_Sensor3.ToString("D") + " Count";

            // Display Proximity Sensor INT
            Status_GPIO = Obj_FT260.ReadGPIOB();
            // ReadGPIOB returning 0 paints the interrupt background red and 1 clears it; any other
            // value leaves it unchanged.
            if (Status_GPIO == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Red";
            }
            else if (Status_GPIO == 1)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
            }
            
            // Incremented after the sample is stored and displayed, including in AF single mode,
            // where no rate is computed.
            MeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01 + 1;

            // Away countdown: while the flag is set, the count drops by one per tick, and the tick
            // that finds it at 0 clears the indicator, drops the flag and restores 30. The same
            // pattern repeats for each event below. A countdown left at 0 without its flag is also
            // cleared here.
            if (IntFlag_Away_VCNL4030X01 == true && CountIntFlag_Away_VCNL4030X01 > 0)
            {
                CountIntFlag_Away_VCNL4030X01 = CountIntFlag_Away_VCNL4030X01 - 1;
            }
            else if (CountIntFlag_Away_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background = "Transparent";
                IntFlag_Away_VCNL4030X01 = false;
                CountIntFlag_Away_VCNL4030X01 = 30;
            }

            if (IntFlag_Close_VCNL4030X01 == true && CountIntFlag_Close_VCNL4030X01 > 0)
            {
                CountIntFlag_Close_VCNL4030X01 = CountIntFlag_Close_VCNL4030X01 - 1;
            }
            else if (CountIntFlag_Close_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background = "Transparent";
                IntFlag_Close_VCNL4030X01 = false;
                CountIntFlag_Close_VCNL4030X01 = 30;
            }

            if (IntFlag_Sunlight_1_VCNL4030X01 == true && CountIntFlag_Sunlight_1_VCNL4030X01 > 0)
            {
                CountIntFlag_Sunlight_1_VCNL4030X01 = CountIntFlag_Sunlight_1_VCNL4030X01 - 1;
            }
            else if (CountIntFlag_Sunlight_1_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background = "Transparent";
                IntFlag_Sunlight_1_VCNL4030X01 = false;
                CountIntFlag_Sunlight_1_VCNL4030X01 = 30;
            }

            if (IntFlag_Sunlight_2_VCNL4030X01 == true && CountIntFlag_Sunlight_2_VCNL4030X01 > 0)
            {
                CountIntFlag_Sunlight_2_VCNL4030X01 = CountIntFlag_Sunlight_2_VCNL4030X01 - 1;
            }
            else if (CountIntFlag_Sunlight_2_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background = "Transparent";
                IntFlag_Sunlight_2_VCNL4030X01 = false;
                CountIntFlag_Sunlight_2_VCNL4030X01 = 30;
            }

            if (IntFlag_Sunlight_3_VCNL4030X01 == true && CountIntFlag_Sunlight_3_VCNL4030X01 > 0)
            {
                CountIntFlag_Sunlight_3_VCNL4030X01 = CountIntFlag_Sunlight_3_VCNL4030X01 - 1;
            }
            else if (CountIntFlag_Sunlight_3_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background = "Transparent";
                IntFlag_Sunlight_3_VCNL4030X01 = false;
                CountIntFlag_Sunlight_3_VCNL4030X01 = 30;
            }

            if (IntFlag_Gesture_DataReady_VCNL4030X01 == true && CountIntFlag_Gesture_DataReady_VCNL4030X01 > 0)
            {
                CountIntFlag_Gesture_DataReady_VCNL4030X01 = CountIntFlag_Gesture_DataReady_VCNL4030X01 - 1;
            }
            else if (CountIntFlag_Gesture_DataReady_VCNL4030X01 == 0)
            {
                Set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background = "Transparent";
                IntFlag_Gesture_DataReady_VCNL4030X01 = false;
                CountIntFlag_Gesture_DataReady_VCNL4030X01 = 30;
            }

            // Put AF Single Measurement to Sleep after one measurement.
            if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                // AF single takes exactly one sample per MEASURE press; its rate timer was never
                // started.
                MeasurementTimer_VCNL4030X01.Stop();
            }

            // The selected mode in the database no longer matches the mode this run started with.
            // Both timers stop, the button shows MEASURE, the samples but not the thresholds are
            // cleared, and the new mode is adopted so the next MEASURE starts cleanly.
            if (CurrentProximityMode_VCNL4030X01 != SelectedProximityMode_VCNL4030X01)
            {
                // Stop the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Change MEASURE Back to Green
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Reset the measurement database
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01("false");

                // Set Current Proximity Mode
                CurrentProximityMode_VCNL4030X01 = SelectedProximityMode_VCNL4030X01;
                CurrentPS_PERIOD_VCNL4030X01 = SelectedPS_PERIOD_VCNL4030X01;

                // Change Interrupts to Transparent
                Set_VCNL4030X01_ProximityGraphAdvancedView_Background = "Transparent";
                Set_VCNL4030X01_ProximityGraphAdvancedView_CloseEvent_Background = "Transparent";
                Set_VCNL4030X01_ProximityGraphAdvancedView_AwayEvent_Background = "Transparent";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight1Event_Background = "Transparent";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight2Event_Background = "Transparent";
                Set_VCNL4030X01_ProximityGraphAdvancedView_Sunlight3Event_Background = "Transparent";
                Set_VCNL4030X01_ProximityGraphAdvancedView_GestureDataReadyEvent_Background = "Transparent";
            }

            // Retrieve the database for Reset
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // A reset request seen here first is handled like the mode change above. With argument
            // "true", the PS_THDL, PS_THDH and PS_CANC entries are also reset, and the flag row is
            // rewritten as "false" so it is not handled again.
            ResetToDefault_VCNL4030X01 = ResetButtonState_VCNL4030X01[0].ButtonValue;
            if (ResetToDefault_VCNL4030X01 == "true")
            {
                // Stop the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Change MEASURE Back to Green
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Reset the measurement database
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01(ResetToDefault_VCNL4030X01);

                // Change Reset Button to False
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" });
            }

            // Retrieve the database for Proximity Graph
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;
            // A Proximity Graph request stops the run and clears the samples the same way, but
            // leaves the flag "true". The Start handler resets again on the next press and only
            // then rewrites it as "false".
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                // Stop the Measurement Timer Tick
                MeasurementTimer_VCNL4030X01.Stop();
                MeasurementRateTimer_VCNL4030X01.Stop();

                // Change MEASURE Back to Green
                MeasureButtonState_VCNL4030X01 = false;
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Background = "Green";

                MeasurementNumber_VCNL4030X01 = 0;
                LastMeasurementNumber_VCNL4030X01 = 0;

                // Reset the measurement database
                ResetMeasurementDatabase_ProximityGraph_VCNL4030X01("false");
            }
        }
        /// <summary>
        /// Runs every second while measuring. The change in MeasurementNumber since the last rate
        /// tick is the rate, so 300 followed by 420 shows Rate : 120 Meas/s. Every reset zeroes
        /// both counters together, so the difference does not turn negative after a reset.
        /// </summary>
        private void MeasurementRateTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            MeasurementNumberDifference_VCNL4030X01 = MeasurementNumber_VCNL4030X01 - LastMeasurementNumber_VCNL4030X01;
            LastMeasurementNumber_VCNL4030X01 = MeasurementNumber_VCNL4030X01;
            Set_VCNL4030X01_ProximityGraphAdvancedView_MeasurementRate = "Rate : " + MeasurementNumberDifference_VCNL4030X01.ToString("D") + " Meas/s";
        }
        /// <summary>
        /// Maps row 0 of the slave-address database to the address used by ResetSensor. Only the
        /// four exact names with an active flag change the address; any other row keeps the
        /// previous one. Row 0 must exist, since it is indexed directly.
        /// </summary>
        private void GetCurrentChannelSlaveAddress_ProximityGraph_VCNL4030X01()
        {
            // Retrieve the database for Channel
            SlaveAddress_VCNL4030X01 = VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress();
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
                SelectedChannel1_SlaveAddress_VCNL4030X01 = 0x41;
            }
        }
        /// <summary>
        /// Reads mode flags by position from the basic-initialization states: rows 0, 1 and 2 are
        /// Auto, AF single and AF continuous, row 7 is gesture and row 9 is
        /// off-between-measurements. The first "true" among rows 0 to 2 sets SelectedProximityMode,
        /// and if none is "true" the previous selection stays. AFWait is refreshed from row 0 of
        /// the AF wait data.
        /// </summary>
        private void GetCurrentProximityMode_ProximityGraph_VCNL4030X01()
        {
            // Retrieve the database for Proximity Mode
            ProximityModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[2].ButtonValue;
            ProximityMode_GestureModeEnabled_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[7].ButtonValue;
            ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[9].ButtonValue;

            if (ProximityMode_AutoMode_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "AF Mode Continuous";

            // AFWait
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitData();
            AFWait_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFWaitData_VCNL4030X01;

            // ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01
            if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "true") SelectedOffBetweenMeasurements_VCNL4030X01 = "Enable";
            // Only "true" or "false" change SelectedOffBetweenMeasurements; the AF continuous tick
            // compares it with the current value.
            if (ProximityMode_AFModeContinuous_OffBetweenMeasurements_VCNL4030X01 == "false") SelectedOffBetweenMeasurements_VCNL4030X01 = "Disable";
        }
        /// <summary>
        /// Recomputes the period and applies it to the measurement timer. In AF continuous mode the
        /// stored AF delay is used directly as milliseconds. Otherwise the period is factor ×
        /// PulseLength ÷ duty × 1.3: 1T at 1/40 gives 0.05 ÷ 0.025 × 1.3 ≈ 2.6 ms, and 8T at 1/320
        /// gives 0.4 ÷ 0.003125 × 1.3 ≈ 166.4 ms.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01()
        {
            // Retrieve the database for Measurement Rate
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_DUTY_1_40_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[0].ButtonValue;
            MeasurementRate_PS_DUTY_1_80_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[1].ButtonValue;
            MeasurementRate_PS_DUTY_1_160_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[2].ButtonValue;
            MeasurementRate_PS_DUTY_1_320_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[3].ButtonValue;

            // Retrieve the database for Emitter Settings
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            // Emitter rows 0 to 7 are the PS_IT options 1T to 8T, and duty rows 0 to 3 are 1/40 to
            // 1/320. The first "true" in each chain below wins, and if no duty or PS_IT row is
            // "true" the previous period stays.
            EmitterSetting_PS_IT_1T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[0].ButtonValue;
            EmitterSetting_PS_IT_1_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[1].ButtonValue;
            EmitterSetting_PS_IT_2T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[2].ButtonValue;
            EmitterSetting_PS_IT_2_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[3].ButtonValue;
            EmitterSetting_PS_IT_3T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[4].ButtonValue;
            EmitterSetting_PS_IT_3_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[5].ButtonValue;
            EmitterSetting_PS_IT_4T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[6].ButtonValue;
            EmitterSetting_PS_IT_8T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[7].ButtonValue;

            // Select Measurement Rate
            if (SelectedProximityMode_VCNL4030X01 == "AF Mode Continuous")
            {
                // Retrieve the database for AF Delay
                GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFDelayData();
                // Row 0 of the AF delay data replaces the computed period, so the duty and PS_IT
                // rows have no effect on timing in AF continuous mode.
                SelectedPS_PERIOD_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFDelayData_VCNL4030X01;
            }
            else
            {
                if (MeasurementRate_PS_DUTY_1_40_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (4 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (8 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_80_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (4 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (8 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_160_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (4 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (8 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_320_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (4 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = (8 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01) * TolerancePS_PERIOD_VCNL4030X01;
                }
            }

            // Change Measurement Timer Interval
            MeasurementTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL4030X01);
        }
        /// <summary>
        /// Emitter rows 18, 19 and 20 enable IRED channels 1 to 3, so the emitter table must hold
        /// at least 21 rows. The tick reports 0 for a channel whose row is not "true", except in
        /// gesture mode.
        /// </summary>
        private void GetCurrentIREDChannel_ProximityGraph_VCNL4030X01()
        {
            // Retrieve the database for Emitter Settings
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            EmitterSetting_PS_IRED_1_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[18].ButtonValue;
            EmitterSetting_PS_IRED_2_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[19].ButtonValue;
            EmitterSetting_PS_IRED_3_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[20].ButtonValue;
        }
        /// <summary>
        /// Puts every measurement table back to its empty state: each latest proximity table holds
        /// one Not Ready row numbered 0, and the full proximity, ALS and settings tables are
        /// emptied. With ResetButton "true", the stored PS_THDL, PS_THDH and PS_CANC entries are
        /// also replaced by single Ready rows of 0.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityGraph_VCNL4030X01(string ResetButton)
        {
            // Clear the SQLite database before Adding to avoid duplicate data
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();

            // Reset the PS_THDL and PS_THDH if reset button is clicked
            if (ResetButton == "true")
            {
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDLData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDHData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSCANCData();
                VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSCANCData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = 0 });
            }
        }
        /// <summary>
        /// Copies the names of the selected options into the fields stored with each settings row.
        /// Emitter rows 0–7 give PS_IT, 8–15 give LEDI and 16–17 give LEDILOW; detector rows 0–1
        /// give PSHD, 2–4 give PSGAIN and 5–6 give PSNS. Each loop keeps the last "true" row in its
        /// range, and a range with none keeps the previous name.
        /// </summary>
        private void GetRegisterSettings()
        {
            // Emitter Settings Buttons - LED Settings
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            for (int i = 0; i <= 7; i++)
            {
                if (EmitterSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }

            for (int i = 8; i <= 15; i++)
            {
                if (EmitterSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    EmitterSetting_LEDI_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }

            for (int i = 16; i <= 17; i++)
            {
                if (EmitterSettingsButtonState_VCNL4030X01[i].ButtonValue == "true")
                {
                    EmitterSetting_LEDILOW_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[i].ButtonName;
                }
            }

            // Retrieve the database for Detector Settings
            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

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
        /// <summary>
        /// Reads registers 0x03 and 0x04 and keeps them as unpadded upper-case hex text for the
        /// settings row the tick stores.
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL4030X01()
        {
            // Declaration
            VCNL4030X01_PS Obj_VCNL4030X01 = new VCNL4030X01_PS();

            PSCONF1_VCNL4030X01 = Obj_VCNL4030X01.VCNL4030X01_READ_REG(0x03).ToString("X");

            PSCONF3_VCNL4030X01 = Obj_VCNL4030X01.VCNL4030X01_READ_REG(0x04).ToString("X");
        }
        /// <summary>
        /// Replays the register image from the register database into the sensor at the given
        /// address. Rows 0 to 4 go to command codes 0x03, 0x04, 0x06, 0x07 and 0x05, and rows 6 to
        /// 8 go to 0x00, 0x01 and 0x02: the codes those rows were read from in
        /// Update_RegisterDatabase_VCNL4030X01. Row 5 and later rows are not written. The registers
        /// are then read back so the table shows what the sensor now holds.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // Declaration
            byte[] txData = new byte[2];
            ushort readData_out;

            // Declaration for Calling other classes
            FT260.FT260_Library Obj_FT260 = new FT260.FT260_Library();

            // Retrieve the database for Register Value
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();
            // Each 16-bit value is sent low byte first, so 0x1234 becomes txData 0x34 then 0x12.
            readData_out = RegisterValue_VCNL4030X01[0].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);

            // Reset Registers
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, txData);
            readData_out = RegisterValue_VCNL4030X01[1].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, txData);
            readData_out = RegisterValue_VCNL4030X01[2].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, txData);
            readData_out = RegisterValue_VCNL4030X01[3].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, txData);
            readData_out = RegisterValue_VCNL4030X01[4].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, txData);
            readData_out = RegisterValue_VCNL4030X01[6].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, txData);
            readData_out = RegisterValue_VCNL4030X01[7].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, txData);
            readData_out = RegisterValue_VCNL4030X01[8].RegisterValue;
            txData[0] = (byte)(readData_out & 0xFF);
            txData[1] = (byte)(readData_out >> 8);
            Obj_FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, txData);

            // Update the Register Database
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Rebuilds the register table from the sensor. The table is cleared, then eleven registers
        /// are read and added in a fixed order whose positions ResetSensor relies on. Every row is
        /// labelled Sensor1 - 0x60, whatever address is selected.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();
            ushort readData_out = 0;

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x3);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x4);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x6);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x7);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x5);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x8);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x0);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x1);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x2);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = readData_out });
            readData_out = objPS_VCNL4030X01.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = readData_out });

        }
        /// <summary>
        /// Probes the four addresses in turn, reading command 0x0E from each and comparing it with
        /// the value expected at that address. The first match rewrites the four channel button
        /// states with only its own entry "true" and replaces the slave-address table with one
        /// active row naming that sensor. Each miss costs another bus read, and if none matches,
        /// both tables keep their contents.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS objPS_VCNL4030X01 = new VCNL4030X01_PS();
            FT260.FT260_Library Obj_FT260 = new FT260.FT260_Library();
            if (Obj_FT260.ReadI2C_Bus(0x60, 0x0E) == 0x0080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (Obj_FT260.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (Obj_FT260.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
            }
            else if (Obj_FT260.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });
            }
        }
        /// <summary>
        /// Turns a hex string into bytes, two characters per byte, and reports bad input by setting
        /// both I2C error messages to Invalid characters instead of throwing. Only the first two
        /// characters are checked, which covers the two-character strings the handlers pass.
        /// Callers must pass at least two characters, since an empty string would index past the
        /// array. Parsing runs even after an error, so the result is meaningful only when no
        /// message was set.
        /// </summary>
        public byte[] StringToByteArrayFastest(string hex)
        {
            // Declaration
            char[] TextBoxBytes = hex.ToCharArray();

            // An odd length such as "ABC" is flagged but still parsed as Length >> 1 = 1 byte,
            // taken from "AB".
            if (hex.Length % 2 == 1)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            // First character is not a hex digit - return error
            else if ((TextBoxBytes[0] != '0') & (TextBoxBytes[0] != '1') & (TextBoxBytes[0] != '2') & (TextBoxBytes[0] != '3') & (TextBoxBytes[0] != '4') & (TextBoxBytes[0] != '5') & (TextBoxBytes[0] != '6') & (TextBoxBytes[0] != '7') & (TextBoxBytes[0] != '8') & (TextBoxBytes[0] != '9') & (TextBoxBytes[0] != 'a') & (TextBoxBytes[0] != 'b') & (TextBoxBytes[0] != 'c') & (TextBoxBytes[0] != 'd') & (TextBoxBytes[0] != 'e') & (TextBoxBytes[0] != 'f') & (TextBoxBytes[0] != 'A') & (TextBoxBytes[0] != 'B') & (TextBoxBytes[0] != 'C') & (TextBoxBytes[0] != 'D') & (TextBoxBytes[0] != 'E') & (TextBoxBytes[0] != 'F'))
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            // Second character is not a hex digit - return error
            else if ((TextBoxBytes[1] != '0') & (TextBoxBytes[1] != '1') & (TextBoxBytes[1] != '2') & (TextBoxBytes[1] != '3') & (TextBoxBytes[1] != '4') & (TextBoxBytes[1] != '5') & (TextBoxBytes[1] != '6') & (TextBoxBytes[1] != '7') & (TextBoxBytes[1] != '8') & (TextBoxBytes[1] != '9') & (TextBoxBytes[1] != 'a') & (TextBoxBytes[1] != 'b') & (TextBoxBytes[1] != 'c') & (TextBoxBytes[1] != 'd') & (TextBoxBytes[1] != 'e') & (TextBoxBytes[1] != 'f') & (TextBoxBytes[1] != 'A') & (TextBoxBytes[1] != 'B') & (TextBoxBytes[1] != 'C') & (TextBoxBytes[1] != 'D') & (TextBoxBytes[1] != 'E') & (TextBoxBytes[1] != 'F'))
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            // Each byte is high digit × 16 plus low digit: "3C" gives (3 << 4) + 12 = 60 = 0x3C.
            byte[] arr = new byte[hex.Length >> 1];

            for (int i = 0; i < (hex.Length >> 1); ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return arr;
        }
        /// <summary>
        /// Maps a hex digit by its character code. Codes below 58 ('0'–'9') subtract 48, below 97
        /// ('A'–'F') subtract 55, and the rest ('a'–'f') subtract 87, so both 'C' (67) and 'c' (99)
        /// give 12. Characters outside those ranges give values outside 0–15.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        /// <summary>
        /// Appends one line holding the measurement number and the three counts, separated by
        /// DataLogDelimiter, to the file fixed at construction. File.AppendAllText creates the file
        /// when it is missing but needs the Datalog folder to exist, and it opens and closes the
        /// file on every call.
        /// </summary>
        private void Log(int measurementNum, ushort PS_Data_Sensor1, ushort PS_Data_Sensor2, ushort PS_Data_Sensor3)
        {
            // create a writer and open the file
            string logLine = measurementNum.ToString() + DataLogDelimiter + PS_Data_Sensor1.ToString() + DataLogDelimiter + PS_Data_Sensor2.ToString() + DataLogDelimiter + PS_Data_Sensor3.ToString() + DataLogDelimiter + System.Environment.NewLine;
            System.IO.File.AppendAllText(FixedDataLogPath, logLine);
        }
    }
}
