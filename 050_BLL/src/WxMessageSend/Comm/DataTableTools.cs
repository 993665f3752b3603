/*
 * Provides DataTable helpers for copying a table, filtering with DataTable.Select syntax, sorting
 * through a DataView, and mapping rows onto objects by property name. Where, OrderBy,
 * WhereThenOrderBy and ToList extend object, so any value can call them, but they throw
 * InvalidCastException unless it is a DataTable. WhereThenOrderBy falls back to OrderBy when the
 * filter is blank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace WxMessageSend.Comm
{
    /// <summary>
    /// DataTable工具类：深度克隆、条件查询、排序、DataTable转泛型List等
    /// </summary>
    public static class DataTableTools
    {
        /// <summary>
        /// 深度克隆DataTable
        /// 说明：才用最基础的创建一个新表，新增列，然后深度赋值数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable DeepClone(DataTable dt)
        {
            //实参验证
            if (dt == null)
            {
                return null;
            }
            // A null or column-less table returns null rather than an empty copy.
            if (dt.Columns == null || dt.Columns.Count <= 0)
            {
                return null;
            }

            DataTable newDt = new DataTable();

            //复制列
            DataColumn c = null;
            DataColumnCollection columns = dt.Columns;
            foreach (DataColumn column in columns)
            {
                c = new DataColumn();
                c.ColumnName = column.ColumnName;
                // Only the name and data type carry over. AllowDBNull, default values,
                // expressions, keys and constraints of the source column are not copied.
                c.DataType = column.DataType;

                newDt.Columns.Add(c);
            }

            //复制行
            DataRow newRow;
            foreach (DataRow dataRow in dt.Rows)
            {
                newRow = newDt.NewRow();

                foreach (DataColumn column in columns)
                {
                    // Values are assigned by column name, and each new row enters the copy in the
                    // Added state.
                    newRow[column.ColumnName] = dataRow[column.ColumnName];
                }

                newDt.Rows.Add(newRow);
            }

            //返回结果
            return newDt;
        }

        /// <summary>
        /// DataTable条件查询扩展方法
        /// </summary>
        /// <param name="o"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static DataTable Where(this object o, string expression)
        {
            //类型检查
            if (!(o is DataTable))
            {
                // A null o also lands here, because the is test is false for null.
                throw new InvalidCastException("type error in param o");
            }

            DataTable dt = (DataTable)o;

            //实参验证
            if (dt == null || dt.Rows == null || dt.Rows.Count <= 0 || dt.Columns.Count <= 0)
            {
                // An empty table or a blank filter returns the same instance, so callers cannot
                // count on getting a separate table.
                return dt;
            }
            if (String.IsNullOrWhiteSpace(expression))
            {
                return dt;
            }

            DataTable newDt = dt.Clone();//复制表结构
            // The filter uses Select syntax, for example "card_id = '001'". Matching rows are
            // copied through ItemArray into a table with the cloned schema.
            DataRow[] rs = dt.Select(expression);
            if (rs == null)
            {
                return newDt;
            }

            foreach (var item in rs)
            {
                newDt.Rows.Add(item.ItemArray);
            }
            return newDt;
        }

        /// <summary>
        /// DataTable排序扩展方法
        /// </summary>
        /// <param name="o"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public static DataTable OrderBy(this object o, string sort)
        {
            //类型检查
            if (!(o is DataTable))
            {
                throw new InvalidCastException("type error in param o");
            }

            DataTable dt = (DataTable)o;

            //实参验证
            if (dt == null || dt.Rows == null || dt.Rows.Count <= 0 || dt.Columns.Count <= 0)
            {
                return dt;
            }
            if (String.IsNullOrWhiteSpace(sort))
            {
                return dt;
            }

            DataView dv = dt.DefaultView;
            // Setting Sort on DefaultView also changes the source table's default view. ToTable
            // returns a new table in the sorted order, for example for "flow_id DESC".
            dv.Sort = sort;
            dt = dv.ToTable();

            return dt;
        }

        /// <summary>
        /// DataTable综合查询扩展方法
        /// </summary>
        /// <param name="o"></param>
        /// <param name="expression"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public static DataTable WhereThenOrderBy(this object o, string expression, string sort)
        {
            //类型检查
            if (!(o is DataTable))
            {
                throw new InvalidCastException("type error in param o");
            }

            DataTable dt = (DataTable)o;

            //实参验证
            if (dt == null || dt.Rows == null || dt.Rows.Count <= 0 || dt.Columns.Count <= 0)
            {
                return dt;
            }
            // A blank filter only applies the sort, if one is given.
            if (String.IsNullOrWhiteSpace(expression))
            {
                return DataTableTools.OrderBy(dt, sort);
            }

            DataTable newDt = dt.Clone();//复制表结构
            // Select with a sort returns the rows already ordered, so the copy keeps that order.
            DataRow[] rs = string.IsNullOrWhiteSpace(sort) ? dt.Select(expression) : dt.Select(expression, sort);
            if (rs == null)
            {
                return newDt;
            }

            foreach (var item in rs)
            {
                newDt.Rows.Add(item.ItemArray);
            }
            return newDt;
        }

        /// <summary>
        /// DataTable 转泛型的 List<br />
        /// 说明：表的列名需要与实体属性的名称一致
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="o"></param>
        /// <returns></returns>
        public static List<T> ToList<T>(this object o)
        {
            //类型检查
            if (!(o is DataTable))
            {
                throw new InvalidCastException("type error in param o");
            }

            DataTable dt = (DataTable)o;

            List<T> list = new List<T>();//返回的泛型List结果<br />

            //实体, 属性列表
            List<PropertyInfo> pInfoLst = new List<PropertyInfo>(typeof(T).GetProperties());
            T tinstance = default(T);
            PropertyInfo pinfo;

            foreach (DataRow dataRow in dt.Rows)
            {
                // T needs a public parameterless constructor, or CreateInstance throws.
                tinstance = Activator.CreateInstance<T>();

                #region 推荐方式，速度较快
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    //对实体的属性循环赋值
                    pinfo = pInfoLst.Find(p => p.Name == dt.Columns[i].ColumnName);

                    // DBNull cells are skipped, which leaves the property at its default. Other
                    // values are assigned without conversion, so the column type must be
                    // assignable to the property type or SetValue throws.
                    if ((pinfo != null) && !Convert.IsDBNull(dataRow[i]))
                    {
                        pinfo.SetValue(tinstance, dataRow[i], null);
                    }
                }
                #endregion

                list.Add(tinstance);
            }

            return list;
        }
    }
}
