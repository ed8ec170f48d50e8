/*
 * Keeps the detector settings page's ambient-light option buttons, the stored button state and the
 * sensor's configuration registers in step. Each of the four commands runs the same chain.
 * CheckChangeInSlaveAddress_VCNL4030X01 first probes the bus for a responding address and writes
 * the last register snapshot back to it. The command then flips its pair of bound string flags,
 * rewrites the matching button-state records and sends one ALS setting to the device. Finally
 * Update_RegisterDatabase_VCNL4030X01 reads the registers back into the register-view store, and
 * that store is what ResetSensor replays on the next command.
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
    /// Property change notification comes from OnPropertyChanged in the base view model; every
    /// setter in this class calls it with its own property name so bound buttons refresh.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ALS_DetectorSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        #region Variable Declaration

        #region - ALS Registers -

        /// <summary>
        /// The four backing fields hold the literal strings "true" or "false", not bools, because
        /// that is the form kept in the button-state store and assigned from ButtonValue.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2;

        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1;

        /// <summary>
        /// Filled once in the constructor and only read there; the commands write through the
        /// database manager instead of this collection, so it does not follow later changes.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }

        #region - ALS_CONF1 -

        /// <summary>
        /// Loaded from the register-view store each time ResetSensor runs; positions 0 to 4 and 6
        /// to 8 are written back to the device.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        #endregion

        #region - ALS - Commands -


        /// <summary>
        /// The two ALSHD commands form one mutually exclusive pair, and the two ALSNS commands
        /// below form another.
        /// </summary>
        public ICommand Set_VCNL4030X01_ALSHD_X1 { get; }
        public ICommand Set_VCNL4030X01_ALSHD_X2 { get; }

        public ICommand Set_VCNL4030X01_ALSNS_X2 { get; }
        public ICommand Set_VCNL4030X01_ALSNS_X1 { get; }

        #endregion

        #endregion

        #endregion

        #region Constructor

        public VCNL4030X01_SensorOnly_ALS_DetectorSettings_ViewModel()
        {
            // Each command wraps a private handler; the handler's object parameter is not read, so
            // the view may bind these without a CommandParameter.
            Set_VCNL4030X01_ALSHD_X1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSHD_X1);
            Set_VCNL4030X01_ALSHD_X2 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSHD_X2);

            Set_VCNL4030X01_ALSNS_X2 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSNS_X2);
            Set_VCNL4030X01_ALSNS_X1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ALSNS_X1);

            // The stored button state must already hold at least eleven entries, because positions
            // 7 to 10 are read directly and a shorter collection throws on indexing.
            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            // Positions 7 and 8 hold the ALSHD pair and 9 and 10 the ALSNS pair, matching the
            // Index values the command handlers write.
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1 = DetectorSettingsButtonState_VCNL4030X01[7].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2 = DetectorSettingsButtonState_VCNL4030X01[8].ButtonValue;

            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2 = DetectorSettingsButtonState_VCNL4030X01[9].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1 = DetectorSettingsButtonState_VCNL4030X01[10].ButtonValue;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The setter raises the change event on every assignment, even when the value is
        /// unchanged, so reassigning the same string still refreshes the view.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1
        {
            get => _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1;
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2
        {
            get => _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2;
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2));
            }


        }

        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2
        {
            get => _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2;
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2));
            }
        }

        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1
        {
            get => _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1;
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1));
            }
        }

        #endregion

        #region Commands Execution

        /// <summary>
        /// The order is probe and restore, update the bound flags, persist, write the device, then
        /// refresh the snapshot. The device write must come before the refresh, or the snapshot
        /// would keep the old ALS_CONF value and the next command's ResetSensor would undo this
        /// selection.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSHD_X1(object parameter)
        {
            // Runs first so that, if a sensor answers at one of the probed addresses, it is
            // reloaded from the saved snapshot before the new setting is applied on top.
            CheckChangeInSlaveAddress_VCNL4030X01();

            // The partner flag is cleared before this one is set, so the two buttons are never
            // both "true" after the handler finishes.
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1 = "true";

            #region - Update in database
            // Both ALSHD records are rewritten together so that the stored pair matches the two
            // properties just set. The constructor later reads them back from positions 7 and 8.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(7);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(7);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(7,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "ALSHD_X1",
                ButtonValue = "true",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(8,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "ALSHD_X2",
                ButtonValue = "false",
            });

            #endregion

            #region - Write the config values to the device.

            // A new ALS helper is built per command; X1 passes 0 to VCNL4030X01_SET_ALS_HD, and
            // the X2 handler passes 16.
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS als = new VCNL4030X01_ALS();
            als.VCNL4030X01_SET_ALS_HD(0);

            #endregion

            #region - Update Register View

            // Reads the registers back so that the register view and the snapshot used by
            // ResetSensor include the value just written.
            Update_RegisterDatabase_VCNL4030X01();

            #endregion

        }

        /// <summary>
        /// Mirrors the X1 handler with the flags and stored values swapped and 16 sent to the
        /// device instead of 0.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSHD_X2(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X1 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSHD_X2 = "true";

            #region - Update in database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(7);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(7);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(7,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "ALSHD_X1",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(8,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "ALSHD_X2",
                ButtonValue = "true",
            });

            #endregion

            #region - Write the config values to the device.

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS als = new VCNL4030X01_ALS();
            als.VCNL4030X01_SET_ALS_HD(16);

            #endregion

            #region - Update Register View

            Update_RegisterDatabase_VCNL4030X01();

            #endregion

        }

        /// <summary>
        /// Works on the ALSNS pair at positions 9 and 10. X2 sends 0 to VCNL4030X01_SET_ALS_NS, and
        /// the X1 handler below sends 2.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSNS_X2(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2 = "true";

            #region - Update in database
            // Both ALSNS records are rewritten together so that the stored pair agrees with the
            // bound flags set just above.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(9);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(9);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(9,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "ALSNS_X2",
                ButtonValue = "true",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(10,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "ALSNS_X1",
                ButtonValue = "false",
            });

            #endregion

            #region - Write the config values to the device.

            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS als = new VCNL4030X01_ALS();
            als.VCNL4030X01_SET_ALS_NS(0);

            #endregion

            #region - Update Register View

            Update_RegisterDatabase_VCNL4030X01();

            #endregion

        }

        /// <summary>
        /// Mirrors the ALSNS_X2 handler with the flags and stored values swapped.
        /// </summary>
        private void Execute_Set_VCNL4030X01_ALSNS_X1(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X2 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_ALSNS_X1 = "true";

            #region - Update in database
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(9);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(9);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(9,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "ALSNS_X2",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(10,
            new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "ALSNS_X1",
                ButtonValue = "true",
            });

            #endregion

            // Sends 2 to VCNL4030X01_SET_ALS_NS; the register refresh that follows captures the
            // result for the next ResetSensor.
            VCNL4030X01_SoftwareLibrary.VCNL4030X01_ALS als = new VCNL4030X01_ALS();
            als.VCNL4030X01_SET_ALS_NS(2);

            #region - Update Register View

            Update_RegisterDatabase_VCNL4030X01();

            #endregion

        }

        #endregion

        /// <summary>
        /// Probes four bus addresses in a fixed order: 0x60, 0x51, 0x40, then 0x41. Each probe
        /// reads register 0x0E and compares the result with the value expected for that address.
        /// The first match rewrites the four address-button records so that only its own entry is
        /// "true", replaces the single main-window address record, calls ResetSensor on that
        /// address and returns. If no address matches, no store is changed and nothing is written
        /// to the device.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS ps = new VCNL4030X01_PS();
            FT260_Library lib = new FT260_Library();

            ushort Address = 0;

            #region - Check for 0x60

            // ReadI2C_Bus takes the slave address first and the register second, and returns the
            // 16-bit word read.
            Address = lib.ReadI2C_Bus(0x60, 0x0E);

            // Each address has its own expected word, 0x0080 here and 0x1080, 0x2080 and 0x3080
            // below. A sensor answering at 0x60 with any other word falls through to the next
            // probe.
            if (Address == 0x0080) // Check for 0x60
            {
                #region Update in database

                // The address-button store is cleared and rebuilt with all four entries in index
                // order, so its positions 0 to 3 always line up with the four probe addresses.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });


                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                #endregion

                #region Update MainWindow Slave Address

                // The main-window address store is cleared and given exactly one record at Index
                // 0, naming the address that matched.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true,
                });

                #endregion

                // Restores the saved register snapshot to the matched address; this depends on
                // Update_RegisterDatabase_VCNL4030X01 having filled the register store earlier.
                ResetSensor(0x60);

                // Returning here makes the first matching address win; later addresses are not
                // probed even if they would also match.
                return;
            }
            #endregion

            #region - Check for 0x51

            // Reached only when 0x60 did not return 0x0080; this branch expects 0x1080.
            Address = lib.ReadI2C_Bus(0x51, 0x0E);

            if (Address == 0x1080) // Check for 0x51
            {

                #region Update in database

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                #endregion

                #region Update MainWindow Slave Address

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true,
                });

                #endregion

                ResetSensor(0x51);

                return;
            }
            #endregion

            #region - Check for 0x40

            // Reached only when neither 0x60 nor 0x51 matched; this branch expects 0x2080.
            Address = lib.ReadI2C_Bus(0x40, 0x0E);

            if (Address == 0x2080) // Check for 0x40
            {

                #region Update in database

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                #endregion

                #region Update MainWindow Slave Address

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true,
                });

                #endregion

                ResetSensor(0x40);

                return;
            }
            #endregion

            #region - Check for 0x41

            // Last probe; when 0x41 does not return 0x3080 the method ends without touching either
            // store or the device.
            Address = lib.ReadI2C_Bus(0x41, 0x0E);

            if (Address == 0x3080) // Check for 0x41
            {
                #region Update in database

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3,
                new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "true",
                });

                #endregion

                #region Update MainWindow Slave Address

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true,
                });

                #endregion

                ResetSensor(0x41);

                return;
            }
            #endregion

        }

        /// <summary>
        /// Rebuilds the register-view store from live reads. It clears the store, then adds eleven
        /// records: six PS entries, then five ALS and white-channel entries. Each
        /// VCNL4030X01_READ_REG call returns one 16-bit word, so a record named after two registers
        /// holds both in one value. ResetSensor reads this store by position, so the order of
        /// AddRegister calls is part of its contract.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS ps = new VCNL4030X01_PS();

            ushort value = 0;

            // Clearing first keeps the positions stable across refreshes, since AddRegister
            // appends each new record after the last.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            #region - Update PS Records

            // ALS registers are also read through the PS helper, whose command-code enum lists
            // both the PS and ALS registers.
            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1); // Datasheet Page 7
            // Every record is labelled "Sensor1 - 0x60" whatever address the probe matched; the
            // label is display text only and is not used when writing back.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = value,

            });

            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3);   // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = value,

            });



            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = value,

            });

            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = value,

            });

            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = value,

            });

            // The PS_DATA record sits at position 5, and ResetSensor skips it when it writes the
            // snapshot back.
            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_DATA_1); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = value,

            });

            #endregion

            #region - Update ALS Records

            // Position 6 holds the ALS_CONF word that the detector-settings commands change, so
            // this read is what carries a new ALSHD or ALSNS choice into the snapshot.
            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = value,

            });

            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = value,

            });

            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = value,

            });

            // ALS_DATA and the WHITE_DATA record below are shown in the register view, but
            // ResetSensor never writes either back.
            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_DATA); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = value,

            });

            value = ps.VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.WHITE_DATA); // Datasheet Page 7
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = value,

            });

            #endregion

        }

        #region - Reset Values in sensor for init state -
        /// <summary>
        /// Writes eight saved words to the given address, one I2C write per register: positions 0
        /// to 4 for the PS configuration, thresholds and cancellation, then 6 to 8 for ALS_CONF and
        /// the two ALS thresholds. The store must hold at least nine records or indexing throws; a
        /// freshly cleared, empty store fails at the first read.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            // The snapshot is read again at each call, so it reflects the last
            // Update_RegisterDatabase_VCNL4030X01 run rather than any earlier state.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            #region - Write the config values to the device.

            // One two-byte buffer is reused for every write; each write's bytes are set just
            // before the call that sends them.
            byte[] values = new byte[2];

            FT260_Library ft = new FT260_Library();
            UInt16 Config1_Temporary;


            Config1_Temporary = RegisterValue_VCNL4030X01[0].RegisterValue;
            // The word is sent low byte first: for a saved value of 0x1234, values[0] becomes 0x34
            // and values[1] becomes 0x12.
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            // WriteI2C_Bus takes the slave address, then the command code and then the data bytes,
            // so each write targets the same register the snapshot entry was read from.
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF1, values);

            Config1_Temporary = RegisterValue_VCNL4030X01[1].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CONF3, values);

            Config1_Temporary = RegisterValue_VCNL4030X01[2].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDL, values);

            Config1_Temporary = RegisterValue_VCNL4030X01[3].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_THDH, values);

            Config1_Temporary = RegisterValue_VCNL4030X01[4].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.PS_CANC, values);

            // Position 5, the PS_DATA reading, is skipped here, so only configuration, threshold
            // and cancellation words are restored.
            Config1_Temporary = RegisterValue_VCNL4030X01[6].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1, values);

            Config1_Temporary = RegisterValue_VCNL4030X01[7].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH, values);

            // The ALS_THDL write ends the replay; the data records at positions 9 and 10 are never
            // written to the device.
            Config1_Temporary = RegisterValue_VCNL4030X01[8].RegisterValue;
            values[0] = (byte)(Config1_Temporary & 0x00FF);
            values[1] = (byte)((Config1_Temporary >> 8) & 0x00FF);
            ft.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL, values);
            #endregion
        }

        #endregion

    }
}
