/*
 * Backs a settings view with ten toggle buttons in four mutually exclusive groups (PSSC, PSSCCUR,
 * PSSP, PSSP0). Each button's checked state is exposed as a "true"/"false" string and each button
 * as a command. The constructor loads the persisted states from the button-state database by
 * position 0 to 9. Each command handler runs the same steps in order: probe the I2C addresses and,
 * if a sensor answers, replay the stored register snapshot to it; update the group's bound
 * properties; rewrite that group's database rows; write the new setting through VCNL4030X01_PS;
 * and re-read the chip registers into the register-view database.
 * Update_RegisterDatabase_VCNL4030X01 writes that register table by fixed position, and
 * ResetSensor reads it back by the same positions.
 */
using System.Collections.ObjectModel; // Required for ObservableCollection
using System.Linq; // Required for LINQ
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using FT260;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Relies on OnPropertyChanged from the base view model: every public ButtonChecked property
    /// raises it so the bound buttons follow what the handlers assign.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_SunlightCancellationSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {

        /*-----------------------------------------------------*/
        /*----------------Button State Related-----------------*/

        #region Button_State_Related
        // Private fields to backup the button state.
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS;
        /// <summary>
        /// These backing fields, like the PSSC_DIS one above, hold the text "true" or "false". The
        /// constructor loads them from the database, and the handlers set them so that each handler
        /// leaves exactly one field per group at "true".
        /// </summary>
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00;
        private string _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF;

        /// <summary>
        /// Holds the button-state rows read once in the constructor. Positions 0 to 9 map in order
        /// to PSSC_DIS, PSSC_EN, PSSCCUR_X1, X2, X4, X8, PSSP_X1, PSSP_X1_5, PSSP0_0x00 and
        /// PSSP0_0xFF. Handlers write through the database manager and do not refresh this
        /// collection.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> SunlightCancellationSettingsButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Holds the register rows that ResetSensor fetches from the register-view database. Their
        /// positions follow the order in which Update_RegisterDatabase_VCNL4030X01 adds them, and
        /// ResetSensor depends on that order.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }

        #endregion Button_State_Related

        /*------------Fifites Channel Related--------------*/
        #region Fifites_Channel_Related

        public ICommand Set_VCNL4030X01_PSSC_DIS { get; }
        /// <summary>
        /// Each of these commands, like the PSSC_DIS one above, is created once in the constructor
        /// and wraps the matching Execute_ handler. The handler ignores its object parameter, so
        /// the view's CommandParameter has no effect.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSSC_EN { get; }
        public ICommand Set_VCNL4030X01_PSSCCUR_X1 { get; }
        public ICommand Set_VCNL4030X01_PSSCCUR_X2 { get; }
        public ICommand Set_VCNL4030X01_PSSCCUR_X4 { get; }
        public ICommand Set_VCNL4030X01_PSSCCUR_X8 { get; }
        public ICommand Set_VCNL4030X01_PSSP_X1 { get; }
        public ICommand Set_VCNL4030X01_PSSP_X1_5 { get; }
        public ICommand Set_VCNL4030X01_PSSP0_0x00 { get; }
        public ICommand Set_VCNL4030X01_PSSP0_0xFF { get; }

        #endregion Fifites_Channel_Related

        /// <summary>
        /// Creates the commands first, then copies the persisted states into the properties.
        /// Assigning through the properties instead of the fields raises change notifications for
        /// the initial values. The state list must hold at least ten rows, because positions 0 to 9
        /// are read directly and indexing a shorter collection throws.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_SunlightCancellationSettings_ViewModel()
        {
            /*-----------------------------------------------------*/
            /*----------------Button State Related-----------------*/
            #region Button_State_Related

            // Button Command Handler
            Set_VCNL4030X01_PSSC_DIS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSC_DIS);
            Set_VCNL4030X01_PSSC_EN = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSC_EN);
            Set_VCNL4030X01_PSSCCUR_X1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSCCUR_X1);
            Set_VCNL4030X01_PSSCCUR_X2 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSCCUR_X2);
            Set_VCNL4030X01_PSSCCUR_X4 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSCCUR_X4);
            Set_VCNL4030X01_PSSCCUR_X8 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSCCUR_X8);
            Set_VCNL4030X01_PSSP_X1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSP_X1);
            Set_VCNL4030X01_PSSP_X1_5 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSP_X1_5);
            Set_VCNL4030X01_PSSP0_0x00 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSP0_0x00);
            Set_VCNL4030X01_PSSP0_0xFF = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSP0_0xFF);

            // Retrieve the Sunlight Cancellation settings ButtonState from the database 
            SunlightCancellationSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetSunlightCancellationSettingsButtonState();

            // Set the Channel ButtonState based on the retrieved values 
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS = SunlightCancellationSettingsButtonState_VCNL4030X01[0].ButtonValue;
            // Positions 0 and 1 are the PSSC pair. The PSSC handlers write the same positions
            // back, so this mapping and theirs must stay in step.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN = SunlightCancellationSettingsButtonState_VCNL4030X01[1].ButtonValue;

            // Positions 2 to 5 hold the four PSSCCUR choices in X1, X2, X4, X8 order, the same
            // order the PSSCCUR handlers insert them.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1 = SunlightCancellationSettingsButtonState_VCNL4030X01[2].ButtonValue;
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2 = SunlightCancellationSettingsButtonState_VCNL4030X01[3].ButtonValue;
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4 = SunlightCancellationSettingsButtonState_VCNL4030X01[4].ButtonValue;
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8 = SunlightCancellationSettingsButtonState_VCNL4030X01[5].ButtonValue;
            
            // Positions 6 and 7 hold the PSSP pair.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1 = SunlightCancellationSettingsButtonState_VCNL4030X01[6].ButtonValue;
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5 = SunlightCancellationSettingsButtonState_VCNL4030X01[7].ButtonValue;

            // Positions 8 and 9 hold the PSSP0 pair, the last two of the ten rows.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00 = SunlightCancellationSettingsButtonState_VCNL4030X01[8].ButtonValue;
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF = SunlightCancellationSettingsButtonState_VCNL4030X01[9].ButtonValue;

            #endregion Button_State_Related
        }

        /*-----------------------------------------------------*/
        /*----------------Button State Related-----------------*/
        #region Button_State_Related

        // Public properties to bind ButtonChecked state
        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS = value;
                // A notification is raised on every assignment, even when the value is unchanged.
                // Because handlers assign the whole group each time, one click notifies every
                // button in that group.
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS));
            }
        }

        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN));
            }
        }

        /// <summary>
        /// The four PSSCCUR properties have no exclusivity logic of their own. The PSSCCUR handlers
        /// keep exactly one of them "true" by setting the other three to "false" on each click.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1));
            }
        }

        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2));
            }
        }

        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4));
            }
        }

        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8));
            }
        }

        /// <summary>
        /// PSSP_X1 and PSSP_X1_5 are kept opposite by their two handlers, not by these setters.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1));
            }
        }

        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5));
            }
        }

        /// <summary>
        /// PSSP0_0x00 and PSSP0_0xFF are kept opposite by their two handlers, not by these setters.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00));
            }
        }

        public string ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF
        {
            get => _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF;
            set
            {
                _buttonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF));
            }
        }

        #endregion Button_State_Related


        /*------------Fifites Channel Related--------------*/
        #region Fifites_Channel_Related

        private void Execute_Set_VCNL4030X01_PSSC_DIS(object parameter)
        {
            // Runs before any change. If a sensor answers at one of the probed addresses, it first
            // receives the last stored register snapshot, and the new setting written below then
            // lands on top of that state.
            CheckChangeInSlaveAddress_VCNL4030X01();

            // ShutDown VCNL4030X01_PS_SC_EN
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN = "false";
            // Both properties of the pair are assigned, so the view shows DIS checked and EN
            // unchecked whatever the previous state. EN is cleared first, so the pair briefly
            // shows both unchecked rather than both checked.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            // Each removal targets position 0, once per PSSC row. The two rows are re-inserted at
            // positions 0 and 1 just below, which keeps the PSSC rows at the positions the
            // constructor reads.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);


            // Position 0 is inserted before position 1, so the rows end up in the order the
            // constructor expects. The stored values match the properties set above.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            // A fresh VCNL4030X01_PS is created for this write. The disable choice passes 0 here,
            // and the enable handler passes 1.
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SC_EN(0);

            // Re-reads the chip's registers after the write. The register-view database, which
            // ResetSensor later replays, then holds the new setting.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Mirrors the disable handler: same database positions and order, with the "true" moved to
        /// PSSC_EN and 1 passed to the setter.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSC_EN(object parameter)
        {

            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_DIS = "false";
            // Clears DIS before setting EN, the reverse of the disable handler's order, so the
            // pair again passes through an all-unchecked state.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSC_EN = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "false" });
            // Rows keep the same names and positions as in the disable handler; only the
            // ButtonValue texts swap.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "true" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SC_EN(1);

            // Refreshes the snapshot after the write, as every handler does, so a later address
            // check replays the enabled state.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects X1 in the four-way PSSCCUR group. After the address check, it clears the other
        /// three properties, marks X1, rewrites positions 2 to 5 and passes 0 to
        /// VCNL4030X01_SET_PS_SC_CUR.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSCCUR_X1(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            // All three other choices are cleared explicitly because the properties hold
            // independent strings. Leaving one out would let two PSSCCUR buttons show as checked
            // at once.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8 = "false";

            // The chosen button is set after the other three are cleared, so the view passes
            // through an all-unchecked state rather than a doubly checked one.
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            // Four removals at position 2, one per PSSCCUR row, pair with the four inserts at
            // positions 2 to 5 below. The PSSC rows at positions 0 and 1 are not addressed.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);



            // Rows are inserted in ascending position, so X1 to X8 end at positions 2 to 5,
            // matching the constructor's reads.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSSCCUR_X1", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSSCCUR_X2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSSCCUR_X4", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSSCCUR_X8", ButtonValue = "false" });


            
            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            // The four PSSCCUR handlers pass 0, 32, 64 and 96 for X1, X2, X4 and X8. What the
            // setter does with that value is determined inside VCNL4030X01_PS.
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SC_CUR(0);

            // Refreshes after the write so the stored register snapshot includes the newly set
            // current choice.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Same flow as the X1 handler, with X2 as the one "true" property and row and 32 passed to
        /// the current setter.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSCCUR_X2(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8 = "false";

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSSCCUR_X1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSSCCUR_X2", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSSCCUR_X4", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSSCCUR_X8", ButtonValue = "false" });


            
            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SC_CUR(32);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Same flow with X4 selected: position 4 receives the "true" row and 64 goes to the
        /// setter.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSCCUR_X4(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8 = "false";

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSSCCUR_X1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSSCCUR_X2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSSCCUR_X4", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSSCCUR_X8", ButtonValue = "false" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SC_CUR(64);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Same flow with X8 selected: position 5 receives the "true" row and 96 goes to the
        /// setter.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSCCUR_X8(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X1 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X2 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X4 = "false";

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSCCUR_X8 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(2);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSSCCUR_X1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSSCCUR_X2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "PSSCCUR_X4", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "PSSCCUR_X8", ButtonValue = "true" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SC_CUR(96);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects PSSP_X1. It clears PSSP_X1_5, rewrites the PSSP rows at positions 6 and 7 and
        /// passes 0 to VCNL4030X01_SET_PS_SP.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSP_X1(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(6);
            // Two removals at position 6 match the two PSSP rows re-inserted at positions 6 and 7.
            // Positions 0 to 5 are not addressed.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(6);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSSP_X1", ButtonValue = "true" });
            // PSSP_X1_5 is stored as "false" at position 7, keeping the stored pair consistent
            // with the properties set above.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSSP_X1_5", ButtonValue = "false" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SP(0);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Counterpart of the PSSP_X1 handler: the "true" row moves to position 7 and 16 is passed
        /// to the setter instead of 0.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSP_X1_5(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP_X1_5 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(6);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSSP_X1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSSP_X1_5", ButtonValue = "true" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SP(16);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects PSSP0_0x00 in the last pair. It rewrites positions 8 and 9 and passes 0 to
        /// VCNL4030X01_SET_PS_SPO.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSP0_0x00(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00 = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(8);
            // Two removals at position 8 pair with the inserts at positions 8 and 9, the last two
            // of the ten rows.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(8);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "PSSP0_0x00", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "PSSP0_0xFF", ButtonValue = "false" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            // This pair goes through VCNL4030X01_SET_PS_SPO, a different setter from the PSSP
            // pair's VCNL4030X01_SET_PS_SP.
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SPO(0);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Counterpart of the 0x00 handler: the "true" row moves to position 9 and 8 is passed to
        /// VCNL4030X01_SET_PS_SPO.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSP0_0xFF(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0x00 = "false";
            ButtonChecked_VCNL4030X01_SunlightCancellationSettingsView_PSSP0_0xFF = "true";

            //remove button state to database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(8);


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "PSSP0_0x00", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "PSSP0_0xFF", ButtonValue = "true" });

            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            vCNL4030X01_PS.VCNL4030X01_SET_PS_SPO(8);

            Update_RegisterDatabase_VCNL4030X01();
        }

        #endregion Fifites_Channel_Related



        /*-----Check Simcard Channel Change Related-------*/
        #region Check_Simcard_Channel_Change_Related

        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            // Probes four I2C addresses in the fixed order 0x60, 0x51, 0x40, 0x41, reading the ID
            // register at each and comparing it with the constant in that branch. The else-if
            // chain stops at the first match, so later addresses are not read. If none match,
            // neither database is touched and no registers are written. On a match, the SIM-card
            // rows are rebuilt with that address alone "true", the channel table is cut to one
            // row, and the register snapshot is written to it.
            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();
            // A new FT260 library object is created per call, and every probe in the chain below
            // goes through it.
            FT260_Library FT260_Library_Class = new FT260_Library();

            // The read result is compared as a whole value against the branch constant. A device
            // at 0x60 that returns any other value falls through to the 0x51 probe.
            if (FT260_Library_Class.ReadI2C_Bus(0x60, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x80)
            {
                // Button Related-State Backup
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                // All four SIM-card rows are written after the clear, at positions 0 to 3 for
                // 0x60, 0x51, 0x40 and 0x41. In this branch only position 0 is "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Channel Change Related-Slave Address Backup
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                // The channel table is cleared and given a single row at position 0 naming the
                // detected sensor.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });
                // Called last in the branch, after both tables are rewritten, so the stored
                // register snapshot is replayed to the address that just answered.
                ResetSensor(0x60);
            }

            else if (FT260_Library_Class.ReadI2C_Bus(0x51, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x1080)
            {
                // Button Related-State Backup
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();


                // Same row layout as the 0x60 branch; here position 1, for 0x51, is the "true"
                // row.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Channel Change Related-Slave Address Backup
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                // Single channel row at position 0 for the sensor found at 0x51.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
                // Replays the stored register snapshot to 0x51.
                ResetSensor(0x51);
            }

            else if (FT260_Library_Class.ReadI2C_Bus(0x40, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x2080)
            {
                // Button Related-State Backup
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();


                // Same layout again; in this branch position 2, for 0x40, is the "true" row.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Channel Change Related-Slave Address Backup
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                // Single channel row at position 0 for the sensor found at 0x40.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
                // Replays the stored register snapshot to 0x40.
                ResetSensor(0x40);
            }

            else if (FT260_Library_Class.ReadI2C_Bus(0x41, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x3080)
            {
                // Button Related-State Backup
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();


                // Same layout again; in this branch position 3, for 0x41, is the "true" row.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                // Channel Change Related-Slave Address Backup
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                // Single channel row at position 0 for the sensor found at 0x41.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });
                // Replays the stored register snapshot to 0x41.
                ResetSensor(0x41);
            }


        }
        #endregion Check_Simcard_Channel_Change_Related

        /*--------------Update_RegisterDatabase_VCNL4030X01-------------*/
        #region Update_RegisterDatabase_VCNL4030X01
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            // Rebuilds the register-view table from live reads: it clears the table, then reads
            // eleven registers through VCNL4030X01_PS in a fixed order and adds one row per read.
            // ResetSensor reads this table by position (0 to 4 and 6 to 8), so the order of these
            // reads cannot change without changing ResetSensor too.
            VCNL4030X01_PS vCNL4030X01_PS = new VCNL4030X01_PS();

            // Reused for each read. Every read overwrites it before it is stored, so the initial 0
            // is never written to the table.
            ushort Temp_ShortData = 0;

            //Remove stored data in database
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // PS_CONF1 and PS_CONF2 ------------------------
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1);
            // Each READ_REG call returns a 16-bit value for one command code. The first row comes
            // from the PS_CONF1 code and is stored under a name that covers both configuration
            // bytes.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = Temp_ShortData });

            // Read PS_CONF3 and PS_MS
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = Temp_ShortData });

            // Read PS_THDL
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = Temp_ShortData });

            // Read PS_THDH
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = Temp_ShortData });

            // Read PS_CANC
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = Temp_ShortData });

            // Read PS_DATA
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_DATA_1);
            // PS_DATA is read through the PS_DATA_1 code and sits at position 5, which ResetSensor
            // passes over when writing back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = Temp_ShortData });

            // Read ALS_CONF1 and ALS_CONF2
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1);
            // The ALS rows follow at positions 6 to 8 in the order CONF1, THDH, THDL, the same
            // order ResetSensor writes them back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = Temp_ShortData });

            // Read ALS_THDH
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = Temp_ShortData });

            // Read ALS_THDL
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = Temp_ShortData });

            // Read ALS_DATA
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_DATA);
            // The data rows at the end are stored for display. ResetSensor stops after position 8
            // and does not send them to the chip.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = Temp_ShortData });

            // Read WHITE_DATA
            Temp_ShortData = vCNL4030X01_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.WHITE_DATA);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = $"Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = Temp_ShortData });
        }
        #endregion Update_RegisterDatabase_VCNL4030X01


        /// <summary>
        /// Writes the stored register snapshot to the given slave address, going straight through
        /// the FT260 library rather than VCNL4030X01_PS. The register-view table must hold at least
        /// nine rows. It sends positions 0 to 4 (PS configuration, thresholds, cancellation) and 6
        /// to 8 (ALS configuration and thresholds), each to the command code it was read from.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // Two-byte buffer reused for every write; both bytes are overwritten before each send.
            byte[] DataByteSent_VCNL4030X01 = new byte[2];
            ushort Convert_RegisterValue_VCNL4030X01 = 0;

            // A new FT260 library object, separate from the one
            // CheckChangeInSlaveAddress_VCNL4030X01 used for probing.
            FT260_Library FT260_Library_Class = new FT260_Library();


            //Get all the Register in database
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            // PS_CONF1 and PS_CONF2 ------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The low byte goes first: a stored value of 0x1234 gives a buffer of { 0x34, 0x12 }.
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            // Zeroing here does not affect the write below, because the two bytes are already in
            // the buffer; the next block reloads the variable before using it.
            Convert_RegisterValue_VCNL4030X01 = 0;
            // The PS_CONF1 code receives position 0, the row Update_RegisterDatabase_VCNL4030X01
            // read from that same code.
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1, DataByteSent_VCNL4030X01);


            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[1].RegisterValue;
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            // Position 1 goes back to the PS_CONF3 code.
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3, DataByteSent_VCNL4030X01);

            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[2].RegisterValue;
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            // Positions 2 and 3 go back to the two PS threshold codes, low threshold first,
            // matching their read order.
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL, DataByteSent_VCNL4030X01);

            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[3].RegisterValue;
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH, DataByteSent_VCNL4030X01);

            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[4].RegisterValue;
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            // Position 4, the PS_CANC row, is the last PS row written.
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC, DataByteSent_VCNL4030X01);

            //------------Skip Data Register------------

            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[6].RegisterValue;
            // Position 5 holds the PS_DATA reading and is passed over, so writing resumes at
            // position 6 with ALS_CONF1.
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1, DataByteSent_VCNL4030X01);

            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[7].RegisterValue;
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            // ALS_THDH takes position 7, matching the read order in
            // Update_RegisterDatabase_VCNL4030X01.
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH, DataByteSent_VCNL4030X01);

            //-------------------------------------
            Convert_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[8].RegisterValue;
            DataByteSent_VCNL4030X01[0] = (byte)(Convert_RegisterValue_VCNL4030X01 & 0xFF);        // Lower 8 bits
            DataByteSent_VCNL4030X01[1] = (byte)((Convert_RegisterValue_VCNL4030X01 >> 8) & 0xFF); // Upper 8 bits
            Convert_RegisterValue_VCNL4030X01 = 0;
            // Last write: ALS_THDL from position 8. The rows after it hold data readings and are
            // not sent.
            FT260_Library_Class.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL, DataByteSent_VCNL4030X01);

            //------------Skip Data Register------------


        }



    }
}
