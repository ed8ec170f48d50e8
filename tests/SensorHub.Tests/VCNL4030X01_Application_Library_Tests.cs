/*
 * Calls the application library directly on a chosen channel. The tests check the reset words it
 * writes, its lux and sensitivity arithmetic, and the AGC step of the ALS integration time.
 * Register state is arranged through TestBus before each call. For AGC, a second thread supplies
 * the sensor's next reading while the library waits.
 */
using System.Threading;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using Xunit;

namespace SensorHub.Tests
{
    public class VCNL4030X01_Application_Library_Tests
    {
        [Fact]
        public void Reset_WritesPowerOnValuesAtTheSelectedAddress()
        {
            TestBus.SelectChannel("Sensor2 - 0x51");
            for (byte command = 0; command < 8; command++)
            {
                // Fills commands 0 to 7 at 0x51 with 0xFFFF, so the expected words can only have
                // come from the reset.
                TestBus.Write(0x51, command, 0xFFFF);
            }

            new VCNL4030X01_Application_Library().RESET_VCNL4030X01();

            ushort[] expected = { 0x0101, 0, 0, 0x0001, 0, 0, 0, 0 };
            for (byte command = 0; command < 8; command++)
            {
                Assert.Equal(expected[command], TestBus.Read(0x51, command));
            }
        }

        [Theory]
        [InlineData(0x0000, 64.0f, 0.064f)]
        [InlineData(0x0040, 16.0f, 0.016f)]
        public void LuxAndSensitivity_FollowTheIntegrationTimeInTheChip(ushort alsConf, float lux, float sensitivity)
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.Write(0x60, 0x00, alsConf);
            VCNL4030X01_Application_Library library = new VCNL4030X01_Application_Library();

            // Lux is counts times sensitivity: 1000 × 0.064 = 64 at ALS_CONF 0x0000, and 1000 ×
            // 0.016 = 16 at 0x0040. Lux is compared to three decimals and sensitivity to five.
            Assert.Equal(lux, library.VCNL4030X01_CAL_Lux(1000), 3);
            Assert.Equal(sensitivity, library.VCNL4030X01_CAL_Sensitivity(library.VCNL4030X01_GET_ALS_IT()), 5);
            Assert.Equal(0f, library.VCNL4030X01_CAL_Lux(0));
        }

        [Theory]
        [InlineData(0x0040, 60000, 25000, 55000, 0x0020)] // 200 ms, above the upper limit: 100 ms
        [InlineData(0x0000, 1000, 25000, 55000, 0x0020)]  // 50 ms, below the lower limit: 100 ms
        [InlineData(0x0000, 60000, 25000, 55000, 0x0000)] // already at 50 ms
        [InlineData(0x0080, 1000, 25000, 55000, 0x0080)]  // already at 800 ms
        [InlineData(0x0040, 60000, 0, 55000, 0x0040)]     // a limit not stored
        public void AgcData_StepsTheIntegrationTimeAndReturnsTheCountsReadAfterTheStep(ushort alsConf, ushort counts, ushort lower, ushort upper, ushort alsConfAfter)
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.Write(0x60, 0x00, alsConf);
            // Command 0x0B holds the counts that the library compares against the lower and upper
            // limits.
            TestBus.Write(0x60, 0x0B, counts);
            // The sensor's next reading arrives while the library waits out the new integration time.
            Thread nextReading = new Thread(() => { Thread.Sleep(40); TestBus.Write(0x60, 0x0B, 30000); });
            nextReading.Start();

            ushort result = new VCNL4030X01_Application_Library().VCNL4030X01_GET_AGC_Data(lower, upper);
            nextReading.Join();

            Assert.Equal(alsConfAfter, TestBus.Read(0x60, 0x00));
            // When no step was taken, the library returns the counts it read first; after a step,
            // it returns the 30000 written by the thread.
            Assert.Equal(alsConf == alsConfAfter ? counts : 30000, result);
        }
    }
}
