/*
 * Edits the two ALS automatic-gain-control limits, lower and upper, that are kept as
 * "Ready"-flagged entries in the measurement database manager. The constructor reads each stored
 * limit and fills its text field only when the entry is flagged "Ready". The set command parses
 * both text fields as 16-bit unsigned values, using 25000 or 55000 when a field is empty. It opens
 * the error window and stops at the first field that fails to parse. When both parse, it replaces
 * the two stored entries and rebuilds the register-view database from fresh device register reads.
 */
using System.Collections.ObjectModel;
using Models = VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_ALS_AGCSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// The constructor copies stored values and their ready flags into these four fields; the
        /// command works only from the text properties.
        /// </summary>
        ushort AGCLowerLimitData_VCNL4030X01;
        ushort AGCUpperLimitData_VCNL4030X01;
        string AGCLowerLimitDataReady_VCNL4030X01;
        string AGCUpperLimitDataReady_VCNL4030X01;

        private string _set_VCNL4030X01_AGCSettingsView_AGCLowerLimit;
        /// <summary>
        /// Kept as text so any user input reaches UInt16.Parse, which decides whether the input is
        /// valid.
        /// </summary>
        public string Set_VCNL4030X01_AGCSettingsView_AGCLowerLimit
        {
            get { return _set_VCNL4030X01_AGCSettingsView_AGCLowerLimit; }
            set
            {
                _set_VCNL4030X01_AGCSettingsView_AGCLowerLimit = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_AGCSettingsView_AGCLowerLimit));
            }
        }

        private string _set_VCNL4030X01_AGCSettingsView_AGCUpperLimit;
        public string Set_VCNL4030X01_AGCSettingsView_AGCUpperLimit
        {
            get { return _set_VCNL4030X01_AGCSettingsView_AGCUpperLimit; }
            set
            {
                _set_VCNL4030X01_AGCSettingsView_AGCUpperLimit = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_AGCSettingsView_AGCUpperLimit));
            }
        }
        public System.Windows.Input.ICommand Set_VCNL4030X01_AGCUpperLimit_AGCLowerLimit { get; }

        ObservableCollection<Models.VCNL4030X01_SensorOnly_ButtonState_Database> AGCSettingsButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Reused for both lookups; each stored value is copied out before the collection is
        /// replaced by the next query.
        /// </summary>
        ObservableCollection<Models.VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }

        public VCNL4030X01_SensorOnly_ALS_AGCSettings_ViewModel()
        {
            Set_VCNL4030X01_AGCUpperLimit_AGCLowerLimit = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_AGCUpperLimit_AGCLowerLimit);
            ALSDatabase_VCNL4030X01 = Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetAGCLowerLimitData();
            // Indexing [0] needs the manager to return at least one entry; on an empty
            // ObservableCollection the indexer throws ArgumentOutOfRangeException.
            AGCLowerLimitData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            AGCLowerLimitDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            // When the entry is not "Ready", the text stays null, so a later press of the set
            // button treats it as empty and stores the 25000 default.
            if (AGCLowerLimitDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_AGCSettingsView_AGCLowerLimit = AGCLowerLimitData_VCNL4030X01.ToString();
            }

            // Same steps as for the lower limit, but with the upper-limit store.
            ALSDatabase_VCNL4030X01 = Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetAGCUpperLimitData();
            AGCUpperLimitData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            AGCUpperLimitDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            if (AGCUpperLimitDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_AGCSettingsView_AGCUpperLimit = AGCUpperLimitData_VCNL4030X01.ToString();
            }
        }

        private void Execute_Set_VCNL4030X01_AGCUpperLimit_AGCLowerLimit(object parameter)
        {
            string result = "00";

            ushort LowerLimitresult = 0;
            ushort UpperLimitresult = 0;
            // The lower limit is checked first; a failure there returns before the upper field is
            // even read.
            result = Set_VCNL4030X01_AGCSettingsView_AGCLowerLimit;
            if (string.IsNullOrEmpty(result))
            {
                result = "25000";
                // The default is also written back to the property so the view shows the value
                // that will be stored.
                Set_VCNL4030X01_AGCSettingsView_AGCLowerLimit = "25000";
            }
            try
            {
                // Accepts 0 to 65535. For example, "70000" and "-1" throw OverflowException and
                // "12a" throws FormatException, and all of them go to the catch below.
                LowerLimitresult = System.UInt16.Parse(result);
            }
            catch (System.Exception ex) when (ex is System.FormatException || ex is System.OverflowException)
            {
                // Slot 0 is removed and then filled again so that the error window is given the
                // current message. The return then leaves both stored limits unchanged.
                Models.VCNL4030X01_SensorOnly_ErrorMessage_DatabaseManager.RemoveErrorMessage(0);
                Models.VCNL4030X01_SensorOnly_ErrorMessage_DatabaseManager.InsertErrorMessage(0, new Models.VCNL4030X01_SensorOnly_ErrorMessage_Database { Index = 0, ErrorMessage = "Please enter valid number and not alphabets or other characters." });
                VCNL4030X01_Views.VCNL4030X01_SensorOnly_ErrorWindow_View ViewModel_ErrorMessage = new VCNL4030X01_Views.VCNL4030X01_SensorOnly_ErrorWindow_View();
                ViewModel_ErrorMessage.Show();
                return;
            }

            result = Set_VCNL4030X01_AGCSettingsView_AGCUpperLimit;
            if (string.IsNullOrEmpty(result))
            {
                // The upper default of 55000 is applied in the same way, and also written back to
                // the view.
                result = "55000";
                Set_VCNL4030X01_AGCSettingsView_AGCUpperLimit = "55000";
            }
            try
            {
                UpperLimitresult = System.UInt16.Parse(result);
            }
            catch (System.Exception ex) when (ex is System.FormatException || ex is System.OverflowException)
            {
                // Even though the lower limit has already parsed, this return happens before any
                // write, so neither limit is stored.
                Models.VCNL4030X01_SensorOnly_ErrorMessage_DatabaseManager.RemoveErrorMessage(0);
                Models.VCNL4030X01_SensorOnly_ErrorMessage_DatabaseManager.InsertErrorMessage(0, new Models.VCNL4030X01_SensorOnly_ErrorMessage_Database { Index = 0, ErrorMessage = "Please enter valid number and not alphabets or other characters." });
                VCNL4030X01_Views.VCNL4030X01_SensorOnly_ErrorWindow_View ViewModel_ErrorMessage = new VCNL4030X01_Views.VCNL4030X01_SensorOnly_ErrorWindow_View();
                ViewModel_ErrorMessage.Show();
                return;
            }

            //Write user data to Database
            Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearAGCLowerLimitData();
            // Clearing before adding leaves the new value as the entry the constructor reads at
            // index 0. The "Ready" flag makes the next instance fill the text field with it.
            Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddAGCLowerLimitData(new Models.VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = LowerLimitresult });
            Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearAGCUpperLimitData();
            Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddAGCUpperLimitData(new Models.VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = UpperLimitresult });

            // Runs only after both limits have been stored, so the register view is refreshed once
            // per successful press.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Rebuilds the register-view table. It first clears it, then reads each register through a
        /// new VCNL4030X01_PS object and adds one row per read with a display Index, a fixed sensor
        /// label, a register name and the 16-bit value. Index is set per row rather than by
        /// address; for example, PS_CANC at 0x05 gets Index 14 while PS_THDL at 0x06 gets Index 2.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS read = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            ushort temp;
            // Clearing first keeps repeated calls from piling up duplicate rows.
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();
            // Each READ_REG call returns one 16-bit word; this row's name says it covers both
            // PS_CONF1 and PS_CONF2.
            temp = read.VCNL4030X01_READ_REG(0x03);//PS_CONF12
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x04);//PS_CONF3 and PS_MS
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x06);//PS_THDL
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x07);//PS_THDH
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x05);//PS_CANC
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 14, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x08);//PS_DATA
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 15, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = temp });

            // The ALS rows are added after the proximity rows and use the same clear-then-add
            // pass, so one call leaves a complete snapshot of both groups.
            temp = read.VCNL4030X01_READ_REG(0x00);//ALS_CONF
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 16, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x01);//ALS_THDH
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 17, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x02);//ALS_THDL
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x0B);//ALS_DATA
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = temp });
            temp = read.VCNL4030X01_READ_REG(0x0C);//WHITE_DATA
            Models.VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new Models.VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = temp });
        }
    }
}
