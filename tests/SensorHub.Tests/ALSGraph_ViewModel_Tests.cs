using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    /// <summary>
    /// The ALS graphs: a run reads ALS_DATA (0x0B) and shows it as lux at the integration time in
    /// ALS_CONF1 (0x00 bits 7-5); the AGC graph steps that time down above its upper limit.
    /// </summary>
    public class ALSGraph_ViewModel_Tests
    {
        private static void StartOnSensor1(ushort alsConf, ushort alsData)
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.FillRegisterTable(0x0001, 0, 0, 0, 0, 0, alsConf, 0, 0, 0, 0);
            TestBus.Write(0x60, 0x0B, alsData);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetResetSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetProximityGraphButtonState();
        }

        [Fact]
        public void AlsGraph_1000CountsAt50ms_Shows64Lux()
        {
            StartOnSensor1(0x0000, 1000);
            VCNL4030X01_SensorOnly_ALSGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ALSGraph_ViewModel();

            graph.Set_VCNL4030X01_StartALSMeasurement.Execute(null);
            // The first tick waits out the settings and two periods (about 0.5 s) before it reads.
            TestBus.Pump(700);
            var current = Assert.Single(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSMeasurementData());
            string lux = graph.Set_VCNL4030X01_ALSGraphView_ALSLUX;
            graph.Set_VCNL4030X01_StartALSMeasurement.Execute(null);

            Assert.Equal(("Ready", (ushort)1000), (current.ALSDataReady_VCNL4030X01, current.ALSDataSensor_VCNL4030X01));
            Assert.Equal("Illuminance : " + 64f.ToString("F") + " Lux", lux);
        }

        [Fact]
        public void AlsAgcGraph_CountsAboveTheUpperLimit_StepTo50msAndShowLuxAtIt()
        {
            StartOnSensor1(0x0020, 60000);
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearAGCLowerLimitData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddAGCLowerLimitData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 25000 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearAGCUpperLimitData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddAGCUpperLimitData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 55000 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel();

            graph.Set_VCNL4030X01_StartALSMeasurement.Execute(null);
            TestBus.Pump(150);
            ushort alsConf = TestBus.Read(0x60, 0x00);
            string lux = graph.Set_VCNL4030X01_ALSAGCGraphView_ALSLUX;
            // Mono's timer keeps the 1 ms ticks queued before the stop; with counts inside the
            // limits they run here without stepping, not in a later test.
            TestBus.Write(0x60, 0x0B, 40000);
            graph.Set_VCNL4030X01_StartALSMeasurement.Execute(null);
            TestBus.Pump(10);

            // 100 ms steps one code down to 50 ms, from the first tick on: 60000 x 0.064 lux.
            Assert.Equal(0x0000, alsConf & 0x00E0);
            Assert.Equal(3840f, VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSLuxFullMeasurementData()[0].ALSLuxSensor_VCNL4030X01, 2);
            Assert.Equal("Illuminance : " + 3840f.ToString("F") + " Lux", lux);
        }
    }
}
