/*
 * Supplies the eighteen-column layout for a member sales detail report, one row per column in
 * display order. The columns start with member and branch identity, then the serial number and
 * item number, name and batch columns. They continue with production and expiry dates, original
 * and sale price, quantity, sale and discount amounts, and end with the time, category and brand.
 * Text columns align left, the three date and time columns are centered, and the five price,
 * quantity and amount columns align right. Get builds a fresh list on each call and keeps no state
 * between calls.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a fixed layout. Every value is a literal, so the layout can
    /// only be changed by editing the initializer in Get.
    /// </summary>
    public class RptVipCanDetail : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new row objects, so mutating the result cannot leak
        /// into another caller's copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex mirrors list position from 0 to 17, and the two must stay equal when a
            // column is added or moved. For example, a column inserted right after branch_name
            // would take index 4, and flow_no and every later row would each shift up by one. All
            // eighteen rows set sortable to "1", whereas the plan statistics layout uses "0"
            // throughout.
            List<t_sys_grid_column_setting> resultList = new List<t_sys_grid_column_setting>()
            {

                  new t_sys_grid_column_setting()
                 {
                     // Every row repeats flag "RptVipCanDetail", the class name, so a single row
                     // still names its report. Width is 100 for most columns; only flow_no and
                     // oper_date get 150. The formatter differs by kind of value. produce_date and
                     // valid_date use "date" while oper_date uses "datetime". The two prices use
                     // "price", sale_qty uses "qty", and the two amounts use "amount". Text
                     // columns have an empty formatter.
                     flag = "RptVipCanDetail", field = "card_id", title = "会员ID",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = ""
                 },
                   new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "card_no", title = "会员卡号",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = ""
                 },

                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "branch_no", title = "分店编码",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "branch_name", title = "分店名称",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "flow_no", title = "流水号",
                     width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "item_no", title = "货号",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "item_name", title = "品名",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "item_barcode", title = "批次号",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "produce_date", title = "生产日期",
                     width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "valid_date", title = "有效期",
                     width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=9, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "source_price", title = "原价",
                     width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=10, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "sale_price", title = "售价",
                     width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=11, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "sale_qty", title = "数量",
                     width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=12, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "sale_amt", title = "销售金额",
                     width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=13, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "discount_amt", title = "折让金额",
                     width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=14, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "oper_date", title = "时间",
                     width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=15, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "item_clsname", title = "类别",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=16, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipCanDetail", field = "item_brandname", title = "品牌",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=17, editable = "", operId = ""
                 }
            };
            // Returns the rows in the order they are written. Nothing here sorts by orderIndex, so
            // keeping list order and orderIndex aligned is left to whoever edits the initializer.
            return resultList;
        }
    }
}
