using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// 待打印的一个商品（主界面表格的一行）
    /// </summary>
    public class PrintItemInfo
    {
        /// <summary>
        /// Property names must match the ItemSql column aliases, ignoring case. Renaming one means
        /// Fill silently leaves it at its default.
        /// </summary>
        public string item_no { get; set; } = "";
        public string item_subno { get; set; } = "";
        public string item_name { get; set; } = "";
        public string item_subname { get; set; } = "";
        public string item_barcode { get; set; } = "";
        public string color_code { get; set; } = "";
        public string size_code { get; set; } = "";
        public decimal pick_qty { get; set; }
        public decimal source_qty { get; set; }
        /// <summary>
        /// Unlike the other strings, this one has no default and stays null unless it is filled.
        /// </summary>
        public string branch_name { get; set; }
        public decimal print_num { get; set; }
        public decimal large_qty { get; set; }
        public decimal purchase_spec { get; set; }
        public string vip_acc_flag { get; set; } = "";
        public string unit_no { get; set; } = "";
        public string item_size { get; set; } = "";
        public string product_area { get; set; } = "";
        public decimal sale_price { get; set; }
        public decimal base_price { get; set; }
        public decimal vip_price { get; set; }
        public decimal vip_price2 { get; set; }
        public decimal vip_price3 { get; set; }
        public decimal vip_price4 { get; set; }
        public decimal vip_price5 { get; set; }
        public decimal spec_price { get; set; }
        public string item_clsno { get; set; } = "";
        public string item_clsname { get; set; } = "";
        public string item_brand { get; set; } = "";
        public string item_brandname { get; set; } = "";
        public string main_supcust { get; set; } = "";
        public string supcust_no { get; set; } = "";
        public string sub_no { get; set; } = "";
        public string measure_flag { get; set; } = "";
        public string build_date { get; set; } = "";
        public string print_date { get; set; } = "";
        public string print_time { get; set; } = "";
        public decimal valid_days { get; set; }
        public string item_supcust { get; set; } = "";
        public string memo { get; set; } = "";
        public string pro_code1 { get; set; } = "";
        public string pro_code2 { get; set; } = "";
        public string pro_code3 { get; set; } = "";
        public string pro_code4 { get; set; } = "";
        public string pro_code5 { get; set; } = "";
        public string pro_code6 { get; set; } = "";
        public string pro_code7 { get; set; } = "";
        public string pro_code8 { get; set; } = "";
        public string pro_code9 { get; set; } = "";
        public string min_qty { get; set; } = "";
        public string max_qty { get; set; } = "";
        public string sales_begin_date { get; set; } = "";
        public string sales_end_date { get; set; } = "";
        public decimal plus_price { get; set; }
        public decimal Tags_price { get; set; }
        public string item_level { get; set; } = "";
        public string safe_standard { get; set; } = "";
        public string exec_standard { get; set; } = "";
        public string model { get; set; } = "";
        public string inside_metrial { get; set; } = "";
        public string metrial_no { get; set; } = "";
        public string year_no { get; set; } = "";
        public string season_name { get; set; } = "";

        /// <summary>
        /// 按列名把数据行的值写入同名属性（不分大小写）；空值与无法转换的值跳过
        /// </summary>
        internal static void Fill(object target, DataRow row)
        {
            foreach (DataColumn col in row.Table.Columns)
            {
                // An IgnoreCase lookup throws AmbiguousMatchException if two properties differ
                // only in case, so new names must not clash that way.
                PropertyInfo p = target.GetType().GetProperty(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object v = row[col];
                // Columns with no matching writable property are ignored. NULL values leave the
                // property at its default, so a NULL large_qty stays 0.
                if (p == null || !p.CanWrite || v == null || v == DBNull.Value) continue;
                try
                {
                    // Non-string targets are parsed from trimmed text in the current culture; for
                    // example, decimal 12.50 becomes "12.50", which becomes 12.50m. Only
                    // FormatException is swallowed, so an overflow or an invalid cast still
                    // propagates.
                    p.SetValue(target, p.PropertyType == typeof(string) ? v.ToString() : Convert.ChangeType(v.ToString().Trim(), p.PropertyType));
                }
                catch (FormatException)
                {
                }
            }
        }
    }

    /// <summary>
    /// 待打印商品列表，绑定到主界面表格
    /// </summary>
    public class PrintItemInfoList : BindingList<PrintItemInfo>, ITypedList
    {
        /// <summary>
        /// Select() with no filter returns every row in table order.
        /// </summary>
        public void AddDataTableToValue(DataTable table)
        {
            AddDataRowsToValue(table.Select());
        }

        public void AddDataRowsToValue(DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                PrintItemInfo info = new PrintItemInfo();
                PrintItemInfo.Fill(info, row);
                Add(info);
            }
        }

        /// <summary>
        /// The grid reads columns through these descriptors, so every property is wrapped in
        /// ItemMember and gets its string conversion.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(PrintItemInfo));
            PropertyDescriptor[] members = new PropertyDescriptor[props.Count];
            for (int i = 0; i < props.Count; i++) members[i] = new ItemMember(props[i]);
            return new PropertyDescriptorCollection(members);
        }

        public string GetListName(PropertyDescriptor[] listAccessors) => "";

        /// <summary>
        /// 表格写入单元格的值先转换为成员的类型（.NET 的 DataGridView 如此；Mono 的原样交给成员，如文本 "0.00"）
        /// </summary>
        private class ItemMember : PropertyDescriptor
        {
            private readonly PropertyDescriptor p;
            public ItemMember(PropertyDescriptor p) : base(p) { this.p = p; }
            public override Type ComponentType => p.ComponentType;
            public override bool IsReadOnly => p.IsReadOnly;
            public override Type PropertyType => p.PropertyType;
            public override bool CanResetValue(object component) => p.CanResetValue(component);
            public override object GetValue(object component) => p.GetValue(component);
            public override void ResetValue(object component) => p.ResetValue(component);
            public override bool ShouldSerializeValue(object component) => p.ShouldSerializeValue(component);
            /// <summary>
            /// Converts text with the property's TypeConverter, so "0.00" becomes 0m for a decimal.
            /// Values that are not strings pass through unchanged.
            /// </summary>
            public override void SetValue(object component, object value) =>
                p.SetValue(component, value is string s ? p.Converter.ConvertFromString(s) : value);
        }
    }

    /// <summary>
    /// 待打印的一张卡密
    /// </summary>
    public class PrintKMItemInfo
    {
        public string card_id { get; set; } = "";
        public string km { get; set; } = "";
        public decimal amt { get; set; }
        public string valid_date { get; set; } = "";
        public string other1 { get; set; } = "";
        public string other2 { get; set; } = "";
        public string branch_no { get; set; } = "";
        public decimal print_num { get; set; }
    }

    /// <summary>
    /// This class does not implement ITypedList, so grid edits reach the properties without the
    /// ItemMember conversion.
    /// </summary>
    public class PrintKMItemInfoList : BindingList<PrintKMItemInfo>
    {
    }
}
