using System.Collections.Generic;

namespace JALVINO.XN6.Entity
{
    /// <summary>
    /// Preset report columns, for the t_sys_grid_column_setting(orderIndex, Column) constructor.
    /// </summary>
    public enum Column
    {
        branch_no,
        branch_name,
        brand_no,
        entryman,
        item_clscode,
        item_clsname,
        item_clsno,
        oper_date,
        profit_per,
        profit_rate,
        profit_type_name,
        report_id,
        sale_amt,
        sale_qty,
        settle_qty,
        settle_qty_calc,
        settle_qty_inhand,
        shop_name,
        supcust_code,
        supcust_name,
        unit_pin_price,
        unit_sell_price,
        war_eff_amt_tax,
        work_date,
        货号,
        名称
    }

    /// <summary>
    /// Field, title, width, alignment and formatter of each Column preset.
    /// </summary>
    public static class ColumnPresets
    {
        public class Preset
        {
            public string Field;
            public string Title;
            public int Width;
            public string Align;
            public string Formatter;

            public Preset(string field, string title, int width, string align, string formatter)
            {
                Field = field;
                Title = title;
                Width = width;
                Align = align;
                Formatter = formatter;
            }
        }

        private static readonly Dictionary<Column, Preset> presets = new Dictionary<Column, Preset>
        {
            { Column.branch_no, new Preset("branch_no", "分店编码", 80, "left", "") },
            { Column.branch_name, new Preset("branch_name", "分店名称", 120, "left", "") },
            { Column.brand_no, new Preset("brand_no", "品牌编码", 90, "left", "") },
            { Column.entryman, new Preset("entryman", "录入人", 80, "left", "") },
            { Column.item_clscode, new Preset("item_clscode", "类别编码", 80, "left", "") },
            { Column.item_clsname, new Preset("item_clsname", "类别名称", 100, "left", "") },
            { Column.item_clsno, new Preset("item_clsno", "类别编码", 80, "left", "") },
            { Column.oper_date, new Preset("oper_date", "期间", 100, "center", "date") },
            { Column.profit_per, new Preset("profit_per", "毛利率", 90, "right", "percent") },
            { Column.profit_rate, new Preset("profit_rate", "毛利率", 90, "right", "percent") },
            { Column.profit_type_name, new Preset("profit_type_name", "毛利类型", 100, "left", "") },
            { Column.report_id, new Preset("report_id", "报表编号", 100, "left", "") },
            { Column.sale_amt, new Preset("sale_amt", "零售金额", 100, "right", "amount") },
            { Column.sale_qty, new Preset("sale_qty", "销售数量", 90, "right", "qty") },
            { Column.settle_qty, new Preset("settle_qty", "结存数量", 80, "right", "qty") },
            { Column.settle_qty_calc, new Preset("settle_qty_calc", "在手数量", 80, "right", "qty") },
            { Column.settle_qty_inhand, new Preset("settle_qty_inhand", "在手数量", 80, "right", "qty") },
            { Column.shop_name, new Preset("shop_name", "门店名称", 120, "left", "") },
            { Column.supcust_code, new Preset("supcust_code", "供应商编码", 90, "left", "") },
            { Column.supcust_name, new Preset("supcust_name", "供应商名称", 120, "left", "") },
            { Column.unit_pin_price, new Preset("unit_pin_price", "购进价", 80, "right", "price") },
            { Column.unit_sell_price, new Preset("unit_sell_price", "吊牌价", 80, "right", "price") },
            { Column.war_eff_amt_tax, new Preset("war_eff_amt_tax", "含税毛利", 100, "right", "amount") },
            { Column.work_date, new Preset("work_date", "审核日期", 90, "center", "date") },
            { Column.货号, new Preset("item_no", "货号", 110, "left", "") },
            { Column.名称, new Preset("item_name", "品名", 130, "left", "") },
        };

        public static Preset Get(Column column)
        {
            return presets[column];
        }
    }

    public static class t_sys_grid_column_settingEx
    {
        /// <summary>
        /// Sets the grid flag on every column of the list.
        /// </summary>
        public static void GridFlag(List<t_sys_grid_column_setting> columns, string flag)
        {
            foreach (var c in columns)
            {
                c.flag = flag;
            }
        }
    }

    /// <summary>
    /// Shared column widths.
    /// </summary>
    public static class GridColumnCollection
    {
        /// <summary>Width of a date column ("yyyy-MM-dd", 11 characters wide with padding).</summary>
        public const int time11 = 90;
    }

    /// <summary>
    /// The "1"/"0" values of the switch columns.
    /// </summary>
    public static class DefineValue
    {
        public const string Yes = "1";
        public const string No = "0";
    }
}
