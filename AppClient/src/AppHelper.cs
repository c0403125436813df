using System;

namespace AppHelper
{
    /// <summary>
    /// Program.cs 以别名 AppHelper.AppCommon 引用的公共类：即程序自己的 AppClient.AppCommon
    /// </summary>
    class AppCommon : AppClient.AppCommon
    {
    }

    /// <summary>
    /// 本机信息（转到 WinCtls.ComputerMess）
    /// </summary>
    public static class ComputerMess
    {
        public static string GetMacAddress()
        {
            return WinCtls.ComputerMess.GetMacAddress();
        }
    }
}
