/*
 * Pairs one ALS reading with its measurement value as a mutable element of
 * DataPointCollection_ALS_SensorOnly_VCNL4030X01; the constructor takes the reading first and the
 * measurement value second.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class DataPoint_ALS_SensorOnly_VCNL4030X01
    {
        public DataPoint_ALS_SensorOnly_VCNL4030X01(double alsData_VCNL4030X01, double measurementData_VCNL4030X01)
        {
            this.ALSData_VCNL4030X01 = alsData_VCNL4030X01;
            this.MeasurementData_VCNL4030X01 = measurementData_VCNL4030X01;
        }

        public double MeasurementData_VCNL4030X01
        {
            get;
            set;
        }

        public double ALSData_VCNL4030X01
        {
            get;
            set;
        }
    }
}
