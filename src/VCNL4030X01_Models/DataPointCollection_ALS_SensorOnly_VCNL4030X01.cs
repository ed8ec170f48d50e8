/*
 * Holds ALS chart points in a RingArray capped at 1000 entries, so once it is full each new point
 * pushes out the oldest one.
 */
using Microsoft.Research.DynamicDataDisplay.Common;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class DataPointCollection_ALS_SensorOnly_VCNL4030X01 : RingArray<DataPoint_ALS_SensorOnly_VCNL4030X01>
    {
        const int TOTAL_POINTS = 1000;

        public DataPointCollection_ALS_SensorOnly_VCNL4030X01()
            : base(TOTAL_POINTS)
        {
            //empty constructor
        }
    }
}
