/*
 * Pairs one IRED3 proximity reading with its measurement value for
 * DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01; both properties carry the IRED3
 * suffix, so code written against MeasurementData_VCNL4030X01 on other point types does not fit
 * here.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01
    {
        public DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01(double proximityData_IRED3_VCNL4030X01, double measurementData_IRED3_VCNL4030X01)
        {
            this.ProximityData_IRED3_VCNL4030X01 = proximityData_IRED3_VCNL4030X01;
            this.MeasurementData_IRED3_VCNL4030X01 = measurementData_IRED3_VCNL4030X01;
        }

        public double MeasurementData_IRED3_VCNL4030X01
        {
            get;
            set;
        }

        public double ProximityData_IRED3_VCNL4030X01
        {
            get;
            set;
        }
    }
}
