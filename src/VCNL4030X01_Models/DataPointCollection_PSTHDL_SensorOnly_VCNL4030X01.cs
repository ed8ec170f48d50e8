/*
 * Keeps up to 1000 PSTHDL points in a RingArray; once that count is reached, each new point
 * replaces the oldest one.
 */
using Microsoft.Research.DynamicDataDisplay.Common;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 : RingArray<DataPoint_PSTHDL_SensorOnly_VCNL4030X01>
    {
        const int TOTAL_POINTS = 1000;

        public DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01()
            : base(TOTAL_POINTS)
        {
            //empty constructor
        }
    }
}
