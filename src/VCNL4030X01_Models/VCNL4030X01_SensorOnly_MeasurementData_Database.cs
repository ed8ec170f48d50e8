/*
 * Describes one measurement record: proximity counts, one without suffix and one per IRED, ALS and
 * white counts with float values beside them, wait and delay pairs, and emitter, detector and rate
 * settings, configuration texts and a time stamp, all kept as strings. Nothing is computed here;
 * every property is a plain settable value, so whoever fills a record must set each one it needs,
 * and unset ones stay 0 or null.
 */
using System;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class VCNL4030X01_SensorOnly_MeasurementData_Database
    {
        public VCNL4030X01_SensorOnly_MeasurementData_Database()
        {
            
        }

        public string ProxDataReady_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// UInt16, so each proximity count is 0 to 65535; an int value needs an explicit cast to be
        /// assigned.
        /// </summary>
        public UInt16 ProxDataSensor_VCNL4030X01
        {
            get;
            set;
        }

        public UInt16 ProxDataSensor_IRED1_VCNL4030X01
        {
            get;
            set;
        }

        public UInt16 ProxDataSensor_IRED2_VCNL4030X01
        {
            get;
            set;
        }

        public UInt16 ProxDataSensor_IRED3_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// An int, unlike the UInt16 counts, so the number can pass 65535 without wrapping.
        /// </summary>
        public int MeasurementNumber_VCNL4030X01
        {
            get;
            set;
        }
        
        public string PSAFWaitDataReady_VCNL4030X01 // PS Active Force Wait Data
        {
            get;
            set;
        }

        public double PSAFWaitData_VCNL4030X01 // PS Active Force Wait Data
        {
            get;
            set;
        }

        public string PSAFDelayDataReady_VCNL4030X01 // PS Active Force Delay Data
        {
            get;
            set;
        }

        public double PSAFDelayData_VCNL4030X01 // PS Active Force Delay Data
        {
            get;
            set;
        }

        public string ALSDataReady_VCNL4030X01
        {
            get;
            set;
        }

        public UInt16 ALSDataSensor_VCNL4030X01
        {
            get;
            set;
        }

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

        public UInt16 WhiteDataSensor_VCNL4030X01
        {
            get;
            set;
        }

        public float ALSLuxSensor_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// Settings are stored as text, not as numbers or enums, so nothing here checks that a
        /// value is one the sensor accepts.
        /// </summary>
        public string EmitterSetting_PSIT_VCNL4030X01
        {
            get;
            set;
        }

        public string EmitterSetting_LEDI_VCNL4030X01
        {
            get;
            set;
        }

        public string EmitterSetting_LEDILOW_VCNL4030X01
        {
            get;
            set;
        }

        public string DetectorSetting_PSHD_VCNL4030X01
        {
            get;
            set;
        }

        public string DetectorSetting_PSGAIN_VCNL4030X01
        {
            get;
            set;
        }

        public string DetectorSetting_PSNS_VCNL4030X01
        {
            get;
            set;
        }

        public string MeasurementRateSetting_ALSIT_VCNL4030X01
        {
            get;
            set;
        }

        public string DetectorSetting_ALSHD_VCNL4030X01
        {
            get;
            set;
        }

        public string DetectorSetting_ALSNS_VCNL4030X01
        {
            get;
            set;
        }

        /// <summary>
        /// A plain string with no format applied here, so sorting records by it compares text, e.g.
        /// a day of 10 sorts before 9 unless padded.
        /// </summary>
        public string DateAndTime
        {
            get;
            set;
        }

        /// <summary>
        /// The configuration values are kept as strings too, so any numeric form chosen by the
        /// writer passes through unchanged.
        /// </summary>
        public string PSCONF1_VCNL4030X01
        {
            get;
            set;
        }

        public string PSCONF3_VCNL4030X01
        {
            get;
            set;
        }

        public string ALSCONF1_VCNL4030X01
        {
            get;
            set;
        }
    }
}
