using System;

namespace RegistersX
{
    /// <summary>
    /// The PC's copy of the board's 16-bit register table. Registers 0 to NVD_REG_NUMBER-1 are the
    /// ones the board stores, and a text is its byte count in a ..._LEN register followed by the
    /// text itself, two bytes a register, low byte first.
    /// </summary>
    public static class Registers
    {
        public const UInt16 REG_PARAM_CFG = 0;
        public const UInt16 REG_PARAM_MSG_ODR = 1;
        public const UInt16 REG_PARAM_HDG_OFFSET = 2;
        public const UInt16 REG_PARAM_CAN_BPS = 3;
        public const UInt16 REG_PARAM_USER_BPS = 4;
        public const UInt16 REG_PARAM_TELEM_BPS = 5;
        public const UInt16 REG_PARAM_DEV_SN = 6;// low word; the high word is register 7
        public const UInt16 REG_PARAM_NTRIP_PORT = 8;
        public const UInt16 REG_PARAM_MQTT_PORT = 9;
        public const UInt16 REG_PARAM_NTRIP_DOMAIN_NAME_LEN = 10;
        public const UInt16 REG_PARAM_NTRIP_DOMAIN_NAME = 11;// 64 bytes
        public const UInt16 REG_PARAM_NTRIP_MOUNT_NAME_LEN = 43;
        public const UInt16 REG_PARAM_NTRIP_MOUNT_NAME = 44;// 32 bytes
        public const UInt16 REG_PARAM_NTRIP_ACCOUNT_NAME_LEN = 60;
        public const UInt16 REG_PARAM_NTRIP_ACCOUNT_NAME = 61;// 32 bytes
        public const UInt16 REG_PARAM_NTRIP_ACCOUNT_PSWD_LEN = 77;
        public const UInt16 REG_PARAM_NTRIP_ACCOUNT_PSWD = 78;// 32 bytes
        public const UInt16 REG_PARAM_MQTT_DOMAIN_NAME_LEN = 94;
        public const UInt16 REG_PARAM_MQTT_DOMAIN_NAME = 95;// 64 bytes
        public const UInt16 NVD_REG_NUMBER = 127;
        //==============
        public const UInt16 CFG_DEV_TYPE = 0x0001;// set: base, clear: rover
        public const UInt16 CFG_MSG_TYPE = 0x0002;// set: user-defined, clear: default
        public const UInt16 CFG_FIX2_ON = 0x0004;
        public const UInt16 CFG_HDG_ON = 0x0008;
        public const UInt16 CFG_RPH_ON = 0x0010;

        public static UInt16[] regTable = new UInt16[NVD_REG_NUMBER];

        /// <summary>
        /// Copies count bytes into the table from register reg on. An odd last byte fills only the
        /// low half of its register.
        /// </summary>
        public static void BytesWrite(byte[] src, UInt16 reg, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int r = reg + i / 2;
                if ((i & 1) == 0)
                {
                    regTable[r] = (UInt16)((regTable[r] & 0xFF00) | src[i]);
                }
                else
                {
                    regTable[r] = (UInt16)((regTable[r] & 0x00FF) | (src[i] << 8));
                }
            }
        }

        public static void BytesRead(byte[] dst, UInt16 reg, int count)
        {
            for (int i = 0; i < count; i++)
            {
                dst[i] = (byte)(regTable[reg + i / 2] >> ((i & 1) * 8));
            }
        }

        public static UInt32 Reg32Read(UInt16 reg)
        {
            return (UInt32)(regTable[reg] | (regTable[reg + 1] << 16));
        }
    }
}
