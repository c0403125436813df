namespace DevOpt
{
    /// <summary>
    /// 功能号
    /// </summary>
    public class CFunIndex
    {
        /// <summary>
        /// 应答帧
        /// </summary>
        public const byte PL_FUN_ACK = 1;

        /// <summary>
        /// 设备信息获取
        /// </summary>
        public const byte PL_FUN_DEV_INFO_GET = 3;

        /// <summary>
        /// 设备连接状态
        /// </summary>
        public const byte PL_FUN_LINK_STATUS_GET = 2;

        /// <summary>
        /// 设备增益/电平设置
        /// </summary>
        public const byte PL_FUN_AM_SET = 6;

        /// <summary>
        /// 设备增益/电平获取
        /// </summary>
        public const byte PL_FUN_AM_GET = 5;

        /// <summary>
        /// 参数预设
        /// </summary>
        public const byte PL_FUN_PRESET_INFO_SET = 8;

        /// <summary>
        /// 预设参数获取
        /// </summary>
        public const byte PL_FUN_PRESET_INFO_GET = 7;

        /// <summary>
        /// 设备参数预设保存
        /// </summary>
        public const byte PL_FUN_PRESET_SAVE = 10;

        /// <summary>
        /// 预设参数调取
        /// </summary>
        public const byte PL_FUN_PRESET_LOAD = 11;

        /// <summary>
        /// 预置参数录入
        /// </summary>
        public const byte PL_FUN_PRESET_WR = 13;

        /// <summary>
        /// 预设名称获取
        /// </summary>
        public const byte PL_FUN_GET_PRESET_NAME = 9;

        /// <summary>
        /// 预设参数删除 
        /// </summary>
        public const byte PL_FUN_PRESET_DEL = 12;

        /// <summary>
        /// 设备信息设置
        /// </summary>
        public const byte PL_FUN_DEV_INFO_SET = 19;

        /// <summary>
        /// MCU扩展信息设置
        /// </summary>
        public const byte PL_FUN_MCU_EXP_SET = 22;

        /// <summary>
        /// MCU扩展信息获取
        /// </summary>
        public const byte PL_FUN_MCU_EXP_GET = 23;

        /// <summary>
        /// EQ清除
        /// </summary>
        public const byte FUN_EQ_RESET = 16;

        /// <summary>
        /// EQ全部旁通
        /// </summary>
        public const byte FUN_EQ_ALL_BYPASS = 17;

        /// <summary>
        /// 通道均衡器获取
        /// </summary>
        public const byte FUN_CHANNEL_PEQ_GET = 14;

        /// <summary>
        /// 通道均衡器设置
        /// </summary>
        public const byte FUN_CHANNEL_PEQ_SET = 15;

        /// <summary>
        /// MCU功能配置获取
        /// </summary>
        public const byte FUN_MCU_GET = 18;

        /// <summary>
        /// MCU功能配置设置
        /// </summary>
        public const byte FUN_MCU_SET = 19;

        /// <summary>
        /// 通道延时获取
        /// </summary>
        public const byte FUN_DELAYS_GET = 20;

        /// <summary>
        /// 通道延时设置
        /// </summary>
        public const byte FUN_DELAYS_SET = 21;

        /// <summary>
        /// 密码获取
        /// </summary>
        public const byte FUN_PASSWORD_GET = 22;

        /// <summary>
        /// 密码设置
        /// </summary>
        public const byte FUN_PASSWORD_SET = 23;
    }
}
