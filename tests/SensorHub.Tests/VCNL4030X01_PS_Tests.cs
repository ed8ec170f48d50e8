/*
 * Checks that the driver's PS_IT setter changes only bits 3 to 1 of command 0x03, and only at the
 * channel's selected address.
 */
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using Xunit;

namespace SensorHub.Tests
{
    public class VCNL4030X01_PS_Tests
    {
        [Fact]
        public void SetPsIt_ChangesOnlyItsBitsAtTheSelectedAddress()
        {
            TestBus.SelectChannel("Sensor2 - 0x51");
            TestBus.Write(0x51, 0x03, 0xA5FF);
            TestBus.Write(0x60, 0x03, 0x0001);

            new VCNL4030X01_PS().VCNL4030X01_SET_PS_IT((byte)VCNL4030X01_PS.VCNL4030X01_PS_IT.VCNL4030X01_PS_IT_2T);

            Assert.Equal(0xA5F5, TestBus.Read(0x51, 0x03));
            // Address 0x60 keeps its 0x0001, so the write reached 0x51 only.
            Assert.Equal(0x0001, TestBus.Read(0x60, 0x03));
        }
    }
}
