/*
 * Backs the proximity emitter settings page: twenty-one string flags ("true"/"false") form four
 * radio-style groups, and each option is set by its own bound command. Each handler probes four
 * bus addresses and, on a match, replays the last register snapshot there. It then flips its
 * group's flags, rewrites that group's slots in the persisted button-state list, passes one code
 * to a VCNL4030X01_PS setter and refreshes the register view list from eleven register reads. The
 * constructor restores the flags from the persisted list by fixed position 0–20, a slot order
 * every handler shares. ResetSensor reads register rows by position too, so it relies on the order
 * the readback writes them in.
 */
using System;
using System.Windows.Input;
using FT260;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Exposes twenty-one flag properties and twenty-one ICommand properties for binding, one of
    /// each per option; all handlers are private and can only be reached through the commands. The
    /// flags are strings, not bools. The handlers only ever write the literals "true" and "false",
    /// while the constructor copies whatever text the persisted list holds.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_EmitterSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing stores for the integration-time group, persisted at slots 0–7 in the order
        /// declared. After any integration-time handler runs, exactly one of these reads "true",
        /// because the handler writes "false" to the other seven and "true" to its own.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T;
        /// <summary>
        /// Backing stores for the LED current group, persisted at slots 8–15 in ascending current
        /// order. The LED current handlers write "true" to one and "false" to the other seven.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA;
        /// <summary>
        /// Two-option group persisted at slots 16 (disabled) and 17 (enabled); after construction
        /// only its two handlers write these.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En;
        /// <summary>
        /// Emitter selection group persisted at slots 18–20, the tail of the persisted list.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2;
        private string _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3;


        /// <summary>
        /// The persisted button-state list as returned during construction, read only in the
        /// constructor and only by position. It must hold at least 21 entries, or the indexer
        /// throws ArgumentOutOfRangeException at the first missing position.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Filled by ResetSensor from the register view database and read there by position;
        /// nothing else in this class uses it.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }

        /// <summary>
        /// One command per integration-time option, each wired to its handler in the constructor.
        /// The properties are get-only, so the command objects never change after construction.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSIT_1T { get; }
        public ICommand Set_VCNL4030X01_PSIT_1_5T { get; }
        public ICommand Set_VCNL4030X01_PSIT_2T { get; }
        public ICommand Set_VCNL4030X01_PSIT_2_5T { get; }
        public ICommand Set_VCNL4030X01_PSIT_3T { get; }
        public ICommand Set_VCNL4030X01_PSIT_3_5T { get; }
        public ICommand Set_VCNL4030X01_PSIT_4T { get; }
        public ICommand Set_VCNL4030X01_PSIT_8T { get; }
        /// <summary>
        /// Commands for the eight LED current options. Unlike the integration-time handlers, theirs
        /// leave the stored AFWait data alone.
        /// </summary>
        public ICommand Set_VCNL4030X01_LEDI_50mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_75mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_100mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_120mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_140mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_160mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_180mA { get; }
        public ICommand Set_VCNL4030X01_LEDI_200mA { get; }
        /// <summary>
        /// Commands for the LED current low pair; their handlers pass 0 or 128 to the low-current
        /// setter.
        /// </summary>
        public ICommand Set_VCNL4030X01_LEDILOW_Dis { get; }
        public ICommand Set_VCNL4030X01_LEDILOW_En { get; }
        /// <summary>
        /// Commands for the three emitter options; their handlers pass 0, 32 or 64 to the emitter
        /// select setter.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSIRED_IRED1 { get; }
        public ICommand Set_VCNL4030X01_PSIRED_IRED2 { get; }
        public ICommand Set_VCNL4030X01_PSIRED_IRED3 { get; }

        /// <summary>
        /// Wires the commands first, then restores every flag from the persisted list. The
        /// constructor itself makes no FT260 or VCNL4030X01_PS calls; the device is first touched
        /// when a command executes. Each flag assignment goes through its property setter, so every
        /// restored flag raises a change notification.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_EmitterSettings_ViewModel()
        {
            // Each command wraps a private handler that receives the command parameter. Every
            // handler ignores that parameter, so callers may pass any value or none.
            Set_VCNL4030X01_PSIT_1T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_1T);
            Set_VCNL4030X01_PSIT_1_5T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_1_5T);
            Set_VCNL4030X01_PSIT_2T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_2T);
            Set_VCNL4030X01_PSIT_2_5T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_2_5T);
            Set_VCNL4030X01_PSIT_3T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_3T);
            Set_VCNL4030X01_PSIT_3_5T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_3_5T);
            Set_VCNL4030X01_PSIT_4T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_4T);
            Set_VCNL4030X01_PSIT_8T = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIT_8T);
            Set_VCNL4030X01_LEDI_50mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_50mA);
            Set_VCNL4030X01_LEDI_75mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_75mA);
            Set_VCNL4030X01_LEDI_100mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_100mA);
            Set_VCNL4030X01_LEDI_120mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_120mA);
            Set_VCNL4030X01_LEDI_140mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_140mA);
            Set_VCNL4030X01_LEDI_160mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_160mA);
            Set_VCNL4030X01_LEDI_180mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_180mA);
            Set_VCNL4030X01_LEDI_200mA = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDI_200mA);
            Set_VCNL4030X01_LEDILOW_Dis = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDILOW_Dis);
            Set_VCNL4030X01_LEDILOW_En = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_LEDILOW_En);
            Set_VCNL4030X01_PSIRED_IRED1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIRED_IRED1);
            Set_VCNL4030X01_PSIRED_IRED2 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIRED_IRED2);
            Set_VCNL4030X01_PSIRED_IRED3 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSIRED_IRED3);

            // Fetches the persisted list once; all twenty-one reads below index into this one
            // instance.
            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            // Slot 0 holds the 1T flag. Only the position decides which flag gets which value; the
            // Index and ButtonName fields inside each entry play no part. An entry in the wrong
            // place would therefore check the wrong option.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = EmitterSettingsButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = EmitterSettingsButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = EmitterSettingsButtonState_VCNL4030X01[2].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = EmitterSettingsButtonState_VCNL4030X01[3].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = EmitterSettingsButtonState_VCNL4030X01[4].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = EmitterSettingsButtonState_VCNL4030X01[5].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = EmitterSettingsButtonState_VCNL4030X01[6].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = EmitterSettingsButtonState_VCNL4030X01[7].ButtonValue;
            // Slots 8–15 hold the LED current flags, 50mA at 8 up to 200mA at 15, which matches
            // the order the LED current handlers insert them in.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = EmitterSettingsButtonState_VCNL4030X01[8].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = EmitterSettingsButtonState_VCNL4030X01[9].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = EmitterSettingsButtonState_VCNL4030X01[10].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = EmitterSettingsButtonState_VCNL4030X01[11].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = EmitterSettingsButtonState_VCNL4030X01[12].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = EmitterSettingsButtonState_VCNL4030X01[13].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = EmitterSettingsButtonState_VCNL4030X01[14].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = EmitterSettingsButtonState_VCNL4030X01[15].ButtonValue;
            // Slots 16 and 17 hold the LED current low pair, disabled first and then enabled.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis = EmitterSettingsButtonState_VCNL4030X01[16].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En = EmitterSettingsButtonState_VCNL4030X01[17].ButtonValue;
            // Slots 18–20 hold the three emitter options. Slot 20 is the highest position read, so
            // 21 entries is the minimum list size.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1 = EmitterSettingsButtonState_VCNL4030X01[18].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2 = EmitterSettingsButtonState_VCNL4030X01[19].ButtonValue;
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3 = EmitterSettingsButtonState_VCNL4030X01[20].ButtonValue;
        }

        /// <summary>
        /// Every flag property follows one pattern: store the text, then notify under a hard-coded
        /// name. There is no equality check, so assigning the current value still raises a
        /// notification. The name literal must match the property name exactly, or notifications go
        /// out under the wrong name. This is the 1T option at slot 0; its handler passes code 0 to
        /// VCNL4030X01_SET_PS_IT and stores an AFWait time of 1.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T; }
            set
            {
                // The value is stored before notifying, so a listener that reads the property
                // during the notification already sees the new text.
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T");
            }
        }
        /// <summary>
        /// 1.5T option at slot 1; its handler passes code 2 and stores an AFWait time of 1, the
        /// same wait as 1T.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T");
            }
        }
        /// <summary>
        /// 2T option at slot 2; code 4 and an AFWait time of 2.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T");
            }
        }
        /// <summary>
        /// 2.5T option at slot 3; code 6 and an AFWait time of 2.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T");
            }
        }
        /// <summary>
        /// 3T option at slot 4; code 8 and an AFWait time of 2.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T");
            }
        }
        /// <summary>
        /// 3.5T option at slot 5; code 10 and an AFWait time of 2.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T");
            }
        }
        /// <summary>
        /// 4T option at slot 6; code 12 and an AFWait time of 2. It is the last option that uses
        /// that wait.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T");
            }
        }
        /// <summary>
        /// 8T option at slot 7, the last integration-time slot. Code 14 and the group's largest
        /// AFWait time, 4.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T");
            }
        }

        /// <summary>
        /// 50mA option at slot 8, the first LED current slot; its handler passes 0 to
        /// VCNL4030X01_SET_PS_LED_I.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA");
            }
        }
        /// <summary>
        /// 75mA option at slot 9, setter code 1. Across this group the code equals the slot minus
        /// 8.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA");
            }
        }
        /// <summary>
        /// 100mA option at slot 10, setter code 2.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA");
            }
        }
        /// <summary>
        /// 120mA option at slot 11, setter code 3.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA");
            }
        }
        /// <summary>
        /// 140mA option at slot 12, setter code 4.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA");
            }
        }
        /// <summary>
        /// 160mA option at slot 13, setter code 5.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA");
            }
        }
        /// <summary>
        /// 180mA option at slot 14, setter code 6.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA");
            }
        }
        /// <summary>
        /// 200mA option at slot 15, the last LED current slot; setter code 7, the highest in the
        /// group.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA");
            }
        }

        /// <summary>
        /// Disabled option of the LED current low pair, at slot 16; its handler passes 0 to
        /// VCNL4030X01_SET_PS_LED_I_LOW.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis");
            }
        }
        /// <summary>
        /// Enabled option of the pair, at slot 17; its handler passes 128 to the same setter.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En");
            }
        }

        /// <summary>
        /// Emitter option 1 at slot 18; its handler passes 0 to VCNL4030X01_SET_PS_IRED_SELECT. The
        /// persisted entry for this slot is named "PSIRED_1", which does not affect restoring
        /// because the constructor reads by position.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1 = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1");
            }
        }
        /// <summary>
        /// Emitter option 2 at slot 19, setter code 32.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2 = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2");
            }
        }
        /// <summary>
        /// Emitter option 3 at slot 20, setter code 64. The emitter codes step by 32, so the code
        /// is 32 × (option − 1): 0, 32, 64.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3
        {
            get { return _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3; }
            set
            {
                _buttonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3 = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3");
            }
        }




        /// <summary>
        /// Selects 1T. The address check runs first because ResetSensor writes back the register
        /// rows captured by the previous readback. If it ran after the setter, it would overwrite
        /// the new integration time with the old snapshot. The final readback then captures the new
        /// value for the next command's replay.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_1T(object Parameter)
        {
            // If none of the four addresses answers with its expected value, nothing is replayed
            // and the handler carries on with the change anyway.
            CheckChangeInSlaveAddress_VCNL4030X01();
            // The seven other flags go "false" before this one goes "true", so two
            // integration-time flags never read "true" at the same moment.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "true";

            // The eight removals at position 0 delete slots 0–7, because each removal shifts the
            // next entry down to position 0. After the eighth, the 21-entry list holds 13 entries
            // with LEDI_50mA first. Removing at positions 0 to 7 instead would remove every other
            // entry and reach into the LED current slots.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // Inserts go in ascending order so each entry lands at its own position. After the
            // insert at 0 the list has 14 entries, the next goes at 1, and so on up to 7, which
            // puts LEDI_50mA back at slot 8. Only this entry carries "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            // A new VCNL4030X01_PS is created on each call, and code 0 selects 1T. The code is
            // twice the slot number: 1T through 8T pass 0, 2, 4 … 14.
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(0);

            // AFWait time per option: 1 for 1T and 1.5T, 2 for 2T through 4T, and 4 for 8T.
            double AFWaitTime = 1;

            // Cleared before the add so the new entry, marked "Ready", does not sit behind an
            // entry from an earlier choice.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // The readback runs last so the register view reflects the integration time just set;
            // ResetSensor replays these rows on the next command.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 1.5T at slot 1. It uses the 1T sequence; only the selected slot and the code 2
        /// differ, and the wait stays at 1.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_1_5T(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            // 1T is cleared together with the six others, and 1.5T's own flag is written last.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "true";

            // Clears slots 0–7 by position, taking the list from 21 entries to 13. This assumes
            // the full 21-slot layout is present.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            // Rebuilt slot 0 now reads "false", so 1T is no longer persisted as selected.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            // Slot 1 is the only "true" in this block, so the next construction will check 1.5T.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 2 for 1.5T, one step of two above 1T's 0.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(2);

            // 1.5T shares the AFWait time of 1 with 1T, so switching between the two stores the
            // same value again.
            double AFWaitTime = 1;

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // Refreshes the snapshot so the next command's replay carries 1.5T.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects 2T at slot 2 with code 4, and raises the stored AFWait time to 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_2T(object Parameter)
        {
            // Probes and replays before anything else, as in every handler.
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "true";

            // The same positional clear of slots 0–7. The LED current, low and emitter entries at
            // slots 8–20 are not touched: they move down to 0–12 for the moment and are pushed
            // back by the inserts.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            // Slot 2 is marked "true". Because slots 0 and 1 were inserted first, this insert
            // lands at position 2 as intended.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 4 is 2 × slot 2, one step of two above 1.5T.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(4);

            // 2T is the first option with a wait of 2; 2T through 4T all use it.
            double AFWaitTime = 2;

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // Reads back after the AFWait entry is replaced, so both reflect 2T.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 2.5T at slot 3 with code 6 and an AFWait time of 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_2_5T(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            // 2.5T's own flag is written last, after 2T and the rest are cleared.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "true";

            // The removal count must equal the group size of eight; a ninth removal here would
            // delete LEDI_50mA.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            // Slot 3 carries the only "true" in this block.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 6, twice slot 3.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(6);

            double AFWaitTime = 2;

            // The stored wait is replaced even though 2T and 2.5T share the value 2, so a change
            // between them still writes a new "Ready" entry.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 3T at slot 4 with code 8 and an AFWait time of 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_3T(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "true";

            // Between the eighth removal and the first insert the list holds 13 entries. Anything
            // that read the persisted list in that window would find LEDI_50mA at slot 0.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            // Slot 4 is marked "true" for 3T.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 8, the middle of the 0–14 range and twice slot 4.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(8);

            double AFWaitTime = 2;

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // Refreshes the snapshot with 3T in place.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 3.5T at slot 5 with code 10 and an AFWait time of 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_3_5T(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            // 3.5T goes "true" only after all seven others read "false".
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "true";

            // Clears slots 0–7; the trace is the same 21 → 13 → 21 as in the other
            // integration-time handlers.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            // Slot 5 carries the only "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 10, twice slot 5.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(10);

            double AFWaitTime = 2;

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // The readback is what ResetSensor will replay on the next command.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 4T at slot 6 with code 12 and an AFWait time of 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_4T(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "false";
            // 4T is set last. 8T was cleared just before it, even though 8T comes after 4T in slot
            // order.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            // Slot 6 is marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 12, twice slot 6.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(12);

            // 4T is the last option that uses a wait of 2; moving to 8T doubles it.
            double AFWaitTime = 2;

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // Reads back with 4T applied.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 8T at slot 7 with code 14. It is the only integration-time option with an AFWait
        /// time of 4.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIT_8T(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_1_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_2_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_3_5T = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_4T = "false";
            // 8T is the last declared option, so here the "true" write also comes last in slot
            // order.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIT_8T = "true";

            // Positional clear of slots 0–7, as in the other integration-time handlers.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSIT_1_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_3T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_3_5T",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            // The slot 7 insert is the last of the block and lands just before LEDI_50mA, which
            // puts LEDI_50mA back at slot 8.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSIT_8T",
                ButtonValue = "true"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 14, the largest integration-time code and twice slot 7.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IT(14);

            // A wait of 4, double the value used for 2T through 4T.
            double AFWaitTime = 4;

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = AFWaitTime,
            });

            // Reads back so the snapshot holds 8T.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects 50mA. It follows the integration-time pattern on slots 8–15 but has no AFWait
        /// step. Its setter code is the slot minus 8, here 0.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_50mA(object Parameter)
        {
            // The replay comes first here too, so the stored rows still hold the current before
            // this change.
            CheckChangeInSlaveAddress_VCNL4030X01();
            // Clears 75mA through 200mA; the integration-time, low and emitter flags are left as
            // they are.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "true";

            // All eight removals target position 8, the first LED current slot. Slots 0–7 stay in
            // place, and after the eighth removal the list has 13 entries with LEDILOW_Dis at
            // position 8.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            // Inserts at 8 through 15 in ascending order. When this first insert runs, position 8
            // holds LEDILOW_Dis, and each insert pushes it one place further until it is back at
            // 16.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 0 for 50mA; codes 0–7 follow the current order from 50mA to 200mA.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(0);

            // Readback only; the stored AFWait entry keeps the value from the last
            // integration-time choice.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 75mA at slot 9 with code 1.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_75mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            // 75mA goes "true" last, after 50mA and the six higher currents are cleared.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "true";

            // The position-8 removals take out slots 8–15 of the 21 entries, and slots 16–20 slide
            // down to 8–12.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            // Slot 9 is the one marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 1 is slot 9 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(1);

            // Refreshes the register rows with 75mA in effect.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 100mA at slot 10 with code 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_100mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "true";

            // There is one removal per LED current option, and the count must match the eight
            // inserts below; otherwise the entries past slot 15 would end up at the wrong
            // positions.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            // Slot 10 is marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 2 is slot 10 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(2);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 120mA at slot 11 with code 3.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_120mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "true";

            // Removes slots 8–15 by position; slots 0–7 are not affected.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            // Slot 11 is marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 3 is slot 11 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(3);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 140mA at slot 12 with code 4.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_140mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            // Slot 12 is marked "true"; the inserts at 8–11 before it make sure it lands there.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 4 is slot 12 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(4);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 160mA at slot 13 with code 5.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_160mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            // Slot 13 is marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 5 is slot 13 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(5);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 180mA at slot 14 with code 6.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_180mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            // Slot 14 is marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 6 is slot 14 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(6);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 200mA at slot 15 with code 7, the highest LED current code.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDI_200mA(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_50mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_75mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_100mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_120mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_140mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_160mA = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_180mA = "false";
            // 200mA is the last declared option, so its "true" write also comes last in slot
            // order.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDI_200mA = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(8);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "LEDI_50mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "LEDI_75mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "LEDI_100mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "LEDI_120mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "LEDI_140mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "LEDI_160mA",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "LEDI_180mA",
                ButtonValue = "false"

            });
            // The slot 15 insert closes the block and puts LEDILOW_Dis back at slot 16.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "LEDI_200mA",
                ButtonValue = "true"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 7 is slot 15 minus 8.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I(7);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Turns the LED current low option off. It works on flags 16 and 17 with two removals and
        /// two inserts at position 16, then passes 0 to the low-current setter.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDILOW_Dis(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis = "true";

            // Two removals at position 16 take out slots 16 and 17, leaving 19 entries with the
            // emitter entries at 16–18.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(16);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(16);
            // Inserting at 16 and then 17 pushes the emitter entries back to 18–20.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 16,
                ButtonName = "LEDILOW_Dis",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 17,
                ButtonName = "LEDILOW_En",
                ButtonValue = "false"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 0 for disabled; the enable handler passes 128.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I_LOW(0);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Turns the LED current low option on. It mirrors the disable handler, with slot 17 "true"
        /// and code 128.
        /// </summary>
        private void Execute_Set_VCNL4030X01_LEDILOW_En(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_Dis = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_LEDILOW_En = "true";

            // The same two-slot positional clear as the disable handler.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(16);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(16);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 16,
                ButtonName = "LEDILOW_Dis",
                ButtonValue = "false"

            });
            // Slot 17 is the selected one here.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 17,
                ButtonName = "LEDILOW_En",
                ButtonValue = "true"
            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // 128 for enabled; these two handlers pass only 0 and 128 to this setter.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_LED_I_LOW(128);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects emitter 1. It works on flags 18–20 with three removals and three inserts at
        /// position 18, then passes 0 to the emitter select setter.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIRED_IRED1(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2 = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3 = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1 = "true";

            // Slots 18–20 are the tail of the 21-entry list, so three removals at 18 leave 18
            // entries, and each insert below appends at the end.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            // The persisted names here are PSIRED_1 to PSIRED_3. The constructor reads by
            // position, so the names do not affect restoring.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(18, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 18,
                ButtonName = "PSIRED_1",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(19, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 19,
                ButtonName = "PSIRED_2",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(20, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 20,
                ButtonName = "PSIRED_3",
                ButtonValue = "false"

            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 0 for emitter 1; emitters 2 and 3 use 32 and 64.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IRED_SELECT(0);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects emitter 2 at slot 19 with code 32.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIRED_IRED2(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            // Emitter 3 is cleared before emitter 1 here. The order of the "false" writes has no
            // effect, because only the final "true" write selects.
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3 = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1 = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(18, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 18,
                ButtonName = "PSIRED_1",
                ButtonValue = "false"

            });
            // Slot 19 is marked "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(19, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 19,
                ButtonName = "PSIRED_2",
                ButtonValue = "true"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(20, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 20,
                ButtonName = "PSIRED_3",
                ButtonValue = "false"

            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 32, one step of 32 above emitter 1.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IRED_SELECT(32);

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects emitter 3 at slot 20 with code 64.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSIRED_IRED3(object Parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED1 = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED2 = "false";
            ButtonChecked_VCNL4030X01_EmitterSettingsView_PSIRED_IRED3 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(18);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(18, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 18,
                ButtonName = "PSIRED_1",
                ButtonValue = "false"

            });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(19, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 19,
                ButtonName = "PSIRED_2",
                ButtonValue = "false"

            });
            // Slot 20 is marked "true"; it is the last entry of the persisted list.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(20, new VCNL4030X01_SensorOnly_ButtonState_Database()
            {
                Index = 20,
                ButtonName = "PSIRED_3",
                ButtonValue = "true"

            });


            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Code 64, the largest emitter code.
            VCNL4030X01_PS.VCNL4030X01_SET_PS_IRED_SELECT(64);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Probes up to four addresses in a fixed order (0x60, 0x51, 0x40, 0x41), reading register
        /// 0x0e on each and comparing the result with the value expected for that address. The
        /// first match wins, and later addresses are not read. On a match it marks that address in
        /// the four-entry address button list, records it as the single channel entry and replays
        /// the register snapshot to it through ResetSensor. With no match, nothing is changed or
        /// written. Every handler calls this first.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // A new FT260_Library instance is used for each check. Each branch condition makes its
            // own bus read, so a miss at 0x60 leads to a read at 0x51, and so on, up to four
            // reads.
            FT260_Library FT260 = new FT260_Library();
            // The expected values differ only in the high byte: 0x0080 at 0x60, 0x1080 at 0x51,
            // 0x2080 at 0x40 and 0x3080 at 0x41. If every address returns something else, all
            // state stays as it was.
            if (FT260.ReadI2C_Bus(0x60, 0x0e) == 0x80)
            {
                // Clears the list and rebuilds all four entries at positions 0–3, with only the
                // 0x60 entry "true", so exactly one address is marked.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "true"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false"
                });
                // The channel list is reduced to one entry at index 0, named for the sensor found,
                // with value true.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database()
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // Convert.ToByte with base 16 accepts the 0x prefix, so this yields 0x60 (96). The
                // snapshot is replayed here, before the calling handler's own setter runs.
                ResetSensor(Convert.ToByte("0x60", 16));
            }
            else if (FT260.ReadI2C_Bus(0x51, 0x0e) == 0x1080)
            {
                // The 0x51 branch rebuilds the same four entries, this time with entry 1 "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "true"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database()
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // Replays the snapshot to 0x51 (81).
                ResetSensor(Convert.ToByte("0x51", 16));
            }
            else if (FT260.ReadI2C_Bus(0x40, 0x0e) == 0x2080)
            {
                // The 0x40 branch, with entry 2 "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "true"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database()
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // 0x40 parses to 64.
                ResetSensor(Convert.ToByte("0x40", 16));
            }
            else if (FT260.ReadI2C_Bus(0x41, 0x0e) == 0x3080)
            {
                // The 0x41 branch is the last probe; entry 3 is "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false"
                });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "true"
                });
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database()
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // 0x41 parses to 65. There is no branch after this one, so a miss here ends the
                // check with nothing done.
                ResetSensor(Convert.ToByte("0x41", 16));
            }
        }
        /// <summary>
        /// Rebuilds the register view list from scratch: it clears the list, then adds eleven rows
        /// read through VCNL4030X01_READ_REG. Row order is a contract with ResetSensor, which reads
        /// positions 0–4 and 6–8 and writes each one back to the register code it came from. The
        /// codes are read in table order, not numeric order: 0x03, 0x04, 0x06, 0x07, 0x05, 0x08,
        /// then 0x00, 0x01, 0x02, 0x0B, 0x0C.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            // Reused for every read. Each row takes its own copy at AddRegister time, because
            // ushort is a value type.
            ushort tempReading = 0;

            // Cleared first so the new rows start at position 0. Otherwise they would follow the
            // old ones, and ResetSensor would replay stale values from positions 0–8.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Position 0 holds code 0x03, the row ResetSensor writes back to 0x03.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = tempReading
            });

            // Position 1 holds code 0x04.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = tempReading
            });

            // Position 2 holds code 0x06. It is read before 0x05 so that positions 2 and 3 hold
            // the two threshold rows.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = tempReading
            });

            // Position 3 holds code 0x07, which ResetSensor writes back to 0x07.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = tempReading
            });

            // Position 4 holds code 0x05, read after 0x06 and 0x07; ResetSensor matches this by
            // writing position 4 to 0x05.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = tempReading
            });

            // Position 5 holds code 0x08. ResetSensor skips this position, so it is shown but
            // never written back.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = tempReading
            });





            // Position 6 holds code 0x00, the first of the ALS rows, which is written back to
            // 0x00.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = tempReading
            });

            // Position 7 holds code 0x01, labelled ALS_THDH; ResetSensor writes it back to 0x01.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = tempReading
            });

            // Position 8 holds code 0x02, the last row ResetSensor replays.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = tempReading
            });

            // Position 9 holds code 0x0B; positions 9 and 10 are display-only here.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = tempReading
            });

            // Position 10 holds code 0x0C. ResetSensor works by position, so the Index field value
            // set here plays no part there.
            tempReading = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database()
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = tempReading
            });
        }
        /// <summary>
        /// Writes the stored register snapshot to the given address. For positions 0–4 and 6–8 of
        /// the register view list, it splits each 16-bit value into two bytes and writes them to
        /// the register code Update_RegisterDatabase_VCNL4030X01 read that row from. At least nine
        /// rows are required; with fewer, the first missing position throws. In this class it is
        /// called only from the address check, before any new setting is applied.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer, refilled before every write.
            byte[] WriteBuffer_VCNL4030X01 = new byte[2];
            ushort temp_value;
            FT260_Library FT260 = new FT260_Library();
            // Reads the rows as last stored. They come from the previous readback, so they hold
            // the configuration from before the current command.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            temp_value = RegisterValue_VCNL4030X01[0].RegisterValue; //PS_CONF1 and PS_CONF2
            // Low byte first: a stored 0x1234 becomes {0x34, 0x12}.
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            // Shifting right by 8 leaves only the high byte, which fits in a byte, so the cast
            // drops nothing.
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            // Written to 0x03, the code that position 0 was read from.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, WriteBuffer_VCNL4030X01);

            temp_value = RegisterValue_VCNL4030X01[1].RegisterValue; // PS_CONF3 and PS_MS
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            // Position 1 is written to 0x04.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, WriteBuffer_VCNL4030X01);

            temp_value = RegisterValue_VCNL4030X01[2].RegisterValue; // PS_THDL
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            // Positions 2 and 3 go to 0x06 and 0x07, mirroring the read order.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, WriteBuffer_VCNL4030X01);

            temp_value = RegisterValue_VCNL4030X01[3].RegisterValue; // PS_THDH
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, WriteBuffer_VCNL4030X01);

            temp_value = RegisterValue_VCNL4030X01[4].RegisterValue; // PS_CANC
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            // Position 4 is written to 0x05. Position 5 comes next in the list but is not written.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, WriteBuffer_VCNL4030X01);




            // Resumes at position 6 for the ALS rows, written back to 0x00.
            temp_value = RegisterValue_VCNL4030X01[6].RegisterValue; // ALS_CONF1 and ALS_CONF2
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, WriteBuffer_VCNL4030X01);

            temp_value = RegisterValue_VCNL4030X01[7].RegisterValue; // ALS_THDH
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            // Position 7 is written to 0x01.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, WriteBuffer_VCNL4030X01);

            temp_value = RegisterValue_VCNL4030X01[8].RegisterValue; // ALS_THDL
            WriteBuffer_VCNL4030X01[0] = (byte)(temp_value & 0xff);
            WriteBuffer_VCNL4030X01[1] = (byte)(temp_value >> 8);
            // Writing position 8 to 0x02 is the last write; positions 9 and 10 are not replayed.
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, WriteBuffer_VCNL4030X01);
        }
    }
}
