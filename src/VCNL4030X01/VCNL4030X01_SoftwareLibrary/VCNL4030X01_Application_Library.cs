using System.Threading;

namespace VCNL4030X01.VCNL4030X01_SoftwareLibrary
{
    /// <summary>
    /// Sensor-level routines built on the register drivers: the power-on reset, the lux
    /// conversion and the automatic gain control of the ALS.
    /// </summary>
    internal class VCNL4030X01_Application_Library
    {
        /// <summary>
        /// Lux per count at the shortest integration time, 50 ms. Each doubling of the integration
        /// time halves it.
        /// </summary>
        private const float ALS_Sensitivity_50ms = 0.064f;

        /// <summary>
        /// The longest integration-time code, 800 ms; larger codes read as this one.
        /// </summary>
        private const int ALS_IT_Code_Max = 4;

        /// <summary>
        /// Writes the power-on values of commands 0x00 to 0x07 at the selected address: ALS and PS
        /// shut down, everything else zero.
        /// </summary>
        public void RESET_VCNL4030X01()
        {
            ushort[] ResetValue = { 0x0101, 0x0000, 0x0000, 0x0001, 0x0000, 0x0000, 0x0000, 0x0000 };
            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            for (byte Command = 0; Command < ResetValue.Length; Command++)
            {
                VCNL4030X01_ALS.WriteWord_VCNL4030X01(Command, ResetValue[Command]);
            }
        }

        /// <summary>
        /// The integration time in ms as programmed in the chip (ALS_CONF1 bits 7–5): code n is
        /// 50 << n ms.
        /// </summary>
        public ushort VCNL4030X01_GET_ALS_IT()
        {
            return (ushort)(50 << GetALSITCode_VCNL4030X01());
        }

        /// <summary>
        /// Lux per count at the given integration time in ms.
        /// </summary>
        public float VCNL4030X01_CAL_Sensitivity(ushort IntegrationTime)
        {
            return ALS_Sensitivity_50ms * 50 / IntegrationTime;
        }

        /// <summary>
        /// Converts counts to lux at the integration time now programmed in the chip.
        /// </summary>
        public float VCNL4030X01_CAL_Lux(ushort ALSData)
        {
            return ALSData * VCNL4030X01_CAL_Sensitivity(VCNL4030X01_GET_ALS_IT());
        }

        /// <summary>
        /// Reads ALS_DATA; above the upper limit the integration time steps one code down, below
        /// the lower limit one code up, within 50 to 800 ms. After a step it waits one new
        /// integration time (x 1.3) and reads again, so the counts returned belong to the
        /// integration time now programmed. A limit of 0 (not stored) leaves the time as it is.
        /// </summary>
        public ushort VCNL4030X01_GET_AGC_Data(ushort LowerLimit, ushort UpperLimit)
        {
            VCNL4030X01_ALS VCNL4030X01_ALS = new VCNL4030X01_ALS();
            ushort ALSData = VCNL4030X01_ALS.VCNL4030X01_GET_ALS_DATA();
            if (LowerLimit == 0 || UpperLimit == 0)
            {
                return ALSData;
            }

            int Code = GetALSITCode_VCNL4030X01();
            if (ALSData > UpperLimit && Code > 0)
            {
                Code--;
            }
            else if (ALSData < LowerLimit && Code < ALS_IT_Code_Max)
            {
                Code++;
            }
            else
            {
                return ALSData;
            }

            VCNL4030X01_ALS.VCNL4030X01_SET_ALS_IT((byte)(Code << 5));
            Thread.Sleep((int)((50 << Code) * 1.3));
            return VCNL4030X01_ALS.VCNL4030X01_GET_ALS_DATA();
        }

        private int GetALSITCode_VCNL4030X01()
        {
            int Code = (new VCNL4030X01_ALS().VCNL4030X01_READ_REG((byte)VCNL4030X01_PS.VCNL4030X01_Command_Code_PS.ALS_CONF1) >> 5) & 0x07;
            return Code > ALS_IT_Code_Max ? ALS_IT_Code_Max : Code;
        }
    }
}
