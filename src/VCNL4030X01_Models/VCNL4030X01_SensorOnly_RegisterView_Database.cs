/*
 * Defines a row type for a register table and a static manager holding one shared
 * ObservableCollection of those rows. The collection is seeded with eleven entries, Index 0 to 10,
 * all carrying the same address name and a RegisterValue of 0. GetRegister hands out the live
 * collection, AddRegister appends and ClearRegister empties it, so anything bound to it follows
 * every change.
 */
using System.Collections.ObjectModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    /// <summary>
    /// One displayed register row. It has plain auto-properties and no change notification, so
    /// editing a property of a row already in the collection raises no event.
    /// </summary>
    public class VCNL4030X01_SensorOnly_RegisterView_Database
    {
        public VCNL4030X01_SensorOnly_RegisterView_Database()
        { }
        /// <summary>
        /// Stored, not derived from list position, and AddRegister does not set it, so callers must
        /// number new rows themselves.
        /// </summary>
        public int Index { get; set; }
        public string VCNL4030X01SlaveAddress_Name { get; set; }
        public string RegisterName { get; set; }
        /// <summary>
        /// Unsigned 16-bit, 0 to 65535. Rows whose RegisterName names two registers hold one 16-bit
        /// value for both.
        /// </summary>
        public ushort RegisterValue { get; set; }
    }

    /// <summary>
    /// Static manager: every caller in the process shares the same _DatabaseRegister instance.
    /// </summary>
    public class VCNL4030X01_SensorOnly_RegisterView_DatabaseManager
    {
        public static ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> GetRegister()
        {
            return _DatabaseRegister;
        }

        public static void AddRegister(VCNL4030X01_SensorOnly_RegisterView_Database register)
        {
            _DatabaseRegister.Add(register);
        }

        public static void ClearRegister()
        {
            // There is no reset method here, so after this call the eleven seed rows are gone
            // until callers add rows again.
            _DatabaseRegister.Clear();
        }

        public static ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database> _DatabaseRegister = new ObservableCollection<VCNL4030X01_SensorOnly_RegisterView_Database>()
        {
            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                // Seed rows appear in this order, since ObservableCollection keeps insertion
                // order. Their Index values happen to match their positions.
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = 0,
            },

            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = 0,
            },

              new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = 0,
            },


            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = 0,
            },


            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = 0,
            },

            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = 0,
            },


            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = 0,
            },

            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = 0,
            },

            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = 0,
            },


            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = 0,
            },

            new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 10,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = 0,
            },
        };
    }
}
