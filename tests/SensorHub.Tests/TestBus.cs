using System;
using System.Windows.Threading;
using FT260;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace SensorHub.Tests
{
    /// <summary>
    /// Sets up the bridge stand-in's registers and the channel list the driver resolves from.
    /// </summary>
    internal static class TestBus
    {
        public static void SelectChannel(string sensorName)
        {
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ResetVCNL4030X01ChannelSlaveAddress();
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL4030X01ChannelSlaveAddress()[0].VCNL4030X01SlaveAddress_Name = sensorName;
        }

        public static void Write(byte slaveAddress, byte command, ushort value)
        {
            new FT260_Library().WriteI2C_Bus(slaveAddress, command, new[] { (byte)(value & 0xFF), (byte)(value >> 8) });
        }

        public static ushort Read(byte slaveAddress, byte command)
        {
            return new FT260_Library().ReadI2C_Bus(slaveAddress, command);
        }

        /// <summary>
        /// Fills the register table with its eleven rows, in the order the program reads them back.
        /// </summary>
        public static void FillRegisterTable(params ushort[] values)
        {
            string[] names = { "PS_CONF1 and PS_CONF2", "PS_CONF3 and PS_MS", "PS_THDL", "PS_THDH", "PS_CANC", "PS_DATA", "ALS_CONF1 and ALS_CONF2", "ALS_THDH", "ALS_THDL", "ALS_DATA", "WHITE_DATA" };
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();
            for (int index = 0; index < names.Length; index++)
            {
                VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database { Index = index, RegisterName = names[index], RegisterValue = values[index] });
            }
        }

        /// <summary>
        /// Runs the dispatcher of this thread, and so the view models' timers, for a bounded time.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer end = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            end.Tick += (sender, e) => { end.Stop(); frame.Continue = false; };
            end.Start();
            Dispatcher.PushFrame(frame);
        }
    }
}
