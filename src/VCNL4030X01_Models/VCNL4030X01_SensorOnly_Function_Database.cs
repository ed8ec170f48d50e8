/*
 * Keeps a static, shared ObservableCollection of named on/off function flags, seeded with one
 * "Proximity" entry set to true; callers read it through GetVCNL4030X01Function and change it only
 * by appending or clearing.
 */
using System;
using System.Collections.ObjectModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class VCNL4030X01_SensorOnly_Function_Database
    {
        public VCNL4030X01_SensorOnly_Function_Database()
        {

        }

        public int Index
        {
            get;
            set;
        }

        public string VCNL4030X01Function_Name
        {
            get;
            set;
        }

        public bool VCNL4030X01Function_Value
        {
            get;
            set;
        }
    }

    public class VCNL4030X01_SensorOnly_Function_DatabaseManager
    { // When adding a new item, update the total below
        public static ObservableCollection<VCNL4030X01_SensorOnly_Function_Database> _DatabaseVCNL4030X01Function = new ObservableCollection<VCNL4030X01_SensorOnly_Function_Database>()
        {
            new VCNL4030X01_SensorOnly_Function_Database()
            {
                Index = 0,
                VCNL4030X01Function_Name = "Proximity", //Total = 1
                VCNL4030X01Function_Value = true
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_Function_Database> GetVCNL4030X01Function()
        {
            return _DatabaseVCNL4030X01Function;
        }

        /// <summary>
        /// Appends without checking Index or name, so duplicates are allowed and the caller sets
        /// Index, e.g. 1 for the second entry.
        /// </summary>
        public static void AddVCNL4030X01Function(VCNL4030X01_SensorOnly_Function_Database ft260handler)
        {
            _DatabaseVCNL4030X01Function.Add(ft260handler);
        }

        public static void ClearVCNL4030X01Function()
        {
            // Removes every entry, including the seeded Proximity flag, and nothing here puts it
            // back.
            _DatabaseVCNL4030X01Function.Clear();
        }
    }
}
