using System.Data;

namespace AppClient
{
    /// <summary>
    /// 数据格式转换
    /// </summary>
    public static class DataFormat
    {
        /// <summary>
        /// DataSet 转成 XML 文本（每个表一组元素，可用 DataSet.ReadXml 读回）
        /// </summary>
        public static string GetXmlData(DataSet ds)
        {
            return ds.GetXml();
        }
    }
}
