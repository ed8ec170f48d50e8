/*
 * Holds one button's record: an integer index plus a name and value both stored as strings,
 * settable by any caller.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class VCNL4030X01_SensorOnly_ButtonState_Database
    {
        public VCNL4030X01_SensorOnly_ButtonState_Database()
        {

        }
        public int Index { get; set; }
        public string ButtonName { get; set; }
        public string ButtonValue { get; set; }
    }
}
