/*
 * Exercises the advanced proximity graph's raw bus commands: a write built from hex text boxes, a
 * read that shows the word back as a label, and the refusal of a malformed address.
 */
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    public class ProximityGraphAdvanced_ViewModel_Tests
    {
        [Fact]
        public void RawWriteThenRead_StoresTheWordAndShowsItInHex()
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.FillRegisterTable(0x0001, 0, 0x0011, 0, 0, 0, 0x0101, 0, 0, 0, 0);
            VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel();

            // The text boxes take hex digits without a prefix. Address "60" is 0x60 and command
            // "06" is 0x06, and low byte "34" with high byte "12" forms the word 0x1234.
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "06";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "34";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "12";
            graph.Set_VCNL4030X01_WriteI2C.Execute(null);
            Assert.Equal(0x1234, TestBus.Read(0x60, 0x06));

            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "06";
            graph.Set_VCNL4030X01_ReadI2C.Execute(null);
            // The read label shows the whole word as 0x followed by four hex digits, high byte
            // first.
            Assert.Equal("0x1234", graph.Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label);
        }

        [Fact]
        public void RawWrite_AddressOfOneCharacter_ShowsTheErrorAndWritesNothing()
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            TestBus.FillRegisterTable(0x0001, 0, 0x0011, 0, 0, 0, 0x0101, 0, 0, 0, 0);
            // Zeroing both command words at address 0x00 makes any stray write that lands there
            // visible in the checks below.
            TestBus.Write(0x00, 0x03, 0);
            TestBus.Write(0x00, 0x06, 0);
            VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel graph = new VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel();

            // A one-character address is refused even though it is valid hex. The page reports it
            // on the write error label, and neither checked register changes.
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "6";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "06";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "34";
            graph.Set_VCNL4030X01_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "12";
            graph.Set_VCNL4030X01_WriteI2C.Execute(null);

            Assert.Equal("Invalid characters", graph.Set_VCNL4030X01_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label);
            Assert.Equal(0, TestBus.Read(0x00, 0x03));
            Assert.Equal(0, TestBus.Read(0x00, 0x06));
        }
    }
}
