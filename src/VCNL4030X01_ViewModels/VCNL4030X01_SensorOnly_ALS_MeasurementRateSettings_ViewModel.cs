/*
 * Lets the user pick one of five ALS integration times, from 50 ms to 800 ms, for a VCNL4030X01
 * sensor reached over an FT260 I2C bridge. The constructor loads the last checked option from the
 * shared button-state store. Each command then runs the same steps in order: it probes the bus for
 * a responding sensor address and, on a match, records that address and writes the last saved
 * register snapshot back to it; it marks the chosen option and persists all five states; it sends
 * the new setting through the ALS library; and it rereads the registers into the register-view
 * store. ResetSensor replays that snapshot on the next command, so the read order in
 * Update_RegisterDatabase_VCNL4030X01 and the row positions used by ResetSensor must stay in step.
 */
using FT260;
using System;
using System.Windows;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using System.Collections.ObjectModel;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    #region VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_ViewModel
    /// <summary>
    /// The five ICommand properties act as mutually exclusive radio buttons. Checked state is held
    /// as the strings "true" and "false" rather than bool, and the same strings are written to the
    /// button-state database.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing field for the 50 ms option's checked state, holding "true" or "false". The four
        /// fields after it follow the same pattern for the other options.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms;
        /// <summary>
        /// Button-state rows loaded once in the constructor. Only positions 4 to 8 are read here,
        /// one per integration time, so the store must hold at least nine rows or the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Register snapshot fetched by ResetSensor. Its rows are read by position, so row 0 must
        /// be the register that Update_RegisterDatabase_VCNL4030X01 reads first.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }

        /// <summary>
        /// Wires each command to its handler and copies the stored checked states into the bound
        /// properties, so the view reopens showing the last choice. The constructor only reads the
        /// store and touches no hardware.
        /// </summary>
        public VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_ViewModel()
        {
            Set_VCNL4030X01_ALSIT_50ms = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSIT_50ms);
            Set_VCNL4030X01_ALSIT_100ms = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSIT_100ms);
            Set_VCNL4030X01_ALSIT_200ms = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSIT_200ms);
            Set_VCNL4030X01_ALSIT_400ms = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSIT_400ms);
            Set_VCNL4030X01_ALSIT_800ms = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSIT_800ms);

            // The positions read below map 4 to 50 ms, 5 to 100 ms, 6 to 200 ms, 7 to 400 ms and 8
            // to 800 ms, in the same order the handlers write them back.
            MeasurementRateSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = MeasurementRateSettingsButtonState_VCNL4030X01[4].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = MeasurementRateSettingsButtonState_VCNL4030X01[5].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = MeasurementRateSettingsButtonState_VCNL4030X01[6].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = MeasurementRateSettingsButtonState_VCNL4030X01[7].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = MeasurementRateSettingsButtonState_VCNL4030X01[8].ButtonValue;
        }

        #region ButtonChecked

        /// <summary>
        /// The view binds to this property. The setter raises PropertyChanged on every assignment,
        /// even when the value does not change. The literal name must match the property name
        /// exactly, or the binding will not refresh.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms
        {
            get { return _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms; }
            set { _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms"); }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms
        {
            get { return _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms; }
            set { _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms"); }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms
        {
            get { return _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms; }
            set { _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms"); }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms
        {
            get { return _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms; }
            set { _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms"); }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms
        {
            get { return _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms; }
            set { _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms"); }
        }

        #endregion

        /// <summary>
        /// Command for the 50 ms option. The four Set_ commands below differ only in which position
        /// is marked "true" and which value is sent to the sensor.
        /// </summary>
        public ICommand Set_VCNL4030X01_ALSIT_50ms { get; }
        /// <summary>
        /// The order matters: probe the address, update the view, persist, write the sensor, then
        /// snapshot. If the snapshot ran before the write, the next ResetSensor would write back
        /// the old setting.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSIT_50ms(object parameter)
        {
            // Runs first so that a sensor answering at one of the known addresses is re-registered
            // and gets the previous register snapshot written back before the new setting goes on
            // top of it.
            CheckChangeInSlaveAddress_VCNL4030X01();

            // All Channel - MeasurementRateSettingsView
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = "false";
            // The selected option is set last, after the other four are cleared, so the view ends
            // with exactly this one checked.
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = "true";
            // The same argument 4 is passed five times, once for each of the five entries that are
            // reinserted at positions 4 to 8 below. The count of removals must match the count of
            // insertions, or the rows read by the constructor drift.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            // Reinserted in ascending order from position 4 to 8, so each row lands where the
            // constructor reads it. Exactly one of the five rows carries "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS();
            // The five setting values rise in steps of 0b0010_0000: 50 ms gives 0x00, 100 ms gives
            // 0x20, 200 ms gives 0x40, 400 ms gives 0x60 and 800 ms gives 0x80. Each value is the
            // option's position, 0 to 4, shifted left by five bits.
            vCNL4030X01_library.VCNL4030X01_SET_ALS_IT(0b0000_0000);

            // Rereads the registers after the write so the stored snapshot includes the new
            // setting. The next ResetSensor writes that snapshot back, which carries this choice
            // across an address match.
            Update_RegisterDatabase_VCNL4030X01();
        }

        public ICommand Set_VCNL4030X01_ALSIT_100ms { get; }
        /// <summary>
        /// Same sequence as the 50 ms handler, with position 5 marked "true".
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSIT_100ms(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "false" });
            // Only this row is "true". The other four repeat "false" so the store matches the view
            // flags set above.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS();
            // 0b0010_0000 is 0x20, one step of 0x20 above the 50 ms value.
            vCNL4030X01_library.VCNL4030X01_SET_ALS_IT(0b0010_0000);

            Update_RegisterDatabase_VCNL4030X01();
        }

        public ICommand Set_VCNL4030X01_ALSIT_200ms { get; }
        /// <summary>
        /// Same sequence as the 50 ms handler, with position 6 marked "true".
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSIT_200ms(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS();
            // 0b0100_0000 is 0x40, which is position 2 shifted left by five bits.
            vCNL4030X01_library.VCNL4030X01_SET_ALS_IT(0b0100_0000);

            Update_RegisterDatabase_VCNL4030X01();
        }

        public ICommand Set_VCNL4030X01_ALSIT_400ms { get; }
        /// <summary>
        /// Same sequence as the 50 ms handler, with position 7 marked "true".
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSIT_400ms(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS();
            // 0b0110_0000 is 0x60, which is position 3 shifted left by five bits.
            vCNL4030X01_library.VCNL4030X01_SET_ALS_IT(0b0110_0000);

            Update_RegisterDatabase_VCNL4030X01();
        }

        public ICommand Set_VCNL4030X01_ALSIT_800ms { get; }
        /// <summary>
        /// Same sequence as the 50 ms handler, with position 8, the last of the five, marked
        /// "true".
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSIT_800ms(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_50ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_100ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_200ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_400ms = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_ALSIT_800ms = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "true" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS();
            // 0b1000_0000 is 0x80, the highest of the five values: bit 7 is set and bits 5 and 6
            // are clear.
            vCNL4030X01_library.VCNL4030X01_SET_ALS_IT(0b1000_0000);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Probes four slave addresses in a fixed order, 0x60, 0x51, 0x40 and then 0x41, reading
        /// register 0x0E at each and comparing it with the value expected at that address. The
        /// first match wins, and later addresses are not read. On a match, it rewrites the four
        /// address-button rows so only that address is "true", replaces the channel list with that
        /// one sensor, and calls ResetSensor on it. If no address matches, nothing is stored or
        /// written.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();

            FT260_Library FT260 = new FT260_Library();

            // The comparison is against a whole 16-bit value. A device that returns anything else
            // here falls through to the next probe.
            if (FT260.ReadI2C_Bus(0x60, 0x0E) == 0x0080)
            {
                // Clearing and then reinserting at positions 0 to 3 keeps the four rows in the
                // same order as the probes.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true", });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // The channel list is replaced by a single row at position 0, so any earlier
                // sensor selection is dropped.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true, });

                // Called only after both stores are updated. It writes registers from the
                // register-view store, not from anything read in this method.
                ResetSensor(0x60);
            }
            else if (FT260.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                // Reached only when 0x60 did not return 0x0080. The body mirrors the 0x60 branch,
                // with position 1 marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false", });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true, });

                ResetSensor(0x51);
            }
            else if (FT260.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                // Reached only after the first two probes fail. Position 2 is marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false", });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true, });

                ResetSensor(0x40);
            }
            else if (FT260.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                // Last probe. If 0x41 does not return 0x3080, the method returns without changing
                // either store or the sensor.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false", });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true, });

                ResetSensor(0x41);
            }
        }

        /// <summary>
        /// Clears the register-view store and refills it with eleven rows in a fixed order, one
        /// 16-bit read per register. ResetSensor reads these rows back by position, so adding,
        /// removing or reordering reads here shifts which value it writes to which register.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            // No slave address is passed to this object or to any read below, so the library
            // decides which device answers.
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS vCNL4030X01_library = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();

            ushort VCNL4030X01_RegisterValue = 0x00;

            // Cleared first so that the rows appended below start at position 0.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x03);
            // Position 0 holds register 0x03, which ResetSensor writes back to 0x03.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x05);
            // Register 0x05 is read after 0x06 and 0x07, so it lands at position 4. ResetSensor
            // writes position 4 back to 0x05 to match.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x08);
            // Position 5 holds register 0x08. ResetSensor skips this position, so the value is
            // shown but never written back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = VCNL4030X01_RegisterValue });





            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x00);
            // Position 6 holds register 0x00, labelled as the ALS configuration. It is reread
            // after every Set_ command, so the next ResetSensor writes back the latest value.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x0B);
            // The rows for registers 0x0B and 0x0C are appended last, at positions 9 and 10.
            // ResetSensor never writes these back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = VCNL4030X01_RegisterValue });

            VCNL4030X01_RegisterValue = vCNL4030X01_library.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = VCNL4030X01_RegisterValue });
        }

        /// <summary>
        /// Writes eight stored register values to the given slave address, taking each from a fixed
        /// position in the register-view store. Positions 0 to 4 go to 0x03, 0x04, 0x06, 0x07 and
        /// 0x05, and positions 6 to 8 go to 0x00, 0x01 and 0x02. The store must already hold at
        /// least nine rows from an earlier Update_RegisterDatabase_VCNL4030X01, or the indexing
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer is reused for every write. Both bytes are overwritten before
            // each call.
            byte[] VCNL4030X01_CommandWriteData = new byte[2];

            ushort VCNL4030X01_RegisterValue;

            FT260_Library FT260_library = new FT260_Library();

            // Fetched once at the start. The writes below do not refresh it, so all eight values
            // come from the same snapshot.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The low byte goes first, then the high byte. For 0x1234, the buffer becomes {0x34,
            // 0x12}.
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            // Shifting the ushort right by 8 leaves only the high byte, so no mask is needed
            // before the cast.
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            // Each write goes to the register its value was read from: here, position 0 goes back
            // to 0x03.
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, VCNL4030X01_CommandWriteData);

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[1].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, VCNL4030X01_CommandWriteData);

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[2].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, VCNL4030X01_CommandWriteData);

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[3].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, VCNL4030X01_CommandWriteData);

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[4].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            // Position 4 goes back to 0x05. Position 5 is not written, so the next write takes
            // position 6.
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, VCNL4030X01_CommandWriteData);





            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[6].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            // Position 6 goes back to register 0x00, the row that the Set_ commands refresh after
            // writing a new integration time.
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, VCNL4030X01_CommandWriteData);

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[7].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, VCNL4030X01_CommandWriteData);

            VCNL4030X01_RegisterValue = RegisterValue_VCNL4030X01[8].RegisterValue;
            VCNL4030X01_CommandWriteData[0] = (byte)(VCNL4030X01_RegisterValue & 0xFF);
            VCNL4030X01_CommandWriteData[1] = (byte)(VCNL4030X01_RegisterValue >> 8);
            // Final write, position 8 to 0x02. Positions 9 and 10 are left as they are.
            FT260_library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, VCNL4030X01_CommandWriteData);
        }
    }
    #endregion
}
