/*
 * Backs a proximity-sensor setup screen with seven commands: one picks a PS mode (auto, AF single
 * or AF continuous), two turn gesture mode off or on, and two turn an off-between-measurements
 * option off or on. Each group is held as mutually exclusive "true"/"false" string flags. The
 * constructor loads those flags from the shared button-state store by fixed list position, and
 * each command rewrites both the bound properties and the matching store entries so they stay in
 * step. Every command first calls CheckChangeInSlaveAddress_VCNL4030X01, which probes four I2C
 * addresses through the FT260 bridge and, on the first match, records that address and writes the
 * saved register snapshot to it through ResetSensor. Every command ends with
 * Update_RegisterDatabase_VCNL4030X01, which rereads the sensor registers into the register-view
 * store in the order ResetSensor later reads back.
 */
using FT260;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Inherits OnPropertyChanged from the base view model, which every flag setter below uses to
    /// notify bindings.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_BasicInitializationBackup_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing fields for the seven selection flags, each holding the string "true" or "false"
        /// rather than a bool, matching the ButtonValue strings kept in the button-state store.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN;
        
        /// <summary>
        /// Button-state list read once in the constructor. The handlers write their changes through
        /// the store's manager methods, not by assigning to this property.
        /// </summary>
        public ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Register snapshot loaded in ResetSensor from the register-view store; its list positions
        /// must follow the order used by Update_RegisterDatabase_VCNL4030X01.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }

        /// <summary>
        /// Commands bound by the view; each wraps one private Execute_ handler, and none is given a
        /// can-execute check here.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL4030X01_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL4030X01_PSMODE_AFModeContinuous { get; }
        public ICommand Set_VCNL4030X01_GESTUREMODE_DIS { get; }
        public ICommand Set_VCNL4030X01_GESTUREMODE_EN { get; }
        public ICommand Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS { get; }
        public ICommand Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN { get; }
        /// <summary>
        /// Builds the commands, then copies the stored flags into the properties so the view opens
        /// showing the last saved choices. The button-state list must have at least ten entries,
        /// since position 9 is read; positions 3 to 5 are not used by this class.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_BasicInitializationBackup_ViewModel()
        {
            Set_VCNL4030X01_PSMODE_AutoMode = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AutoMode);
            Set_VCNL4030X01_PSMODE_AFModeSingle = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AFModeSingle);
            Set_VCNL4030X01_PSMODE_AFModeContinuous = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AFModeContinuous);
            Set_VCNL4030X01_GESTUREMODE_DIS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_GESTUREMODE_DIS);
            Set_VCNL4030X01_GESTUREMODE_EN = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_GESTUREMODE_EN);
            Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS);
            Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN);

            // Store lookup. The positions read below are fixed slots agreed with the handlers,
            // which remove and reinsert entries at exactly these positions.
            BasicInitializationButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            // Positions 0, 1 and 2 hold the PS mode trio: auto, AF single, AF continuous.
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL4030X01[2].ButtonValue;

            // Positions 6 and 7 hold the gesture pair, disabled then enabled.
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = BasicInitializationButtonState_VCNL4030X01[6].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = BasicInitializationButtonState_VCNL4030X01[7].ButtonValue;

            // Positions 8 and 9 hold the off-between-measurements pair, disabled then enabled.
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = BasicInitializationButtonState_VCNL4030X01[8].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = BasicInitializationButtonState_VCNL4030X01[9].ButtonValue;
        }

        /// <summary>
        /// Each flag setter assigns and notifies on every call, even when the value is unchanged,
        /// so a handler reassigning "true" still refreshes the binding.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode));
            }
        }

        public string ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle));
            }
        }
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous));
            }
        }
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS));
            }
        }
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN));
            }
        }
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS));
            }
        }
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN));
            }
        }
        /// <summary>
        /// Selects auto mode. It also forces gesture mode off in the view, in the store and on the
        /// sensor, hides the two AF-only buttons, then rereads the registers.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMODE_AutoMode(object parameter)
        {
            // Runs first so that a sensor found on another address is recorded and reloaded before
            // any setting below is written to the device.
            CheckChangeInSlaveAddress_VCNL4030X01();

            // The two other flags are cleared before the chosen one is set, so at no point do two
            // members of the trio read "true" at once.
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "true";

            // Removing at position 0 three times deletes slots 0, 1 and 2, because each removal
            // shifts the rest down. For example, [Auto, Single, Cont, x3, ...] becomes [x3, ...],
            // and the three inserts then rebuild slots 0 to 2.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            // Inserts must run in ascending order. Inserting at 1 before 0 would let the later
            // insert at 0 push that entry to slot 2.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });

            // Clearing before adding leaves exactly one visibility value in each store. Auto mode
            // sets both AF buttons to "Hidden", while both AF modes set them to "Visible".
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Hidden" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Hidden" });

            // Auto mode and gesture mode are kept exclusive: choosing auto always leaves the
            // gesture pair at disabled.
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = "true";

            // Two removals at slot 6 delete slots 6 and 7. The two inserts then restore them in
            // order, so the entries after them keep their positions.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "true"});
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "false" }); 

            // A fresh driver object is created for this one write. The gesture-disable value is
            // cast to byte because that is the setter's parameter type.
            VCNL4030X01_PS VCNL4030X01_Temp_PS = new VCNL4030X01_PS();
            VCNL4030X01_Temp_PS.VCNL4030X01_SET_PS_GESTURE_MODE((byte)VCNL4030X01_PS.VCNL4030X01_PS_GESTURE_MODE.VCNL4030X01_PS_GESTURE_MODE_DIS);

            // Rereads the registers so the register view and the next ResetSensor snapshot reflect
            // the gesture write just made.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects AF single mode: updates the PS trio in the view and the store and shows both AF
        /// buttons. The gesture pair is left as it was.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMODE_AFModeSingle(object parameter)
        {
            // Same probe-and-reload step as in the other handlers, done before any state changes.
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "true";

            // Same three-removal, three-insert rebuild of slots 0 to 2 as in auto mode, with
            // "true" now on the AF-Single entry.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });

            // Both AF buttons are set to "Visible", undoing the "Hidden" written by auto mode.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Visible" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Visible" });
           
            // The register refresh ends this handler as it ends all others.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects AF continuous mode. It does the same work as AF single, except that the "true"
        /// flag goes to the AF-Cont entry in slot 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMODE_AFModeContinuous(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            // Rebuilds slots 0 to 2 in ascending order, for the same shifting reason described in
            // the auto-mode handler.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });

            // Shows both AF buttons, since continuous mode uses them just as single mode does.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Visible" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Visible" });

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Disables gesture mode in the view, in store slots 6 and 7, and on the sensor. Unlike the
        /// enable handler, it leaves the PS mode selection untouched.
        /// </summary>
        private void Execute_Set_VCNL4030X01_GESTUREMODE_DIS(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = "true";

            // Two removals at 6 clear slots 6 and 7, followed by ascending inserts that keep the
            // slots aligned with the constructor's reads.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "false" });

            // Writes the disabled gesture value to the device through a temporary driver object.
            VCNL4030X01_PS VCNL4030X01_Temp_PS = new VCNL4030X01_PS();
            VCNL4030X01_Temp_PS.VCNL4030X01_SET_PS_GESTURE_MODE((byte)VCNL4030X01_PS.VCNL4030X01_PS_GESTURE_MODE.VCNL4030X01_PS_GESTURE_MODE_DIS);
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Enables gesture mode. It writes the enable value to the sensor, then forces the PS mode
        /// to AF continuous and shows the AF buttons, so gesture on always comes with continuous
        /// mode selected.
        /// </summary>
        private void Execute_Set_VCNL4030X01_GESTUREMODE_EN(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = "true";

            // Slot 6 becomes "false" and slot 7 "true"; as elsewhere, slot 6 is removed twice
            // before the two inserts.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "false"});
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "true" });

            // The gesture write happens before the PS mode flags change. Only this write reaches
            // the device in this handler, and the remaining steps update view and store state.
            VCNL4030X01_PS VCNL4030X01_Temp_PS = new VCNL4030X01_PS();
            VCNL4030X01_Temp_PS.VCNL4030X01_SET_PS_GESTURE_MODE((byte)VCNL4030X01_PS.VCNL4030X01_PS_GESTURE_MODE.VCNL4030X01_PS_GESTURE_MODE_EN);

            // Moves the PS trio to AF continuous, clearing the other two first as the mode
            // handlers do.
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            // Rebuilds PS slots 0 to 2 to match the flags just set, so a reopened view shows AF
            // continuous.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });

            // The AF buttons become visible here too, matching the continuous mode that this
            // handler selects.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Visible" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Visible" });

            // Refreshes the register view after both the gesture write and the mode change.
            Update_RegisterDatabase_VCNL4030X01();
        }


        /// <summary>
        /// Selects off-between-measurements disabled. It changes only the view flags and store
        /// slots 8 and 9 before the register refresh.
        /// </summary>
        private void Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = "true";

            // Two removals at 8 delete slots 8 and 9. The ascending inserts then put the disabled
            // entry back at 8 and the enabled entry at 9.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "OffBetweenMeasurements_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "OffBetweenMeasurements_En", ButtonValue = "false" });
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects off-between-measurements enabled, mirroring the disable handler with the "true"
        /// flag in slot 9.
        /// </summary>
        private void Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = "true";

            // Same slot-8 rebuild as the disable handler, with the values swapped.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "OffBetweenMeasurements_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "OffBetweenMeasurements_En", ButtonValue = "true" });
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Probes four I2C addresses in a fixed order: 0x60, 0x51, 0x40, then 0x41. At each address
        /// it reads register 0x0E and compares the result with that address's expected value. Only
        /// the first match counts: the later addresses are not read, and if none matches, no store
        /// changes and no reset happen.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_Temp_PS = new VCNL4030X01_PS();
            FT260_Library FT260_Temp = new FT260_Library();

            // Each condition below is a separate bus read. A match here stops the chain, so a
            // device at 0x60 with this value hides any device at the other three addresses.
            if (FT260_Temp.ReadI2C_Bus(0x60, 0x0E) == 0x0080)
            {
                // Clears the four slave-address buttons and reinserts them with "true" only on the
                // matched address, giving an exclusive selection in slots 0 to 3.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Replaces the channel address list with a single entry for the matched address.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });

                // Pushes the saved register snapshot to the newly found address, so the device
                // picks up the last settings read by Update_RegisterDatabase_VCNL4030X01.
                ResetSensor(0x60);
            }

            else if (FT260_Temp.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                // Same rebuild as the 0x60 branch, with "true" on the 0x51 slot. It runs only when
                // the 0x60 read did not match and the 0x51 read equals 0x1080.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // The address list again holds one entry, here for 0x51.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x51);
            }

            else if (FT260_Temp.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                // Branch for address 0x40, reached only after the two earlier reads failed to
                // match; slot 2 gets "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // The single address entry now names 0x40 before the register snapshot is written
                // there.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x40);
            }

            else if (FT260_Temp.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                // Last branch, for address 0x41 with expected value 0x3080; slot 3 gets "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                // The address list holds only the 0x41 entry, and the reset targets that address.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x41);
            }
        }

        /// <summary>
        /// Rebuilds the register-view store from live reads. It clears the list and appends one
        /// entry per register in a fixed order, and ResetSensor depends on that order.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_Temp_PS = new VCNL4030X01_PS();

            // Holds each 16-bit register value read in turn; it is reused for every register.
            ushort VCNL4030X01_SensorData_Temp = 0;

            // Clearing first makes the entries start again at list position 0, so their positions
            // line up with the indices ResetSensor reads.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();
            // List position 0 holds register 0x03, and position 1 holds 0x04. ResetSensor writes
            // these two positions back to those same registers.
            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = VCNL4030X01_SensorData_Temp });

            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = VCNL4030X01_SensorData_Temp });

            // Positions 2 and 3 hold registers 0x06 and 0x07, and position 4 holds 0x05. The read
            // order here, not the register numbers, fixes the list positions.
            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = VCNL4030X01_SensorData_Temp });

            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = VCNL4030X01_SensorData_Temp });

            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = VCNL4030X01_SensorData_Temp });

            // Position 5 is the data register 0x08. ResetSensor skips this position and writes
            // nothing back to 0x08.
            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = VCNL4030X01_SensorData_Temp });

            // Positions 6 to 8 hold registers 0x00, 0x01 and 0x02, the last entries ResetSensor
            // writes back.
            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = VCNL4030X01_SensorData_Temp });

            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = VCNL4030X01_SensorData_Temp });

            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = VCNL4030X01_SensorData_Temp});

            // The entries read from 0x0B and 0x0C are added for display only; ResetSensor reads no
            // list position past 8.
            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = VCNL4030X01_SensorData_Temp });

            VCNL4030X01_SensorData_Temp = VCNL4030X01_Temp_PS.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = VCNL4030X01_SensorData_Temp });
        }
        /// <summary>
        /// Writes the stored register snapshot to the given address. It takes list positions 0 to 4
        /// and 6 to 8 and sends each to the register it was read from. The snapshot is whatever the
        /// most recent Update_RegisterDatabase_VCNL4030X01 stored, so it needs at least nine
        /// entries; with fewer, the collection indexer throws.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // A two-byte buffer is reused for every write; both bytes are overwritten before each
            // send.
            byte[] buffer_VCNL4030X01 = new byte[2];
            ushort SensorData_VCNL4030X01_Temp = 0;

            FT260_Library FT260_Temp = new FT260_Library();
            // Takes the register-view list from the store and keeps it in
            // RegisterValue_VCNL4030X01 for the indexed reads below.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The low byte goes first, then the high byte. For example, 0x1234 becomes buffer
            // [0x34, 0x12].
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            // Writes to register 0x03 on the chosen address, the register that list position 0 was
            // read from.
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, buffer_VCNL4030X01);

            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[1].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            // Position 1 goes back to register 0x04.
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, buffer_VCNL4030X01);

            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[2].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            // Position 2 goes to register 0x06.
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, buffer_VCNL4030X01);

            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[3].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            // Position 3 goes to register 0x07.
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, buffer_VCNL4030X01);

            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[4].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            // Position 4 goes to register 0x05, following the read order rather than ascending
            // register numbers.
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, buffer_VCNL4030X01);

            // Position 5 is skipped. The next value comes from position 6 and goes to register
            // 0x00.
            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[6].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, buffer_VCNL4030X01);

            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[7].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            // Position 7 goes to register 0x01.
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, buffer_VCNL4030X01);

            // Position 8 goes to register 0x02, which completes the write-back; later list entries
            // are not sent.
            SensorData_VCNL4030X01_Temp = RegisterValue_VCNL4030X01[8].RegisterValue;
            buffer_VCNL4030X01[0] = (byte)(SensorData_VCNL4030X01_Temp & 0x00FF);
            buffer_VCNL4030X01[1] = (byte)(SensorData_VCNL4030X01_Temp >> 8);
            FT260_Temp.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, buffer_VCNL4030X01);
        }
    }
}
