using FT260; //For Serial Tx , Rx

//ALS Integration Time (0x00h, ALS_IT)
//ALS High Dynamic Range (0x00h, ALS_HD)
//ALS Persistence (0x00h, ALS_PERS)
//ALS Interrupt Enable (0x00h, ALS_INT_EN)
//ALS Shutdown (0x00h, ALS_SD)
//ALS Sensitivity (0x00h high byte, ALS_NS)
//White Channel Shutdown (0x00h high byte, WHITE_SD)
//ALS High Threshold Windows (0x01h, ALS_THDH)
//ALS Low Threshold Windows (0x02h, ALS_THDL)

namespace VCNL4030X01.VCNL4030X01_SoftwareLibrary
{
    /// <summary>
    /// Ambient-light register access through the FT260 bridge. Every call first re-resolves the
    /// target address from the slave-address database, as VCNL4030X01_PS does. Setters take their
    /// value already shifted into place and read-modify-write the 16-bit word of command 0x00,
    /// whose low byte is ALS_CONF1 and high byte ALS_CONF2.
    /// </summary>
    internal class VCNL4030X01_ALS
    {
        private readonly VCNL4030X01_PS VCNL4030X01_PS = new VCNL4030X01_PS();

        /// <summary>
        /// Integration time, bits 7–5 of ALS_CONF1: 0x00, 0x20, 0x40, 0x60, 0x80 for 50 to 800 ms.
        /// </summary>
        public void VCNL4030X01_SET_ALS_IT(byte IntegrationTime)
        {
            SetField_VCNL4030X01(0x1F, IntegrationTime, 0xFF, 0x00);
        }

        /// <summary>
        /// Dynamic range, bit 4 of ALS_CONF1: 0 for x1, 16 for x2.
        /// </summary>
        public void VCNL4030X01_SET_ALS_HD(byte HDBit)
        {
            SetField_VCNL4030X01(0xEF, HDBit, 0xFF, 0x00);
        }

        /// <summary>
        /// Persistence, bits 3–2 of ALS_CONF1: 0, 4, 8, 12 for 1, 2, 4, 8 measurements.
        /// </summary>
        public void VCNL4030X01_SET_ALS_PERS(byte Pers)
        {
            SetField_VCNL4030X01(0xF3, Pers, 0xFF, 0x00);
        }

        /// <summary>
        /// Interrupt, bit 1 of ALS_CONF1: 0 off, 2 on.
        /// </summary>
        public void VCNL4030X01_SET_ALS_INT(byte InterruptBit)
        {
            SetField_VCNL4030X01(0xFD, InterruptBit, 0xFF, 0x00);
        }

        /// <summary>
        /// Shutdown, bit 0 of ALS_CONF1: 0 runs the ALS engine and 1 shuts it down.
        /// </summary>
        public void VCNL4030X01_SET_ALS_SD(byte SDBit)
        {
            SetField_VCNL4030X01(0xFE, SDBit, 0xFF, 0x00);
        }

        /// <summary>
        /// Sensitivity, bit 1 of ALS_CONF2: 0 for x2, 2 for x1.
        /// </summary>
        public void VCNL4030X01_SET_ALS_NS(byte NSBit)
        {
            SetField_VCNL4030X01(0xFF, 0x00, 0xFD, NSBit);
        }

        /// <summary>
        /// White channel shutdown, bit 0 of ALS_CONF2: 0 on, 1 off.
        /// </summary>
        public void VCNL4030X01_SET_WHITE_SD(byte SDBit)
        {
            SetField_VCNL4030X01(0xFF, 0x00, 0xFE, SDBit);
        }

        public void VCNL4030X01_SET_ALS_THDH(ushort HighThreshold)
        {
            WriteWord_VCNL4030X01((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDH, HighThreshold);
        }

        public void VCNL4030X01_SET_ALS_THDL(ushort LowThreshold)
        {
            WriteWord_VCNL4030X01((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_THDL, LowThreshold);
        }

        public ushort VCNL4030X01_GET_ALS_DATA()
        {
            return VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_DATA);
        }

        public ushort VCNL4030X01_GET_WHITE_DATA()
        {
            return VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.WHITE_DATA);
        }

        /// <summary>
        /// This returns the raw word of command 0x0D, and callers decode the flags.
        /// </summary>
        public ushort VCNL4030X01_GET_INT_FLAG()
        {
            return VCNL4030X01_PS.VCNL4030X01_GET_INT_FLAG();
        }

        public ushort VCNL4030X01_READ_REG(byte Reg)
        {
            return VCNL4030X01_PS.VCNL4030X01_READ_REG(Reg);
        }

        /// <summary>
        /// Reads command 0x00 and writes it back with each byte masked and the new bits ORed in,
        /// so the other byte and the untouched bits go back unchanged.
        /// </summary>
        private void SetField_VCNL4030X01(byte LowMask, byte LowBits, byte HighMask, byte HighBits)
        {
            byte[] WriteBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1;

            // The read resolves the address, so the write below goes to the same sensor.
            ushort CurrentValue = VCNL4030X01_PS.VCNL4030X01_READ_REG(Command);

            WriteBuffer[0] = (byte)(((CurrentValue & 0xFF) & LowMask) | LowBits);
            WriteBuffer[1] = (byte)((((CurrentValue >> 8) & 0xFF) & HighMask) | HighBits);
            FT260_Library FT260 = new FT260_Library();
            FT260.WriteI2C_Bus(VCNL4030X01_PS.Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Writes a plain 16-bit value, low byte first, at the resolved address.
        /// </summary>
        internal void WriteWord_VCNL4030X01(byte Command, ushort Value)
        {
            byte[] WriteBuffer = new byte[2];

            VCNL4030X01_PS.GetCurrentSlaveAddress_VCNL4030X01();

            WriteBuffer[0] = (byte)(Value & 0xFF);
            WriteBuffer[1] = (byte)((Value >> 8) & 0xFF);
            FT260_Library FT260 = new FT260_Library();
            FT260.WriteI2C_Bus(VCNL4030X01_PS.Select_Slave_Address, Command, WriteBuffer);
        }
    }
}
