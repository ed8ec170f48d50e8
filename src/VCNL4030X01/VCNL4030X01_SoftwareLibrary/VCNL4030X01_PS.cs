/*
 * Configures and reads a proximity-sensing device over I2C through FT260_Library calls. Each
 * bit-field setter first resolves the target address from the slave-address database. It then
 * reads the whole 16-bit register, clears one field in either the low or the high byte, ORs in the
 * caller's value and writes both bytes back, so the other fields in that register keep their
 * values. The cancellation and threshold setters write whole 16-bit values without a read, and the
 * getters return raw register words. The enums give register codes, device addresses and field
 * values already shifted into the bit positions the setters' masks expect.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Collections.ObjectModel;
using FT260; //For Serial Tx , Rx
using System.IO.Compression;
using System.Windows.Controls.Primitives;
using Rectangle = System.Windows.Shapes.Rectangle;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using SensorHub;

//PWM / Duty Ratio (0x03h PS_DUTY)
//Detection Persistence (0x03h PS_PERS)
//PS Integration Time (0x03h, PS_IT)
//PS Shutdown (0x03h, PS_SD)
//Dual Interrupt (Gesture Interrupt) Enable (0x03h, PS_GESTURE_INT)
//Gesture Mode Enable (0x03h, PS_GESTURE)
//Output Resolution (0x03h, PS_HD)
//PS Number of Pulses (0x03h, PS_NS)
//Interrupt type (0x03h, PS_INT)
//LED Current (0x04h, PS_LED_I low current prefix)
//IRED Selection (0x04h, PS_IRED)
//Smart Persistence (0x04h, PS_SMART_PERS)
//Enable Accumulative Function (0x04h, PS_AF)
//Enable Trigger (0x04h, PS_TRIG)
//PS Operating Mode (0x04h, PS_MS)
//Sunlight Cancellation Enable (0x04h, PS_SC_EN)
//Sunlight Photo Current (0x04h, PS_SC_CUR)
//IRED Pulse Width (0x04h, PS_SP)
//IRED Pulse Output Tuning (0x04h, PS_SPO)
//IRED Current (0x04h, PS_LED_I)
//Sunlight Cancel Level (0x05h PS_CANC)
//PS Low Threshold Windows (0x06h, PS_THDL)
//PS High Threshold Windows (0x07h, PS_THDH)

namespace VCNL4030X01.VCNL4030X01_SoftwareLibrary
{
    /// <summary>
    /// Keeps one current device address, which is refreshed before every bus access. Each public
    /// method creates its own FT260_Library instance, so no bus object is held between calls.
    /// </summary>
    internal class VCNL4030X01_PS
    {
        /// <summary>
        /// Address used by every bus call. It starts at 0x60 and is rewritten by
        /// VCNL4030X01_SET_Slave_Address or GetCurrentSlaveAddress_VCNL4030X01, whichever ran last.
        /// </summary>
        public byte Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_1;
        /// <summary>
        /// Refilled from the database manager on each address lookup; only the element at index 0
        /// is ever read.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL4030X01 { get; set; }
        /// <summary>
        /// Copy of the first database entry's Value flag; an address from the database is applied
        /// only while this is true.
        /// </summary>
        private bool SlaveAddressState_VCNL4030X01 = false;
        /// <summary>
        /// Name of the first database entry, compared against four fixed strings to pick the
        /// address.
        /// </summary>
        private string SelectedSensor_VCNL4030X01 = "Sensor2 - 0x51";
        private string CurrentSlaveAddress_VCNL4030X01 = "Sensor2 - 0x51";

        /// <summary>
        /// Accepts only the four addresses in VCNL4030X01_Slave_Address; any other byte leaves
        /// Select_Slave_Address unchanged and raises no error. Every bus method calls
        /// GetCurrentSlaveAddress_VCNL4030X01 first, so a value set here lasts only until the
        /// database's first entry names an enabled sensor.
        /// </summary>
        public void VCNL4030X01_SET_Slave_Address(byte SlaveAddress)
        {
            if (SlaveAddress == (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_1)
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_1;
            else if (SlaveAddress == (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_2)
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_2;
            else if (SlaveAddress == (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_3)
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_3;
            else if (SlaveAddress == (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_4)
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_4;
        }

        /// <summary>
        /// Read-modify-write on the low byte of register 0x03: mask 0x3F clears bits 7-6, DutyRatio
        /// is ORed in and the high byte is written back as read. Example: a read of 0x1234 gives
        /// bytes 0x34 and 0x12; with PS_DUTY_1_160 (0x80) the low byte becomes (0x34 &amp; 0x3F) |
        /// 0x80 = 0xB4, and [0xB4, 0x12] is written.
        /// </summary>
        public void VCNL4030X01_SET_PS_DUTY(byte DutyRatio)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF1;

            // Runs before the read so that the read and the write both go to the same, freshly
            // resolved address.
            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            // The returned word carries both register bytes. The low 8 bits go to ReadBuffer[0]
            // and the upper 8 bits to ReadBuffer[1], the same order used for the write.
            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            // DutyRatio may use only bits 7-6. Any lower bit would be ORed into the persistence,
            // integration-time or shutdown fields that share this byte.
            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0x3F) | DutyRatio);
            // Both halves are rewritten by the single write, so the high byte must be copied back
            // unchanged to keep the PS_CONF2 fields.
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Same read-modify-write on the 0x03 low byte; mask 0xCF clears bits 5-4 for the
        /// persistence count. Example: a low byte of 0xFF with PS_PERS_3 (0x20) gives (0xFF &amp;
        /// 0xCF) | 0x20 = 0xEF.
        /// </summary>
        public void VCNL4030X01_SET_PS_PERS(byte Pers)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF1;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xCF) | Pers);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Mask 0xF1 clears bits 3-1 of the 0x03 low byte. The IntegrationTime codes step by 2
        /// because bit 0 is the shutdown flag. Example: a low byte of 0x01 with PS_IT_8T (0x0E)
        /// becomes 0x0F, so the shutdown bit is kept.
        /// </summary>
        public void VCNL4030X01_SET_PS_IT(byte IntegrationTime)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF1;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xF1) | IntegrationTime);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Clears only bit 0 of the 0x03 low byte with mask 0xFE. PS_SD_EN (0) turns the PS engine
        /// on and PS_SD_DIS (1) turns it off, while duty, persistence and integration time stay as
        /// read.
        /// </summary>
        public void VCNL4030X01_SET_PS_SD(byte SDBit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF1;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xFE) | SDBit);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Works on the high byte of register 0x03, the PS_CONF2 half that shares its code with
        /// PS_CONF1. Mask 0x7F replaces bit 7, and the low byte is written back untouched.
        /// </summary>
        public void VCNL4030X01_SET_PS_GESTURE_INT(byte gesture_int)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF2;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0x7F) | gesture_int);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 6 of the 0x03 high byte through mask 0xBF. Example: a high byte of 0x80
        /// with PS_GESTURE_MODE_EN (0x40) becomes 0xC0, so the gesture interrupt bit is kept.
        /// </summary>
        public void VCNL4030X01_SET_PS_GESTURE_MODE(byte gesture_mode)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF2;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xBF) | gesture_mode);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }
        /// <summary>
        /// Mask 0xCF clears bits 5-4 of the 0x03 high byte. Example: a high byte of 0x30 (single
        /// x1) becomes 0x00 with PS_GAIN_2STEPS, or 0x20 with PS_GAIN_SINGLE_X8.
        /// </summary>
        public void VCNL4030X01_SET_PS_GAIN(byte Gain)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF2;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xCF) | Gain);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }
        /// <summary>
        /// Replaces bit 3 of the 0x03 high byte (mask 0xF7), choosing between the two
        /// VCNL4030X01_PS_HD values.
        /// </summary>
        public void VCNL4030X01_SET_PS_HD(byte HDBit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF2;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xF7) | HDBit);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 2 of the 0x03 high byte (mask 0xFB); the low byte and the other high-byte
        /// bits pass through as read.
        /// </summary>
        public void VCNL4030X01_SET_PS_NS(byte NSBit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF2;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xFB) | NSBit);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }
        /// <summary>
        /// Mask 0xFC clears bits 1-0 of the 0x03 high byte; InterruptMode values 0 to 3 select
        /// disabled, close, away or both. Example: a high byte of 0xC8 with PS_INT_CLOSE_AWAY
        /// (0x03) gives 0xCB.
        /// </summary>
        public void VCNL4030X01_SET_PS_INT(byte InterruptMode)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CONF2;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xFC) | InterruptMode);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Register 0x04 carries the PS_CONF3 (low byte) and PS_MS (high byte) names under one
        /// code. This setter replaces bit 7 of the low byte with mask 0x7F and leaves the high byte
        /// as read.
        /// </summary>
        public void VCNL4030X01_SET_PS_LED_I_LOW(byte LOW_I_Bit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0x7F) | LOW_I_Bit);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Mask 0x9F clears bits 6-5 of the 0x04 low byte. Example: PS_IRED_3 (0x40) on a low byte
        /// of 0x21 gives (0x21 &amp; 0x9F) | 0x40 = 0x41.
        /// </summary>
        public void VCNL4030X01_SET_PS_IRED_SELECT(byte IREDSelect)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0x9F) | IREDSelect);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 4 of the 0x04 low byte (mask 0xEF); values other than 0x00 or 0x10 would
        /// alter neighbouring fields.
        /// </summary>
        public void VCNL4030X01_SET_PS_SMART_PERS(byte Pers)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xEF) | Pers);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 3 of the 0x04 low byte (mask 0xF7). According to the enum's note, with
        /// PS_AF_EN set a measurement starts only when VCNL4030X01_SET_PS_TRIG writes the trigger
        /// bit.
        /// </summary>
        public void VCNL4030X01_SET_PS_AF(byte AF_Bit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xF7) | AF_Bit);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }
        /// <summary>
        /// Sets bit 2 of the 0x04 low byte (mask 0xFB). The enum comment says the bit resets to 0
        /// by itself, so each forced measurement needs its own call with PS_TRIG_EN.
        /// </summary>
        public void VCNL4030X01_SET_PS_TRIG(byte TriggerBit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xFB) | TriggerBit);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 1 of the low byte read from register 0x04 (mask 0xFD). PS_MS_LOGIC supplies
        /// 0x02 and PS_MS_NORMAL supplies 0.
        /// </summary>
        public void VCNL4030X01_SET_PS_MS(byte MS_Bit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);

            WriteBuffer[0] =(byte)((ReadBuffer[0] & 0xFD) | MS_Bit);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 0 of the 0x04 low byte (mask 0xFE); the high byte is written back as read.
        /// </summary>
        public void VCNL4030X01_SET_PS_SC_EN(byte SunlightBit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);
            WriteBuffer[0] = (byte)((ReadBuffer[0] & 0xFE) | SunlightBit);
            WriteBuffer[1] = ReadBuffer[1];
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }
        /// <summary>
        /// Switches to the 0x04 high byte: mask 0x9F clears bits 6-5, and SC_Current supplies x1 to
        /// x8 as 0x00 to 0x60. Example: a high byte of 0x07 with PS_SC_CUR_X4 (0x40) gives 0x47.
        /// </summary>
        public void VCNL4030X01_SET_PS_SC_CUR(byte SC_Current)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);
            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0x9F) | SC_Current);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 4 of the 0x04 high byte (mask 0xEF); the low byte is unchanged.
        /// </summary>
        public void VCNL4030X01_SET_PS_SP(byte SP_Bit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);
            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xEF) | SP_Bit);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces bit 3 of the 0x04 high byte (mask 0xF7), next to the three current bits below
        /// it.
        /// </summary>
        public void VCNL4030X01_SET_PS_SPO(byte SPO_Bit)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);
            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xF7) | SPO_Bit);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Mask 0xF8 clears bits 2-0 of the 0x04 high byte, so IRED_Current must be 0 to 7.
        /// Example: a high byte of 0x45 with PS_LED_I_200mA (0x07) gives 0x47, whereas a value of 8
        /// would spill into bit 3, the SPO field.
        /// </summary>
        public void VCNL4030X01_SET_PS_LED_I(byte IRED_Current)
        {
            byte[] WriteBuffer = new byte[2];
            byte[] ReadBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_MS;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort CurrentValue;
            FT260_Library FT260 = new FT260_Library();

            CurrentValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            ReadBuffer[0] = (byte)(CurrentValue & 0xFF); 
            ReadBuffer[1] = (byte)((CurrentValue >> 8) & 0xFF);
            WriteBuffer[0] = ReadBuffer[0];
            WriteBuffer[1] = (byte)((ReadBuffer[1] & 0xF8) | IRED_Current);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }
        /// <summary>
        /// Writes the whole 16-bit register 0x05 without reading it first, with the low byte in
        /// WriteBuffer[0]. Example: 0x0123 is sent as [0x23, 0x01].
        /// </summary>
        public void VCNL4030X01_SET_PS_CANC(ushort CancelValue)
        {
            byte[] WriteBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_CANC;

            GetCurrentSlaveAddress_VCNL4030X01();

            FT260_Library FT260 = new FT260_Library();

            WriteBuffer[0] = (byte)(CancelValue & 0xFF);
            WriteBuffer[1] = (byte)((CancelValue >> 8) & 0xFF);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Replaces all 16 bits of register 0x06; no read is needed because no other field shares
        /// it. Example: 1000 (0x03E8) is sent as [0xE8, 0x03].
        /// </summary>
        public void VCNL4030X01_SET_PS_THDL(ushort LowThreshold)
        {
            byte[] WriteBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_THDL;

            GetCurrentSlaveAddress_VCNL4030X01();

            FT260_Library FT260 = new FT260_Library();

            WriteBuffer[0] = (byte)(LowThreshold & 0xFF);
            WriteBuffer[1] = (byte)((LowThreshold >> 8) & 0xFF);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Same byte layout as the low threshold, for register 0x07. Nothing here checks the high
        /// threshold against the low one.
        /// </summary>
        public void VCNL4030X01_SET_PS_THDH(ushort HighThreshold)
        {
            byte[] WriteBuffer = new byte[2];
            byte Command = (byte)VCNL4030X01_Command_Code_PS.PS_THDH;

            GetCurrentSlaveAddress_VCNL4030X01();

            FT260_Library FT260 = new FT260_Library();

            WriteBuffer[0] = (byte)(HighThreshold & 0xFF);
            WriteBuffer[1] = (byte)((HighThreshold >> 8) & 0xFF);
            FT260.WriteI2C_Bus(Select_Slave_Address, Command, WriteBuffer);
        }

        /// <summary>
        /// Returns the raw word from whatever register code the caller passes, with no masking or
        /// range check on Reg. In effect it is the same as VCNL4030X01_READ_REG.
        /// </summary>
        public ushort VCNL4030X01_GET_PS_DATA(byte Reg)
        {
            byte Command = Reg;
            GetCurrentSlaveAddress_VCNL4030X01();

            ushort ReadValue;
            FT260_Library FT260 = new FT260_Library();

            ReadValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            return ReadValue;
        }
        /// <summary>
        /// Reads register 0x0D and returns the whole word unmasked; picking out the flag bits is
        /// left to the caller.
        /// </summary>
        public ushort VCNL4030X01_GET_INT_FLAG()
        {
            byte Command = (byte)VCNL4030X01_Command_Code_PS.INT_FLAG;
            GetCurrentSlaveAddress_VCNL4030X01();

            ushort ReadValue;
            FT260_Library FT260 = new FT260_Library();

            ReadValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            return ReadValue;
        }
        /// <summary>
        /// Generic read for any command code, returning the same word layout the setters split into
        /// two bytes.
        /// </summary>
        public ushort VCNL4030X01_READ_REG(byte Reg)
        {
            byte Command = Reg;

            GetCurrentSlaveAddress_VCNL4030X01();

            ushort ReadValue;
            FT260_Library FT260 = new FT260_Library();

            ReadValue = FT260.ReadI2C_Bus(Select_Slave_Address, Command);

            return ReadValue;
        }

        /// <summary>
        /// Hands the caller's array by reference to the library's gesture read at the current
        /// address. No register code is given here; the array's length and contents are set by the
        /// caller and FT260_Library.
        /// </summary>
        public void VCNL4030X01_GET_GESTURE_MODE_DATA(ref byte[] gestureData)
        {
            GetCurrentSlaveAddress_VCNL4030X01(); // Get the slave address for the sensor being tested

            FT260_Library FT260 = new FT260_Library();

            FT260.ReadI2C_Bus_Gesture_Mode(Select_Slave_Address, ref gestureData);

        }

        /// <summary>
        /// Looks up the database's first entry and maps its name to one of four addresses, but only
        /// while its Value flag is true. If the name matches none of the four strings, or the flag
        /// is false, Select_Slave_Address keeps what it held before. A null or empty result makes
        /// the [0] access throw.
        /// </summary>
        internal void GetCurrentSlaveAddress_VCNL4030X01()
        {
            SlaveAddress_VCNL4030X01 = VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress();
            SelectedSensor_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Name;
            SlaveAddressState_VCNL4030X01 = SlaveAddress_VCNL4030X01[0].VCNL4030X01SlaveAddress_Value;

            // Use the slave address from the currently selected sensor
            if (SelectedSensor_VCNL4030X01 == "Sensor1 - 0x60" && SlaveAddressState_VCNL4030X01 == true)
            {
                // Each name string ends with the same hexadecimal address as the enum member it
                // selects, for example "Sensor1 - 0x60" selects 0x60.
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_1;
            }
            else if (SelectedSensor_VCNL4030X01 == "Sensor2 - 0x51" && SlaveAddressState_VCNL4030X01 == true)
            {
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_2;
            }
            else if (SelectedSensor_VCNL4030X01 == "Sensor3 - 0x40" && SlaveAddressState_VCNL4030X01 == true)
            {
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_3;
            }
            else if (SelectedSensor_VCNL4030X01 == "Sensor4 - 0x41" && SlaveAddressState_VCNL4030X01 == true)
            {
                Select_Slave_Address = (byte)VCNL4030X01_Slave_Address.VCNL4030X01_Slave_Address_4;
            }

        }

    //***** List of Command Code *****
    public enum VCNL4030X01_Command_Code_PS
    {
        /// <summary>
        /// Two names with one value address the two bytes of one 16-bit register: PS_CONF1 and
        /// PS_CONF2 both resolve to 0x03, and PS_CONF3 and PS_MS to 0x04. The setters choose the
        /// byte by which buffer index they change.
        /// </summary>
        ALS_CONF1 = 0x00, //Auto
        ALS_CONF2 = 0x00, //Auto
        ALS_THDH = 0x01,
        ALS_THDL = 0x02,
        PS_CONF1 = 0x03,
        PS_CONF2 = 0x03,
        PS_CONF3 = 0x04,
        PS_MS = 0x04,
        /// <summary>
        /// Codes 0x05 to 0x07 each hold a single 16-bit value and are written whole, with no read
        /// first.
        /// </summary>
        PS_CANC = 0x05,
        PS_THDL = 0x06,
        PS_THDH = 0x07,
        /// <summary>
        /// No setter in this class writes codes 0x08 and above; they are reached only through the
        /// read methods.
        /// </summary>
        PS_DATA_1 = 0x08,
        PS_DATA_2 = 0x09,
        PS_DATA_3 = 0x0A,
        ALS_DATA = 0x0B,
        WHITE_DATA = 0x0C,
        INT_FLAG = 0x0D,
        ID = 0x0E,
    };
    public enum VCNL4030X01_Slave_Address
    {
        /// <summary>
        /// The four addresses recognised by GetCurrentSlaveAddress_VCNL4030X01 and
        /// VCNL4030X01_SET_Slave_Address; the first is the class default.
        /// </summary>
        VCNL4030X01_Slave_Address_1 = 0x60, //<<Auto
        VCNL4030X01_Slave_Address_2 = 0x51, //<<Auto
        VCNL4030X01_Slave_Address_3 = 0x40, //<<Auto
        VCNL4030X01_Slave_Address_4 = 0x41, //<<Auto

    };

    //============== PS ==============

        //================ PS_CONF1 ================

        //***** LED Duty ratio for IRED pule OPERATE PHASE: *****
        public enum VCNL4030X01_PS_DUTY //Auto
        {
            /// <summary>
            /// Values are shifted into bits 7-6 of the 0x03 low byte to fit mask 0x3F in
            /// VCNL4030X01_SET_PS_DUTY.
            /// </summary>
            VCNL4030X01_PS_DUTY_1_40 = 0b00000000,
            VCNL4030X01_PS_DUTY_1_80 = 0b01000000,
            VCNL4030X01_PS_DUTY_1_160 = 0b10000000,
            VCNL4030X01_PS_DUTY_1_320 = 0b11000000
        };

        public enum VCNL4030X01_PS_PERS //Auto
        {
            //***** PS Persistence Low → High *****
            VCNL4030X01_PS_PERS_1 = 0b00000000,//"1 consecutive measurement exceeding value"
            /// <summary>
            /// Occupies bits 5-4, the bits cleared by mask 0xCF in VCNL4030X01_SET_PS_PERS.
            /// </summary>
            VCNL4030X01_PS_PERS_2 = 0b00010000,//"2 consecutive measurement exceeding value"
            VCNL4030X01_PS_PERS_3 = 0b00100000,//"3 consecutive measurement exceeding value"
            VCNL4030X01_PS_PERS_4 = 0b00110000,//"4 consecutive measurement exceeding value"
        };

        public enum VCNL4030X01_PS_IT //Auto
        {
            //***** PS Integration Time & IRED Max Current at IRED_ON = 1 (Max value datasheet = 180 mA) *****
            VCNL4030X01_PS_IT_1T = 0b00000000,
            /// <summary>
            /// Occupies bits 3-1 of the low byte in steps of 2, which keeps bit 0 free for the
            /// PS_SD flag.
            /// </summary>
            VCNL4030X01_PS_IT_1_5T = 0b00000010,
            VCNL4030X01_PS_IT_2T = 0b00000100,
            VCNL4030X01_PS_IT_2_5T = 0b00000110,
            VCNL4030X01_PS_IT_3T = 0b00001000,
            VCNL4030X01_PS_IT_3_5T = 0b00001010,
            VCNL4030X01_PS_IT_4T = 0b00001100,
            VCNL4030X01_PS_IT_8T = 0b00001110
        };
        public enum VCNL4030X01_PS_SD //Auto
        {
            /// <summary>
            /// Bit 0 of the 0x03 low byte, cleared by mask 0xFE.
            /// </summary>
            VCNL4030X01_PS_SD_EN = 0b00000000, //Enable PS engine
            VCNL4030X01_PS_SD_DIS = 0b00000001 //Disable PS engine
        };

        //================ PS_CONF2 ================
        public enum VCNL4030X01_PS_GESTURE_INT //Auto
        {
            /// <summary>
            /// Bit 7 of the 0x03 high byte, matching mask 0x7F.
            /// </summary>
            VCNL4030X01_PS_GESTURE_INT_EN = 0b10000000, //Enable Gesture INT
            VCNL4030X01_PS_GESTURE_INT_DIS = 0b00000000, //Disable Gesture INT
        };
        public enum VCNL4030X01_PS_GESTURE_MODE //Auto
        {
            /// <summary>
            /// Bit 6 of the 0x03 high byte, matching mask 0xBF.
            /// </summary>
            VCNL4030X01_PS_GESTURE_MODE_EN = 0b01000000, //Enable Gesture collecting data and save into local variables
            VCNL4030X01_PS_GESTURE_MODE_DIS = 0b00000000, //Disable Gesture collecting data
        };
        public enum VCNL4030X01_PS_GAIN //Auto
        {
            /// <summary>
            /// Bits 5-4 of the 0x03 high byte, used with mask 0xCF.
            /// </summary>
            VCNL4030X01_PS_GAIN_2STEPS = 0b00000000,
            VCNL4030X01_PS_GAIN_SINGLE_X8 = 0b00100000,
            VCNL4030X01_PS_GAIN_SINGLE_X1 = 0b00110000
        };

        public enum VCNL4030X01_PS_HD //Auto
        {
            //***** PS Output resolution: *****
            VCNL4030X01_PS_HD_12Bits = 0b00000000,
            /// <summary>
            /// Bit 3 of the 0x03 high byte, matching mask 0xF7.
            /// </summary>
            VCNL4030X01_PS_HD_16Bits = 0b00001000
        };
        public enum VCNL4030X01_PS_NS //Auto
        {
            /// <summary>
            /// Bit 2 of the 0x03 high byte, matching mask 0xFB.
            /// </summary>
            VCNL4030X01_PS_NS_2STEPS_MODE_X4 = 0b00000000, //X4 Pulse IRED
            VCNL4030X01_PS_NS_2STEPS_MODE = 0b00000100     //X8 Pulse IRED
        };
        public enum VCNL4030X01_PS_INT //Auto
        {
            //***** PS Interrupt control: *****
            VCNL4030X01_PS_INT_DIS = 0b00000000,        //Disable
            /// <summary>
            /// Bits 1-0 of the 0x03 high byte; CLOSE_AWAY (0x03) equals CLOSE (0x01) ORed with AWAY
            /// (0x02).
            /// </summary>
            VCNL4030X01_PS_INT_CLOSE = 0b00000001,      //PS value > high threshold window
            VCNL4030X01_PS_INT_AWAY = 0b00000010,       //PS value < low threshold window
            VCNL4030X01_PS_INT_CLOSE_AWAY = 0b00000011  //PS value > high threshold window or < low threshold window
        };

        //================ PS_CONF3 ================
        public enum VCNL4030X01_PS_LED_I_LOW //Auto
        {
            /// <summary>
            /// Bit 7 of the 0x04 low byte, matching mask 0x7F.
            /// </summary>
            VCNL4030X01_PS_LED_I_LOW_DIS = 0b00000000,  //20~200mA
            VCNL4030X01_PS_LED_I_LOW_EN = 0b10000000    //10~100mA  
        };

        public enum VCNL4030X01_PS_IRED //Auto
        {
                /// <summary>
                /// Bits 6-5 of the 0x04 low byte, matching mask 0x9F.
                /// </summary>
                VCNL4030X01_PS_IRED_1 = 0b00000000,
                VCNL4030X01_PS_IRED_2 = 0b00100000,
                VCNL4030X01_PS_IRED_3 = 0b01000000
        };
        public enum VCNL4030X01_PS_SMART_PERS //Auto
        {
            //***** Smart PS1 Persistence *****
            VCNL4030X01_PS_SMART_PERS_DIS = 0b00000000,//"Disabled"
            /// <summary>
            /// Bit 4 of the 0x04 low byte, matching mask 0xEF.
            /// </summary>
            VCNL4030X01_PS_SMART_PERS_EN = 0b00010000//"Enabled"      
        };
        public enum VCNL4030X01_PS_AF //Auto
        {
            //Enable Active Force mode
            VCNL4030X01_PS_AUTO = 0b00000000,   //automatic mode
            /// <summary>
            /// Bit 3 of the 0x04 low byte, matching mask 0xF7.
            /// </summary>
            VCNL4030X01_PS_AF_EN = 0b00001000 //Fn needs PS_TRIG = ‘1’ for starting trigger
        };
        public enum VCNL4030X01_PS_TRIG //Auto
        {
            //Trigger Function
            VCNL4030X01_PS_TRIG_DIS = 0b00000000, //Not trigger
            /// <summary>
            /// Bit 2 of the 0x04 low byte, matching mask 0xFB.
            /// </summary>
            VCNL4030X01_PS_TRIG_EN = 0b00000100 //Trigger, automatically resets to “0”
        };
        public enum VCNL4030X01_PS_MS //Auto
        {
                //*****  PS Operating Mode *****
                VCNL4030X01_PS_MS_NORMAL = 0b00000000,  //normal mode
                /// <summary>
                /// Bit 1 of the 0x04 low byte, matching mask 0xFD.
                /// </summary>
                VCNL4030X01_PS_MS_LOGIC = 0b00000010    //logic mode,
        };
        public enum VCNL4030X01_PS_SC //Auto
        {
            VCNL4030X01_PS_SC_DIS = 0b00000000,  //disable sunlight cancellation (SC) currents during OPERATE phase.
            /// <summary>
            /// Bit 0 of the 0x04 low byte, matching mask 0xFE.
            /// </summary>
            VCNL4030X01_PS_SC_EN = 0b00000001    //enable sunlight cancellation (SC) currents during OPERATE phase.
        };
        public enum VCNL4030X01_PS_SC_CUR //Auto
        {
            //*** Sunlight Current when PS_SC_EN = High
            VCNL4030X01_PS_SC_CUR_X1 = 0b00000000,
            /// <summary>
            /// Bits 6-5 of the 0x04 high byte, matching mask 0x9F.
            /// </summary>
            VCNL4030X01_PS_SC_CUR_X2 = 0b00100000,
            VCNL4030X01_PS_SC_CUR_X4 = 0b01000000,
            VCNL4030X01_PS_SC_CUR_X8 = 0b01100000

        };
        public enum VCNL4030X01_PS_SP //Auto
        {
            //***** IRED pulse width tunning *****
            VCNL4030X01_PS_SP_X1 = 0b00000000,
            /// <summary>
            /// Bit 4 of the 0x04 high byte, matching mask 0xEF.
            /// </summary>
            VCNL4030X01_PS_SP_X1_5 = 0b00010000
        };
        public enum VCNL4030X01_PS_SPO //Auto
        {
            //***** IRED pulse output abnormal detection *****
            VCNL4030X01_PS_SPO_00 = 0b00000000, //"Normal Output, PS < High threshold" 
            /// <summary>
            /// Bit 3 of the 0x04 high byte, matching mask 0xF7.
            /// </summary>
            VCNL4030X01_PS_SPO_FF = 0b00001000  //"Abnormal Output, PS = FFFF"
        };
        public enum VCNL4030X01_PS_LED_I //Auto
        {
            /// <summary>
            /// Bits 2-0 of the 0x04 high byte. The eight codes fill the field exactly, so every
            /// member passes mask 0xF8 without touching other bits.
            /// </summary>
            VCNL4030X01_PS_LED_I_50mA = 0b00000000,
            VCNL4030X01_PS_LED_I_75mA = 0b00000001,
            VCNL4030X01_PS_LED_I_100mA = 0b00000010,
            VCNL4030X01_PS_LED_I_120mA = 0b00000011,
            VCNL4030X01_PS_LED_I_140mA = 0b00000100,
            VCNL4030X01_PS_LED_I_160mA = 0b00000101,
            VCNL4030X01_PS_LED_I_180mA = 0b00000110,
            VCNL4030X01_PS_LED_I_200mA = 0b00000111,
        };

    }

}
