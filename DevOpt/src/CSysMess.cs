using System;
using System.Collections.Generic;
using System.Data;

namespace DevOpt
{
    /// <summary>
    /// 系统全局信息
    /// </summary>
    public static class CSysMess
    {
        /// <summary>
        /// 数据库连接串（同时作为日志来源）
        /// </summary>
        public static string DBConnecting = "";
        /// <summary>
        /// 数据库操作对象
        /// </summary>
        public static DbOleCtrl DB;
        /// <summary>
        /// 系统设置（Config.ini）
        /// </summary>
        public static SystemSet SystemSet;
        /// <summary>
        /// 系统版本
        /// </summary>
        public static string Ver = "";
        public static string VerDate = "";
        /// <summary>
        /// 语言包 L001/L003
        /// </summary>
        public static string SysLang = "L001";
        /// <summary>
        /// 语言文字表
        /// </summary>
        public static DataTable TextDt;
        /// <summary>
        /// 设备型号表
        /// </summary>
        public static DataTable DevListDt;
        /// <summary>
        /// 各产品ID的模块表
        /// </summary>
        public static Dictionary<uint, DataTable> ModuleDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 各产品ID的默认参数表
        /// </summary>
        public static Dictionary<uint, DataTable> DefValueDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 各产品ID的喇叭设置表
        /// </summary>
        public static Dictionary<uint, DataTable> SpkSetListDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 工程设备表
        /// </summary>
        public static DataTable ProjectDt;
        /// <summary>
        /// 组设备表
        /// </summary>
        public static DataTable GroupDt;
        /// <summary>
        /// 当前设备行
        /// </summary>
        public static DataRow CurDevRow;
        /// <summary>
        /// 当前设备是否连接
        /// </summary>
        public static bool Connected = false;
        /// <summary>
        /// 参数是否已保存
        /// </summary>
        public static bool Saved = true;
        /// <summary>
        /// 工作模式
        /// </summary>
        public static int ProMode = 0;
        public static bool IsEditAddr = false;
        public static bool IsAddNew = false;
        public static bool IsConnecting = false;
        /// <summary>
        /// 是否读取VU表
        /// </summary>
        public static bool IsReadVu = false;
        public static bool IsAdmin = false;
        /// <summary>
        /// 预设管理权限
        /// </summary>
        public static bool PresetAdmin = false;
        /// <summary>
        /// 串口
        /// </summary>
        public static string Port = "";
        public static int BaudRate = 115200;
    }
}
