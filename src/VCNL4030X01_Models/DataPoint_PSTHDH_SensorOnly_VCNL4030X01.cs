/*
 * Pairs one PSTHDH value with its measurement value as a mutable element of
 * DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01; the constructor takes the PSTHDH value first
 * and the measurement second.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class DataPoint_PSTHDH_SensorOnly_VCNL4030X01
    {
        public DataPoint_PSTHDH_SensorOnly_VCNL4030X01(double psthdhData_VCNL4030X01, double measurementData_VCNL4030X01)
        {
            this.PSTHDHData_VCNL4030X01 = psthdhData_VCNL4030X01;
            this.MeasurementData_VCNL4030X01 = measurementData_VCNL4030X01;
        }

        public double MeasurementData_VCNL4030X01
        {
            get;
            set;
        }

        public double PSTHDHData_VCNL4030X01
        {
            get;
            set;
        }
    }
}
