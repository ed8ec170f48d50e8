using System;
using System.Collections.Generic;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    /// <summary>
    /// The pages write the register table back to the chip before each change; every row must go
    /// to the register it is named after.
    /// </summary>
    public class RegisterRestore_Tests
    {
        public static IEnumerable<object[]> PageCommands => new[]
        {
            new object[] { (Func<ICommand>)(() => new VCNL4030X01_SensorOnly_Proximity_SunlightCancellationSettings_ViewModel().Set_VCNL4030X01_PSSC_EN) },
            new object[] { (Func<ICommand>)(() => new VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_ViewModel().Set_VCNL4030X01_ALSIT_100ms) },
            new object[] { (Func<ICommand>)(() => new VCNL4030X01_SensorOnly_Proximity_BasicInitializationBackup_ViewModel().Set_VCNL4030X01_OFFBETWEENMEASUREMENTS_EN) },
        };

        [Theory]
        [MemberData(nameof(PageCommands))]
        public void PageCommand_RestoresAlsThresholdsToTheirOwnRegisters(Func<ICommand> pageCommand)
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.FillRegisterTable(0x0001, 0, 0, 0, 0, 0, 0x0101, 0x1111, 0x2222, 0, 0);

            pageCommand().Execute(null);

            Assert.Equal(0x1111, TestBus.Read(0x60, 0x01));
            Assert.Equal(0x2222, TestBus.Read(0x60, 0x02));
        }
    }
}
