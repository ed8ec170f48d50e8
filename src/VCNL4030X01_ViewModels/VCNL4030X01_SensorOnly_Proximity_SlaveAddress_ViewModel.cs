/*
 * Backs a four-way choice of the sensor slave address, 0x60, 0x51, 0x40 or 0x41, and keeps that
 * choice in two stores through static database managers. On construction it loads the saved button
 * states and copies the first four into string properties the view binds to. Each of the four
 * commands sets its own property to "true" and the other three to "false". It then rewrites the
 * button-state store with four records and replaces the slave-address store with one record naming
 * the chosen sensor. Position is the shared contract in both directions: 0 is 0x60, 1 is 0x51, 2
 * is 0x40 and 3 is 0x41.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Gets OnPropertyChanged from its base class, and every property setter here calls it so that
    /// bound controls update.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Proximity_SlaveAddress_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        private byte SelectedSlaveAddress_VCNL4030X01;
        /// <summary>
        /// The backing fields hold the text "true" or "false", not a bool. The commands only ever
        /// write those two strings, while the constructor copies whatever text the store returns.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60;
        private string _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51;
        private string _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40;
        private string _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41;

        /// <summary>
        /// Filled once in the constructor and read only by position. The commands write through the
        /// database manager and never touch this collection, so after a click it still holds the
        /// states loaded at start-up.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> SimcardSettingsButtonState_VCNL4030X01 { get; set; }

        // Use the ICommand Interface
        public ICommand Set_VCNL4030X01_Channel_All_SlaveAddress_0x60 { get; }
        /// <summary>
        /// These are get-only, so each is assigned once in the constructor, and a view bound to
        /// them keeps the same command object for the life of the view model.
        /// </summary>
        public ICommand Set_VCNL4030X01_Channel_All_SlaveAddress_0x51 { get; }
        public ICommand Set_VCNL4030X01_Channel_All_SlaveAddress_0x40 { get; }
        public ICommand Set_VCNL4030X01_Channel_All_SlaveAddress_0x41 { get; }

        private bool SlaveAddressState_VCNL4030X01 = false;
        /// <summary>
        /// The default text is the same record name that the 0x60 command writes to the
        /// slave-address store.
        /// </summary>
        private string SelectedSensor_VCNL4030X01 = "Sensor1 - 0x60";

        public VCNL4030X01_SensorOnly_Proximity_SlaveAddress_ViewModel()
        {
            // Each command wraps the Execute method for its address, so invoking the command from
            // the view runs that method.
            Set_VCNL4030X01_Channel_All_SlaveAddress_0x60 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x60);
            Set_VCNL4030X01_Channel_All_SlaveAddress_0x51 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x51);
            Set_VCNL4030X01_Channel_All_SlaveAddress_0x40 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x40);
            Set_VCNL4030X01_Channel_All_SlaveAddress_0x41 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x41);

            // The saved states are loaded before any property is set, so the view's first read
            // already shows the last stored choice.
            SimcardSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetSimcardSettingsButtonState();

            // Reading by position needs at least four entries. With fewer, the collection indexer
            // throws ArgumentOutOfRangeException and construction fails. Entry 0 must be the 0x60
            // button, which matches the Index values the commands write.
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60 = SimcardSettingsButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51 = SimcardSettingsButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40 = SimcardSettingsButtonState_VCNL4030X01[2].ButtonValue;
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41 = SimcardSettingsButtonState_VCNL4030X01[3].ButtonValue;
        }

        /// <summary>
        /// The setter has no equality check, so assigning the same text again still raises a change
        /// notification.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60
        {
            get { return _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60; }
            set
            {
                _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60));
            }
        }

        /// <summary>
        /// Same pattern as the 0x60 property, mapped to position 1 in the store.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51
        {
            get { return _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51; }
            set
            {
                _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51));
            }
        }

        /// <summary>
        /// Same pattern, mapped to position 2 in the store.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40
        {
            get { return _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40; }
            set
            {
                _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40));
            }
        }

        /// <summary>
        /// Same pattern, mapped to position 3 in the store.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41
        {
            get { return _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41; }
            set 
            { 
                _buttonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41));
            }
        }

        /// <summary>
        /// Selects 0x60. For example, if the states were false, true, false, false before the call,
        /// afterwards they are true, false, false, false in both the properties and the
        /// button-state store, and the slave-address store holds only "Sensor1 - 0x60".
        /// </summary>
        private void Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x60(object parameter)
        {
            // The properties change first, so the view updates before any store call runs. If a
            // store call then throws, the view shows the new choice while the stores stay wherever
            // they had got to.
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60 = "true";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41 = "false";

            // Clear Database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
            // Clearing first and then inserting Index 0 to 3 in order rebuilds the four records in
            // the positions the constructor reads back. The first argument repeats each record's
            // Index.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "Channel_All_SlaveAddress_0x60",
                ButtonValue = "true"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "Channel_All_SlaveAddress_0x51",
                ButtonValue = "false"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "Channel_All_SlaveAddress_0x40",
                ButtonValue = "false"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "Channel_All_SlaveAddress_0x41",
                ButtonValue = "false"
            });

            // The slave-address store is rebuilt with a single record at index 0. Its name carries
            // both the sensor label and the address, and its value is true. The other three
            // addresses get no record.
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true
            });


        }

        /// <summary>
        /// Selects 0x51 using the same sequence as the 0x60 method, with position 1 set to "true"
        /// and the slave-address record named "Sensor2 - 0x51".
        /// </summary>
        private void Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x51(object parameter)
        {
            // All four properties are assigned on every call, so only one shows "true" no matter
            // which one was set before.
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51 = "true";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41 = "false";

            // Clear Database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "Channel_All_SlaveAddress_0x60",
                ButtonValue = "false"
            });

            // Only the ButtonValue differs from the 0x60 method. Each position keeps the same
            // Index and ButtonName in every command.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "Channel_All_SlaveAddress_0x51",
                ButtonValue = "true"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "Channel_All_SlaveAddress_0x40",
                ButtonValue = "false"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "Channel_All_SlaveAddress_0x41",
                ButtonValue = "false"
            });

            // Replaces the single slave-address record with the 0x51 sensor entry, keeping index
            // 0.
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                VCNL4030X01SlaveAddress_Value = true
            });
        }

        /// <summary>
        /// Selects 0x40, with position 2 set to "true" and the slave-address record named "Sensor3
        /// - 0x40".
        /// </summary>
        private void Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x40(object parameter)
        {
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40 = "true";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41 = "false";

            // Clear Database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "Channel_All_SlaveAddress_0x60",
                ButtonValue = "false"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "Channel_All_SlaveAddress_0x51",
                ButtonValue = "false"
            });

            // Position 2 is written as "true" here, matching the 0x40 property set at the start of
            // this method.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "Channel_All_SlaveAddress_0x40",
                ButtonValue = "true"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "Channel_All_SlaveAddress_0x41",
                ButtonValue = "false"
            });

            // Replaces the single slave-address record with the 0x40 sensor entry, keeping index
            // 0.
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                VCNL4030X01SlaveAddress_Value = true
            });

        }

        /// <summary>
        /// Selects 0x41, with position 3 set to "true" and the slave-address record named "Sensor4
        /// - 0x41".
        /// </summary>
        private void Execute_Set_VCNL4030X01_Channel_All_SlaveAddress_0x41(object parameter)
        {
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x60 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x51 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x40 = "false";
            ButtonChecked_VCNL4030X01_SlaveAddressView_Channel_All_SlaveAddress_0x41 = "true";

            // Clear Database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "Channel_All_SlaveAddress_0x60",
                ButtonValue = "false"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "Channel_All_SlaveAddress_0x51",
                ButtonValue = "false"
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "Channel_All_SlaveAddress_0x40",
                ButtonValue = "false"
            });

            // Index 3 carries the true value. The three rows before it were written as false, so
            // the four rows written here contain exactly one true.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "Channel_All_SlaveAddress_0x41",
                ButtonValue = "true"
            });

            // Replaces the single slave-address record with the 0x41 sensor entry, keeping index 0
            // as every command does.
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                VCNL4030X01SlaveAddress_Value = true
            });
        }

    }
}
