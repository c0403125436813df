/*
 * Groups the numeric function codes as compile-time constants under protocol, password, other and
 * debug headings. Because they are const, callers compile the values in directly, so changing a
 * value needs every user rebuilt.
 */
namespace DevOpt
{
    public class CFunIndex
    {
        // Protocol
        public const ushort PL_FUN_ACK = 1;
        /// <summary>
        /// The codes are not listed in numeric order, so read each value rather than its position
        /// when adding a new one.
        /// </summary>
        public const ushort PL_FUN_DEV_INFO_GET = 3;
        public const ushort PL_FUN_LINK_STATUS_GET = 2;
        public const ushort PL_FUN_AM_SET = 6;
        public const ushort PL_FUN_AM_GET = 5;
        public const ushort PL_FUN_PRESET_INFO_SET = 8;
        public const ushort PL_FUN_PRESET_INFO_GET = 7;
        public const ushort PL_FUN_PRESET_SAVE = 10;
        public const ushort PL_FUN_PRESET_LOAD = 11;
        public const ushort PL_FUN_PRESET_WR = 13;
        public const ushort PL_FUN_GET_PRESET_NAME = 9;
        public const ushort PL_FUN_PRESET_DEL = 12;

        // Protocol Password
        public const byte FUN_PASSWORD_GET = 22;
        public const byte FUN_PASSWORD_SET = 23;

        // Protocol other 
        public const ushort PL_FUN_DEV_INFO_SET = 19;

        // Debug user
        public const ushort FUN_EQ_RESET = 16;
        public const ushort FUN_EQ_ALL_BYPASS = 17;
        public const ushort FUN_CHANNEL_PEQ_GET = 14;
        public const ushort FUN_CHANNEL_PEQ_SET = 15;        
        public const ushort FUN_MCU_GET = 18;
        public const ushort FUN_MCU_SET = 19;
        public const ushort FUN_DELAYS_GET = 20;
        public const ushort FUN_DELAYS_SET = 21;
    }
}
