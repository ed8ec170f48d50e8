/*
 * Checks each proximity settings page command against the bit pattern it leaves in the chip.
 * StartOnSensor1 points the first channel at 0x60 and fills the register table from its arguments,
 * leaving the other rows zero. Each test resets its page's button states first. Inputs are
 * arranged so that set bits around the target field would reveal any change outside that field.
 * Text-entry commands are checked both for the value written and, on bad input, for the error
 * label and the unchanged registers and lists. The last test checks that the slave-address page
 * redirects later driver writes to the new address.
 */
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using Xunit;

namespace SensorHub.Tests
{
    /// <summary>
    /// The proximity settings pages: each command restores the chip from the register table, then
    /// changes only its own field of the register it names. The table rows set the "other bits".
    /// </summary>
    public class ProximitySettingsPages_Tests
    {
        /// <summary>
        /// Only the register table is filled here; the registers behind the bus are not written by
        /// this helper.
        /// </summary>
        private static void StartOnSensor1(ushort psConf12, ushort psConf3Ms, ushort psThdl = 0, ushort psThdh = 0, ushort psCanc = 0)
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.FillRegisterTable(psConf12, psConf3Ms, psThdl, psThdh, psCanc, 0, 0, 0, 0, 0, 0);
        }

        [Fact]
        public void Emitter_2TAnd100mA_SetTheirFieldsAndKeepTheOtherBits()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            // PS_CONF1 and PS_CONF2 start at 0x5AFF, and PS_CONF3 and PS_MS at 0xFDFF, so nearly
            // every bit outside the two fields is set.
            StartOnSensor1(0x5AFF, 0xFDFF);
            var page = new VCNL4030X01_SensorOnly_Proximity_EmitterSettings_ViewModel();

            page.Set_VCNL4030X01_PSIT_2T.Execute(null);
            page.Set_VCNL4030X01_LEDI_100mA.Execute(null);

            // 2T turns the low byte 0xFF into 0xF5, with bits 3 to 1 going from 111 to 010, while
            // the high byte 0x5A stays the same.
            Assert.Equal(0x5AF5, TestBus.Read(0x60, 0x03));
            // 100 mA turns the high byte 0xFD into 0xFA, with bits 10 to 8 going from 101 to 010,
            // while the low byte 0xFF stays the same.
            Assert.Equal(0xFAFF, TestBus.Read(0x60, 0x04));
        }

        [Fact]
        public void Detector_16BitAndSingleX8_SetTheirFieldsInPsConf2()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            StartOnSensor1(0x1742, 0);
            var page = new VCNL4030X01_SensorOnly_Proximity_DetectorSettings_ViewModel();

            page.Set_VCNL4030X01_PSHD_16Bit.Execute(null);
            page.Set_VCNL4030X01_PSGAIN_SINGLEX8.Execute(null);

            // The high byte 0x17 becomes 0x2F. Bit 11 goes from 0 to 1 and bits 13 to 12 go from
            // 01 to 10. Bits 15 to 14 (00), bits 10 to 8 (111) and the low byte 0x42 stay the
            // same.
            Assert.Equal(0x2F42, TestBus.Read(0x60, 0x03));
        }

        [Fact]
        public void MeasurementRate_Duty1_160_SetsTheDutyBits()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            StartOnSensor1(0x5A7E, 0);
            var page = new VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel();

            page.Set_VCNL4030X01_PSDUTY_1_160.Execute(null);

            // The low byte 0x7E becomes 0xBE, with bits 7 to 6 going from 01 to 10, and the high
            // byte 0x5A stays the same.
            Assert.Equal(0x5ABE, TestBus.Read(0x60, 0x03));
        }

        [Fact]
        public void MeasurementRate_AfWaitNotANumber_ShowsTheErrorAndStoresNothing()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitData();
            // A single stored AF wait of 7 lets the test show that a rejected entry neither adds a
            // row nor replaces the existing one.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitData(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitDataReady_VCNL4030X01 = "Ready", AFWaitData_VCNL4030X01 = 7 });
            StartOnSensor1(0, 0);
            var page = new VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel();

            page.Set_VCNL4030X01_MeasurementRateSettingsView_AFWait = "abc";
            page.Set_VCNL4030X01_PSMODE_AFWait.Execute(null);

            Assert.Equal("Invalid characters", page.Set_VCNL4030X01_MeasurementRateSettingsView_ErrorMessage_AFWait_Label);
            var stored = Assert.Single(VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitData());
            Assert.Equal(7, stored.AFWaitData_VCNL4030X01);
        }

        [Fact]
        public void Interrupt_CloseAway_SetsBothInterruptBits()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            StartOnSensor1(0xA4C3, 0);
            var page = new VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel();

            page.Set_VCNL4030X01_PSINT_CloseAway.Execute(null);

            // The high byte 0xA4 becomes 0xA7, with bits 9 to 8 going from 00 to 11; the rest of
            // 0xA4C3 stays the same.
            Assert.Equal(0xA7C3, TestBus.Read(0x60, 0x03));
        }

        [Fact]
        public void Interrupt_Thresholds_GoToTheirRegistersAndLists()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            StartOnSensor1(0, 0, psThdl: 0x0011, psThdh: 0x0022);
            var page = new VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel();

            // Thresholds are entered in decimal: "100" becomes 0x0064 and "2000" becomes 0x07D0.
            page.Set_VCNL4030X01_InterruptSettingsView_PSTHDL = "100";
            page.Set_VCNL4030X01_InterruptSettingsView_PSTHDH = "2000";
            // One command writes both thresholds, PSTHDL to command 0x06 and PSTHDH to command
            // 0x07, and each threshold list ends with a single row holding its value.
            page.Set_VCNL4030X01_PSTHDL_PSTHDH.Execute(null);

            Assert.Equal(100, TestBus.Read(0x60, 0x06));
            Assert.Equal(2000, TestBus.Read(0x60, 0x07));
            Assert.Equal(100, Assert.Single(VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDLData()).ProxDataSensor_VCNL4030X01);
            Assert.Equal(2000, Assert.Single(VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDHData()).ProxDataSensor_VCNL4030X01);
        }

        [Fact]
        public void Interrupt_ThresholdOutOfRange_ShowsTheErrorAndWritesNeither()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            StartOnSensor1(0, 0, psThdl: 0x0011, psThdh: 0x0022);
            var page = new VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel();

            page.Set_VCNL4030X01_InterruptSettingsView_PSTHDL = "100";
            // 70000 is above 65535, the largest value a 16-bit word can hold, so the high
            // threshold is refused and the error appears on the PSTHDH label.
            page.Set_VCNL4030X01_InterruptSettingsView_PSTHDH = "70000";
            page.Set_VCNL4030X01_PSTHDL_PSTHDH.Execute(null);

            Assert.Equal("Invalid characters", page.Set_VCNL4030X01_InterruptSettingsView_ErrorMessage_PSTHDH_Label);
            // Both registers still hold the table's 0x0011 and 0x0022, so the valid low threshold
            // was not written either.
            Assert.Equal(0x0011, TestBus.Read(0x60, 0x06));
            Assert.Equal(0x0022, TestBus.Read(0x60, 0x07));
        }

        [Fact]
        public void Interrupt_ThresholdsNeverStoredAndLeftEmpty_AreWrittenAsZero()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDLData();
            // Each threshold list is replaced by one row marked "Not Ready" with no value, and
            // neither text box is set before the command runs.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Not Ready" });
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDHData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Not Ready" });
            StartOnSensor1(0, 0, psThdl: 0x0011, psThdh: 0x0022);
            var page = new VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel();

            page.Set_VCNL4030X01_PSTHDL_PSTHDH.Execute(null);

            // Besides 0 being written to both registers, the empty high-threshold box is filled
            // with "0".
            Assert.Equal("0", page.Set_VCNL4030X01_InterruptSettingsView_PSTHDH);
            Assert.Equal(0, TestBus.Read(0x60, 0x06));
            Assert.Equal(0, TestBus.Read(0x60, 0x07));
        }

        [Fact]
        public void OffsetCancellation_WritesTheValueToPsCanc()
        {
            // PS_CANC starts at 0x0F0F in the table, so reading back 1234 (0x04D2) shows the
            // command wrote the entered decimal value.
            StartOnSensor1(0, 0, psCanc: 0x0F0F);
            var page = new VCNL4030X01_SensorOnly_Proximity_OffsetCancellationSettings_ViewModel();

            page.Set_VCNL4030X01_OffsetCancellationSettingsView_PSCANC = "1234";
            page.Set_VCNL4030X01_PSCANC.Execute(null);

            Assert.Equal(1234, TestBus.Read(0x60, 0x05));
        }

        [Fact]
        public void SunlightCancellation_OnAndCurrentX4_SetTheirFields()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
            StartOnSensor1(0, 0x3AF0);
            var page = new VCNL4030X01_SensorOnly_Proximity_SunlightCancellationSettings_ViewModel();

            page.Set_VCNL4030X01_PSSC_EN.Execute(null);
            page.Set_VCNL4030X01_PSSCCUR_X4.Execute(null);

            // Enabling sets bit 0, turning the low byte 0xF0 into 0xF1. The X4 current moves bits
            // 14 to 13 from 01 to 10, turning the high byte 0x3A into 0x5A.
            Assert.Equal(0x5AF1, TestBus.Read(0x60, 0x04));
        }

        [Fact]
        public void BasicInitialization_GestureOn_SetsGestureBitAndSelectsAfContinuous()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            StartOnSensor1(0x8181, 0);
            var page = new VCNL4030X01_SensorOnly_Proximity_BasicInitialization_ViewModel();

            page.Set_VCNL4030X01_GESTUREMODE_EN.Execute(null);

            // 0x8181 becomes 0xC181, so bit 14 is the only bit added.
            Assert.Equal(0xC181, TestBus.Read(0x60, 0x03));
            var buttons = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            // After the command, only the third of the first three basic-initialization buttons is
            // checked.
            Assert.Equal(new[] { "false", "false", "true" }, new[] { buttons[0].ButtonValue, buttons[1].ButtonValue, buttons[2].ButtonValue });
        }

        [Fact]
        public void SlaveAddress_0x51_SendsTheNextDriverWriteTo0x51()
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetSimcardSettingsButtonState();
            TestBus.SelectChannel("Sensor1 - 0x60");
            // Both addresses start at 0 in command 0x03, so the later driver write shows up at
            // exactly one of them.
            TestBus.Write(0x60, 0x03, 0x0000);
            TestBus.Write(0x51, 0x03, 0x0000);
            var page = new VCNL4030X01_SensorOnly_Proximity_SlaveAddress_ViewModel();

            page.Set_VCNL4030X01_Channel_All_SlaveAddress_0x51.Execute(null);
            // This driver call is made outside any view model, after the page command, so the new
            // address has to come from the shared channel list.
            new VCNL4030X01_PS().VCNL4030X01_SET_PS_IT((byte)VCNL4030X01_PS.VCNL4030X01_PS_IT.VCNL4030X01_PS_IT_2T);

            Assert.Equal("Sensor2 - 0x51", VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress()[0].VCNL4030X01SlaveAddress_Name);
            // 2T sets bits 3 to 1 to 010, which turns 0x0000 into 0x0004.
            Assert.Equal(0x0004, TestBus.Read(0x51, 0x03));
            Assert.Equal(0x0000, TestBus.Read(0x60, 0x03));
        }
    }
}
