/*
 * Holds one-record lists of values as static ObservableCollections, each paired with Get, Add and
 * Clear methods. All lists share one record type, VCNL4030X01_SensorOnly_GeneralData_Database, and
 * each seed fills only the one or two properties that list uses, leaving the rest at 0 or null.
 * Get returns the live shared collection, so whatever one caller adds or clears, every other
 * holder sees. Clear restores no default, and to keep a single record Clear must come before Add,
 * otherwise the list holds two.
 */
using System.Collections.ObjectModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    /// <summary>
    /// One record type reused by every list below; each list sets only its own fields, so reading a
    /// field a list never sets gives 0, or null for strings.
    /// </summary>
    public class VCNL4030X01_SensorOnly_GeneralData_Database
    {
        public VCNL4030X01_SensorOnly_GeneralData_Database()
        {

        }

        /// <summary>
        /// Paired with AFWaitData_VCNL4030X01 in _DatabaseAFWaitData, where it holds the text
        /// "Ready"; it is a plain string, so any text is accepted.
        /// </summary>
        public string AFWaitDataReady_VCNL4030X01
        {
            get;
            set;
        }

        public double AFWaitData_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as text such as "Hidden" rather than a typed value, so a misspelt value is not
        /// caught here.
        /// </summary>
        public string AFWaitButtonVisibility_VCNL4030X01
        {
            get;
            set;
        }

        public string AFDelayDataReady_VCNL4030X01
        {
            get;
            set;
        }

        public double AFDelayData_VCNL4030X01
        {
            get;
            set;
        }

        public string AFDelayButtonVisibility_VCNL4030X01
        {
            get;
            set;
        }

        public string ProxDataReady_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// A ushort, so values range 0 to 65535; the PSTHDL, PSTHDH and PSCANC lists all keep their
        /// number here, so one list's record is told from another only by which collection holds
        /// it.
        /// </summary>
        public ushort ProxDataSensor_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// The three IRED fields hold one ushort count each, 0 to 65535, and none of the lists
        /// below seed them.
        /// </summary>
        public ushort ProxDataSensor_IRED1_VCNL4030X01
        {
            get;
            set;
        }

        public ushort ProxDataSensor_IRED2_VCNL4030X01
        {
            get;
            set;
        }

        public ushort ProxDataSensor_IRED3_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// Not set by any seed below, so it starts at 0 in every list.
        /// </summary>
        public int MeasurementNumber_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// The PSAF pair, like the AF pair above, is text plus a double, but no list here seeds it.
        /// </summary>
        public string PSAFWaitDataReady_VCNL4030X01
        {
            get;
            set;
        }

        public double PSAFWaitData_VCNL4030X01
        {
            get;
            set;
        }

        public string PSAFDelayDataReady_VCNL4030X01
        {
            get;
            set;
        }

        public double PSAFDelayData_VCNL4030X01
        {
            get;
            set;
        }

        public string ALSDataReady_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// Used for the ALS lists and both AGC limits; as a ushort it holds 0 to 65535, so the
        /// upper limit of 55000 leaves 10535 to spare.
        /// </summary>
        public ushort ALSDataSensor_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// The float fields are left at 0 by every seed below.
        /// </summary>
        public float ALSSensitivitySensor_VCNL4030X01
        {
            get;
            set;
        }

        public float ALSIlluminanceSensor_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// The white count is a ushort like the ALS count, so it also spans 0 to 65535.
        /// </summary>
        public ushort WhiteDataSensor_VCNL4030X01
        {
            get;
            set;
        }

        public float ALSLuxSensor_VCNL4030X01
        {
            get;
            set;
        }
    }

    public class VCNL4030X01_SensorOnly_GeneralData_DatabaseManager
    {
        /// <summary>
        /// A public static field, so any code can swap in a whole new collection, and holders of
        /// the old one from GetAFWaitData would then no longer see changes.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseAFWaitData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitDataReady_VCNL4030X01 = "Ready",
                AFWaitData_VCNL4030X01 = 4
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetAFWaitData()
        {
            return _DatabaseAFWaitData;
        }

        /// <summary>
        /// Appends without removing the existing record, so calling it alone on the seeded list
        /// leaves two entries, with the "Ready"/4 seed first.
        /// </summary>
        public static void AddAFWaitData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseAFWaitData.Add(data);
        }

        /// <summary>
        /// Leaves the list empty; until Add runs again, code that indexes [0] gets an
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ClearAFWaitData()
        {
            _DatabaseAFWaitData.Clear();
        }

        /// <summary>
        /// Only AFWaitButtonVisibility_VCNL4030X01 is set on this record; the other fields stay at
        /// their defaults.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseAFWaitButtonVisibility = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFWaitButtonVisibility_VCNL4030X01 = "Hidden"
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetAFWaitButtonVisibility()
        {
            return _DatabaseAFWaitButtonVisibility;
        }

        public static void AddAFWaitButtonVisibility(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseAFWaitButtonVisibility.Add(data);
        }

        public static void ClearAFWaitButtonVisibility()
        {
            _DatabaseAFWaitButtonVisibility.Clear();
        }

        /// <summary>
        /// Built the same way as the wait list: a "Ready" text and the value 4, here in
        /// AFDelayData_VCNL4030X01.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseAFDelayData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFDelayDataReady_VCNL4030X01 = "Ready",
                AFDelayData_VCNL4030X01 = 4
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetAFDelayData()
        {
            return _DatabaseAFDelayData;
        }

        public static void AddAFDelayData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseAFDelayData.Add(data);
        }

        public static void ClearAFDelayData()
        {
            _DatabaseAFDelayData.Clear();
        }

        /// <summary>
        /// Mirrors the wait button list and also starts as "Hidden".
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseAFDelayButtonVisibility = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                AFDelayButtonVisibility_VCNL4030X01 = "Hidden"
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetAFDelayButtonVisibility()
        {
            return _DatabaseAFDelayButtonVisibility;
        }

        public static void AddAFDelayButtonVisibility(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseAFDelayButtonVisibility.Add(data);
        }

        public static void ClearAFDelayButtonVisibility()
        {
            _DatabaseAFDelayButtonVisibility.Clear();
        }

        /// <summary>
        /// Keeps its value in the shared ProxData pair, starting at 0 with "Ready"; the PSTHDH and
        /// PSCANC lists use the same two fields.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabasePSTHDLData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = 0
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetPSTHDLData()
        {
            return _DatabasePSTHDLData;
        }

        public static void AddPSTHDLData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabasePSTHDLData.Add(data);
        }

        public static void ClearPSTHDLData()
        {
            _DatabasePSTHDLData.Clear();
        }

        /// <summary>
        /// A separate collection from _DatabasePSTHDLData even though the records look alike, so
        /// clearing or adding to one leaves the other untouched.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabasePSTHDHData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = 0
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetPSTHDHData()
        {
            return _DatabasePSTHDHData;
        }

        public static void AddPSTHDHData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabasePSTHDHData.Add(data);
        }

        public static void ClearPSTHDHData()
        {
            _DatabasePSTHDHData.Clear();
        }

        /// <summary>
        /// The third list on the ProxData pair, also starting at 0.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabasePSCANCData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ProxDataReady_VCNL4030X01 = "Ready",
                ProxDataSensor_VCNL4030X01 = 0
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetPSCANCData()
        {
            return _DatabasePSCANCData;
        }

        public static void AddPSCANCData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabasePSCANCData.Add(data);
        }

        public static void ClearPSCANCData()
        {
            _DatabasePSCANCData.Clear();
        }

        /// <summary>
        /// The ALS lists use the ALSData pair instead of ProxData; this one and
        /// _DatabaseALSTHDHData both start at 0.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseALSTHDLData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = 0
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetALSTHDLData()
        {
            return _DatabaseALSTHDLData;
        }

        public static void AddALSTHDLData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseALSTHDLData.Add(data);
        }

        public static void ClearALSTHDLData()
        {
            _DatabaseALSTHDLData.Clear();
        }

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseALSTHDHData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = 0
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetALSTHDHData()
        {
            return _DatabaseALSTHDHData;
        }

        public static void AddALSTHDHData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseALSTHDHData.Add(data);
        }

        public static void ClearALSTHDHData()
        {
            _DatabaseALSTHDHData.Clear();
        }

        /// <summary>
        /// The lower AGC limit starts at 25000 and the upper at 55000 below; nothing here checks
        /// that the lower stays under the upper, so Add may store any ushort for either.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseAGCLowerLimitData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = 25000
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetAGCLowerLimitData()
        {
            return _DatabaseAGCLowerLimitData;
        }

        public static void AddAGCLowerLimitData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseAGCLowerLimitData.Add(data);
        }

        public static void ClearAGCLowerLimitData()
        {
            _DatabaseAGCLowerLimitData.Clear();
        }

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> _DatabaseAGCUpperLimitData = new ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database>()
        {
            new VCNL4030X01_SensorOnly_GeneralData_Database()
            {
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = 55000
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GetAGCUpperLimitData()
        {
            return _DatabaseAGCUpperLimitData;
        }

        /// <summary>
        /// Appending here does not replace 55000; only after Clear then Add with, say, 60000 does
        /// the first record hold 60000.
        /// </summary>
        public static void AddAGCUpperLimitData(VCNL4030X01_SensorOnly_GeneralData_Database data)
        {
            _DatabaseAGCUpperLimitData.Add(data);
        }

        public static void ClearAGCUpperLimitData()
        {
            _DatabaseAGCUpperLimitData.Clear();
        }
    }
}
