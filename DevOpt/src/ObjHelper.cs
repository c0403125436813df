/*
 * Converts objects to bytes two ways. RawSerialize and RawDeserialize copy a struct or class
 * through unmanaged memory in its marshaled layout. SerializeObject and DeserializeObject use
 * BinaryFormatter on whole object graphs. Each raw method frees its unmanaged buffer in finally,
 * even when marshaling throws.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace DevOpt
{
    /// <summary>
    /// 对象与字节的转换
    /// </summary>
    public static class ObjHelper
    {
        /// <summary>
        /// 按内存布局把对象转成字节
        /// </summary>
        public static byte[] RawSerialize(object obj)
        {
            int size = Marshal.SizeOf(obj);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                byte[] raw = new byte[size];
                // AllocHGlobal memory is not cleared, so the zeroed array is copied in first;
                // padding bytes then come out as zero.
                Marshal.Copy(raw, 0, buffer, size);
                Marshal.StructureToPtr(obj, buffer, false);
                Marshal.Copy(buffer, raw, 0, size);
                return raw;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// 按内存布局把字节还原到对象。类对象就地填充并返回；值类型返回新值
        /// </summary>
        public static object RawDeserialize(byte[] rawData, object obj)
        {
            // Short input is padded with zeros: 6 bytes into a 10-byte struct fills the first 6
            // and leaves the last 4 zero. Bytes beyond the struct size are ignored.
            int size = Math.Max(rawData.Length, Marshal.SizeOf(obj));
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(new byte[size], 0, buffer, size);
                Marshal.Copy(rawData, 0, buffer, rawData.Length);
                // A boxed value type cannot be filled in place, so callers must use the returned
                // copy.
                if (obj.GetType().IsValueType)
                    return Marshal.PtrToStructure(buffer, obj.GetType());
                Marshal.PtrToStructure(buffer, obj);
                return obj;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// 序列化对象（二进制）
        /// </summary>
        public static byte[] SerializeObject(object obj)
        {
            if (obj == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 反序列化对象（二进制）
        /// </summary>
        public static object DeserializeObject(byte[] bytes)
        {
            // Null or empty input gives null, matching SerializeObject's null result.
            if (bytes == null || bytes.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
