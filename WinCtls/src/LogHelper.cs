/*
 * Appends log entries to a per-day file in the Log folder under the application's base directory.
 * Each public overload builds a text block and hands it to Write. One block is for an exception
 * with an optional sent frame; the other is for a communication error with its timeout and both
 * frames. Write stamps each block with the local time and the caller's connection string, and a
 * shared lock keeps writers in this process from interleaving.
 */
using System;
using System.IO;
using System.Text;

namespace WinCtls
{
    /// <summary>
    /// 日志帮助类：把异常和通讯超时/错误写到程序目录下 Log\yyyy-MM-dd.log。
    /// 第一个参数是调用方的数据库连接串（CSysMess.DBConnecting），记在每条日志里以区分来源。
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 记录异常
        /// </summary>
        public static void WriteLog(string conn, Exception ex)
        {
            WriteLog(conn, ex, null);
        }

        /// <summary>
        /// 记录异常及当时发送的帧
        /// </summary>
        public static void WriteLog(string conn, Exception ex, string frame)
        {
            StringBuilder sb = new StringBuilder();
            // A null exception still yields an empty Exception line, so a frame can be logged on
            // its own.
            sb.AppendLine("Exception: " + (ex == null ? "" : ex.GetType().FullName + ": " + ex.Message));
            if (!string.IsNullOrEmpty(frame))
                sb.AppendLine("Send: " + frame);
            if (ex != null && ex.StackTrace != null)
                sb.AppendLine(ex.StackTrace);
            Write(conn, sb.ToString());
        }

        /// <summary>
        /// 记录通讯错误（超时时间、发送帧、接收帧、说明）
        /// </summary>
        public static void WriteLog(string conn, int timeout, string sentFrame, string receivedFrame, string message)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(message + " (timeout " + timeout + ")");
            sb.AppendLine("Send: " + sentFrame);
            sb.AppendLine("Receive: " + receivedFrame);
            Write(conn, sb.ToString());
        }

        private static void Write(string conn, string text)
        {
            try
            {
                lock (_lock)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    // The name is taken from the local date at each write, so entries move to a
                    // new file after midnight.
                    string file = Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    File.AppendAllText(file, "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] " + conn + Environment.NewLine + text + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
                // 写日志失败时不影响程序运行
            }
        }
    }
}
