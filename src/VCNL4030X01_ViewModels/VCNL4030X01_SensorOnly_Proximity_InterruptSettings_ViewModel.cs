/*
 * Backs the proximity interrupt settings screen for a VCNL4030X01 sensor. Each command handler
 * does four things in order: it updates the string-valued radio-button properties that the view
 * reads, rewrites its group's saved entries in the shared button-state store, sends one setting to
 * the sensor through VCNL4030X01_PS, and re-reads the sensor's registers into the register-view
 * store. The constructor rebuilds the screen from those shared stores, so the checked buttons and
 * threshold boxes come back as they were last saved. Every handler first runs
 * CheckChangeInSlaveAddress_VCNL4030X01, which reads up to four bus addresses through
 * FT260_Library and, on the first match, records that address and replays the cached register
 * values onto it with ResetSensor. ResetSensor replays whatever
 * Update_RegisterDatabase_VCNL4030X01 last stored, so each handler that reaches the device ends
 * with that refresh, and a later restore then carries the newest setting.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// View model whose string properties carry three kinds of state for the interrupt settings
    /// view: "true"/"false" radio-button states, threshold text, and error-label text and
    /// visibility. OnPropertyChanged comes from the base view-model class.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Snapshot of the shared interrupt-settings button list, taken in the constructor.
        /// Positions 0-3 are the PSINT group, 4-7 PSPERS, 8-9 PSSMARTPERS, 10-11 PSMS and 18-19
        /// GESTUREINT. The list must hold at least 20 entries, or the constructor's read of
        /// position 19 throws ArgumentOutOfRangeException.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL4030X01;
        /// <summary>
        /// Holds whichever general-data list was fetched last. The constructor fills it first with
        /// the PSTHDL list and then replaces it with the PSTHDH list, reading only entry 0 of each.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01;
        /// <summary>
        /// Filled by ResetSensor from the register-view store just before the cached values are
        /// written back to a sensor; it reflects the store as it was at the last restore.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01;
        /// <summary>
        /// Threshold values read from the general-data store in the constructor. They reach the
        /// text boxes only when the matching ready flag equals "Ready".
        /// </summary>
        private ushort PSTHDLData_VCNL4030X01;
        private ushort PSTHDHData_VCNL4030X01;
        /// <summary>
        /// Ready flags, compared case-sensitively with "Ready". Any other value, null included,
        /// leaves the matching threshold box unset.
        /// </summary>
        private String PSTHDLDataReady_VCNL4030X01;
        private String PSTHDHDataReady_VCNL4030X01;

        #region Commands
        /// <summary>
        /// Each command is assigned once in the constructor and wraps the Execute_ method with the
        /// same suffix. None of the handlers reads the parameter the view passes in.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSINT_Dis { get; }
        public ICommand Set_VCNL4030X01_PSINT_Close { get; }
        public ICommand Set_VCNL4030X01_PSINT_Away { get; }
        public ICommand Set_VCNL4030X01_PSINT_CloseAway { get; }
        public ICommand Set_VCNL4030X01_PSPERS_1 { get; }
        public ICommand Set_VCNL4030X01_PSPERS_2 { get; }
        public ICommand Set_VCNL4030X01_PSPERS_3 { get; }
        public ICommand Set_VCNL4030X01_PSPERS_4 { get; }
        public ICommand Set_VCNL4030X01_PSSMARTPERS_Dis { get; }
        public ICommand Set_VCNL4030X01_PSSMARTPERS_En { get; }
        public ICommand Set_VCNL4030X01_PSMS_Normal { get; }
        public ICommand Set_VCNL4030X01_PSMS_Logic { get; }
        /// <summary>
        /// A single command that parses both threshold boxes and sends PS_THDL and PS_THDH
        /// together, so one button applies both values.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSTHDL_PSTHDH { get; }
        /// <summary>
        /// The gesture-interrupt pair keeps its saved state at positions 18 and 19 of the button
        /// list, not directly after the PSMS entries at 10 and 11.
        /// </summary>
        public ICommand Set_VCNL4030X01_GESTUREINT_DIS { get; }
        public ICommand Set_VCNL4030X01_GESTUREINT_EN { get; }

        #endregion
        #region Properties
        /// <summary>
        /// Wires the fifteen commands, then restores the screen from the shared stores. The
        /// thresholds come from the general-data store and the button states from the
        /// interrupt-settings list, and both threshold error labels start collapsed. The order
        /// matters only in that each read of the shared stores must find its entries already
        /// present.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel()
        {
            Set_VCNL4030X01_PSINT_Dis = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSINT_Dis);
            Set_VCNL4030X01_PSINT_Close = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSINT_Close);
            Set_VCNL4030X01_PSINT_Away = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSINT_Away);
            Set_VCNL4030X01_PSINT_CloseAway = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSINT_CloseAway);
            Set_VCNL4030X01_PSPERS_1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSPERS_1);
            Set_VCNL4030X01_PSPERS_2 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSPERS_2);
            Set_VCNL4030X01_PSPERS_3 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSPERS_3);
            Set_VCNL4030X01_PSPERS_4 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSPERS_4);
            Set_VCNL4030X01_PSSMARTPERS_Dis = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSMARTPERS_Dis);
            Set_VCNL4030X01_PSSMARTPERS_En = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSSMARTPERS_En);
            Set_VCNL4030X01_PSMS_Normal = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMS_Normal);
            Set_VCNL4030X01_PSMS_Logic = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSMS_Logic);
            Set_VCNL4030X01_PSTHDL_PSTHDH = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSTHDL_PSTHDH);
            Set_VCNL4030X01_GESTUREINT_DIS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_GESTUREINT_DIS);
            Set_VCNL4030X01_GESTUREINT_EN = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_GESTUREINT_EN);

            // GetPSTHDLData must return at least one entry, because entry 0 is read with no count
            // check. Execute_Set_VCNL4030X01_PSTHDL_PSTHDH clears this list and adds one "Ready"
            // entry, so after a successful threshold write a new instance shows the value that was
            // written.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDLData();
            PSTHDLData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSTHDLDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;
            // Example: entry 0 with ready flag "Ready" and data 300 puts "300" in the PSTHDL box.
            // With any other flag the box stays null, and the threshold handler later treats null
            // as 0.
            if (PSTHDLDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_InterruptSettingsView_PSTHDL = PSTHDLData_VCNL4030X01.ToString();
            }


            // Same pattern for the high threshold. It reuses GeneralDatabase_VCNL4030X01, so after
            // the constructor that field refers to the PSTHDH list, not the PSTHDL one.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDHData();
            PSTHDHData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSTHDHDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;
            if (PSTHDHDataReady_VCNL4030X01 == "Ready")
            {
                Set_VCNL4030X01_InterruptSettingsView_PSTHDH = PSTHDHData_VCNL4030X01.ToString();
            }
            // Button values are copied as the stored strings. The handlers below store only "true"
            // or "false", but the view receives whatever string the list holds at each position.
            InterruptSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close = InterruptSettingsButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away = InterruptSettingsButtonState_VCNL4030X01[2].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway = InterruptSettingsButtonState_VCNL4030X01[3].ButtonValue;

            // Positions 4 to 7 follow the PSINT group in the same order as the PSPERS handlers
            // rebuild them: option 1 at 4 through option 4 at 7.
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1 = InterruptSettingsButtonState_VCNL4030X01[4].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2 = InterruptSettingsButtonState_VCNL4030X01[5].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3 = InterruptSettingsButtonState_VCNL4030X01[6].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4 = InterruptSettingsButtonState_VCNL4030X01[7].ButtonValue;

            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis = InterruptSettingsButtonState_VCNL4030X01[8].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En = InterruptSettingsButtonState_VCNL4030X01[9].ButtonValue;

            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal = InterruptSettingsButtonState_VCNL4030X01[10].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic = InterruptSettingsButtonState_VCNL4030X01[11].ButtonValue;

            // Positions 12 to 17 are not read here. The gesture pair is read from 18 and 19, the
            // same positions its two handlers remove and insert.
            ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS = InterruptSettingsButtonState_VCNL4030X01[18].ButtonValue;
            ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN = InterruptSettingsButtonState_VCNL4030X01[19].ButtonValue;

            // Both error labels start hidden. Only the threshold handler changes them, to
            // "Visible" when a parse fails and back to "Collapsed" when it succeeds.
            Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility = "Collapsed";
            Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility = "Collapsed";
        }

        /// <summary>
        /// Every property below follows one pattern: the setter stores the value, then passes the
        /// property's own name, taken with nameof, to OnPropertyChanged. There is no equality
        /// check, so the notification goes out on every set, even when the value is unchanged.
        /// </summary>
        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis));
            }
        }

        /// <summary>
        /// PSINT option properties hold "true" or "false" as strings. Each PSINT handler writes all
        /// four of them, setting the unchosen ones first.
        /// </summary>
        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway));
            }
        }


        /// <summary>
        /// PSPERS option properties. A PSPERS handler sets the other three to "false" before
        /// setting its own to "true", so the last notification in a click is for the chosen option.
        /// </summary>
        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4));
            }
        }

        /// <summary>
        /// Smart-persistence pair. The two handlers write both members, the unchosen one first.
        /// </summary>
        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En));
            }
        }

        /// <summary>
        /// PSMS pair, written the same way as the other two-option groups.
        /// </summary>
        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic));
            }
        }

        /// <summary>
        /// Threshold text as typed in the view. The constructor fills it only from a "Ready" store
        /// entry, and the threshold handler replaces null or empty with "0" before parsing.
        /// </summary>
        private String _set_VCNL4030X01_InterruptSettingsView_PSTHDL;
        public String Set_VCNL4030X01_InterruptSettingsView_PSTHDL
        {
            get
            {
                return _set_VCNL4030X01_InterruptSettingsView_PSTHDL;
            }
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_PSTHDL = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_PSTHDL));
            }
        }

        /// <summary>
        /// High-threshold text. It is parsed only after the low threshold parses, so an error for
        /// this box is reported only when PSTHDL is valid.
        /// </summary>
        private String _set_VCNL4030X01_InterruptSettingsView_PSTHDH;
        public String Set_VCNL4030X01_InterruptSettingsView_PSTHDH
        {
            get
            {
                return _set_VCNL4030X01_InterruptSettingsView_PSTHDH;
            }
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_PSTHDH = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_PSTHDH));
            }
        }

        /// <summary>
        /// Gesture-interrupt pair, mirrored at saved positions 18 and 19.
        /// </summary>
        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS));
            }
        }

        private String _buttonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN;
        public String ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN
        {
            get
            {
                return _buttonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN;
            }
            set
            {
                _buttonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN));
            }
        }

        /// <summary>
        /// Error text for the high threshold: "Invalid characters" after a failed parse, "" after a
        /// good one, and left alone when the low threshold fails first.
        /// </summary>
        private String _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label;
        public String Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label
        {
            get
            {
                return _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label;
            }
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label));
            }
        }

        /// <summary>
        /// Error text for the low threshold, set the same way as the PSTHDH label.
        /// </summary>
        private String _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label;
        public String Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label
        {
            get
            {
                return _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label;
            }
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label));
            }
        }

        /// <summary>
        /// Visibility held as a string: "Collapsed" from the constructor and after a good parse,
        /// "Visible" after a failed one.
        /// </summary>
        private String _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility;
        public String Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility
        {
            get
            {
                return _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility;
            }
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility));
            }
        }

        private String _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility;
        public String Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility
        {
            get
            {
                return _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility;
            }
            set
            {
                _set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility = value;
                OnPropertyChanged(nameof(Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility));
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Chooses the disabled PSINT option. It updates the four PSINT properties, rebuilds saved
        /// positions 0 to 3, passes 0x00 to VCNL4030X01_SET_PS_INT and refreshes the register
        /// store.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSINT_Dis(object parameter)
        {
            // Runs first so that, if a sensor is found at one of the probed addresses, its
            // registers are restored from the cache before the new setting is sent. Sending the
            // setting afterwards keeps the restore from overwriting it.
            CheckChangeInSlaveAddress_VCNL4030X01();
            // The other three options are set to "false" before the chosen one is set to "true".
            // After the last notification, only the chosen option of this group is "true".
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = "true";
            // Position 0 is passed four times, once for each PSINT entry. The four inserts below
            // then rebuild positions 0 to 3 with Index, ButtonName and ButtonValue, with only
            // PSINT_Dis set to "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Close", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_Away", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_CloseAway", ButtonValue = "false" });
            // A fresh VCNL4030X01_PS is made for each write. The four PSINT handlers pass 0x00,
            // 0x01, 0x02 and 0x03 in the order Dis, Close, Away, CloseAway, and this one passes
            // 0x00.
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_INT(0x00);

            // Re-reads the registers into the register-view store, so the cache that ResetSensor
            // replays on a later address change includes this setting.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Same steps as the disabled handler, with PSINT_Close as the only "true" entry, at
        /// position 1, and 0x01 sent.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSINT_Close(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close = "true";
            // Remove-then-insert keeps the group at positions 0 to 3, where the constructor reads
            // it by position. The removals must come first, or the inserts would shift the old
            // entries upward.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Close", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_Away", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_CloseAway", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // Second of the four PSINT values: 0x01.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_INT(0x01);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Away option: "true" at saved position 2, with 0x02 passed to the setter. Otherwise the
        /// same steps as the other PSINT handlers.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSINT_Away(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Close", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_Away", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_CloseAway", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // Third PSINT value: 0x02.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_INT(0x02);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Close-and-away option: "true" at saved position 3, with 0x03 passed. It is the last of
        /// the four PSINT handlers.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSINT_CloseAway(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Close = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Away = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_CloseAway = "true";
            // All four removals use the group's first position, 0, whichever button was clicked.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Close", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_Away", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_CloseAway", ButtonValue = "true" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // Last PSINT value: 0x03.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_INT(0x03);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Persistence option 1. Saved positions 4 to 7 are rebuilt with PSPERS_1 set to "true",
        /// and 0x00 goes to VCNL4030X01_SET_PS_PERS.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSPERS_1(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1 = "true";
            // Position 4 is passed four times, once for each entry of the PSPERS group that starts
            // there. None of these calls names positions 0 to 3 or positions 8 onward.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // The four PSPERS handlers pass values 0x10 apart: option n sends (n - 1) * 0x10.
            // Option 1 sends 0x00 and option 3 sends 0x20.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_PERS(0x00);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Persistence option 2: PSPERS_2 is "true" at position 5, and 0x10 is sent.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSPERS_2(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2 = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // Traced: (2 - 1) * 0x10 = 0x10.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_PERS(0x10);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Persistence option 3: "true" at position 6, and 0x20 is sent.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSPERS_3(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3 = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // Traced: (3 - 1) * 0x10 = 0x20.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_PERS(0x20);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Persistence option 4: "true" at position 7, and 0x30 is sent. It is the last entry of
        /// the PSPERS group.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSPERS_4(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_1 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_2 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_3 = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSPERS_4 = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "true" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            // Traced: (4 - 1) * 0x10 = 0x30, the largest of the four PSPERS values.
            VCNL4030X01_SET.VCNL4030X01_SET_PS_PERS(0x30);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Smart persistence off. This is a two-entry group at positions 8 and 9, so position 8 is
        /// passed twice; Dis is then saved as "true", and 0x00 goes to
        /// VCNL4030X01_SET_PS_SMART_PERS.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSMARTPERS_Dis(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSSMARTPERS_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSSMARTPERS_En", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_SMART_PERS(0x00);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Smart persistence on: the same two positions with En saved as "true", and 0x10 sent.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSSMARTPERS_En(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_Dis = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSSMARTPERS_En = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSSMARTPERS_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSSMARTPERS_En", ButtonValue = "true" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_SMART_PERS(0x10);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// The PSMS pair sits at positions 10 and 11. Normal saves "true" at 10 and sends 0x00 to
        /// VCNL4030X01_SET_PS_MS.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMS_Normal(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSMS_Normal", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSMS_Logic", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_MS(0x00);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Logic saves "true" at 11 and sends 0x02, after the same two removals at position 10.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSMS_Logic(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Normal = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSMS_Logic = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(10);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSMS_Normal", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSMS_Logic", ButtonValue = "true" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_MS(0x02);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Parses both threshold boxes as unsigned 16-bit numbers and sends both to the sensor only
        /// if both parse. It then saves them as "Ready" entries so the constructor can show them
        /// again. A failed parse shows "Invalid characters" beside that box and returns before any
        /// write.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSTHDL_PSTHDH(object parameter)
        {
            // The probe runs before parsing, so a sensor found at a probed address is restored
            // even when a box then fails to parse and no threshold is written.
            CheckChangeInSlaveAddress_VCNL4030X01();
            string PSTHDL_String = "00";
            string PSTHDH_String = "00";
            ushort PSTHDL = 0;
            ushort PSTHDH = 0;
            // The box text is read through the property, so a null left by an unready store entry
            // reaches the empty check below.
            PSTHDL_String = Set_VCNL4030X01_InterruptSettingsView_PSTHDL;
            // Only an empty or unset box is taken as 0. The box is set to "0" so the screen
            // matches the value that is written.
            if (string.IsNullOrEmpty(PSTHDL_String))
            {
                PSTHDL_String = "0";
                Set_VCNL4030X01_InterruptSettingsView_PSTHDL = "0";
            }
            try
            {
                // ushort.Parse accepts 0 to 65535 in the current culture, and leading or trailing
                // spaces are allowed. For example, "300" gives 300; "70000" and "-1" throw
                // OverflowException; "12a" and "0x20" throw FormatException.
                PSTHDL = ushort.Parse(PSTHDL_String);
                // A good parse clears and hides this box's error, even if the high threshold then
                // fails.
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label = "";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility = "Collapsed";
            }
            catch (FormatException)
            {
                // Returning here skips the PSTHDH parse, so the PSTHDH error label keeps whatever
                // it showed before.
                string strMessage = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label = strMessage;
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility = "Visible";
                return;
            }
            catch (OverflowException)
            {
                // An out-of-range number gets the same message as bad characters, and also returns
                // before anything is sent.
                string strMessage = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_Label = strMessage;
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDL_LabelVisibility = "Visible";
                return;
            }


            // Reached only after PSTHDL parsed. Null or empty becomes "0", and the box is updated,
            // as for the low threshold.
            PSTHDH_String = Set_VCNL4030X01_InterruptSettingsView_PSTHDH;
            if (string.IsNullOrEmpty(PSTHDH_String))
            {
                PSTHDH_String = "0";
                Set_VCNL4030X01_InterruptSettingsView_PSTHDH = "0";
            }
            try
            {
                // Same range and rules as PSTHDL. For example, "1000" gives 1000 and hides the
                // PSTHDH error.
                PSTHDH = ushort.Parse(PSTHDH_String);
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label = "";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility = "Collapsed";
            }
            catch (FormatException)
            {
                string strMessage = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label = strMessage;
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility = "Visible";
                // Like the PSTHDL failure, this return comes before the device write. The sensor
                // keeps both old thresholds even though PSTHDL parsed, and the general-data store
                // is left untouched.
                return;
            }
            catch (OverflowException)
            {
                string strMessage = "Invalid characters";
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label = strMessage;
                Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_LabelVisibility = "Visible";
                return;
            }


            // Both writes use one VCNL4030X01_PS instance, and the low threshold is sent first.
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_THDL(PSTHDL);
            VCNL4030X01_SET.VCNL4030X01_SET_PS_THDH(PSTHDH);

            // Clearing before adding leaves one entry in each list: the one the constructor reads
            // at position 0, with its ready flag set to "Ready" so a new screen fills the box from
            // it.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDLData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database() { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PSTHDL });
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDHData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database() { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = PSTHDH });
            // Refreshes after the writes, so the cached PS_THDL and PS_THDH values that
            // ResetSensor replays are the new ones.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Gesture interrupt off. The pair sits at saved positions 18 and 19; position 18 is
        /// removed twice, and the names are stored as PSGESTUREINT_Dis and PSGESTUREINT_En. 0x00
        /// goes to VCNL4030X01_SET_PS_GESTURE_INT.
        /// </summary>
        private void Execute_Set_VCNL4030X01_GESTUREINT_DIS(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(18, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 18, ButtonName = "PSGESTUREINT_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(19, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 19, ButtonName = "PSGESTUREINT_En", ButtonValue = "false" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_GESTURE_INT(0x00);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Gesture interrupt on: the same two positions with En set to "true", and 0x80 sent.
        /// </summary>
        private void Execute_Set_VCNL4030X01_GESTUREINT_EN(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_DIS = "false";
            ButtonChecked_VCNL4030X01_InterruptSettingsView_GESTUREINT_EN = "true";
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveInterruptSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(18, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 18, ButtonName = "PSGESTUREINT_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertInterruptSettingsButtonState(19, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 19, ButtonName = "PSGESTUREINT_En", ButtonValue = "true" });
            VCNL4030X01_PS VCNL4030X01_SET = new VCNL4030X01_PS();
            VCNL4030X01_SET.VCNL4030X01_SET_PS_GESTURE_INT(0x80);

            Update_RegisterDatabase_VCNL4030X01();
        }


        /// <summary>
        /// Reads register 14 from up to four bus addresses, in the order 0x60, 0x51, 0x40, 0x41,
        /// and compares each result with a fixed value for that address. The else-if chain stops at
        /// the first match, so later addresses are not read once one matches. On a match it
        /// rebuilds the four SIM-card address buttons with only that address set to "true",
        /// replaces the channel address list with one entry for that address, and replays the
        /// cached registers onto it with ResetSensor. With no match, nothing is changed.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS Register = new VCNL4030X01_PS();
            FT260_Library FT260_Write_Read = new FT260_Library();
            ushort PSBitWiseRead = 0;
            // Only the 0x60 result is kept in a variable; the other addresses are read inside
            // their conditions. Example: a read of 128 at 0x60 selects 0x60, and the reads at
            // 0x51, 0x40 and 0x41 are skipped.
            PSBitWiseRead = FT260_Write_Read.ReadI2C_Bus(0x60, 14);
            if (PSBitWiseRead == 128)
            {
                // Clears the store, then inserts positions 0 to 3 in order, with 0x60 the only
                // "true" button.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // The channel list is cleared and given a single entry, so afterwards only the
                // matched address is recorded.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });
                // The restore runs after both stores are updated. It replays the register-view
                // cache, not the button or address entries just written.
                ResetSensor(0x60);
            }
            else if (FT260_Write_Read.ReadI2C_Bus(0x51, 14) == 4224)
            {
                // 0x51 matched after 0x60 did not. The buttons are rebuilt with position 1 as the
                // only "true" entry.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
                // Example: the 0x60 read did not return 128 and the 0x51 read returned 4224, so
                // 0x51 receives the cached registers.
                ResetSensor(0x51);
            }
            else if (FT260_Write_Read.ReadI2C_Bus(0x40, 14) == 8320)
            {
                // 0x40 matched: position 2 is the only "true" button, and the channel entry is
                // named "Sensor3 - 0x40".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
                ResetSensor(0x40);
            }
            else if (FT260_Write_Read.ReadI2C_Bus(0x41, 14) == 12416)
            {
                // 0x41 matched; it is the last address tried, and it is reached only after the
                // other three reads failed to match. Position 3 is the only "true" button.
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
        /// Rebuilds the register-view store from the sensor. It clears the store, reads eleven
        /// registers through VCNL4030X01_READ_REG, and adds one entry per register in a fixed
        /// order. ResetSensor reads this store by position, so the order of these AddRegister calls
        /// decides which cached value goes back to which register.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS Register = new VCNL4030X01_PS();
            ushort RegisterValue = 0;

            // Cleared first, so the store holds only the reads made below.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // The display name lists two registers for this one read, and it is stored at position
            // 0, which ResetSensor writes back to PS_CONF1.
            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = RegisterValue });

            // Position 1, written back to PS_CONF3 by ResetSensor.
            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = RegisterValue });

            // Positions 2 and 3 hold the thresholds as read back after any threshold write.
            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = RegisterValue });

            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = RegisterValue });

            // PS_CANC is at position 4 and PS_DATA at position 5. ResetSensor writes back position
            // 4 and skips position 5.
            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = RegisterValue });

            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_DATA_1);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = RegisterValue });

            // The ALS registers follow at positions 6 to 8, which ResetSensor writes back to
            // ALS_CONF1, ALS_THDH and ALS_THDL.
            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = RegisterValue });

            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = RegisterValue });

            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = RegisterValue });

            // ALS_DATA and WHITE_DATA are added last, and ResetSensor does not write them back.
            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_DATA);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = RegisterValue });

            RegisterValue = Register.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.WHITE_DATA);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database() { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = RegisterValue });
        }

        /// <summary>
        /// Writes cached register values to the sensor at the given address. It reads the
        /// register-view store and, for positions 0 to 4 and 6 to 8, splits each 16-bit value into
        /// two bytes and sends them with WriteI2C_Bus. The targets are PS_CONF1, PS_CONF3, PS_THDL,
        /// PS_THDH, PS_CANC, ALS_CONF1, ALS_THDH and ALS_THDL, in that order. The store must hold
        /// at least nine entries, or the read at position 8 throws.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer is reused for all eight writes. Both bytes are overwritten
            // before each write, so no value carries over from the previous one.
            byte[] datatowrite = new byte[2];
            ushort Value;
            FT260_Library FT260_Write_Read = new FT260_Library();
            // Reads the store that Update_RegisterDatabase_VCNL4030X01 last filled; this method
            // does not read the sensor.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            //Install Register(s)
            Value = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Low byte first, then high. Value 0x1234 gives datatowrite {0x34, 0x12}, and value
            // 300 (0x012C) gives {0x2C, 0x01}.
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            // The command code names the target register, and the bus address is the one passed
            // in.
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1, datatowrite);


            // Position 1 came from the PS_CONF3 read, so it goes back to PS_CONF3.
            Value = RegisterValue_VCNL4030X01[1].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3, datatowrite);


            // Positions 2 and 3 go back to the threshold registers, holding whatever the last
            // refresh read from them.
            Value = RegisterValue_VCNL4030X01[2].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL, datatowrite);


            Value = RegisterValue_VCNL4030X01[3].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH, datatowrite);


            // Position 4 came from the PS_CANC read.
            Value = RegisterValue_VCNL4030X01[4].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC, datatowrite);


            // Position 5 is skipped; this write takes position 6, which was read from ALS_CONF1.
            Value = RegisterValue_VCNL4030X01[6].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1, datatowrite);


            Value = RegisterValue_VCNL4030X01[7].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH, datatowrite);


            // Last write. Positions 9 and later in the store are not used here.
            Value = RegisterValue_VCNL4030X01[8].RegisterValue;
            datatowrite[0] = (byte)((Value) & 0xFF);
            datatowrite[1] = (byte)(Value >> 8);
            FT260_Write_Read.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL, datatowrite);
        }

        #endregion
    }
}
