/*
 * Backs a WPF basic-initialization view for the sensor's ambient light side. Three commands store
 * radio-button choices as "true"/"false" strings in a shared button-state store, and the
 * white-channel choice is also written to the device. Every command first probes four I2C
 * addresses through the FT260 bridge. The first address whose register 0x0E returns its expected
 * value becomes the single active slave address, and the last stored register snapshot is written
 * back to it through ResetSensor. Each command ends by re-reading the registers into the shared
 * register store, and that stored snapshot is what the next ResetSensor replays.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// State lives in the static database managers as well as in the bound properties: the
    /// properties are copied from the button store once at construction, and afterwards the command
    /// handlers keep both sides in step by writing each change to the property and to the store.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALS_BasicInitialization_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing fields for the three bound properties; they hold the strings "true" or "false",
        /// not booleans, matching the ButtonValue text kept in the button-state store.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis;
        private string _buttonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En;
        /// <summary>
        /// Shared button-state list; this view model reads and rewrites only positions 3, 4 and 5,
        /// so other views can own the remaining positions.
        /// </summary>
        public ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> BasicInitializationButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Reassigned by ResetSensor from the register store each time it runs; its positions
        /// follow the order in which Update_RegisterDatabase_VCNL4030X01 adds entries, not the
        /// register addresses.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        /// <summary>
        /// Get-only commands, created once in the constructor and bound by the view; each runs one
        /// of the private Execute handlers below.
        /// </summary>
        public ICommand Set_VCNL4030X01_ALSMODE_AutoMode { get; }
        public ICommand Set_VCNL4030X01_WHITESD_Dis { get; }
        public ICommand Set_VCNL4030X01_WHITESD_En { get; }

        public VCNL4030X01_SensorOnly_ALS_BasicInitialization_ViewModel()
        {
            // Each command wraps a handler that ignores its parameter argument, so the view can
            // bind without passing a command parameter.
            Set_VCNL4030X01_ALSMODE_AutoMode = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSMODE_AutoMode);
            Set_VCNL4030X01_WHITESD_Dis = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_WHITESD_Dis);
            Set_VCNL4030X01_WHITESD_En = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_WHITESD_En);

            // The button store must already hold at least six entries here, or the indexer throws
            // ArgumentOutOfRangeException before any property is set.
            BasicInitializationButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ButtonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode = BasicInitializationButtonState_VCNL4030X01[3].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis = BasicInitializationButtonState_VCNL4030X01[4].ButtonValue;
            ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En = BasicInitializationButtonState_VCNL4030X01[5].ButtonValue;
        }

        /// <summary>
        /// Assigning through this setter raises PropertyChanged on every set, even when the value
        /// is unchanged; the handlers rely on that to push each choice to the view.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode));
            }
        }

        public string ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis));
            }
        }

        public string ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En
        {
            get { return _buttonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En; }
            set
            {
                _buttonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En));
            }
        }

        /// <summary>
        /// Marks automatic ALS mode as chosen. Only the button state and the register snapshot
        /// change here; this handler writes no sensor register itself.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSMODE_AutoMode(object parameter)
        {
            // Probing comes first, so a newly found sensor gets the previous snapshot written back
            // before this handler changes the store or re-reads registers.
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_ALSMODE_AutoMode = "true";
            // Entry 3 is replaced by removing and reinserting at the same position, which keeps
            // the list length and the positions the constructor reads unchanged.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(3);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "ALSAutoMode", ButtonValue = "true" });

            // Refreshing the register store last makes the stored snapshot include whatever the
            // probe step wrote, ready for the next ResetSensor.
            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Selects the "Dis" choice for the white channel. It clears the paired "En" button,
        /// rewrites both store entries and sends 1 to the sensor through VCNL4030X01_SET_WHITE_SD.
        /// </summary>
        private void Execute_Set_VCNL4030X01_WHITESD_Dis(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            // The partner flag is cleared before this one is set, so the view never shows both
            // white-channel buttons checked at once.
            ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis = "true";
            // The two removals at position 4 pair with the two inserts at positions 4 and 5. The
            // counts must stay equal so the list keeps its length and the constructor's fixed
            // positions stay valid.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "WHITESD_Dis", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "WHITESD_En", ButtonValue = "false" });

            // A fresh ALS helper is built for each click, and the value 1 goes straight to its
            // white-shutdown setter; the mirror handler below passes 0.
            VCNL4030X01_ALS _VCNL4030X01_ALS_L = new VCNL4030X01_ALS();
            _VCNL4030X01_ALS_L.VCNL4030X01_SET_WHITE_SD(1);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Mirror of the "Dis" handler: it checks "En", unchecks "Dis", stores the same pair with
        /// the values swapped and sends 0 to VCNL4030X01_SET_WHITE_SD.
        /// </summary>
        private void Execute_Set_VCNL4030X01_WHITESD_En(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_Dis = "false";
            ButtonChecked_VCNL4030X01_BasicInitializationView_WHITESD_En = "true";
            // The same removal and insert pairing as the "Dis" handler, so both handlers leave
            // entries 4 and 5 in the same order with opposite values.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveBasicInitializationButtonState(4);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 4, ButtonName = "WHITESD_Dis", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertBasicInitializationButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 5, ButtonName = "WHITESD_En", ButtonValue = "true" });

            // Like its mirror, this builds a new helper per call; the only difference sent to the
            // device is the 0 argument.
            VCNL4030X01_ALS _VCNL4030X01_ALS_L = new VCNL4030X01_ALS();
            _VCNL4030X01_ALS_L.VCNL4030X01_SET_WHITE_SD(0);

            Update_RegisterDatabase_VCNL4030X01();
        }

        /// <summary>
        /// Finds which of four I2C addresses answers with its expected register-0x0E value and
        /// makes that address the active one. It rewrites the address-selection buttons and the
        /// channel list, then replays the stored register snapshot to that sensor.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS _VCNL4030X01_PS_L = new VCNL4030X01_PS();
            // One FT260 library instance serves all four probes in this call.
            FT260_Library FT260 = new FT260_Library();

            // The else-if chain reads each later address only after every earlier one failed, and
            // stops at the first match. If no address matches, neither store changes and no reset
            // happens.
            if (FT260.ReadI2C_Bus(0x60, 0x0e) == 0x80)
            {
                // The settings buttons are cleared and rebuilt as four entries in fixed order,
                // with "true" only on the entry for the address that answered.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // After this step the channel list holds exactly one entry, at position 0, naming
                // the sensor just found.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });
                // ResetSensor runs only after both stores are rewritten, and writes the last
                // register snapshot to the address that matched.
                ResetSensor(0x60);
            }
            else if (FT260.ReadI2C_Bus(0x51, 0x0e) == 0x1080)
            {
                // The same rebuild as above, with "true" moved to the 0x51 entry at position 1.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });
                ResetSensor(0x51);
            }
            else if (FT260.ReadI2C_Bus(0x40, 0x0e) == 0x2080)
            {
                // The same rebuild, with "true" on the 0x40 entry at position 2.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });
                ResetSensor(0x40);
            }
            else if (FT260.ReadI2C_Bus(0x41, 0x0e) == 0x3080)
            {
                // The same rebuild, with "true" on the 0x41 entry at position 3; this is the last
                // address tried.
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
        /// Rebuilds the register store from live reads, giving eleven entries: PS configuration,
        /// thresholds, cancellation and data, then ALS configuration, thresholds and data, then
        /// white data. ResetSensor later indexes this list by position.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS _VCNL4030X01_PS_L = new VCNL4030X01_PS();
            ushort Lightsensor_RegValue_UshortLength;

            // Clearing first makes the adds below start at position 0. Without the clear, old
            // entries would stay in front and shift every position ResetSensor reads.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // The read order is not address order. Position 0 is register 0x03, position 4 is 0x05
            // and position 6 is 0x00, and ResetSensor maps each position back to its address.
            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF1 and PS_CONF2", RegisterValue = Lightsensor_RegValue_UshortLength });

            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 1, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CONF3 and PS_MS", RegisterValue = Lightsensor_RegValue_UshortLength });

            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 2, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDL", RegisterValue = Lightsensor_RegValue_UshortLength });

            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 3, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_THDH", RegisterValue = Lightsensor_RegValue_UshortLength });

            // PS_CANC (0x05) is read after both thresholds, so it sits at position 4 even though
            // its address is lower than theirs.
            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 4, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_CANC", RegisterValue = Lightsensor_RegValue_UshortLength });

            // PS_DATA lands at position 5, which ResetSensor skips, so the measured value is shown
            // but never written back.
            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 5, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "PS_DATA", RegisterValue = Lightsensor_RegValue_UshortLength });

            // The ALS block starts at position 6. Positions 6 to 8 hold registers 0x00, 0x01 and
            // 0x02, and ResetSensor writes them back.
            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 6, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_CONF1 and ALS_CONF2", RegisterValue = Lightsensor_RegValue_UshortLength });

            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 7, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDH", RegisterValue = Lightsensor_RegValue_UshortLength });

            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 8, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_THDL", RegisterValue = Lightsensor_RegValue_UshortLength });

            // The two data reads land at positions 9 and 10. ResetSensor stops at position 8, so
            // these are shown in the view only.
            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "ALS_DATA", RegisterValue = Lightsensor_RegValue_UshortLength });

            Lightsensor_RegValue_UshortLength = _VCNL4030X01_PS_L.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = 9, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", RegisterName = "WHITE_DATA", RegisterValue = Lightsensor_RegValue_UshortLength });
        }

        /// <summary>
        /// Writes eight stored configuration and threshold values back to the given slave address,
        /// PS registers first, then ALS. Each value comes from the store position filled by
        /// Update_RegisterDatabase_VCNL4030X01.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer is reused for every write; both bytes are overwritten before
            // each call, so no value carries over.
            byte[] Command_ByteLength_ByteType = new byte[2];
            ushort Register_Ushort;

            FT260_Library FT260 = new FT260_Library();

            // The store must hold at least nine entries (positions 0 to 8), or the indexer throws
            // ArgumentOutOfRangeException partway through the writes.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            // PS_CONF1 & PS_CONF2
            Register_Ushort = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The word is split low byte first, then high byte: a stored 0x1234 goes out as {
            // 0x34, 0x12 } to register 0x03.
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, Command_ByteLength_ByteType);

            // PS_CONF3 & PS_MS
            Register_Ushort = RegisterValue_VCNL4030X01[1].RegisterValue;
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, Command_ByteLength_ByteType);

            // PS_THDL
            Register_Ushort = RegisterValue_VCNL4030X01[2].RegisterValue;
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, Command_ByteLength_ByteType);

            // PS_THDH
            Register_Ushort = RegisterValue_VCNL4030X01[3].RegisterValue;
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, Command_ByteLength_ByteType);

            // PS_CANC
            Register_Ushort = RegisterValue_VCNL4030X01[4].RegisterValue;
            // Position 4 maps back to register 0x05. Position 5, the PS data value, is skipped
            // before the ALS block.
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, Command_ByteLength_ByteType);

            // ALS_CONF1 & ALS_CONF2
            Register_Ushort = RegisterValue_VCNL4030X01[6].RegisterValue;
            // Position 6 is written to register 0x00, restoring both ALS configuration bytes in
            // one two-byte write.
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, Command_ByteLength_ByteType);

            // ALS_THDH
            Register_Ushort = RegisterValue_VCNL4030X01[7].RegisterValue;
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, Command_ByteLength_ByteType);

            // ALS_THDL
            Register_Ushort = RegisterValue_VCNL4030X01[8].RegisterValue;
            // Position 8 goes to register 0x02 and is the last write. The data entries at
            // positions 9 and 10 are never sent.
            Command_ByteLength_ByteType[0] = (byte)(Register_Ushort & 0xFF);
            Command_ByteLength_ByteType[1] = (byte)(Register_Ushort >> 8);
            FT260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, Command_ByteLength_ByteType);
        }
    }
}
