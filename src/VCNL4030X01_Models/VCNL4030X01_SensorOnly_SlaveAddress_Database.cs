/*
 * Holds two static, process-wide lists of sensor address entries, each pairing a display name with
 * a boolean flag. The address list starts with one row; the channel list starts with eight rows,
 * Index 0 to 7. All seed rows have the same name and true. Both lists have Get, Add, Clear, Reset,
 * Remove and Insert accessors that act directly on the shared ObservableCollection. Reset is the
 * exception: it clears the current collection and then replaces the field with a new seeded one,
 * so anyone holding the collection from an earlier Get keeps the old, now empty, instance and must
 * call Get again.
 */
using System.Collections.ObjectModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    /// <summary>
    /// Entry type with plain auto-properties and no change notification, so flipping
    /// VCNL4030X01SlaveAddress_Value on a listed entry raises no CollectionChanged event.
    /// </summary>
    public class VCNL4030X01_SensorOnly_SlaveAddress_Database
    {
        public VCNL4030X01_SensorOnly_SlaveAddress_Database()
        { }
        /// <summary>
        /// Stored, not renumbered by Remove or Insert. Removing position 2 from the eight-row
        /// channel list leaves Index values 0, 1, 3, 4, 5, 6, 7.
        /// </summary>
        public int Index { get; set; }
        public string VCNL4030X01SlaveAddress_Name { get; set; }
        public bool VCNL4030X01SlaveAddress_Value { get; set; }
    }

    /// <summary>
    /// All members are static, so both lists are shared by every caller in the process.
    /// </summary>
    public class VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager
    {
        // Database Methoden SlaveAddress
        public static ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> GetVCNL4030X01SlaveAddress()
        {
            // Returns the current instance. After a Reset this is a different object from the one
            // returned before it.
            return _DatabaseVCNL4030X01SlaveAddress;
        }

        public static void AddVCNL4030X01SlaveAddress(VCNL4030X01_SensorOnly_SlaveAddress_Database ft260handler)
        {
            // Appends without setting Index or checking for duplicates.
            _DatabaseVCNL4030X01SlaveAddress.Add(ft260handler);
        }

        public static void ClearVCNL4030X01SlaveAddress()
        {
            // Unlike Reset, this keeps the same instance, so bound views stay attached and simply
            // see an empty list.
            _DatabaseVCNL4030X01SlaveAddress.Clear();
        }

        public static void ResetVCNL4030X01SlaveAddress()
        {
            // Clearing first tells anything watching the old instance that it is now empty. The
            // next statement swaps in a fresh collection that those watchers never see.
            _DatabaseVCNL4030X01SlaveAddress.Clear();
            // Rebuilds the same single entry as the field initializer, so a fresh Get after Reset
            // returns what start-up returned.
            _DatabaseVCNL4030X01SlaveAddress = new ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database>()
            {
                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 0,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },
           };
        }

        public static void RemoveVCNL4030X01SlaveAddress(int index)
        {
            // Throws ArgumentOutOfRangeException when index is negative or not below Count; on the
            // one-row default list only 0 is accepted.
            _DatabaseVCNL4030X01SlaveAddress.RemoveAt(index);
        }

        public static void InsertVCNL4030X01SlaveAddress(int index, VCNL4030X01_SensorOnly_SlaveAddress_Database slaveaddress)
        {
            // Accepts index from 0 up to Count inclusive; an index equal to Count appends. Later
            // entries shift up one position, but their Index properties keep their old values.
            _DatabaseVCNL4030X01SlaveAddress.Insert(index, slaveaddress);
        }

        // Database Methoden Channel SlaveAddress
        public static ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> GetVCNL4030X01ChannelSlaveAddress()
        {
            // Returns the current channel list instance; call this again after
            // ResetVCNL4030X01ChannelSlaveAddress.
            return _DatabaseVCNL4030X01ChannelSlaveAddress;
        }

        public static void AddVCNL4030X01ChannelSlaveAddress(VCNL4030X01_SensorOnly_SlaveAddress_Database slaveaddress)
        {
            // Appends after the last channel entry; a ninth entry would get position 8 only if the
            // caller also sets its Index to 8.
            _DatabaseVCNL4030X01ChannelSlaveAddress.Add(slaveaddress);
        }

        public static void ClearVCNL4030X01ChannelSlaveAddress()
        {
            // Empties the channel list in place; the eight defaults come back only through Reset.
            _DatabaseVCNL4030X01ChannelSlaveAddress.Clear();
        }

        public static void ResetVCNL4030X01ChannelSlaveAddress()
        {
            // Same order as the single-address Reset: clear the old instance first, then replace
            // the field.
            _DatabaseVCNL4030X01ChannelSlaveAddress.Clear();
            // Rebuilds the eight default channel entries, identical to the field initializer
            // below.
            _DatabaseVCNL4030X01ChannelSlaveAddress = new ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database>()
            {
                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 0,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 1,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 2,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 3,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                   new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 4,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 5,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 6,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },

                  new VCNL4030X01_SensorOnly_SlaveAddress_Database
                  {
                     Index = 7,
                     VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                     VCNL4030X01SlaveAddress_Value = true,
                 },
            };
        }

        public static void RemoveVCNL4030X01ChannelSlaveAddress(int index)
        {
            // On the default eight-row list this accepts 0 to 7 and throws for any other index.
            _DatabaseVCNL4030X01ChannelSlaveAddress.RemoveAt(index);
        }

        public static void InsertVCNL4030X01ChannelSlaveAddress(int index, VCNL4030X01_SensorOnly_SlaveAddress_Database slaveaddress)
        {
            // Inserting at 0 on the default list moves the existing entries to positions 1 to 8
            // without changing their Index values.
            _DatabaseVCNL4030X01ChannelSlaveAddress.Insert(index, slaveaddress);
        }

        // DatabaseVCNL4030X01SlaveAddress_ handler
        public static ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> _DatabaseVCNL4030X01SlaveAddress = new ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database>()
        {
           new VCNL4030X01_SensorOnly_SlaveAddress_Database
           {
               // Start-up state of the address list; ResetVCNL4030X01SlaveAddress recreates this
               // same entry.
               Index = 0,
               VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
               VCNL4030X01SlaveAddress_Value = true,
           },
        };

        // DatabaseVCNL4030X01ChannelSlaveAddress_ handler
        public static ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> _DatabaseVCNL4030X01ChannelSlaveAddress = new ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database>()
        {
            new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                // Start-up state of the channel list: eight entries, Index 0 to 7, all with the
                // same name and true.
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

           new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

             new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

             new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

             new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

           new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

             new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },

             new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                VCNL4030X01SlaveAddress_Value = true,
            },
        };
    }
}
