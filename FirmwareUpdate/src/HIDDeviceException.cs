/*
 * Exception type for HID device failures, with two factory helpers that build a prefixed message,
 * one of them adding the last Win32 error.
 */
using System;
using System.Runtime.InteropServices;

namespace FirmwareUpdate
{
    public class HIDDeviceException : ApplicationException
    {
        public HIDDeviceException(string strMessage) : base(strMessage)
        {
        }

        public static HIDDeviceException GenerateWithWinError(string strMessage)
        {
            // The error code prints as eight hex digits, so code 5 becomes 00000005.
            return new HIDDeviceException(string.Format("Msg:{0} WinEr:{1:X8}", strMessage, Marshal.GetLastWin32Error()));
        }

        public static HIDDeviceException GenerateError(string strMessage)
        {
            return new HIDDeviceException(string.Format("Msg:{0}", strMessage));
        }
    }
}
