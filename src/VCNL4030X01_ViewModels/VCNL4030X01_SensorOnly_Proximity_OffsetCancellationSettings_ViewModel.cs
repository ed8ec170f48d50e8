/*
 * Lets the user enter a proximity offset cancellation value, write it to the sensor and keep the
 * register view in step. The constructor reads the last stored value from the general data store
 * and shows it only when its flag is "Ready". Pressing the command runs these steps in order:
 * probe the I2C bus for the sensor, parse the text, write the value through the library, store it
 * as the single "Ready" entry, then re-read every register into the register view store. When the
 * probe finds the sensor, ResetSensor writes saved register values back to it. It finds those
 * values by position, in the order Update_RegisterDatabase_VCNL4030X01 adds them, so the two
 * methods must keep the same register order.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_Proximity_OffsetCancellationSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Value taken from the first general data entry in the constructor; it reaches the text
        /// box only when the matching ready flag is exactly "Ready".
        /// </summary>
        private UInt16 PSCANCData_VCNL4030X01;
        /// <summary>
        /// Flag string read with the value above; a null or any other text leaves the text box
        /// empty at start-up.
        /// </summary>
        private string PSCANCDataReady_VCNL4030X01;

        #region Button_state
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> OffsetCancellationSettingsButtonState_VCNL4030X01 { get; set; }
        #endregion

        #region GeneralDatabase
        /// <summary>
        /// Loaded once in the constructor from GetPSCANCData; only the element at position 0 is
        /// ever read.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        #endregion

        #region RegisterDatabase
        /// <summary>
        /// Filled by ResetSensor from GetRegister and read by position, not by the entries' Index
        /// field.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        #endregion

        #region Declaration
        /// <summary>
        /// Bound to the view; each run goes through Execute_Set_VCNL4030X01_PSCANC, and the command
        /// parameter is ignored.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSCANC { get; }
        #endregion

        #region View
        private string _set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC;
        private string _set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label;
        #endregion

        #region Constructor
        public VCNL4030X01_SensorOnly_Proximity_OffsetCancellationSettings_ViewModel()
        {
            // Created before the store is read, so the command exists even if the lines below
            // throw.
            Set_VCNL4030X01_PSCANC = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSCANC);

            // Precondition: the store must hold at least one entry, because the next two lines
            // index [0] without checking the count; an empty collection throws
            // ArgumentOutOfRangeException here.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSCANCData();
            PSCANCData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSCANCDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;
            // Ordinal, case-sensitive comparison, so "ready" or "Ready " does not count and the
            // text box stays empty.
            if (PSCANCDataReady_VCNL4030X01 == "Ready")
            {
                // A stored value of 1200 shows as "1200".
                Set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC = PSCANCData_VCNL4030X01.ToString();
            }
        }
        #endregion

        #region PropertySection
        public string Set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC
        {
            get { return _set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC; }
            set
            {
                _set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC = value;
                // Raising the notification here also refreshes the text box when Execute writes
                // "0" back for empty input.
                OnPropertyChanged(nameof(Set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC));
            }
        }

        /// <summary>
        /// Set to "" after a good parse, which clears any earlier message in the view.
        /// </summary>
        public string Set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label
        {
            get { return _set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label; }
            set
            {
                _set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = value;
                // Changes only the label; it does not block or undo anything else.
                OnPropertyChanged(nameof(Set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label));
            }
        }
        #endregion

        #region Execute
        /// <summary>
        /// The probe runs before the input is checked, so even invalid text can rebuild the button
        /// and slave address stores and rewrite registers on the sensor.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSCANC(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();
            string PSCANC_String = "00";
            UInt16 PSCANC = 00;
            PSCANC_String = Set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC;
            // A null or empty text box is treated as 0, and "0" is written back so the view shows
            // the value that will be sent.
            if (string.IsNullOrEmpty(PSCANC_String))
            {
                PSCANC_String = "0";
                Set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC = "0";
            }
            try
            {
                // Decimal only, range 0 to 65535 under the current culture with optional
                // surrounding white space and sign: "70000" and "-1" throw OverflowException,
                // "12a" or "0x10" throw FormatException, and "-0" gives 0.
                PSCANC = UInt16.Parse(PSCANC_String);
                Set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = "";
            }
            catch (FormatException)
            {
                // Returning here skips the write, the store update and the register refresh, so
                // the sensor and both stores keep their earlier state.
                string StrTemp_Error = "Invalid characters";
                Set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = StrTemp_Error;
                return;
            }
            catch (OverflowException)
            {
                // Out-of-range input gets the same message as bad characters and also leaves the
                // sensor and the stores untouched.
                string StrTemp_Error = "Invalid characters";
                Set_VCNL4030X01_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label = StrTemp_Error;
                return;
            }
            // A new library instance is made for each write; the call receives the parsed 16-bit
            // value unchanged.
            VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01_API_PS;
            VCNL4030X01_API_PS = new VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            VCNL4030X01_API_PS.VCNL4030X01_SET_PS_CANC(PSCANC);

            
            // Clearing before adding leaves exactly one entry, the one the constructor reads at
            // [0] the next time this view model is built.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSCANCData();
            // Marked "Ready" so that the next constructor call shows this value in the text box.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSCANCData(new VCNL4030X01_SensorOnly_GeneralData_Database
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = PSCANC
            });

            // Runs after the write, so position 4 (PS_CANC) in the register store holds the new
            // value and a later ResetSensor replays it.
            Update_RegisterDatabase_VCNL4030X01();

        }
        #endregion

        #region Function 
        #region Check Current Slave Address of Sensor
        /*
         * Because the simcard settings can be changed, the current status of every channel needs to be checked
         */
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01_API_PS;
            VCNL4030X01_API_PS = new VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();

            // Addresses are probed in the order 0x60, 0x51, 0x40, 0x41 by reading the ID command
            // code, and only the first address whose read matches its own expected value is acted
            // on. If none match, no store is changed and no register is written.
            FT260.FT260_Library ft260 = new FT260.FT260_Library();



            /* Read data from device */
            if (ft260.ReadI2C_Bus(0x60, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x80)
            {
                /* Reset Button_State Database */
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // The button store is rebuilt as four entries with Index 0 to 3, one per address,
                // and only the detected address gets the string "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                /* Insert Slave Address to Database */
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // The slave address store is cleared and left with one entry naming the detected
                // sensor, always at position 0.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // Writes the saved register values to the address that just answered, so the
                // sensor there matches the register store.
                ResetSensor(0x60);
            }
            else if (ft260.ReadI2C_Bus(0x51, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x1080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // Same four entries as the first branch; only position 1 is "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                /* Insert Slave Address to Database */
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // Replaces the single slave address entry with the second sensor.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // Replays the saved registers to 0x51.
                ResetSensor(0x51);
            }
            else if (ft260.ReadI2C_Bus(0x40, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x2080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // Only position 2 is "true" in this branch.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                /* Insert Slave Address to Database */
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // Replaces the single slave address entry with the third sensor.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // Replays the saved registers to 0x40.
                ResetSensor(0x40);
            }
            else if (ft260.ReadI2C_Bus(0x41, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ID) == 0x3080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
                // Only position 3 is "true" in this branch.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                /* Insert Slave Address to Database */
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // Replaces the single slave address entry with the fourth sensor.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true
                });
                // Replays the saved registers to 0x41; this is the last candidate, so a failed
                // match here ends the probe with nothing changed.
                ResetSensor(0x41);
            }
        }
        #endregion

        #region Update Register Value
        /// <summary>
        /// Reads each register through the library and adds them in a fixed order: PS_CONF1,
        /// PS_CONF3, PS_THDL, PS_THDH, PS_CANC, PS_DATA, ALS_CONF1, ALS_THDH, ALS_THDL, ALS_DATA
        /// and WHITE_DATA, eleven entries in all. ResetSensor depends on this order, so keep the
        /// positions in step when adding or moving registers.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS VCNL4030X01_API_PS;
            UInt16 u16_RegValue = 0;

            VCNL4030X01_API_PS = new VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS();
            // Cleared first so the store holds only this pass's readings, not entries from earlier
            // refreshes.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            /* Register - PS_CONF1 and PS_CONF2 */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = u16_RegValue
            });

            /* Register - PS_CONF3 and PS_MS */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = u16_RegValue
            });

            /* Register - PS_THDL */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = u16_RegValue
            });

            /* Register - PS_THDH */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = u16_RegValue
            });

            /* Register - PS_CANC */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC);
            // Position 4; ResetSensor reads this slot to restore the offset cancellation value.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = u16_RegValue
            });

            /* Register - PS_DATA */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_DATA_1);
            // Position 5; ResetSensor skips it and writes nothing back from it.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = u16_RegValue
            });

            /* Register - ALS_CONF1 and ALS_CONF2 */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1);
            // Position 6; ResetSensor restores this slot.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = u16_RegValue
            });

            /* Register - ALS_THDH */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = u16_RegValue
            });

            /* Register - ALS_THDL */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = u16_RegValue
            });

            /* Register - ALS_DATA */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_DATA);
            // Position 9; like WHITE_DATA below, it is shown but never written back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = u16_RegValue
            });

            /* Register - WHITE_DATA */
            u16_RegValue = VCNL4030X01_API_PS.VCNL4030X01_READ_REG((byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.WHITE_DATA);
            // Added last, at collection position 10; ResetSensor does not use it.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,

                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = u16_RegValue
            });
        }
        #endregion

        #region Reset Sensor when Global Setting Changes
        /// <summary>
        /// Writes stored register values to the given address, low byte first. Precondition: the
        /// register store must already hold at least nine entries in the order
        /// Update_RegisterDatabase_VCNL4030X01 adds them, because positions 0 to 4 and 6 to 8 are
        /// read without a count check.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // One two-byte buffer is reused for every write; each step fills both bytes before its
            // write, so no value leaks into the next register.
            byte[] ReadByteData = new byte[2];
            UInt16 u16_RegValue;

            FT260.FT260_Library ft260 = new FT260.FT260_Library();

            // Snapshot taken once; later changes to the store during this call are not seen.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            /* Register - PS_CONF1 and PS_CONF2 */
            u16_RegValue = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The value is split low byte first: 0x1234 becomes [0x34, 0x12].
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            // Writes both bytes to the PS_CONF1 command code at the address passed in, not at a
            // fixed address.
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1, ReadByteData);

            /* Register - PS_CONF3 and PS_MS */
            u16_RegValue = RegisterValue_VCNL4030X01[1].RegisterValue;
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3, ReadByteData);

            /* Register - PS_THDL */
            u16_RegValue = RegisterValue_VCNL4030X01[2].RegisterValue;
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL, ReadByteData);

            /* Register - PS_THDH */
            u16_RegValue = RegisterValue_VCNL4030X01[3].RegisterValue;
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH, ReadByteData);

            /* Register - PS_CANC */
            u16_RegValue = RegisterValue_VCNL4030X01[4].RegisterValue;
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            // Restores the offset cancellation value saved at position 4.
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC, ReadByteData);

            /* Register - ALS_CONF1 and ALS_CONF2 */
            u16_RegValue = RegisterValue_VCNL4030X01[6].RegisterValue;
            // Position 5 (PS_DATA) is skipped, so the next read jumps from position 4 to 6.
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1, ReadByteData);

            /* Register - ALS_THDH */
            u16_RegValue = RegisterValue_VCNL4030X01[7].RegisterValue;
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH, ReadByteData);

            /* Register - ALS_THDL */
            u16_RegValue = RegisterValue_VCNL4030X01[8].RegisterValue;
            ReadByteData[0] = (byte)(u16_RegValue & 0xFF);
            ReadByteData[1] = (byte)(u16_RegValue >> 8);
            // Last write; the ALS_DATA and WHITE_DATA readings at positions 9 and 10 are not
            // replayed.
            ft260.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01.VCNL4030X01_SoftwareLibrary.VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL, ReadByteData);
        }
        #endregion
        #endregion
    }
}
