/*
 * Returns the MAC address of the first non-loopback network interface that reports a physical
 * address, written as uppercase hex byte pairs joined by dashes.
 */
using System.Net.NetworkInformation;

namespace WinCtls
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public static class ComputerMess
    {
        /// <summary>
        /// 取本机第一块有物理地址的网卡的 MAC 地址（如 "00-1A-2B-3C-4D-5E"），没有时返回空串
        /// </summary>
        public static string GetMacAddress()
        {
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    byte[] b = ni.GetPhysicalAddress().GetAddressBytes();
                    // Interfaces with an empty physical address are skipped as well; the order is
                    // whatever GetAllNetworkInterfaces returns.
                    if (b.Length == 0)
                        continue;
                    string[] parts = new string[b.Length];
                    for (int i = 0; i < b.Length; i++)
                        parts[i] = b[i].ToString("X2");
                    return string.Join("-", parts);
                }
            }
            catch
            {
            }
            // Also reached when enumeration throws, because the catch swallows the exception.
            return "";
        }
    }
}
