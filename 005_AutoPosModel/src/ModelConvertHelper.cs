/*
 * Turns each row of a DataTable into a new T by copying every column whose name matches a writable
 * public property of T. Columns without such a property are ignored, and DBNull cells leave the
 * property at its default.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace AutoPosModel
{

    /// <summary>
    /// 数据转换类
    /// </summary>
    public class ModelConvertHelper<T> where T : new()
    {
        /// <summary>
        /// DataTable转换为List
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <returns>集合对象</returns>
        public static List<T> ConvertToModel(DataTable dt)
        {
            // 定义集合
            List<T> ts = new List<T>();

            string tempName = "";
            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                // 获得此模型的公共属性
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;  // 检查DataTable是否包含此列

                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter
                        if (!pi.CanWrite) continue;

                        // SetValue needs the cell's type to fit the property; for example an int
                        // column into a decimal property throws, and nothing here catches it.
                        object value = dr[tempName];
                        if (value != System.DBNull.Value)
                            pi.SetValue(t, value, null);
                    }
                }
                ts.Add(t);
            }
            return ts;
        }
    }
}
