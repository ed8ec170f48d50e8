/*
 * Backs a view where the user picks one of four proximity duty settings and types two numbers, an
 * AF wait and an AF delay, and keeps those choices in shared database managers so a newly built
 * view model shows them again. The constructor copies the stored button states, AF values and
 * visibility strings into string properties whose setters raise OnPropertyChanged. Every command
 * handler first calls CheckChangeInSlaveAddress_VCNL4030X01, which probes four I2C addresses
 * through FT260_Library. On a match it records that address and writes the last register snapshot
 * back to the sensor through ResetSensor. The handler then applies its own setting and ends with
 * Update_RegisterDatabase_VCNL4030X01, which reads the registers back into the snapshot that the
 * next ResetSensor will write.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Keeps no hardware handle between calls: each method that talks to the sensor creates its own
    /// VCNL4030X01_PS or FT260_Library object, and all other lasting state lives in the static
    /// database managers.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        #region Button_Properties
        /// <summary>
        /// Last stored AF wait number, read once in the constructor. It is shown only when the
        /// matching Ready string below equals "Ready".
        /// </summary>
        private double PSMODEAFWaitData_VCNL4030X01;
        /// <summary>
        /// Holds the ready flag stored with the AF wait value. Any text other than "Ready",
        /// including null, leaves the AF wait text box empty at startup.
        /// </summary>
        private string PSMODEAFWaitDataReady_VCNL4030X01;

        private double PSMODEAFDelayData_VCNL4030X01;
        private string PSMODEAFDelayDataReady_VCNL4030X01;

        /// <summary>
        /// Copies of the eight emitter integration-time button states as "true"/"false" strings.
        /// Get_PSITSettings_VCNL4030X01 refreshes them just before the AF wait range checks, so
        /// they reflect the emitter view's current choice rather than the state at construction.
        /// </summary>
        private string EmitterSetting_PS_IT_1T_VCNL4030X01;
        private string EmitterSetting_PS_IT_1_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_2T_VCNL4030X01;
        private string EmitterSetting_PS_IT_2_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_3T_VCNL4030X01;
        private string EmitterSetting_PS_IT_3_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_4T_VCNL4030X01;
        private string EmitterSetting_PS_IT_8T_VCNL4030X01;

        /************************************************************************************************/
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160;
        private string _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320;
        
        /************************************************************************************************/
        private string _set_VCNL4030X01_MeasurementRateSettingsView_AFWait;
        private string _set_VCNL4030X01_MeasurementRateSettingsView_AFDelay;

        /************************************************************************************************/
        private string _set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label;
        private string _set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label;

        /************************************************************************************************/
        private string _set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFWait;
        private string _set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFDelay;
        #endregion

        #region Database_Properties
        /// <summary>
        /// The four duty buttons in fixed slots: 0 = 1/40, 1 = 1/80, 2 = 1/160, 3 = 1/320. The
        /// constructor reads these slots and the duty handlers rewrite them in the same order, so
        /// both sides must change together.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateSettingsButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Filled by Get_PSITSettings_VCNL4030X01, which expects at least eight entries, one per
        /// integration-time button.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Reused as a scratch reference: every GeneralData manager call in the constructor
        /// replaces it, and each read takes element [0].
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }

        /// <summary>
        /// Register snapshot loaded by ResetSensor. Its positions follow the order in which
        /// Update_RegisterDatabase_VCNL4030X01 adds rows.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        #endregion

        #region ICommands
        /// <summary>
        /// Bound by the view. Each command wraps one Execute_ method below, and that method ignores
        /// its parameter.
        /// </summary>
        public System.Windows.Input.ICommand Set_VCNL4030X01_PSDUTY_1_40 { get; }
        public System.Windows.Input.ICommand Set_VCNL4030X01_PSDUTY_1_80 { get; }
        public System.Windows.Input.ICommand Set_VCNL4030X01_PSDUTY_1_160 { get; }
        public System.Windows.Input.ICommand Set_VCNL4030X01_PSDUTY_1_320 { get; }
        public System.Windows.Input.ICommand Set_VCNL4030X01_PSMODE_AFWait { get; }
        public System.Windows.Input.ICommand Set_VCNL4030X01_PSMODE_AFDelay { get; }
        #endregion

        /// <summary>
        /// Every database read here indexes [0] or [0..3] directly, so the managers must already
        /// hold those entries; an empty collection makes the indexer throw
        /// ArgumentOutOfRangeException while the view model is being built.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel()
        {
            #region ICommand_Properties
            // The commands are created before any property is set, so they exist even if a later
            // database read throws.
            Set_VCNL4030X01_PSDUTY_1_40 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSDUTY_1_40);

            Set_VCNL4030X01_PSDUTY_1_80 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSDUTY_1_80);
            
            Set_VCNL4030X01_PSDUTY_1_160 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSDUTY_1_160);
            
            Set_VCNL4030X01_PSDUTY_1_320 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSDUTY_1_320);
            
            Set_VCNL4030X01_PSMODE_AFWait = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AFWait);

            Set_VCNL4030X01_PSMODE_AFDelay = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMODE_AFDelay);
            #endregion

            #region Button_Database
            // Restores the radio state of the duty buttons as the strings "true"/"false" exactly
            // as stored; nothing here checks that only one is "true".
            MeasurementRateSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40 = MeasurementRateSettingsButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80 = MeasurementRateSettingsButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160 = MeasurementRateSettingsButtonState_VCNL4030X01[2].ButtonValue;
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320 = MeasurementRateSettingsButtonState_VCNL4030X01[3].ButtonValue;
            #endregion

            #region General_Database

            // AFWait
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitData();
            // Entry [0] is the only entry once Execute_Set_VCNL4030X01_PSMODE_AFWait has run,
            // because that method clears the AF wait data before adding one record.
            PSMODEAFWaitData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFWaitData_VCNL4030X01;
            PSMODEAFWaitDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFWaitDataReady_VCNL4030X01;
            // Without a "Ready" record the text property stays null. Pressing the AF wait command
            // then takes the empty-input path and substitutes "4".
            if (PSMODEAFWaitDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = PSMODEAFWaitData_VCNL4030X01.ToString();
            }

            // AFDelay
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFDelayData();
            // Same pattern as AF wait. A missing "Ready" leaves the text null, and the AF delay
            // command then substitutes "0".
            PSMODEAFDelayData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFDelayData_VCNL4030X01;
            PSMODEAFDelayDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFDelayDataReady_VCNL4030X01;
            if (PSMODEAFDelayDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay = PSMODEAFDelayData_VCNL4030X01.ToString();
            }

            // Visibility Button
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitButtonVisibility();
            // Visibility comes in as a plain string that the view binds to. It is read only here,
            // so later changes in the database do not show until a new view model is built.
            Set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFWait = GeneralDatabase_VCNL4030X01[0].AFWaitButtonVisibility_VCNL4030X01;

            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFDelayButtonVisibility();
            Set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFDelay = GeneralDatabase_VCNL4030X01[0].AFDelayButtonVisibility_VCNL4030X01;
            #endregion
        }

        #region Button_Properties
        /// <summary>
        /// Setters store the value and always raise OnPropertyChanged, even when the value has not
        /// changed, so rewriting "false" on an unchecked button still notifies the view.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40
        {
            get => _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40;
            set
            {
                _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40));
            }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80
        {
            get => _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80;
            set
            {
                _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80));
            }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160
        {
            get => _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160;
            set
            {
                _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160));
            }
        }

        public string ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320
        {
            get => _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320;
            set
            {
                _buttonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320));
            }
        }

        /*******************************************************************************************/

        public string Set_VCNL4030X01_MeasurementRateSettingsView_AFWait
        {
            get => _set_VCNL4030X01_MeasurementRateSettingsView_AFWait;
            set
            {
                // Two-way text for the AF wait box. The AF wait command reads it and may overwrite
                // it with a clamped or reformatted number.
                _set_VCNL4030X01_MeasurementRateSettingsView_AFWait = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_MeasurementRateSettingsView_AFWait));
            }
        }

        public string Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay
        {
            get => _set_VCNL4030X01_MeasurementRateSettingsView_AFDelay;
            set
            {
                _set_VCNL4030X01_MeasurementRateSettingsView_AFDelay = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay));
            }
        }

        /*******************************************************************************************/

        public string Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label
        {
            get => _set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label;
            set
            {
                // Set to "" before each AF wait attempt and to a message when input is rejected or
                // clamped, so it only ever shows the outcome of the latest press.
                _set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label));
            }
        }

        public string Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label
        {
            get => _set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label;
            set
            {
                _set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label));
            }
        }

        /*******************************************************************************************/

        public string Set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFWait
        {
            get => _set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFWait;
            set
            {
                // Holds the visibility string loaded at construction; nothing else in this class
                // writes it.
                _set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFWait = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFWait));
            }
        }

        public string Set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFDelay
        {
            get => _set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFDelay;
            set
            {
                _set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFDelay = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_MeasurementRateSettingsView_Visibility_AFDelay));
            }
        }
        #endregion

        #region ICommand_Functions
        /// <summary>
        /// Selects the 1/40 duty setting. The same four-step sequence is repeated by the other
        /// three duty handlers: check the sensor address, update the radio strings, rewrite the
        /// stored button states, then write the device and snapshot the registers.
        /// </summary>
        void Execute_Set_VCNL4030X01_PSDUTY_1_40(object parameter)
        {
            // Runs first so that a sensor found at a newly connected address gets the previous
            // register snapshot written back before the new duty value goes out; the order matters
            // because the final register read would otherwise overwrite that snapshot first.
            CheckChangeInSlaveAddress_VCNL4030X01();

            // The three other buttons are cleared before the chosen one is set true, so the view
            // never shows two duty buttons checked at once after this handler.
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40 = "true";

            // PSDUTY                            0x04
            // 0.025 ms (1/40) duty cycle	      0
            // 0.0125 ms (1/80) duty cycle	      1
            // 0.00625 ms (1/160) duty cycle      2
            // 0.003125 ms (1/320) duty cycle     3
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            // Removing index 0 four times shifts each later entry down, which empties the four
            // duty slots. This assumes exactly those four entries are stored.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            // Re-inserting at 0, 1, 2, 3 in that order restores the slot layout that the
            // constructor reads, with only the chosen slot set to "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSDUTY_1_40", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSDUTY_1_80", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSDUTY_1_160", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSDUTY_1_320", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS PS_Data = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            // Passes 0, the 1/40 code from the list above. The other handlers pass that list's
            // code times 64.
            PS_Data.VCNL4030X01_SET_PS_DUTY(0);

            // Update Database
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects the 1/80 duty setting using the same sequence as the 1/40 handler, with slot 1
        /// marked "true".
        /// </summary>
        void Execute_Set_VCNL4030X01_PSDUTY_1_80(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80 = "true";

            // PSDUTY                            0x04
            // 0.025 ms (1/40) duty cycle	      0
            // 0.0125 ms (1/80) duty cycle	      1
            // 0.00625 ms (1/160) duty cycle      2
            // 0.003125 ms (1/320) duty cycle     3
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSDUTY_1_40", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSDUTY_1_80", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSDUTY_1_160", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSDUTY_1_320", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS PS_Data = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            // 64 is the 1/80 code 1 multiplied by 64 (1 << 6).
            PS_Data.VCNL4030X01_SET_PS_DUTY(64);

            // Update Database
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects the 1/160 duty setting, with slot 2 marked "true".
        /// </summary>
        void Execute_Set_VCNL4030X01_PSDUTY_1_160(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160 = "true";

            // PSDUTY                            0x04
            // 0.025 ms (1/40) duty cycle	      0
            // 0.0125 ms (1/80) duty cycle	      1
            // 0.00625 ms (1/160) duty cycle      2
            // 0.003125 ms (1/320) duty cycle     3
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSDUTY_1_40", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSDUTY_1_80", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSDUTY_1_160", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSDUTY_1_320", ButtonValue = "false" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS PS_Data = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            // 128 is the 1/160 code 2 multiplied by 64 (2 << 6).
            PS_Data.VCNL4030X01_SET_PS_DUTY(128);

            // Update Database
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects the 1/320 duty setting, with slot 3 marked "true".
        /// </summary>
        void Execute_Set_VCNL4030X01_PSDUTY_1_320(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_40 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_80 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_160 = "false";
            ButtonChecked_VCNL4030X01_MeasurementRateSettingsView_PSDUTY_1_320 = "true";

            // PSDUTY                            0x04
            // 0.025 ms (1/40) duty cycle	      0
            // 0.0125 ms (1/80) duty cycle	      1
            // 0.00625 ms (1/160) duty cycle      2
            // 0.003125 ms (1/320) duty cycle     3
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementRateSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "PSDUTY_1_40", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "PSDUTY_1_80", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "PSDUTY_1_160", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementRateSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "PSDUTY_1_320", ButtonValue = "true" });

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS PS_Data = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            // 192 is the 1/320 code 3 multiplied by 64 (3 << 6).
            PS_Data.VCNL4030X01_SET_PS_DUTY(192);

            // Update Database
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Validates the typed AF wait number against a lower bound that depends on the current
        /// emitter integration-time button. It corrects the text box to that bound and stores the
        /// result only when parsing succeeds. The stored value is a software record only: this
        /// method writes no register itself.
        /// </summary>
        void Execute_Set_VCNL4030X01_PSMODE_AFWait(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            string AFWaitChosen = "00";
            string n;
            double AFWaitTime = 0;

            // Takes the text exactly as the view last pushed it. Whitespace is not empty, so "  "
            // skips the default below, reaches double.Parse and ends in the FormatException
            // branch.
            AFWaitChosen = Set_VCNL4030X01_MeasurementRateSettingsView_AFWait;

            if (string.IsNullOrEmpty(AFWaitChosen))
            {
                // Empty or null input is treated as 4 and written back so the box shows the value
                // that was used.
                AFWaitChosen = "4";
                Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "4";
            }

            try
            {
                // Cleared first, so a valid entry that needs no clamping leaves no old message
                // behind.
                Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = "";

                // check PSIT settings
                Get_PSITSettings_VCNL4030X01();

                // Parses with the current culture. A failure jumps to the catch below, so neither
                // the stored value nor the registers change.
                AFWaitTime = double.Parse(AFWaitChosen);

                // Only the first emitter button that is "true" decides the bound: 2T through 4T
                // need at least 2, and 8T needs at least 4. With 2T set and "1.5" typed, the value
                // becomes 2, the box shows "2" and the label shows the message. The 1T and 1.5T
                // settings match no branch and fall to the general minimum of 1.
                if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true" && AFWaitTime < 2)
                {
                    AFWaitTime = 2;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "2";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }

                else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true" && AFWaitTime < 2)
                {
                    // If 2T is "true" but the value already meets its bound, its branch does not
                    // match and the chain goes on, so with 2T set and 3 typed the check ends in
                    // the final else and keeps 3.
                    AFWaitTime = 2;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "2";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }

                else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true" && AFWaitTime < 2)
                {
                    AFWaitTime = 2;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "2";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }

                else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true" && AFWaitTime < 2)
                {
                    AFWaitTime = 2;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "2";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }

                else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true" && AFWaitTime < 2)
                {
                    AFWaitTime = 2;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "2";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }

                else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true" && AFWaitTime < 4)
                {
                    // Example: 8T set and "3" typed becomes 4. With 8T set and "5" typed, no
                    // branch matches and the final else writes "5" back.
                    AFWaitTime = 4;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "4";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }

                else if (AFWaitTime < 1)
                {
                    // The final else writes AFWaitTime.ToString() back, which normalises the text:
                    // "05" becomes "5" and "2.50" becomes "2.5".
                    AFWaitTime = 1;
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "1";
                    n = "Invalid wait time";
                    Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                }
                else
                    Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = AFWaitTime.ToString();
            }
            catch(FormatException)
            {
                // Returns before the database step, so the last stored AF wait stays in place and
                // the text box keeps the bad input for the user to correct.
                n = "Invalid characters";
                Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label = n;
                return;
            }

            // Remove all available AFWait setting in the Database
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();

            // Store the AFWait setting in the Database
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database() { AFWaitDataReady_VCNL4030X01 = "Ready", AFWaitData_VCNL4030X01 = AFWaitTime });

            // Update Database
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Parses the typed AF delay and stores it. Unlike AF wait, there is no range check and the
        /// text is not reformatted, so "2.50" stays in the box while 2.5 is stored.
        /// </summary>
        void Execute_Set_VCNL4030X01_PSMODE_AFDelay(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            string AFDelayChosen = "00";
            double AFDelayTime = 0;
            AFDelayChosen = Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay;

            // Empty or null input becomes 0 and is written back to the box.
            if (string.IsNullOrEmpty(AFDelayChosen))
            {
                AFDelayChosen = "0";
                Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay = "0";
            }

            try
            {
                // The error label is cleared only after a successful parse, so a rejected entry
                // leaves the message in place.
                AFDelayTime = double.Parse(AFDelayChosen);

                Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label = "";
            }
            catch (FormatException)
            {
                // Returns before the database step, so the previous AF delay record stays stored.
                string n = "Invalid characters";
                Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFDelay_Label = n;
                return;
            }

            // Remove all available AFDelay setting in the Database
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayData();

            // Store the AFDelay setting in the Database
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayData(new VCNL4030X01_SensorOnly_GeneralData_Database() { AFDelayDataReady_VCNL4030X01 = "Ready", AFDelayData_VCNL4030X01 = AFDelayTime });

            // Update Database
            Update_RegisterDatabase_VCNL4030X01();
        }
        #endregion

        /// <summary>
        /// Copies the eight emitter button states into fields, in slot order 1T, 1.5T, 2T, 2.5T,
        /// 3T, 3.5T, 4T, 8T. Fewer than eight stored entries makes the indexer throw; that
        /// exception is not a FormatException, so it escapes the AF wait handler's catch.
        /// </summary>
        public void Get_PSITSettings_VCNL4030X01()
        {
            // Fetched fresh on every call, so AF wait validation follows emitter changes made in
            // another view.
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            EmitterSetting_PS_IT_1T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[0].ButtonValue;
            EmitterSetting_PS_IT_1_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[1].ButtonValue;
            EmitterSetting_PS_IT_2T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[2].ButtonValue;
            EmitterSetting_PS_IT_2_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[3].ButtonValue;
            EmitterSetting_PS_IT_3T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[4].ButtonValue;
            EmitterSetting_PS_IT_3_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[5].ButtonValue;
            EmitterSetting_PS_IT_4T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[6].ButtonValue;
            EmitterSetting_PS_IT_8T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[7].ButtonValue;
        }

        /// <summary>
        /// Probes the four addresses in the fixed order 0x60, 0x51, 0x40, 0x41, reading register
        /// 0x0E from each and comparing the result with a value set per address. The first match
        /// wins: it marks that address in the SIM card button states, records it as the single
        /// channel slave address, and calls ResetSensor for it. When no read matches, nothing is
        /// changed.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01_PS_Data = new VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            // A new FT260_Library object is created on every call; it is not kept between calls.
            FT260_Library FT260_Data = new FT260_Library();

            // Bus 1 - 0x60
            if (FT260_Data.ReadI2C_Bus(0x60, 0x0E) == 0x80)
            {
                // The four SIM card button slots are rebuilt in order 0x60, 0x51, 0x40, 0x41, with
                // only the detected address set to "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Update Database
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // Only one channel address record is kept, at index 0, naming the detected sensor.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });

                // Writes the last stored register snapshot to the detected address. The calling
                // handler then writes its own setting on top of that.
                ResetSensor(0x60);
            }

            // Bus 2 - 0x51
            else if (FT260_Data.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                // Second address in probe order. It is reached only when the 0x60 read did not
                // match.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Update Database
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x51);
            }

            // Bus 3 - 0x40
            else if (FT260_Data.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                // Third address, checked only after 0x60 and 0x51 fail to match.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Update Database
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x40);
            }

            // Bus 4 - 0x41
            else if (FT260_Data.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                // Last address. If this read does not match either, the method returns without
                // touching any database.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                // Update Database
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });

                ResetSensor(0x41);
            }
        }

        /// <summary>
        /// Rebuilds the register snapshot by clearing it and reading eleven registers through
        /// VCNL4030X01_READ_REG. The row order is a contract with ResetSensor, which picks rows by
        /// position: 0 = 0x03, 1 = 0x04, 2 = 0x06, 3 = 0x07, 4 = 0x05, 5 = 0x08, 6 = 0x00, 7 =
        /// 0x01, 8 = 0x02. Reordering these AddRegister calls changes which value is written to
        /// which address.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS_Data = new VCNL4030X01_PS();
            UInt16 RegisterValue = 0;

            // Remove all available Register in the Database
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Sensor 1
            // PS_CONF1 and PS_CONF2 - Address 0x03
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x03);
            // Every row is labelled "Sensor1 - 0x60" whatever address
            // CheckChangeInSlaveAddress_VCNL4030X01 last recorded.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = RegisterValue });

            // PS_CONF3 and PS_MS - Address 0x04
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = RegisterValue });

            // PS_THDL - Address 0x06
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = RegisterValue });

            // PS_THDH - Address 0x07
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = RegisterValue });

            // PS_CANC - Address 0x05
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = RegisterValue });

            // PS_DATA - Address 0x08
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x08);
            // PS_DATA lands in row 5, which ResetSensor skips, so this reading is stored for
            // display only and is never written back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = RegisterValue });

            // ALS_CONF1 and ALS_CONF2 - Address 0x00
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = RegisterValue });

            // ALS_THDH - Address 0x01
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = RegisterValue });

            // ALS_THDL - Address 0x02
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = RegisterValue });

            // ALS_DATA - Address 0x0B
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = RegisterValue });

            // WHITE_DATA - Address 0x0C
            RegisterValue = VCNL4030X01_PS_Data.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = RegisterValue });
        }

        /// <summary>
        /// Writes the stored snapshot to the given address as nine two-byte writes, taking rows 0
        /// to 4 and 6 to 8. Rows 5, 9 and 10 (PS_DATA, ALS_DATA and WHITE_DATA) are not written.
        /// The snapshot must already hold at least nine rows, otherwise the indexer throws before
        /// any later write.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            byte[] arryWriteData = new byte[2];
            UInt16 Value = 0;

            FT260_Library FT260_Data = new FT260_Library();

            // Fetch register value in Database
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            // PS_CONF1 and PS_CONF2 - Address 0x03
            Value = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Splits the 16-bit value low byte first: 0x1234 goes out as [0x34, 0x12].
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            // Each write names its own target register address, so the write order does not have
            // to match the row order.
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, arryWriteData);

            // PS_CONF3 and PS_MS - Address 0x04
            Value = RegisterValue_VCNL4030X01[1].RegisterValue;
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, arryWriteData);

            // PS_THDL - Address 0x06
            Value = RegisterValue_VCNL4030X01[2].RegisterValue;
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, arryWriteData);

            // PS_THDH - Address 0x07
            Value = RegisterValue_VCNL4030X01[3].RegisterValue;
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, arryWriteData);

            // PS_CANC - Address 0x05
            Value = RegisterValue_VCNL4030X01[4].RegisterValue;
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, arryWriteData);

            // ALS_CONF1 and ALS_CONF2 - Address 0x00
            Value = RegisterValue_VCNL4030X01[6].RegisterValue;
            // Row 5 is skipped here: the snapshot jumps from row 4 (0x05) to row 6 (0x00), which
            // leaves out the PS_DATA reading.
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, arryWriteData);

            // ALS_THDH - Address 0x01
            Value = RegisterValue_VCNL4030X01[7].RegisterValue;
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, arryWriteData);

            // ALS_THDL - Address 0x02
            Value = RegisterValue_VCNL4030X01[8].RegisterValue;
            arryWriteData[0] = (byte)(Value & 0xFF);
            arryWriteData[1] = (byte)(Value >> 8);
            FT260_Data.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, arryWriteData);
        }
    }
}
