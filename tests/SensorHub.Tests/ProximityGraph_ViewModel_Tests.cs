/*
 * Runs the proximity graph view model against the static bus and measurement lists: starting and
 * stopping measurement, timer-driven sampling, reading the interrupt flags and clearing stored
 * data. ResetPages first returns the channel, register table, page button states and the full
 * IRED1 list to a known state. TestBus.Pump then lets the view model's dispatcher timers fire for
 * a fixed time, because readings are only collected on those ticks. The same start command both
 * starts and stops measuring, so each sampling test executes it twice, once on each side of a
 * pump.
 */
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
            // Only the PS_CONF1 and PS_CONF2 row (0x0001) and the ALS_CONF1 and ALS_CONF2 row
            // (0x0101) are non-zero in the table.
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
            // Selects AF continuous mode, then stores a 500 ms AF delay through the
            // measurement-rate page, which sets the sampling period the graph is expected to use.
            new VCNL4030X01_SensorOnly_Proximity_BasicInitialization_ViewModel().Set_VCNL4030X01_PSMODE_AFModeContinuous.Execute(null);
            VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel rate = new VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel();
            rate.Set_VCNL4030X01_MeasurementRateSettingsView_AFDelay = "500";
            rate.Set_VCNL4030X01_PSMODE_AFDelay.Execute(null);
            VCNL4030X01_SensorOnly_ProximityGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();

            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);
            TestBus.Pump(1300);
            // The second Execute stops measuring, so no further ticks can add rows between the
            // pump and the row count.
            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);

            // Two ticks at 500 ms; a period of 0 ticks hundreds of times (once, under Mono's timer).
            Assert.InRange(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetRowsProximityFullMeasurementData_IRED1(), 2, 4);
        }

        [Fact]
        public void AutoMode_StartWakesTheSensorAndShowsTheReading_StopShutsItDown()
        {
            ResetPages();
            // Places 1234 at command 0x08, so the reading shown after start can be told apart from
            // an empty register.
            TestBus.Write(0x60, 0x08, 1234);
            VCNL4030X01_SensorOnly_ProximityGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();

            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);
            // Start clears bit 0 of command 0x03, and stop sets it again, as the last assertion
            // checks.
            Assert.Equal(0, TestBus.Read(0x60, 0x03) & 0x0001);
            TestBus.Pump(100);

            // After one 100 ms pump the current-measurement list holds a single row, carrying the
            // reading and its "Ready" state.
            var current = Assert.Single(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityMeasurementData_IRED1());
            Assert.Equal(("Ready", (ushort)1234), (current.ProxDataReady_VCNL4030X01, current.ProxDataSensor_VCNL4030X01));
            Assert.Equal("PSDATA_IRED1 : 1234 Count", graph.Set_VCNL4030X01_ProximityGraphView_PSDATA_IRED1);

            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);
            Assert.Equal(1, TestBus.Read(0x60, 0x03) & 0x0001);
        }

        [Fact]
        public void ReadInterrupt_CloseFlag_TurnsTheCloseEventRed()
        {
            ResetPages();
            // Bit 9 (0x0200) of command 0x0D is the flag this test expects to turn the close event
            // red.
            TestBus.Write(0x60, 0x0D, 0x0200);
            VCNL4030X01_SensorOnly_ProximityGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();

            graph.Set_VCNL4030X01_ReadInterruptButton.Execute(null);
            // The flag is cleared straight after the read, so the red background must come from
            // that single read.
            TestBus.Write(0x60, 0x0D, 0x0000);

            Assert.Equal("Red", graph.Set_VCNL4030X01_ProximityGraphView_CloseEvent_Background);
        }

        [Fact]
        public void Clear_EmptiesEveryListTheExportReads()
        {
            ResetPages();
            VCNL4030X01_SensorOnly_ProximityGraph_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();
            // A short start, pump and stop puts rows into the full IRED1 and PS-settings lists.
            // The two ALS lists get one row each by hand, so all four lists start non-empty before
            // the clear.
            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);
            TestBus.Pump(100);
            graph.Set_VCNL4030X01_StartProximityMeasurement.Execute(null);
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 10 });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = 10 });
            Assert.NotEmpty(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityFullMeasurementData_IRED1());
            Assert.NotEmpty(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetPSSettingsFullMeasurementData());

            graph.Set_VCNL4030X01_ClearProximityMeasurement.Execute(null);

            Assert.Empty(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityFullMeasurementData_IRED1());
            Assert.Empty(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetPSSettingsFullMeasurementData());
            Assert.Empty(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSFullMeasurementData());
            Assert.Empty(VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSLuxFullMeasurementData());
        }
    }
}
