/*
 * Backs a proximity-sensor setup view with seven commands that act as three radio-style choices:
 * PS mode, gesture mode and off-between-measurements. Each choice keeps a "true"/"false" string
 * property in step with an entry in a shared button-state store. The constructor restores those
 * properties from the store by fixed position, so positions 0–2, 6–7 and 8–9 are a contract
 * between the constructor and every handler. Each handler first calls
 * CheckChangeInSlaveAddress_VCNL4030X01, which probes four I2C addresses through the FT260 library
 * and, on a match, replays cached register values to that address through ResetSensor. Each
 * handler ends with Update_RegisterDatabase_VCNL4030X01, which re-reads the device registers into
 * the register store that the next ResetSensor call replays.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using FT260;


namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Holds the commands, the bound flags and the device helpers for the basic initialization
    /// view; it relies on OnPropertyChanged, which is not declared in this class.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_BasicInitialization_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Snapshot of the button-state store taken once in the constructor. It is indexed by
        /// position, not by each entry's Index field. Handlers change the store through the
        /// manager, not through this collection.
        /// </summary>
        public ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Assigned only in ResetSensor. Its positions follow the order in which
        /// Update_RegisterDatabase_VCNL4030X01 adds registers, not the register numbers.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }



        /// <summary>
        /// The three PS mode commands form one group. Each handler sets its own flag to "true" and
        /// the other two to "false", both on these properties and in store positions 0–2.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSMODE_AutoMode { get; }
        public ICommand Set_VCNL4030X01_PSMODE_AFModeSingle { get; }
        public ICommand Set_VCNL4030X01_PSMODE_AFModeContinuous { get; }
        /// <summary>
        /// Gesture-mode pair, mirrored in store positions 6 (disable) and 7 (enable).
        /// </summary>
        public ICommand Set_VCNL4030X01_GESTUREMODE_DIS { get; }
        public ICommand Set_VCNL4030X01_GESTUREMODE_EN { get; }
        /// <summary>
        /// Off-between-measurements pair, mirrored in store positions 8 (disable) and 9 (enable).
        /// </summary>
        public ICommand Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS { get; }
        public ICommand Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN { get; }
        
        
        
        /// <summary>
        /// Wires each command to its private handler first, then restores every flag from the
        /// stored button states so the view opens with the last saved choices.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_BasicInitialization_ViewModel()
        {
            //all command handler
            Set_VCNL4030X01_PSMODE_AutoMode = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AutoMode);
            // Each command wraps a handler that takes an object parameter; none of the handlers
            // reads that parameter.
            Set_VCNL4030X01_PSMODE_AFModeSingle = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AFModeSingle);
            Set_VCNL4030X01_PSMODE_AFModeContinuous = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AFModeContinuous);
            Set_VCNL4030X01_GESTUREMODE_DIS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_GESTUREMODE_DIS);
            Set_VCNL4030X01_GESTUREMODE_EN = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_GESTUREMODE_EN);
            Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS);
            Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN);


            
            // The constructor reads positions up to 9, so the returned collection needs at least
            // ten entries; with fewer, the ObservableCollection indexer throws
            // ArgumentOutOfRangeException and construction fails.
            BasicInitializationButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            // Positions 0–2 are the AutoMode, AF-Single and AF-Cont entries that the PS mode
            // handlers insert. The values are copied as text, so a stored value other than "true"
            // or "false" passes through to the view unchanged.
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = BasicInitializationButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = BasicInitializationButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = BasicInitializationButtonState_VCNL4030X01[2].ButtonValue;

            // Positions 3, 4 and 5 are not read here. The gesture pair starts at position 6, where
            // the handlers insert PSGestureMode_Dis, followed by PSGestureMode_En at 7.
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = BasicInitializationButtonState_VCNL4030X01[6].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = BasicInitializationButtonState_VCNL4030X01[7].ButtonValue;

            // Position 8 holds OffBetweenMeasurements_Dis and position 9 holds
            // OffBetweenMeasurements_En, matching the inserts in the two off-between handlers.
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = BasicInitializationButtonState_VCNL4030X01[8].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = BasicInitializationButtonState_VCNL4030X01[9].ButtonValue;
        }




        #region VCNL4030X01_PSMODE_AutoMode
        /// <summary>
        /// Backing text for the AutoMode flag. Handlers only assign "true" or "false" here; the
        /// constructor copies whatever the store holds.
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = value;
                // The literal must equal the property name exactly or bound controls will not
                // refresh. The setter raises the notification even when the new value equals the
                // old one.
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode");
            }
        }
        #endregion VCNL4030X01_PSMODE_AutoMode

        #region VCNL4030X01_PSMODE_AFModeSingle
        /// <summary>
        /// Backing text for the AF single flag. Same notify-on-every-set pattern as the AutoMode
        /// flag.
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = value;
                // The property-name literal must stay in step with the property name if the
                // property is ever renamed.
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle");
            }
        }
        #endregion VCNL4030X01_PSMODE_AFModeSingle

        #region VCNL4030X01_PSMODE_AFModeContinuous
        /// <summary>
        /// Backing text for the AF continuous flag. It is also set to "true" by the gesture-enable
        /// handler, not only by its own command.
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous");
            }
        }
        #endregion VCNL4030X01_PSMODE_AFModeContinuous

        #region VCNL4030X01_GESTUREMODE_DIS
        /// <summary>
        /// Backing text for the gesture-disable flag. Both the gesture-disable handler and the
        /// automatic-mode handler set it to "true".
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS");
            }
        }
        #endregion VCNL4030X01_GESTUREMODE_DIS

        #region VCNL4030X01_GESTUREMODE_EN
        /// <summary>
        /// Backing text for the gesture-enable flag. Only the gesture-enable handler sets it to
        /// "true".
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN");
            }
        }
        #endregion VCNL4030X01_GESTUREMODE_EN

        #region VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS
        /// <summary>
        /// Backing text for the off-between-measurements disable flag, paired with store position
        /// 8.
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS");
            }
        }
        #endregion VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS

        #region VCNL4030X01_OFFBETWEENMEASUREMENTS_EN
        /// <summary>
        /// Backing text for the off-between-measurements enable flag, paired with store position 9.
        /// </summary>
        private string _ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN;
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN
        {
            get => _ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN;
            set
            {
                _ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN");
            }
        }
        #endregion VCNL4030X01_OFFBETWEENMEASUREMENTS_EN



        #region VCNL4030X01_PSMODE_AutoMode
        /// <summary>
        /// Selects automatic PS mode. It marks AutoMode checked, hides the AF wait and delay
        /// buttons, and forces gesture mode off on the view, in the store and on the device.
        /// Gesture mode is only turned on together with AF continuous mode, so leaving the AF modes
        /// must also clear gesture mode.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMODE_AutoMode(object parameter)
        {
            // Runs before any state change, so a sensor found at a different address receives the
            // cached registers before this handler's own device write.
            CheckChangeInSlaveAddress_VCNL4030X01();

            // The other flags are cleared before the selected one is set, so once the handler ends
            // only one flag in the group reads "true".
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "true";

            // Index 0 is removed three times and then entries are inserted at 0, 1 and 2. With
            // list-style shifting this replaces the three PS mode entries in place: [A,S,C,x,...]
            // becomes [x,...] and then [A',S',C',x,...]. The removal count must match the number
            // of inserts, or later positions such as 6 would shift.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            // Index is set equal to the insert position. The constructor reads by position, so
            // keeping both equal keeps the stored labels and positions consistent.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            
            // Clearing before adding leaves a single visibility record. The value is the text
            // "Hidden" or "Visible", not an enum.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Hidden" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Hidden" });


            // Automatic mode drops gesture mode. These steps repeat
            // Execute_Set_VCNL4030X01_GESTUREMODE_DIS, so changes to one should be copied to the
            // other.
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = "true";

            // The gesture pair at positions 6 and 7 uses the same pattern with two removals and
            // two inserts, which leaves the entries after position 7 where they were.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "false" });
            
            // A new helper instance is created for each call. The argument 0 is the same value the
            // gesture-disable handler writes.
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            VCNL4030X01_PS.VCNL4030X01_SET_PS_GESTURE_MODE(0);



            // Refreshes the register store after the device write, so the next address probe
            // replays the values that include this change.
            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion VCNL4030X01_PSMODE_AutoMode

        #region VCNL4030X01_PSMODE_AFModeSingle
        /// <summary>
        /// Selects AF single mode. It updates positions 0–2 and shows both AF buttons. Unlike
        /// automatic mode, it leaves the gesture flags and the gesture store entries unchanged.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMODE_AFModeSingle(object parameter)
        {
            // The address probe runs first, as in every handler, so any register replay happens
            // before the stores are rewritten.
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "true";

            // The three removals and three inserts replace positions 0–2 as a unit, with only
            // AF-Single carrying "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" });
            
            // Both AF modes show the wait and delay buttons; only automatic mode hides them.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Visible" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Visible" });



            // Re-reads the registers so the register store reflects the device after this
            // selection.
            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion VCNL4030X01_PSMODE_AFModeSingle

        #region VCNL4030X01_PSMODE_AFModeContinuous
        /// <summary>
        /// Same as AF single except that AF-Cont is marked. This is also the state the
        /// gesture-enable handler forces, so both must write identical entries to positions 0–2 and
        /// the same visibility.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMODE_AFModeContinuous(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            // Positions 0–2 are rebuilt with AutoMode "false", AF-Single "false" and AF-Cont
            // "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });
            
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Visible" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Visible" });



            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion VCNL4030X01_PSMODE_AFModeContinuous
        

        #region VCNL4030X01_GESTUREMODE_DIS
        /// <summary>
        /// Disables gesture mode on the view, in store positions 6 and 7, and on the device. It
        /// does not change the PS mode selection.
        /// </summary>
        private void Execute_Set_VCNL4030X01_GESTUREMODE_DIS(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = "true";

            // Two removals at 6 and inserts at 6 and 7 replace the pair in place; positions 8 and
            // 9 keep their places.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "false" });
            
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Writes 0 through the PS helper. The automatic-mode handler writes the same value, so
            // a change to one should be checked against the other.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_GESTURE_MODE(0);



            Update_RegisterDatabase_VCNL4030X01();

        }
        #endregion VCNL4030X01_GESTUREMODE_DIS

        #region VCNL4030X01_GESTUREMODE_EN
        /// <summary>
        /// Enables gesture mode and then forces AF continuous mode. After this handler the store
        /// pairs PSGestureMode_En "true" with AF-Cont "true", and the AF buttons are visible.
        /// </summary>
        private void Execute_Set_VCNL4030X01_GESTUREMODE_EN(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_DIS = "false";
            // The gesture flags are set before the device write, so the view shows the new choice
            // even if the write that follows throws.
            ButtonChecked_VCNL4030X01_BasicInitializationView_GESTUREMODE_EN = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(6);
            
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "true" });

            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Enabling passes 0x40 where disabling passes 0. The value is handed to VCNL4030X01_PS
            // unchanged.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_GESTURE_MODE(0x40);
            


            // Repeats Execute_Set_VCNL4030X01_PSMODE_AFModeContinuous step for step, except for
            // the address probe and the register refresh, which run once at the start and once at
            // the end of this handler.
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AutoMode = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeSingle = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_PSMODE_AFModeContinuous = "true";

            // The PS mode positions 0–2 are rebuilt after the gesture pair at 6 and 7. Both groups
            // keep their sizes, so neither rebuild shifts the other.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "AutoMode", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "AF-Cont", ButtonValue = "true" });
            
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Visible" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Visible" });



            // One refresh at the end captures both the gesture write and any earlier replay.
            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion VCNL4030X01_GESTUREMODE_EN

        #region VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS
        /// <summary>
        /// Switches the off-between-measurements choice to disabled. It uses two removals at
        /// position 8 and inserts at 8 and 9, leaving positions 0–7 untouched.
        /// </summary>
        private void Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "OffBetweenMeasurements_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "OffBetweenMeasurements_En", ButtonValue = "false" });

            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion VCNL4030X01_OFFBETWEENMEASUREMENTS_DIS

        #region VCNL4030X01_OFFBETWEENMEASUREMENTS_EN
        /// <summary>
        /// Switches the off-between-measurements choice to enabled, using the same replacement of
        /// positions 8 and 9 as the disable handler.
        /// </summary>
        private void Execute_Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_DIS = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_OFFBETWEENMEASUREMENTS_EN = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 8, ButtonName = "OffBetweenMeasurements_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 9, ButtonName = "OffBetweenMeasurements_En", ButtonValue = "true" });

            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion VCNL4030X01_OFFBETWEENMEASUREMENTS_EN
        


        #region VCNL4030X01_Global
        /// <summary>
        /// Probes up to four I2C addresses in a fixed order, reading register 0x0E from each. It
        /// stops at the first whose value matches the one expected for that address: 0x60 expects
        /// 0x80, 0x51 0x1080, 0x40 0x2080 and 0x41 0x3080. On a match it rebuilds the four address
        /// flags with only that address set, stores that address as the single selected slave
        /// address, and replays the cached registers to it. If no address matches, nothing changes.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            FT260_Library FT260_Library = new FT260_Library();
            // Because of else-if, later addresses are read only after earlier ones miss. For
            // example, if 0x60 returns 0x80, no other address is read. Each test is a separate bus
            // read.
            if (FT260_Library.ReadI2C_Bus(0x60, 0x0E) == 0x80)
            {
                // Clearing and then inserting at 0–3 rebuilds the whole address group, with
                // exactly one entry set to "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // The slave-address store is reduced to one entry at Index 0, named after the
                // matched address and marked true.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });
                
                // The cached registers are replayed only after both stores name the matched
                // address.
                ResetSensor(0x60);
            }
            else if (FT260_Library.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                // Same rebuild as the first branch, but with the 0x51 entry marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
                
                ResetSensor(0x51);
            }
            else if (FT260_Library.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                // Same rebuild, with the 0x40 entry marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
                
                ResetSensor(0x40);
            }
            else if (FT260_Library.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                // Same rebuild, with the 0x41 entry marked "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });
                
                ResetSensor(0x41);
            }
        }
        /// <summary>
        /// Reads eleven registers through VCNL4030X01_PS and appends them in a fixed order.
        /// ResetSensor depends on that order: it takes positions 0–4 and 6–8 and writes each one
        /// back to the register it was read from. For example, entry 0 goes back to 0x03, entry 4
        /// to 0x05 and entry 6 to 0x00.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Reused for every read; each value is copied into a new store entry before the next
            // read.
            UInt16 Data = 0;



            // The store is cleared first so it holds only this pass's values. The reads have no
            // try block, so an exception partway through leaves a partial list.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Register 0x03 comes first even though 0x00 is lower, so store positions follow this
            // sequence rather than register numbers.
            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = Data });

            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = Data });

            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = Data });

            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = Data });

            // Register 0x05 is read after 0x07, which gives it position 4; ResetSensor writes
            // position 4 back to 0x05.
            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = Data });

            // Position 5, read from 0x08, is the one entry between 0 and 8 that ResetSensor does
            // not write back.
            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = Data });

            // Registers 0x00–0x02 fill positions 6–8, which ResetSensor writes back to 0x00, 0x01
            // and 0x02.
            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = Data });

            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = Data });

            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = Data });

            // Registers 0x0B and 0x0C come after every position that ResetSensor uses, so adding
            // entries here does not disturb the replay.
            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = Data });

            Data = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = Data });
        }
        /// <summary>
        /// Replays eight cached 16-bit register values to the given slave address through the FT260
        /// library, in the order 0x03, 0x04, 0x06, 0x07, 0x05, 0x00, 0x01, 0x02. The values come
        /// from the last Update_RegisterDatabase_VCNL4030X01 call. If the register store holds
        /// fewer than nine entries, the indexer throws ArgumentOutOfRangeException before the
        /// remaining writes run.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer is reused for every write; it is fully overwritten before each
            // call.
            byte[] WriteBuffer = new byte[2];
            UInt16 Data;
            FT260_Library FT260_Library = new FT260_Library();



            // Takes a fresh snapshot from the register store on every call and keeps it in the
            // private property.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            Data = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Sends the low byte first. For example, Data 0x1234 gives WriteBuffer {0x34, 0x12},
            // and 0x00FF gives {0xFF, 0x00}.
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // The register number is passed separately from the payload and must equal the
            // register this entry was read from, which here is 0x03 for position 0.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, WriteBuffer);

            Data = RegisterValue_VCNL4030X01[1].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // Position 1 was read from 0x04 and is written back there.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, WriteBuffer);

            Data = RegisterValue_VCNL4030X01[2].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // Position 2 was read from 0x06 and is written back there.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, WriteBuffer);

            Data = RegisterValue_VCNL4030X01[3].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // Position 3 was read from 0x07 and is written back there.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, WriteBuffer);

            Data = RegisterValue_VCNL4030X01[4].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // Position 4 was read from 0x05, which was read out of register order, and is written
            // back to 0x05.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, WriteBuffer);

            // Position 5 is skipped; the replay moves on to position 6, the value read from
            // register 0x00.
            Data = RegisterValue_VCNL4030X01[6].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, WriteBuffer);

            Data = RegisterValue_VCNL4030X01[7].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // Position 7 was read from 0x01 and is written back there.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, WriteBuffer);

            Data = RegisterValue_VCNL4030X01[8].RegisterValue;
            WriteBuffer[0] = (byte)(Data & 0xff);
            WriteBuffer[1] = (byte)(Data >> 8);
            // Position 8, read from 0x02, is the last value replayed. Positions 9 and later are
            // not used here.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, WriteBuffer);
        }

        #endregion VCNL4030X01_Global
    }
}
