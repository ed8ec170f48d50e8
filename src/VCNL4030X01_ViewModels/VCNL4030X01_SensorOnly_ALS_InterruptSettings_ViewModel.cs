/*
 * Runs the settings screen for the ambient-light interrupt of a VCNL4030X01 sensor, which is
 * reached through an FT260 I2C bridge. The constructor restores the saved button states and
 * thresholds. Each command then updates the bound properties, rewrites the saved button entries,
 * writes the chosen setting to the chip through VCNL4030X01_ALS, and rereads a fixed set of
 * registers into the register-view store. Every command first calls
 * CheckChangeInSlaveAddress_VCNL4030X01, which probes four bus addresses; the first one whose
 * register 0x0E returns its expected value becomes the active sensor, and ResetSensor replays the
 * saved register values to it. ResetSensor picks entries by their position in the list that
 * Update_RegisterDatabase_VCNL4030X01 builds, so the two methods must keep the same ordering.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;


namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// The base class supplies OnPropertyChanged, and every public string property below raises it
    /// on each set so the bound view refreshes. Button states are the strings "true" or "false",
    /// not bools, because they are copied to and from ButtonValue in the button-state store.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALS_InterruptSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Threshold values copied from the shared general-data store in the constructor. They
        /// reach the text properties only when the matching ready flag equals "Ready".
        /// </summary>
        private ushort ALSTHDLData_VCNL4030X01;
        private ushort ALSTHDHData_VCNL4030X01;
        /// <summary>
        /// Ready flags are compared with the exact literal "Ready". Any other value, including
        /// null, leaves the matching threshold text box unset.
        /// </summary>
        private string ALSTHDLDataReady_VCNL4030X01;
        private string ALSTHDHDataReady_VCNL4030X01;

        /// <summary>
        /// Backing fields for the interrupt Dis/En pair. The two command handlers set one to "true"
        /// and the other to "false", so at most one shows checked after a command.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis;
        private string _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En;
        /// <summary>
        /// Backing fields for the four persistence buttons. Each persistence handler clears the
        /// other three and sets its own, so they behave as one radio group.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1;
        private string _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2;
        private string _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4;
        private string _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8;
        /// <summary>
        /// Raw text the user typed for the low and high thresholds. It is only parsed into ushort
        /// when the threshold command runs, so invalid text can sit here until then.
        /// </summary>
        private string _set_VCNL4030X01_InterruptSettingsView_ALSTHDL;
        private string _set_VCNL4030X01_InterruptSettingsView_ALSTHDH;

        /// <summary>
        /// Error labels for the threshold boxes. An empty string hides the message, and "Invalid
        /// characters" is shown after a failed parse of either kind.
        /// </summary>
        private string _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label;
        private string _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label;

        /// <summary>
        /// Snapshots taken from the static database managers. The constructor assigns the button
        /// and general-data lists, and ResetSensor assigns the register list before reading from
        /// it.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }

        /// <summary>
        /// Commands bound by the view. Each wraps one private Execute_ handler, and none of the
        /// handlers reads its parameter.
        /// </summary>
        public ICommand Set_VCNL4030X01_ALSINT_Dis { get; }
        public ICommand Set_VCNL4030X01_ALSINT_En { get; }
        public ICommand Set_VCNL4030X01_ALSPERS_1 { get; }
        public ICommand Set_VCNL4030X01_ALSPERS_2 { get; }
        public ICommand Set_VCNL4030X01_ALSPERS_4 { get; }
        public ICommand Set_VCNL4030X01_ALSPERS_8 { get; }
        public ICommand Set_VCNL4030X01_ALSTHDL_ALSTHDH { get; }

        public VCNL4030X01_SensorOnly_ALS_InterruptSettings_ViewModel()
        {
            Set_VCNL4030X01_ALSINT_Dis = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSINT_Dis);
            Set_VCNL4030X01_ALSINT_En = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSINT_En);
            Set_VCNL4030X01_ALSPERS_1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSPERS_1);
            Set_VCNL4030X01_ALSPERS_2 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSPERS_2);
            Set_VCNL4030X01_ALSPERS_4 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSPERS_4);
            Set_VCNL4030X01_ALSPERS_8 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSPERS_8);
            Set_VCNL4030X01_ALSTHDL_ALSTHDH = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSTHDL_ALSTHDH);

            // GetALSTHDLData must return at least one entry. Indexing [0] on an empty collection
            // throws ArgumentOutOfRangeException and stops construction.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDLData();
            ALSTHDLData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            ALSTHDLDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            // The threshold command in this class stores "Ready" together with the written value.
            // Until some code stores it, the low-threshold box stays null and shows nothing.
            if (ALSTHDLDataReady_VCNL4030X01 == "Ready")
            {
                // Converts the ushort to text for the box, for example 1000 becomes "1000".
                Set_VCNL4030X01_InterruptSettingsView_ALSTHDL = ALSTHDLData_VCNL4030X01.ToString();
            }

            // Reuses the same list field for the high threshold, replacing the low-threshold
            // reference. It needs the same at least one entry at [0].
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDHData();
            ALSTHDHData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            ALSTHDHDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;
            if (ALSTHDHDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_InterruptSettingsView_ALSTHDH = ALSTHDHData_VCNL4030X01.ToString();
            }

            // Positions 12 to 17 of the shared interrupt-settings button list belong to this
            // screen: 12 Dis, 13 En, and 14 to 17 persistence 1, 2, 4, 8, matching what the
            // handlers insert. The list must hold at least 18 entries. Assigning through the
            // properties raises a change notification for each button.
            InterruptSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis = InterruptSettingsButtonState_VCNL4030X01[12].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = InterruptSettingsButtonState_VCNL4030X01[13].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1 = InterruptSettingsButtonState_VCNL4030X01[14].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2 = InterruptSettingsButtonState_VCNL4030X01[15].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4 = InterruptSettingsButtonState_VCNL4030X01[16].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8 = InterruptSettingsButtonState_VCNL4030X01[17].ButtonValue;
        }

        /// <summary>
        /// The setter raises change notification on every assignment, even when the value is
        /// unchanged. The other properties in this class follow the same pattern.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis
        {
            get => _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis;
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis));
            }
        }

        public string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En
        {
            get => _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En;
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En));
            }
        }

        public string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1
        {
            get => _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1;
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1));
            }
        }

        public string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2
        {
            get => _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2;
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2));
            }
        }

        public string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4
        {
            get => _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4;
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4));
            }
        }

        public string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8
        {
            get => _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8;
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8));
            }
        }

        /// <summary>
        /// Two-way text for the low threshold. The constructor fills it from the store, and the
        /// threshold command turns an empty or null value into "0".
        /// </summary>
        public string Set_VCNL4030X01_InterruptSettingsView_ALSTHDL
        {
            get => _set_VCNL4030X01_InterruptSettingsView_ALSTHDL;
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ALSTHDL = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ALSTHDL));
            }
        }

        /// <summary>
        /// Two-way text for the high threshold, handled the same way as the low one.
        /// </summary>
        public string Set_VCNL4030X01_InterruptSettingsView_ALSTHDH
        {
            get => _set_VCNL4030X01_InterruptSettingsView_ALSTHDH;
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ALSTHDH = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ALSTHDH));
            }
        }

        /// <summary>
        /// Error text under the high-threshold box. It is cleared only after that box parses
        /// successfully.
        /// </summary>
        public string Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label
        {
            get => _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label;
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label));
            }
        }

        /// <summary>
        /// Error text under the low-threshold box. It is cleared as soon as that box parses, even
        /// if the high box then fails.
        /// </summary>
        public string Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label
        {
            get => _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label;
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label));
            }
        }

        /// <summary>
        /// Disables the interrupt in this order: probe the active address, update the view, persist
        /// the button pair, write to the chip, then refresh the register copy.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSINT_Dis(object parameter)
        {
            // Runs first so that a sensor found at a new address gets its stored registers
            // replayed before this change is written.
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis = "true";

            // The two removals at position 12, followed by inserts at 12 and 13, replace the
            // Dis/En pair. If removal shifts later entries down as a list removal does, the second
            // call removes the entry that was at 13.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(12);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(12);
            // Both entries are rebuilt with Index, ButtonName and the new value, so the
            // constructor finds them at positions 12 and 13 next time.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "ALSINT_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "ALSINT_En", ButtonValue = "false" });

            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            // Passes 0 for disable; the enable handler passes 2.
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_INT(0);

            // Rereads the registers so the register view and the copy ResetSensor replays include
            // this write.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Mirror of the disable handler with the two values swapped, passing 2 to
        /// VCNL4030X01_SET_ALS_INT.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSINT_En(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_Dis = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(12);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(12);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "ALSINT_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "ALSINT_En", ButtonValue = "true" });

            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_INT(2);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// The four persistence handlers share one shape and differ only in which button is "true"
        /// and in the value passed to VCNL4030X01_SET_ALS_PERS: 0, 4, 8 and 12 for buttons 1, 2, 4
        /// and 8.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSPERS_1(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            // Clears the other three buttons before setting this one, which keeps the group
            // mutually exclusive in the view.
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1 = "true";

            // Four removals at position 14, followed by inserts at 14 to 17, replace the whole
            // persistence block. This relies on each removal pulling the next entry down into
            // position 14.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);

            // The inserts rebuild all four entries in order, and only this handler's button is
            // "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "ALSPERS_1", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "ALSPERS_2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(16, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "ALSPERS_4", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(17, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "ALSPERS_8", ButtonValue = "false" });

            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            // ALSPERS_1 passes 0.
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_PERS(0);

            Update_RegisterDatabase_VCNL4030X01();
        }

        private void Execute_Set_VCNL4030X01_ALSPERS_2(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "ALSPERS_1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "ALSPERS_2", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(16, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "ALSPERS_4", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(17, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "ALSPERS_8", ButtonValue = "false" });

            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            // ALSPERS_2 passes 4.
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_PERS(4);

            Update_RegisterDatabase_VCNL4030X01();
        }

        private void Execute_Set_VCNL4030X01_ALSPERS_4(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "ALSPERS_1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "ALSPERS_2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(16, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "ALSPERS_4", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(17, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "ALSPERS_8", ButtonValue = "false" });

            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            // ALSPERS_4 passes 8.
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_PERS(8);

            Update_RegisterDatabase_VCNL4030X01();
        }

        private void Execute_Set_VCNL4030X01_ALSPERS_8(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_1 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_2 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_4 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSPERS_8 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(14);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "ALSPERS_1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "ALSPERS_2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(16, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "ALSPERS_4", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(17, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "ALSPERS_8", ButtonValue = "true" });

            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            // ALSPERS_8 passes 12.
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_PERS(12);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Parses both threshold boxes and writes them to the chip only if both parse. It then
        /// stores them as "Ready" so the constructor can show them again.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSTHDL_ALSTHDH(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            string String_Set_ALSTHDL_VALUE = "00";
            ushort Set_ALSTHDL_VALUE = 0;
            ushort Set_ALSTHDH_VALUE = 0;

            // Reads the low-threshold text. The "00" initial value is always overwritten here.
            String_Set_ALSTHDL_VALUE = Set_VCNL4030X01_InterruptSettingsView_ALSTHDL;
            // Treats an empty or null box as 0 and writes "0" back, so a cleared box shows 0 and
            // sets the threshold to 0.
            if (string.IsNullOrEmpty(String_Set_ALSTHDL_VALUE))
            {
                String_Set_ALSTHDL_VALUE = "0";
                Set_VCNL4030X01_InterruptSettingsView_ALSTHDL = "0";
            }
            // ushort.Parse accepts 0 to 65535. For example "500" gives 500, "abc" throws
            // FormatException, and "70000" or "-5" throw OverflowException.
            try
            {
                Set_ALSTHDL_VALUE = ushort.Parse(String_Set_ALSTHDL_VALUE);
                // Clears an earlier low-threshold error only once this value parses.
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label = "";
            }
            catch (System.FormatException)
            {
                // Returning here writes neither threshold and leaves the stored values unchanged.
                // The high-threshold label keeps whatever it showed before.
                string Help_NonIntIP_Serial = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label = Help_NonIntIP_Serial;
                return;
            }
            catch (System.OverflowException)
            {
                // Out-of-range input shows the same text as non-numeric input, so the user sees
                // one message for both cases.
                string Help_OverflowInt = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDL_Label = Help_OverflowInt;
                return;
            }

            // Reuses the low-threshold string variable to hold the high-threshold text.
            String_Set_ALSTHDL_VALUE = Set_VCNL4030X01_InterruptSettingsView_ALSTHDH;
            // Applies the same empty-to-"0" rule to the high box.
            if (string.IsNullOrEmpty(String_Set_ALSTHDL_VALUE))
            {
                String_Set_ALSTHDL_VALUE = "0";
                Set_VCNL4030X01_InterruptSettingsView_ALSTHDH = "0";
            }
            try
            {
                // Parses the high value with the same 0 to 65535 range.
                Set_ALSTHDH_VALUE = ushort.Parse(String_Set_ALSTHDL_VALUE);
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label = "";
            }
            catch (System.FormatException)
            {
                // Reaching this return means the low value parsed and its error was cleared, but
                // nothing is written to the chip or the store.
                string Help_NonIntIP_Serial = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label = Help_NonIntIP_Serial;
                return;
            }
            catch (System.OverflowException)
            {
                // Same outcome as the format failure: the message is shown and the method returns
                // before any write.
                string Help_OverflowInt = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label = Help_OverflowInt;
                return;
            }

            // Both values are valid here. The low threshold is written before the high one, each
            // through its own VCNL4030X01_ALS call.
            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_THDL(Set_ALSTHDL_VALUE);
            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_THDH(Set_ALSTHDH_VALUE);

            // Each store is cleared and then given one "Ready" entry with the written value, which
            // is the single [0] entry the constructor reads. For example, saving 200 and 5000
            // makes those values reappear the next time the screen is built.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDLData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = Set_ALSTHDL_VALUE });
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearALSTHDHData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddALSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = Set_ALSTHDH_VALUE });

            // Refreshes the register copy so it holds the new threshold register contents.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Finds the sensor by reading register 0x0E at 0x60, 0x51, 0x40 and 0x41 in turn and
        /// comparing with a fixed value for each. An address is probed only if all earlier ones
        /// failed, so one call can make up to four bus reads. If none match, the stores are
        /// untouched and no registers are written.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();

            // Address 0x60 is selected when register 0x0E reads 128.
            if (FT260_Library.ReadI2C_Bus(0x60, 0x0E) == 128)
            {
                // Rebuilds the four-entry address button list with only the matched address set to
                // "true". The slave-address store is then replaced with a single entry naming it.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });

                // Replays the saved configuration registers to the address that just matched.
                ResetSensor(0x60);
            }
            else if (FT260_Library.ReadI2C_Bus(0x51, 0x0E) == 4224)
            {
                // Address 0x51 is selected when register 0x0E reads 4224. The rest of the branch
                // follows the 0x60 one.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x51);
            }
            else if (FT260_Library.ReadI2C_Bus(0x40, 0x0E) == 8320)
            {
                // Address 0x40 is selected when register 0x0E reads 8320.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x40);
            }
            else if (FT260_Library.ReadI2C_Bus(0x41, 0x0E) == 12416)
            {
                // Address 0x41 is selected when register 0x0E reads 12416. If this last probe
                // fails too, the method returns without changes.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x41);
            }
        }

        /// <summary>
        /// Rebuilds the register-view store from the chip: it clears the store and appends eleven
        /// entries, each read as a 16-bit value through VCNL4030X01_READ_REG. Entries are not in
        /// register-address order, and ResetSensor depends on each one's position in the list.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

            ushort ReadValue = 0;

            // Clearing first makes the list hold only this pass's readings, so list positions
            // start at 0.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Positions 0 to 5 hold registers 3, 4, 6, 7, 5 and 8, which are the proximity
            // configuration, thresholds, cancellation and data.
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(3);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(4);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(6);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(7);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(5);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(8);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = ReadValue });
            // Positions 6 to 8 hold registers 0, 1 and 2, the ALS configuration and the high and
            // low thresholds that this screen writes.
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(0);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(1);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(2);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = ReadValue });
            // Positions 9 and 10 hold readings from registers 11 and 12. ResetSensor does not
            // write them back, and it selects entries by list position, not by the Index field.
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(11);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = ReadValue });
            ReadValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(12);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = ReadValue });

        }

        /// <summary>
        /// Writes eight stored configuration words to the given address. It takes list positions 0
        /// to 4 and 6 to 8, and skips position 5 and the readings at 9 and 10. The register list
        /// must already hold at least nine entries, normally from an earlier
        /// Update_RegisterDatabase_VCNL4030X01 call, or the indexing throws.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer is reused for every write, and each write refills both bytes
            // first.
            byte[] WriteBuffer = new byte[2];
            ushort RegisterValue;

            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();

            // Takes the stored register list. Each position is paired below with the register
            // address it was read from.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            RegisterValue = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Low byte first, then high byte; for example 0x1234 is sent as 0x34 then 0x12.
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            // Position 0 was read from register 3 and goes back to 0x03.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, WriteBuffer);

            RegisterValue = RegisterValue_VCNL4030X01[1].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            // Position 1 goes back to register 0x04.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, WriteBuffer);

            RegisterValue = RegisterValue_VCNL4030X01[2].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            // Positions 2 and 3 go back to 0x06 and 0x07, following list order rather than address
            // order.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, WriteBuffer);

            RegisterValue = RegisterValue_VCNL4030X01[3].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, WriteBuffer);

            RegisterValue = RegisterValue_VCNL4030X01[4].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            // Position 4 was read from register 5, so it is written after 0x06 and 0x07.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, WriteBuffer);

            // Position 5, read from register 8, is skipped. The next entry is position 6, the ALS
            // configuration word.
            RegisterValue = RegisterValue_VCNL4030X01[6].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, WriteBuffer);

            RegisterValue = RegisterValue_VCNL4030X01[7].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            // Position 7 holds what was read from register 1 and is written back to 0x01.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, WriteBuffer);

            RegisterValue = RegisterValue_VCNL4030X01[8].RegisterValue;
            WriteBuffer[0] = (byte)(RegisterValue & 0xFF);
            WriteBuffer[1] = (byte)(RegisterValue >> 8);
            // Position 8 holds what was read from register 2 and is the last write. The readings
            // at positions 9 and 10 are left alone.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, WriteBuffer);
        }
    }
}
