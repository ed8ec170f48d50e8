// Stand-in for the FT260 USB-to-I2C bridge library (a device that can't be had here). No USB is
// reached: the I2C bus is a register file of 16-bit words per 7-bit slave address, kept static
// because every caller makes its own FT260_Library. At start one sensor answers at 0x60.
using System;
using System.Collections.Generic;

namespace FT260
{
    public class FT260_Library
    {
        private static readonly Dictionary<byte, Dictionary<byte, ushort>> Registers = new Dictionary<byte, Dictionary<byte, ushort>>
        {
            { 0x60, new Dictionary<byte, ushort> { { 0x0E, 0x0080 } } }
        };

        private static readonly IntPtr Handle = new IntPtr(1);

        /// <summary>
        /// Opens the bridge; the handle is never zero.
        /// </summary>
        public IntPtr Init_SensorXplorer()
        {
            return Handle;
        }

        /// <summary>
        /// Stores data[0] as the low byte and data[1] as the high byte of the word; returns 0 (done).
        /// </summary>
        public int WriteI2C_Bus(byte slaveAddress, byte command, byte[] data)
        {
            lock (Registers)
            {
                if (!Registers.TryGetValue(slaveAddress, out Dictionary<byte, ushort> device))
                {
                    device = new Dictionary<byte, ushort>();
                    Registers[slaveAddress] = device;
                }
                device[command] = (ushort)(data[0] | (data[1] << 8));
            }
            return 0;
        }

        /// <summary>
        /// Returns the word, low byte first on the bus; an address or register never written reads 0.
        /// </summary>
        public ushort ReadI2C_Bus(byte slaveAddress, byte command)
        {
            lock (Registers)
            {
                return Registers.TryGetValue(slaveAddress, out Dictionary<byte, ushort> device)
                    && device.TryGetValue(command, out ushort value) ? value : (ushort)0;
            }
        }

        /// <summary>
        /// Fills six bytes from the three PS data words 0x08 to 0x0A, low byte first.
        /// </summary>
        public void ReadI2C_Bus_Gesture_Mode(byte slaveAddress, ref byte[] data)
        {
            for (int index = 0; index < 3; index++)
            {
                ushort value = ReadI2C_Bus(slaveAddress, (byte)(0x08 + index));
                data[2 * index] = (byte)(value & 0xFF);
                data[2 * index + 1] = (byte)(value >> 8);
            }
        }

        /// <summary>
        /// The sensor's INT pin, active low: 0 while any device's flag register 0x0D holds a flag.
        /// </summary>
        public ushort ReadGPIOB()
        {
            lock (Registers)
            {
                foreach (Dictionary<byte, ushort> device in Registers.Values)
                {
                    if (device.TryGetValue(0x0D, out ushort flags) && flags != 0)
                    {
                        return 0;
                    }
                }
            }
            return 1;
        }
    }
}
