/*
 * Backs a detector-settings view for a proximity sensor, exposing seven string-valued check states
 * and seven commands that change them, and talks to the sensor through the FT260 library's I2C
 * read and write calls. At construction the check states are copied from a shared button-state
 * store by fixed positions 0 to 6. Each command runs the same sequence. First it probes four bus
 * addresses and, on the first that answers with its expected word, rebuilds the channel stores and
 * rewrites that sensor's registers from the saved snapshot. Then it flips the check states of its
 * option group, replaces that group's rows in the store, passes the new value to the library and
 * re-reads the register snapshot. Update_RegisterDatabase_VCNL4030X01 fills that snapshot in a
 * fixed order and ResetSensor reads it back by position, so the two must change together.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Derives from the sensor-only view-model base, which supplies the OnPropertyChanged call that
    /// every setter below relies on to refresh bound controls.
    /// </summary>
    public  class VCNL4030X01_SensorOnly_Proximity_DetectorSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing fields hold "true" or "false" as text, the same strings stored in the
        /// button-state rows. This lets values move between the store and the view without
        /// conversion.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4;
        private string _buttonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE;
        /// <summary>
        /// Snapshot of the shared detector-settings rows, taken once in the constructor. The
        /// handlers change the store through the manager's remove and insert calls, not through
        /// this reference.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> DetectorSettingsButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Filled by ResetSensor from the register-view store; its rows are then read by position,
        /// not by name.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> RegisterValue_VCNL4030X01 { get; set; }
        /// <summary>
        /// The commands form three exclusive groups: the two PSHD commands, the three PSGAIN
        /// commands and the two PSNS commands.
        /// </summary>
        public ICommand Set_VCNL4030X01_PSHD_12Bit { get; }
        public ICommand Set_VCNL4030X01_PSHD_16Bit { get; }
        public ICommand Set_VCNL4030X01_PSGAIN_2STEPS { get; }
        public ICommand Set_VCNL4030X01_PSGAIN_SINGLEX8 { get; }
        public ICommand Set_VCNL4030X01_PSGAIN_SINGLEX1 { get; }
        public ICommand Set_VCNL4030X01_PSNS_2STEPSMODEX4 { get; }
        public ICommand Set_VCNL4030X01_PSNS_2STEPSMODE { get; }
        /// <summary>
        /// Wires each command to its handler, then seeds the seven check states from the store.
        /// Rows are read by position, not by ButtonName, so the store must hold at least seven rows
        /// in the order 12Bit, 16Bit, 2STEPS, SINGLEX8, SINGLEX1, 2STEPSMODEX4, 2STEPSMODE. With
        /// fewer rows the collection indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public VCNL4030X01_SensorOnly_Proximity_DetectorSettings_ViewModel()
        {
            // Every handler ignores the parameter the binding passes in, so the commands work the
            // same whatever the view supplies.
            Set_VCNL4030X01_PSHD_12Bit = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSHD_12Bit);
            Set_VCNL4030X01_PSHD_16Bit = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSHD_16Bit);
            Set_VCNL4030X01_PSGAIN_2STEPS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSGAIN_2STEPS);
            Set_VCNL4030X01_PSGAIN_SINGLEX8 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSGAIN_SINGLEX8);
            Set_VCNL4030X01_PSGAIN_SINGLEX1 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSGAIN_SINGLEX1);
            Set_VCNL4030X01_PSNS_2STEPSMODEX4 = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSNS_2STEPSMODEX4);
            Set_VCNL4030X01_PSNS_2STEPSMODE = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_PSNS_2STEPSMODE);

            DetectorSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();
            // These positions match the Index values the handlers insert. A value saved by a
            // command is therefore restored into the same property the next time this view model
            // is built.
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit = DetectorSettingsButtonState_VCNL4030X01[0].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit = DetectorSettingsButtonState_VCNL4030X01[1].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS = DetectorSettingsButtonState_VCNL4030X01[2].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8 = DetectorSettingsButtonState_VCNL4030X01[3].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1 = DetectorSettingsButtonState_VCNL4030X01[4].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4 = DetectorSettingsButtonState_VCNL4030X01[5].ButtonValue;
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE = DetectorSettingsButtonState_VCNL4030X01[6].ButtonValue;
        }
        /// <summary>
        /// The setter raises change notification on every assignment, even when the value is
        /// unchanged, so each handler's writes always refresh the view.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4 = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4));
            }
        }
        public string ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE
        {
            get
            {
                return _buttonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE;
            }
            set
            {
                _buttonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE));
            }
        }
        /// <summary>
        /// Selects 12Bit in the PSHD pair. The sensor probe runs first, so a sensor found at an
        /// answering address gets its saved registers back before VCNL4030X01_SET_PS_HD is called.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSHD_12Bit(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            // Clearing the partner before setting this option means the view never shows both
            // members of the pair checked at once.
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit = "true";

            // Rows 0 and 1 hold the PSHD pair. Removing at position 0 twice deletes both, because
            // the second row shifts down to 0 after the first removal. The two inserts then put
            // fresh rows back at 0 and 1, so the store keeps its length and the positions the
            // constructor reads.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);

            // Index mirrors the insert position; both must stay equal to the position the
            // constructor reads this row from.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSHD_12Bit",
                ButtonValue = "true",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSHD_16Bit",
                ButtonValue = "false",
            });
            // A new library object is created for each call. 0 is the byte passed for 12Bit,
            // against 0x08 for 16Bit.
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            vCNL4030X01.VCNL4030X01_SET_PS_HD(Convert.ToByte(0));

            // Refreshes the register snapshot after the write, so the register view and any later
            // ResetSensor see the new value.
            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Mirror of the 12Bit handler with the pair's values swapped; it passes 0x08 to
        /// VCNL4030X01_SET_PS_HD.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSHD_16Bit(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_12Bit = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSHD_16Bit = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSHD_12Bit",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSHD_16Bit",
                ButtonValue = "true",
            });
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            vCNL4030X01.VCNL4030X01_SET_PS_HD(Convert.ToByte(0x08));

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 2STEPS in the three-way PSGAIN group, which occupies rows 2 to 4 of the store.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSGAIN_2STEPS(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS = "true";

            // Three removals at position 2 clear rows 2, 3 and 4 as each later row shifts down.
            // The three inserts at 2, 3 and 4 rebuild them in the same order, leaving rows 0, 1, 5
            // and 6 untouched.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSGAIN_2STEPS",
                ButtonValue = "true",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSGAIN_SINGLEX8",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSGAIN_SINGLEX1",
                ButtonValue = "false",
            });
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            // The gain byte for this option is 0x00; SINGLEX8 passes 0x20 and SINGLEX1 passes
            // 0x30.
            vCNL4030X01.VCNL4030X01_SET_PS_GAIN(Convert.ToByte(0x00));

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Same pattern as 2STEPS: only row 3 is set to "true", and 0x20 is passed to
        /// VCNL4030X01_SET_PS_GAIN.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSGAIN_SINGLEX8(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSGAIN_2STEPS",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSGAIN_SINGLEX8",
                ButtonValue = "true",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSGAIN_SINGLEX1",
                ButtonValue = "false",
            });
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            vCNL4030X01.VCNL4030X01_SET_PS_GAIN(Convert.ToByte(0x20));

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Same pattern again: only row 4 is set to "true", and 0x30 is passed.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSGAIN_SINGLEX1(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_2STEPS = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX8 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSGAIN_SINGLEX1 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSGAIN_2STEPS",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSGAIN_SINGLEX8",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSGAIN_SINGLEX1",
                ButtonValue = "true",
            });
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            vCNL4030X01.VCNL4030X01_SET_PS_GAIN(Convert.ToByte(0x30));

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Selects 2STEPSMODEX4 in the PSNS pair at rows 5 and 6. The two removals at 5 delete both
        /// rows before they are reinserted at 5 and 6.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSNS_2STEPSMODEX4(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4 = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(5);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(5);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSNS_2STEPSMODEX4",
                ButtonValue = "true",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSNS_2STEPSMODE",
                ButtonValue = "false",
            });
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            // 0x00 here and 0x04 for 2STEPSMODE are the bytes passed to VCNL4030X01_SET_PS_NS.
            vCNL4030X01.VCNL4030X01_SET_PS_NS(Convert.ToByte(0x00));

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Mirror of the 2STEPSMODEX4 handler: row 6 is set to "true" and 0x04 is passed.
        /// </summary>
        private void Execute_Set_VCNL4030X01_PSNS_2STEPSMODE(object parameter)
        {
            CheckChangeInSlaveAddress_VCNL4030X01();

            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODEX4 = "false";
            ButtonChecked_VCNL4030X01_DetectorSettingsView_PSNS_2STEPSMODE = "true";

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(5);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(5);

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(5, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSNS_2STEPSMODEX4",
                ButtonValue = "false",
            });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(6, new VCNL4030X01_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSNS_2STEPSMODE",
                ButtonValue = "true",
            });
            VCNL4030X01_PS vCNL4030X01 = new VCNL4030X01_PS();
            vCNL4030X01.VCNL4030X01_SET_PS_NS(Convert.ToByte(0x04));

            Update_RegisterDatabase_VCNL4030X01();
        }
        /// <summary>
        /// Probes four bus addresses in a fixed order by reading register 0x0E and comparing the
        /// result with a per-address word: 0x60 with 0x0080, 0x51 with 0x1080, 0x40 with 0x2080,
        /// and 0x41 with 0x3080. The first match wins and later addresses are not read. If none
        /// match, no store is touched and no register is written. On a match it rebuilds the four
        /// channel button rows with only that address marked "true", replaces the slave-address
        /// store with a single entry for it, and calls ResetSensor on that address.
        /// </summary>
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();
            byte temp_SlaveAddress_VCNL4030X01;
            ushort temp_RegisterValue_VCNL4030X01 = 0;

            // 0x30 << 1 is 0x60, which fits in a byte, so Convert.ToByte does not throw. The third
            // branch uses the same shift to turn 0x20 into 0x40.
            temp_SlaveAddress_VCNL4030X01 = Convert.ToByte(0x30 << 1);
            // Only this first read is kept in a local. The later branches read inside their
            // conditions, so each failing test adds one more bus read before the next address is
            // tried.
            temp_RegisterValue_VCNL4030X01 = FT260_Library.ReadI2C_Bus(temp_SlaveAddress_VCNL4030X01, 0x0E);

            // The comparison covers the whole 16-bit word, so both bytes must equal the expected
            // value.
            if (temp_RegisterValue_VCNL4030X01 == Convert.ToUInt16(0x0080))
            {
                // Clearing before inserting at positions 0 to 3 leaves a four-row store, whatever
                // its earlier length.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                // The slave-address store is emptied and given a single row, so after a match it
                // names only the detected sensor.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                    VCNL4030X01SlaveAddress_Value = true
                });

                // Pushes the saved register snapshot into the sensor at the detected address. This
                // runs before the calling handler's own write and register refresh, so the values
                // written are those from the last refresh.
                ResetSensor(Convert.ToByte(0x30 << 1));
            }

            else if (FT260_Library.ReadI2C_Bus(Convert.ToByte(0x51), 0x0E) == Convert.ToUInt16(0x1080))
            {
                // Same rebuild as the first branch, but row 1 is marked "true" and the 0x51 entry
                // is stored.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51",
                    VCNL4030X01SlaveAddress_Value = true
                });

                // 0x51 is passed unshifted, in the same form used for the probe read in this
                // branch's condition.
                ResetSensor(Convert.ToByte(0x51));
            }

            else if (FT260_Library.ReadI2C_Bus(Convert.ToByte(0x20 << 1), 0x0E) == Convert.ToUInt16(0x2080))
            {
                // Same rebuild, but row 2 is marked "true" and the 0x40 entry is stored.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40",
                    VCNL4030X01SlaveAddress_Value = true
                });

                // 0x20 << 1 is 0x40, the same address read in this branch's condition.
                ResetSensor(Convert.ToByte(0x20 << 1));
            }

            else if (FT260_Library.ReadI2C_Bus(Convert.ToByte(0x41), 0x0E) == Convert.ToUInt16(0x3080))
            {
                // Same rebuild, but row 3 is marked "true" and the 0x41 entry is stored.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 0,
                    ButtonName = "Channel_All_SlaveAddress_0x60",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 1,
                    ButtonName = "Channel_All_SlaveAddress_0x51",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 2,
                    ButtonName = "Channel_All_SlaveAddress_0x40",
                    ButtonValue = "false",
                });

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = 3,
                    ButtonName = "Channel_All_SlaveAddress_0x41",
                    ButtonValue = "true",
                });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
                {
                    Index = 0,
                    VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41",
                    VCNL4030X01SlaveAddress_Value = true
                });

                ResetSensor(Convert.ToByte(0x41));
            }
        }
        /// <summary>
        /// Rebuilds the register-view store from scratch: it is cleared, then eleven registers are
        /// read through the library and appended. Append order fixes each row's position, and
        /// ResetSensor reads positions 0 to 4 and 6 to 8 back by position. Reordering these reads
        /// therefore changes which value it writes to which register. Every row carries the
        /// "Sensor1 - 0x60" label, whichever address answered the probe.
        /// </summary>
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();
            ushort temp_ushort = 0;
            // Because the store is cleared first, if a later read throws, the store is left partly
            // filled rather than holding the previous snapshot.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Rows 0 to 4 hold registers 0x03, 0x04, 0x06, 0x07 and 0x05, in the same order
            // ResetSensor writes them.
            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x03);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x04);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x06);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x07);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x05);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = temp_ushort,
            });

            // Row 5 holds register 0x08. ResetSensor skips this position, so its value is shown
            // but never written back.
            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x08);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = temp_ushort,
            });

            // Rows 6 to 8 hold registers 0x00, 0x01 and 0x02, which ResetSensor writes back from
            // these positions.
            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x00);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x01);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x02);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = temp_ushort,
            });

            // Rows 9 and 10 hold registers 0x0B and 0x0C. ResetSensor reads nothing past position
            // 8, so these two are display-only.
            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0B);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = temp_ushort,
            });

            temp_ushort = VCNL4030X01_PS.VCNL4030X01_READ_REG(0x0C);
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = temp_ushort,
            });
        }
        /// <summary>
        /// Writes the saved register snapshot to the sensor at the given address. The snapshot must
        /// hold at least nine rows in the order Update_RegisterDatabase_VCNL4030X01 appends them,
        /// or the positional reads throw ArgumentOutOfRangeException. Position 5 is skipped and
        /// nothing past position 8 is written. The address goes to WriteI2C_Bus unchanged, so
        /// callers pass the same form they used for ReadI2C_Bus.
        /// </summary>
        public void ResetSensor(byte SelectedChannel_SlaveAddress_VCNL4030X01)
        {
            byte[] temp_byte = new byte[2];
            ushort temp_RegisterValue_VCNL4030X01 = 0;
            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();
            // Kept in the field so that all the positional reads below use one fetched collection.
            RegisterValue_VCNL4030X01 = VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister();

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[0].RegisterValue;
            // Each 16-bit value is split low byte first: 0x1234 gives temp_byte[0] = 0x34 and
            // temp_byte[1] = 0x12. Masking keeps both parts within 0 to 255, so Convert.ToByte
            // never throws here.
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            // The same two-byte array is refilled before every write. Target registers follow the
            // snapshot's row order (0x03, 0x04, 0x06, 0x07, 0x05, then 0x00, 0x01, 0x02), not
            // numeric order.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x03, temp_byte);

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[1].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x04, temp_byte);

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[2].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x06, temp_byte);

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[3].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x07, temp_byte);

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[4].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x05, temp_byte);

            // Jumps from position 4 to position 6, leaving out row 5, which was read from register
            // 0x08.
            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[6].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x00, temp_byte);

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[7].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x01, temp_byte);

            temp_RegisterValue_VCNL4030X01 = RegisterValue_VCNL4030X01[8].RegisterValue;
            temp_byte[0] = Convert.ToByte(temp_RegisterValue_VCNL4030X01 & 0x00FF);
            temp_byte[1] = Convert.ToByte((temp_RegisterValue_VCNL4030X01 & 0xFF00) >> 8);
            // The last write sends row 8 to register 0x02; rows 9 and 10 are never written back.
            FT260_Library.WriteI2C_Bus(SelectedChannel_SlaveAddress_VCNL4030X01, 0x02, temp_byte);
        }
    }
}
