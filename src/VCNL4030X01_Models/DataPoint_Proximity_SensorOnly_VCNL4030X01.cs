/*
 * Pairs one proximity reading with its measurement value as a mutable element of
 * DataPointCollection_Proximity_SensorOnly_VCNL4030X01; the constructor takes the proximity
 * reading first and the measurement second.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class DataPoint_Proximity_SensorOnly_VCNL4030X01
    {
        public DataPoint_Proximity_SensorOnly_VCNL4030X01(double proximityData_VCNL4030X01, double measurementData_VCNL4030X01)
        {
            this.ProximityData_VCNL4030X01 = proximityData_VCNL4030X01;
            this.MeasurementData_VCNL4030X01 = measurementData_VCNL4030X01;
        }

        public double MeasurementData_VCNL4030X01
        {
            get;
            set;
        }

        public double ProximityData_VCNL4030X01
        {
            get;
            set;
        }
    }
}
