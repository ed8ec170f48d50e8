/*
 * Each enum here holds one row position in a button-state list, so that list can be indexed by
 * name instead of by a bare number.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Utilities
{
    /// <summary>
    /// Row positions in the button-state lists, as the default lists of
    /// VCNL4030X01_SensorOnly_ButtonState_DatabaseManager give them.
    /// </summary>
    public enum VCNL4030X01_ResetButtonState_Index
    {
        Reset = 1
    }

    public enum VCNL4030X01_ProximityGraphButtonState_Index
    {
        ProximityGraph = 0
    }

    public enum VCNL4030X01_InterruptSettingsButtonState_Index
    {
        /// <summary>
        /// The ALS interrupt-enable button sits at row 13 of its list.
        /// </summary>
        ALSINT_En = 13
    }

    public enum VCNL4030X01_BasicInitializationButtonState_AutoMode
    {
        AutoMode = 3
    }

    /// <summary>
    /// The five integration-time rows run from 4 to 8, one row for each doubling step from 50 ms to
    /// 800 ms.
    /// </summary>
    public enum VCNL4030X01_MeasurementRateButtonState_ALS_IT_50ms
    {
        ALS_IT_50ms = 4
    }

    public enum VCNL4030X01_MeasurementRateButtonState_ALS_IT_100ms
    {
        ALS_IT_100ms = 5
    }

    public enum VCNL4030X01_MeasurementRateButtonState_ALS_IT_200ms
    {
        ALS_IT_200ms = 6
    }

    public enum VCNL4030X01_MeasurementRateButtonState_ALS_IT_400ms
    {
        ALS_IT_400ms = 7
    }

    public enum VCNL4030X01_MeasurementRateButtonState_ALS_IT_800ms
    {
        ALS_IT_800ms = 8
    }
}
