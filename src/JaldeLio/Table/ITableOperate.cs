using System.Collections;

namespace JaldeLio.Table
{
    /// <summary>
    /// 表格操作接口
    /// </summary>
    public interface ITableOperate
    {
        /// <summary>
        /// 加载表格数据
        /// </summary>
        /// <param name="_tab">表格数据</param>
        bool LoadTable(Hashtable _tab);

        /// <summary>
        /// 获取csv文件位置
        /// </summary>
        /// <returns>csv文件位置</returns>
        string GetInstanceFile();
    }

    /// <summary>
    /// 序列化表格内容
    /// </summary>
    /// <param name="valuesList">一竖列数据</param>
    /// <param name="skey">key值</param>
    /// <param name="_hash">解析数据缓存容器，一般等于所有数据内容</param>
    public delegate void SerializableTable(ArrayList valuesList, string skey, Hashtable _hash);

}//namespace JaldeLio.Table
