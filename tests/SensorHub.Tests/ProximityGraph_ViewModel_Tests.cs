using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    public class ProximityGraph_ViewModel_Tests
    {
        private static void ResetPages()
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.FillRegisterTable(0x0001, 0, 0, 0, 0, 0, 0x0101, 0, 0, 0, 0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetResetSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetProximityGraphButtonState();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
        }

        [Fact]
        public void AfContinuousMode_MeasuresAtTheStoredAfDelay()
        {
            ResetPages();
            new VCNL4030X01_SensorOnly_Proximity_BasicInitialization_ViewModel().Set_VCNL4030X01_PSMODE_AFModeContinuous.Execute(null);
            VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel rate = new VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel();
            rate.Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay = "500";
            rate.Set_VCNL4030X01_PSMODE_AFDelay.Execute(null);
            VCNL4030X01_SensorOnly_ProximityGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();

            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);
            TestBus.Pump(1300);
            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);

            // Two ticks at 500 ms; a period of 0 ticks hundreds of times (once, under Mono's timer).
            Assert.InRange(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetRowsProximityFullMeasurementData_IRED1(), 2, 4);
        }
    }
}
