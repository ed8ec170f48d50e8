/*
 * Keeps the in-memory tables of VCNL4030X01 measurement records as static ObservableCollection
 * fields shared by the whole process. There is a plain and a "Full" collection for proximity, for
 * each of IRED1 to IRED3, for ALS and for ALS lux, plus two AGC limit tables and one PS-settings
 * table. Every group works the same way: Get hands out the live collection, Add appends one
 * record, Clear empties it, and GetRows reports Count. Each collection starts with one seeded
 * record, so until the first Clear, readers see that placeholder and row counts include it.
 * Nothing here locks, so callers on different threads must coordinate their Add and Clear calls.
 */
using System.Collections.ObjectModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    // Classen für Database MeasurementData VCNL4030X01
    public class VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager
    {
        // Database Methoden Proximity
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityMeasurementData()
        {
            // Returns the field itself, not a copy, so anything bound to the result sees later Add
            // and Clear calls through CollectionChanged. If the public field is reassigned
            // elsewhere, earlier holders keep the old instance.
            return _DatabaseProximityMeasurementData;
        }
        /// <summary>
        /// Appends at the end with no check for null or duplicates, so the same record object can
        /// appear twice in the list.
        /// </summary>
        public static void AddProximityMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityMeasurementData.Add(data);
        }
        /// <summary>
        /// Removes every row including the seeded "Not Ready" placeholder; ObservableCollection
        /// raises a single Reset notification for this, not one Remove per row.
        /// </summary>
        public static void ClearProximityMeasurementData()
        {
            _DatabaseProximityMeasurementData.Clear();
        }
        /// <summary>
        /// The Full collection is separate from the one above. Adding to one never touches the
        /// other, so a record meant for both needs both Add calls.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityFullMeasurementData()
        {
            return _DatabaseProximityFullMeasurementData;
        }
        /// <summary>
        /// Each CollectionChanged event is raised on the thread that calls this method.
        /// </summary>
        public static void AddProximityFullMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityFullMeasurementData.Add(data);
        }
        public static void ClearProximityFullMeasurementData()
        {
            _DatabaseProximityFullMeasurementData.Clear();
        }
        /// <summary>
        /// Counts the seeded row as well. Right after start-up this returns 1; after
        /// ClearProximityFullMeasurementData it returns 0; after that Clear and three Adds it
        /// returns 3.
        /// </summary>
        public static int GetRowsProximityFullMeasurementData()
        {
            int size = _DatabaseProximityFullMeasurementData.Count;
            return size;
        }

        // Database Methoden Proximity IRED1
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityMeasurementData_IRED1()
        {
            // The IRED1 group repeats the proximity pattern on its own pair of collections. Every
            // collection here takes the same record type, so which stream a record belongs to is
            // decided only by which Add method the caller uses.
            return _DatabaseProximityMeasurementData_IRED1;
        }
        public static void AddProximityMeasurementData_IRED1(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityMeasurementData_IRED1.Add(data);
        }
        public static void ClearProximityMeasurementData_IRED1()
        {
            // Empties only the plain IRED1 table; the Full IRED1 table keeps its rows.
            _DatabaseProximityMeasurementData_IRED1.Clear();
        }
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityFullMeasurementData_IRED1()
        {
            return _DatabaseProximityFullMeasurementData_IRED1;
        }
        public static void AddProximityFullMeasurementData_IRED1(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityFullMeasurementData_IRED1.Add(data);
        }
        public static void ClearProximityFullMeasurementData_IRED1()
        {
            _DatabaseProximityFullMeasurementData_IRED1.Clear();
        }
        /// <summary>
        /// Same counting rule as the other GetRows methods: the seed row counts until a Clear
        /// removes it.
        /// </summary>
        public static int GetRowsProximityFullMeasurementData_IRED1()
        {
            int size = _DatabaseProximityFullMeasurementData_IRED1.Count;
            return size;
        }

        // Database Methoden Proximity IRED2
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityMeasurementData_IRED2()
        {
            // IRED2 group, same pattern on its own pair of collections.
            return _DatabaseProximityMeasurementData_IRED2;
        }
        public static void AddProximityMeasurementData_IRED2(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityMeasurementData_IRED2.Add(data);
        }
        public static void ClearProximityMeasurementData_IRED2()
        {
            _DatabaseProximityMeasurementData_IRED2.Clear();
        }
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityFullMeasurementData_IRED2()
        {
            return _DatabaseProximityFullMeasurementData_IRED2;
        }
        public static void AddProximityFullMeasurementData_IRED2(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityFullMeasurementData_IRED2.Add(data);
        }
        public static void ClearProximityFullMeasurementData_IRED2()
        {
            _DatabaseProximityFullMeasurementData_IRED2.Clear();
        }
        /// <summary>
        /// Returns 1 at start-up because of the seed row.
        /// </summary>
        public static int GetRowsProximityFullMeasurementData_IRED2()
        {
            int size = _DatabaseProximityFullMeasurementData_IRED2.Count;
            return size;
        }

        // Database Methoden Proximity IRED3
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityMeasurementData_IRED3()
        {
            // IRED3 group, same pattern on its own pair of collections.
            return _DatabaseProximityMeasurementData_IRED3;
        }
        public static void AddProximityMeasurementData_IRED3(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityMeasurementData_IRED3.Add(data);
        }
        public static void ClearProximityMeasurementData_IRED3()
        {
            _DatabaseProximityMeasurementData_IRED3.Clear();
        }
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetProximityFullMeasurementData_IRED3()
        {
            return _DatabaseProximityFullMeasurementData_IRED3;
        }
        public static void AddProximityFullMeasurementData_IRED3(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseProximityFullMeasurementData_IRED3.Add(data);
        }
        public static void ClearProximityFullMeasurementData_IRED3()
        {
            _DatabaseProximityFullMeasurementData_IRED3.Clear();
        }
        /// <summary>
        /// Row count of the Full IRED3 table, seed row included until cleared.
        /// </summary>
        public static int GetRowsProximityFullMeasurementData_IRED3()
        {
            int size = _DatabaseProximityFullMeasurementData_IRED3.Count;
            return size;
        }

        // Database Methoden ALS
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetALSMeasurementData()
        {
            // ALS group. Its seed records fill the ALS and white fields rather than the proximity
            // ones.
            return _DatabaseALSMeasurementData;
        }
        public static void AddALSMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseALSMeasurementData.Add(data);
        }
        public static void ClearALSMeasurementData()
        {
            // Removes the ALS seed row too, so a reader of element 0 must expect an empty list
            // afterwards.
            _DatabaseALSMeasurementData.Clear();
        }
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetALSFullMeasurementData()
        {
            return _DatabaseALSFullMeasurementData;
        }
        public static void AddALSFullMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseALSFullMeasurementData.Add(data);
        }
        public static void ClearALSFullMeasurementData()
        {
            _DatabaseALSFullMeasurementData.Clear();
        }
        /// <summary>
        /// Count of the Full ALS table; 1 before any Clear, because of the seed row.
        /// </summary>
        public static int GetRowsALSFullMeasurementData()
        {
            int size = _DatabaseALSFullMeasurementData.Count;
            return size;
        }

        // Database Methoden AGC Limit
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetAGCLowerLimitData()
        {
            // Lower-limit table; its seed row holds 25000 in ALSDataSensor_VCNL4030X01. The two
            // AGC tables have no row-count accessor.
            return _DatabaseAGCLowerLimitData;
        }
        public static void AddAGCLowerLimitData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseAGCLowerLimitData.Add(data);
        }
        /// <summary>
        /// After this the lower-limit table is empty, so code that reads its first element must
        /// first check Count or add a new limit record.
        /// </summary>
        public static void ClearAGCLowerLimitData()
        {
            _DatabaseAGCLowerLimitData.Clear();
        }
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetAGCUpperLimitData()
        {
            // Upper-limit table; its seed row holds 55000 in ALSDataSensor_VCNL4030X01.
            return _DatabaseAGCUpperLimitData;
        }
        public static void AddAGCUpperLimitData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseAGCUpperLimitData.Add(data);
        }
        /// <summary>
        /// Clears the upper limit independently of the lower one, so one table can be empty while
        /// the other still holds its limit.
        /// </summary>
        public static void ClearAGCUpperLimitData()
        {
            _DatabaseAGCUpperLimitData.Clear();
        }

        // Database Methoden ALS Lux
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetALSLuxMeasurementData()
        {
            // ALS lux group. Its records carry ALSLuxSensor_VCNL4030X01 in addition to the ALS
            // fields.
            return _DatabaseALSLuxMeasurementData;
        }
        public static void AddALSLuxMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseALSLuxMeasurementData.Add(data);
        }
        public static void ClearALSLuxMeasurementData()
        {
            _DatabaseALSLuxMeasurementData.Clear();
        }
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetALSLuxFullMeasurementData()
        {
            return _DatabaseALSLuxFullMeasurementData;
        }
        public static void AddALSLuxFullMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabaseALSLuxFullMeasurementData.Add(data);
        }
        public static void ClearALSLuxFullMeasurementData()
        {
            _DatabaseALSLuxFullMeasurementData.Clear();
        }
        /// <summary>
        /// Count of the Full lux table, seed row included until cleared.
        /// </summary>
        public static int GetRowsALSLuxFullMeasurementData()
        {
            int size = _DatabaseALSLuxFullMeasurementData.Count;
            return size;
        }

        // Database Methoden PS-Settings
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> GetPSSettingsFullMeasurementData()
        {
            // PS settings has only a Full table; there is no plain counterpart.
            return _DatabasePSSettingsFullMeasurementData;
        }
        public static void AddPSSettingsFullMeasurementData(VCNL4030X01_SensorOnly_MeasurementData_Database data)
        {
            _DatabasePSSettingsFullMeasurementData.Add(data);
        }
        public static void ClearPSSettingsFullMeasurementData()
        {
            _DatabasePSSettingsFullMeasurementData.Clear();
        }
        /// <summary>
        /// Returns 1 at start-up, for the seeded settings record.
        /// </summary>
        public static int GetRowsPSSettingsFullMeasurementData()
        {
            int size = _DatabasePSSettingsFullMeasurementData.Count;
            return size;
        }

        // MeasurementData Database Proximity
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Seed record: the ready flag is the text "Not Ready" and the numeric fields are
                // zero. Properties not set here keep whatever default the record type gives them.
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityFullMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // A separate object from the seed above, so changing one seed record does not
                // alter the other table's.
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity IRED1
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityMeasurementData_IRED1 = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Each IRED table gets its own seed object, built with the same values as the
                // proximity seeds.
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity IRED1
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityFullMeasurementData_IRED1 = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Same seed values as the plain IRED1 table, but a distinct object.
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity IRED2
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityMeasurementData_IRED2 = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity IRED2
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityFullMeasurementData_IRED2 = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Seed for the Full IRED2 table, a distinct object.
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity IRED3
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityMeasurementData_IRED3 = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database Proximity IRED3
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseProximityFullMeasurementData_IRED3 = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Seed for the Full IRED3 table, a distinct object.
                ProxDataReady_VCNL4030X01 = "Not Ready",
                ProxDataSensor_VCNL4030X01 = 0,
                MeasurementNumber_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database ALS
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseALSMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // ALS seed: sensitivity and illuminance are float, written with the F suffix; the
                // counts and white value start at zero.
                ALSDataReady_VCNL4030X01 = "Not Ready",
                ALSDataSensor_VCNL4030X01 = 0,
                ALSSensitivitySensor_VCNL4030X01 = 0.0F,
                ALSIlluminanceSensor_VCNL4030X01 = 0.0F,
                MeasurementNumber_VCNL4030X01 = 0,
                WhiteDataSensor_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database ALS
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseALSFullMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Same ALS seed values for the Full table, as a separate object.
                ALSDataReady_VCNL4030X01 = "Not Ready",
                ALSDataSensor_VCNL4030X01 = 0,
                ALSSensitivitySensor_VCNL4030X01 = 0.0F,
                ALSIlluminanceSensor_VCNL4030X01 = 0.0F,
                MeasurementNumber_VCNL4030X01 = 0,
                WhiteDataSensor_VCNL4030X01 = 0,
            }
        };

        // MeasurementData Database AGC Lower Limit
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseAGCLowerLimitData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Unlike the measurement seeds, the limit records start as "Ready" and set only
                // two properties. Lower 25000 and upper 55000 span 30000 counts.
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = 25000,
            }
        };

        // MeasurementData Database AGC Upper Limit
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseAGCUpperLimitData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Upper AGC limit, stored in the same ALSDataSensor_VCNL4030X01 property that the
                // lower limit uses.
                ALSDataReady_VCNL4030X01 = "Ready",
                ALSDataSensor_VCNL4030X01 = 55000,
            }
        };

        // MeasurementData Database VCNL4030 Measurement Lux
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseALSLuxMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Lux seed: the ALS fields plus ALSLuxSensor_VCNL4030X01, all at zero.
                ALSDataReady_VCNL4030X01 = "Not Ready",
                ALSDataSensor_VCNL4030X01 = 0,
                ALSSensitivitySensor_VCNL4030X01 = 0.0F,
                ALSIlluminanceSensor_VCNL4030X01 = 0.0F,
                MeasurementNumber_VCNL4030X01 = 0,
                WhiteDataSensor_VCNL4030X01 = 0,
                ALSLuxSensor_VCNL4030X01 = 0.0F,
            }
        };

        // MeasurementData Database VCNL4030 Full Measurement Lux
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabaseALSLuxFullMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Same lux seed values for the Full table, as a separate object.
                ALSDataReady_VCNL4030X01 = "Not Ready",
                ALSDataSensor_VCNL4030X01 = 0,
                ALSSensitivitySensor_VCNL4030X01 = 0.0F,
                ALSIlluminanceSensor_VCNL4030X01 = 0.0F,
                MeasurementNumber_VCNL4030X01 = 0,
                WhiteDataSensor_VCNL4030X01 = 0,
                ALSLuxSensor_VCNL4030X01 = 0.0F,
            }
        };

        // MeasurementData Database VCNL4030 PS Settings
        public static ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> _DatabasePSSettingsFullMeasurementData = new ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database>()
        {
            new VCNL4030X01_SensorOnly_MeasurementData_Database
            {
                // Every setting here is text: the timestamp, option names such as PSIT_1T, and
                // register contents as hex strings such as "0x0001". Consumers must parse these
                // strings themselves to get numbers.
                DateAndTime = "01.01.2025 00.00.00",
                MeasurementNumber_VCNL4030X01 = 0,

                EmitterSetting_PSIT_VCNL4030X01 = "PSIT_1T",
                EmitterSetting_LEDI_VCNL4030X01 = "LEDI_50mA",
                EmitterSetting_LEDILOW_VCNL4030X01 = "LEDILOW_Dis",

                DetectorSetting_PSHD_VCNL4030X01 = "PSHD_12Bit",
                DetectorSetting_PSGAIN_VCNL4030X01 = "PSGAIN_2STEPS",
                DetectorSetting_PSNS_VCNL4030X01 = "PSNS_2STEPSMODEX4",

                MeasurementRateSetting_ALSIT_VCNL4030X01 = "ALSIT_50ms",
                DetectorSetting_ALSHD_VCNL4030X01 = "ALSHD_12Bit",
                DetectorSetting_ALSNS_VCNL4030X01 = "ALSNS_X1",

                PSCONF1_VCNL4030X01 = "0x0001",
                PSCONF3_VCNL4030X01 = "0x0000",
                ALSCONF1_VCNL4030X01 = "0x0101",
            }
        };
    }
}
