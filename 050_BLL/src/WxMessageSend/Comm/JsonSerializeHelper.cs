/*
 * Turns a DataTable into a JSON array with one object per row, keyed by lower-cased column names.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Data;

namespace WxMessageSend.Comm
{
    /// <summary>
    /// JSON序列化操作类
    /// </summary>
    public class JsonSerializeHelper
    {
        public string Serialize(DataTable dt)
        {
            JavaScriptSerializer jsSerialize = new JavaScriptSerializer();
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            Dictionary<string, object> dic;
            foreach (DataRow row in dt.Rows)
            {
                dic = new Dictionary<string, object>();
                foreach (DataColumn col in dt.Columns)
                {
                    //特殊处理
                    if (col.ColumnName.ToLower() == "checked")
                    {
                        // A "checked" column becomes true for any non-null value. Every other
                        // value is stringified and lower-cased, so "ABC" becomes "abc" and DBNull
                        // becomes "". Two columns that differ only by case make Add throw.
                        dic.Add(col.ColumnName.ToLower(), row[col] == DBNull.Value ? false : true);
                    }
                    else
                    {
                        dic.Add(col.ColumnName.ToLower(), row[col].ToString().ToLower());
                    }
                }
                list.Add(dic);
            }
            return jsSerialize.Serialize(list);
        }
    }
}
