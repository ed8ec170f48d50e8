/*
 * Each test loads a known word at sensor address 0x60, runs one page command, then reads the
 * register back over the test bus. Starting words carry set bits next to each field, so the
 * expected value also checks that those neighbouring bits survive the masks.
 */
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    /// <summary>
    /// The ALS settings pages: each command restores the chip from the register table, then
    /// changes only its own field of ALS_CONF1/ALS_CONF2 (0x00) or the ALS thresholds.
    /// </summary>
    public class ALSSettingsPages_Tests
    {
        private static void StartOnSensor1(ushort alsConf, ushort alsThdh = 0, ushort alsThdl = 0)
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            // alsConf, alsThdh and alsThdl fill the seventh to ninth slots of the register table,
            // and every other slot is zero.
            TestBus.FillRegisterTable(0, 0, 0, 0, 0, 0, alsConf, alsThdh, alsThdl, 0, 0);
        }

        [Fact]
        public void WhiteChannel_DisableSetsAndEnableClearsTheShutdownBit()
        {
            // The button-state lists are reached statically, so each test resets the list its page
            // uses before it builds the page.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            StartOnSensor1(0x5A33);
            var page = new VCNL4030X01_SensorOnly_ALS_BasicInitialization_ViewModel();

            // Disable sets bit 0 of the high byte, turning 0x5A into 0x5B, while the low byte 0x33
            // stays as it was.
            page.Set_VCNL4030X01_WHITESD_Dis.Execute(null);
            Assert.Equal(0x5B33, TestBus.Read(0x60, 0x00));

            // Enable clears that bit again, giving back the starting word.
            page.Set_VCNL4030X01_WHITESD_En.Execute(null);
            Assert.Equal(0x5A33, TestBus.Read(0x60, 0x00));
        }

        [Fact]
        public void Detector_X2RangeAndX1Sensitivity_SetTheirBitsAndKeepTheOthers()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            StartOnSensor1(0xA54B);
            var page = new VCNL4030X01_SensorOnly_ALS_DetectorSettings_ViewModel();

            page.Set_VCNL4030X01_ALSHD_X2.Execute(null);
            page.Set_VCNL4030X01_ALSNS_X1.Execute(null);

            // Range x2 ORs 0x10 into the low byte (0x4B becomes 0x5B), and sensitivity x1 ORs 0x02
            // into the high byte (0xA5 becomes 0xA7).
            Assert.Equal(0xA75B, TestBus.Read(0x60, 0x00));
        }

        [Fact]
        public void IntegrationTime_200ms_SetsTheIntegrationBits()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            StartOnSensor1(0x12FF);
            var page = new VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_ViewModel();

            page.Set_VCNL4030X01_ALSIT_200ms.Execute(null);

            // 0xFF masked with 0x1F keeps 0x1F, and the 200 ms code 0x40 then gives 0x5F; the high
            // byte 0x12 stays.
            Assert.Equal(0x125F, TestBus.Read(0x60, 0x00));
        }

        [Fact]
        public void Interrupt_EnableAndPersistence4_SetTheirBits()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            StartOnSensor1(0x5A35);
            var page = new VCNL4030X01_SensorOnly_ALS_InterruptSettings_ViewModel();

            page.Set_VCNL4030X01_ALSINT_En.Execute(null);
            page.Set_VCNL4030X01_ALSPERS_4.Execute(null);

            // The interrupt bit 0x02 turns 0x35 into 0x37; persistence 4 then clears bits 3–2 and
            // sets 0x08, giving 0x3B.
            Assert.Equal(0x5A3B, TestBus.Read(0x60, 0x00));
        }

        [Fact]
        public void Interrupt_Thresholds_GoToTheirRegistersAndLists()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            // Non-zero starting thresholds let a write to either register show up in the reads.
            StartOnSensor1(0, alsThdh: 0x0022, alsThdl: 0x0011);
            var page = new VCNL4030X01_SensorOnly_ALS_InterruptSettings_ViewModel();

            page.Set_VCNL4030X01_InterruptSettingsView_ALSTHDL = "100";
            page.Set_VCNL4030X01_InterruptSettingsView_ALSTHDH = "5000";
            page.Set_VCNL4030X01_ALSTHDL_ALSTHDH.Execute(null);

            // The low threshold lands in command 0x02 and the high one in 0x01, stored as their
            // decimal values.
            Assert.Equal(100, TestBus.Read(0x60, 0x02));
            Assert.Equal(5000, TestBus.Read(0x60, 0x01));
            // Each threshold list ends up with exactly one entry, holding the value that was
            // written.
            Assert.Equal(100, Assert.Single(VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDLData()).ALSDataSensor_VCNL4030X01);
            Assert.Equal(5000, Assert.Single(VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDHData()).ALSDataSensor_VCNL4030X01);
        }

        [Fact]
        public void Interrupt_ThresholdNotANumber_ShowsTheErrorAndWritesNothing()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            StartOnSensor1(0, alsThdh: 0x0022, alsThdl: 0x0011);
            var page = new VCNL4030X01_SensorOnly_ALS_InterruptSettings_ViewModel();

            page.Set_VCNL4030X01_InterruptSettingsView_ALSTHDL = "100";
            page.Set_VCNL4030X01_InterruptSettingsView_ALSTHDH = "1x";
            page.Set_VCNL4030X01_ALSTHDL_ALSTHDH.Execute(null);

            Assert.Equal("Invalid characters", page.Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_ALSTHDH_Label);
            // The low threshold "100" is valid but is not written either; both registers keep
            // their starting values.
            Assert.Equal(0x0011, TestBus.Read(0x60, 0x02));
            Assert.Equal(0x0022, TestBus.Read(0x60, 0x01));
        }
    }
}
