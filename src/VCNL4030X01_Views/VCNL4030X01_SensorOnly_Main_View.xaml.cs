/*
 * Opens an FT260 bridge, stores its handle in a shared database, then probes four I2C sensor
 * addresses by reading register 0x0E from each in turn. The first address whose reading equals its
 * expected value chooses the channel, and that choice is written to two shared stores: per-button
 * states and a single slave-address entry. The window's components are built only after this
 * probe.
 */
using FT260;
using FT260.FT260_Models;
using System;
using System.Windows;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// VCNL4030X01_SensorOnly_Main_View.xaml 的互動邏輯
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_Main_View : Window
    {
        /// <summary>
        /// Order matters: the array position is the channel index passed to SelectSensorChannel, so
        /// index 0 is the 0x60 button.
        /// </summary>
        private static readonly string[] ChannelButtonNames =
        {
            "Channel_All_SlaveAddress_0x60",
            "Channel_All_SlaveAddress_0x51",
            "Channel_All_SlaveAddress_0x40",
            "Channel_All_SlaveAddress_0x41"
        };

        private IntPtr FT260Handler;

        public VCNL4030X01_SensorOnly_Main_View()
        {
            FT260Handler = IntPtr.Zero;
            FT260_Library FT260_Library_api = new FT260_Library();
            FT260Handler = (IntPtr)FT260_Library_api.Init_SensorXplorer();
            FT260_Database FT260_database = new FT260_Database
            {
                FT260EventHandler_Backup = FT260Handler
            };
            FT260_DatabaseManager.AddFT260Handler(FT260_database);

            // Each address has its own expected reading, e.g. 0x51 must return 0x1080. If no
            // address matches, neither store is touched and any earlier contents remain.
            if (FT260_Library_api.ReadI2C_Bus(0x60, 0x0E) == 0x0080)
            {
                SelectSensorChannel(0, "Sensor1 - 0x60");
            }
            else if (FT260_Library_api.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                SelectSensorChannel(1, "Sensor2 - 0x51");
            }
            else if (FT260_Library_api.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                SelectSensorChannel(2, "Sensor3 - 0x40");
            }
            else if (FT260_Library_api.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                SelectSensorChannel(3, "Sensor4 - 0x41");
            }

            // Runs last, so the stores are already filled when the controls are created.
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds both stores from scratch. For selectedIndex 2 the button values become "false",
        /// "false", "true", "false".
        /// </summary>
        private static void SelectSensorChannel(int selectedIndex, string sensorName)
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();
            for (int index = 0; index < ChannelButtonNames.Length; index++)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(index, new VCNL4030X01_SensorOnly_ButtonState_Database
                {
                    Index = index,
                    ButtonName = ChannelButtonNames[index],
                    ButtonValue = index == selectedIndex ? "true" : "false"
                });
            }

            // The slave-address store ends up holding exactly one entry, at index 0, naming the
            // chosen sensor.
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
            VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = sensorName,
                VCNL4030X01SlaveAddress_Value = true
            });
        }
    }
}
