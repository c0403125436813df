/*
 * Defines the exception type for HID device failures, with two factory helpers that build its
 * message; one of them appends the current Win32 error code.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;


namespace DevOpt
{
    #region HIDDeviceException定义
    public class HIDDeviceException : ApplicationException
    {
        public HIDDeviceException(string strMessage) :
            base(strMessage)
        {
        }
        /// <summary>
        /// Formats the last Win32 error as eight hex digits, so call it right after the failing
        /// native call.
        /// </summary>
        public static HIDDeviceException GenerateWithWinError(string strMessage)
        {
            return new HIDDeviceException(
                              String.Format("Msg:{0} WinEr:{1:X8}",
                              strMessage,
                              Marshal.GetLastWin32Error()));
        }
        public static HIDDeviceException GenerateError(string strMessage)
        {
            return new HIDDeviceException(
                 String.Format("Msg:{0}",
                 strMessage));
        }

    }
    #endregion
}
