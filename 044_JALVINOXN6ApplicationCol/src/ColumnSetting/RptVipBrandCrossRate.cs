/*
 * Builds the column layout for the brand cross-purchase grid. Get returns 14
 * t_sys_grid_column_setting rows. Two brand identity columns come first, then member consumption
 * figures (member count, order count, customer price, total amount, brand quantity and average
 * quantity). Three brand pairing groups follow, each made of a pairing count and a pairing ratio.
 * All rows carry the class name as their flag.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so this layout is fetched the same way as the other report
    /// column classes.
    /// </summary>
    public class RptVipBrandCrossRate : IColumnSettings
    {
        /// <summary>
        /// Creates new row objects and a new list on every call, so a caller may change the result
        /// without affecting later calls.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 13 in list order. Each pairing group takes two consecutive
            // indexes: match_brandnum1 is 8 and brandnum1_tax is 9, and groups 2 and 3 continue at
            // 10 to 11 and 12 to 13. A fourth group would therefore start at 14. Each pairing
            // count has its own formatter name (qtyB, qtyC and qtyD), while every ratio uses
            // "percent". vip_salenum uses qtyV and is the only row 110 wide, and all other rows
            // are 100 wide. avg_salenum uses "amount" rather than "qty". Every row sets sortable,
            // hidden and checkbox to "0" and isPrint to "1".
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "item_brandno", title = "品牌编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "vip_salenum", title = "会员消费卡数（人）", width = 110, align = "right", halign = "center", formatter = "qtyV", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "vip_flownum", title = "会员消费单数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 3 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "cust_price", title = "客单价", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 4 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "cust_amount", title = "会员消费总金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 5 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "brand_salenum", title = "品牌购买数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 6 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "avg_salenum", title = "平均购买数量", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 7 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "match_brandnum1", title = "品牌1搭配数", width = 100, align = "right", halign = "center", formatter = "qtyB", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 8 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "brandnum1_tax", title = "品牌1搭配比例", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 9 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "match_brandnum2", title = "品牌2搭配数", width = 100, align = "right", halign = "center", formatter = "qtyC", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 10 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "brandnum2_tax", title = "品牌2搭配比例", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 11 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "match_brandnum3", title = "品牌3搭配数", width = 100, align = "right", halign = "center", formatter = "qtyD", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 12 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBrandCrossRate", field = "brandnum3_tax", title = "品牌3搭配比例", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 13 ,editable="",operId=""},
            };
            // Returns the 14 rows, with the brand columns first, then the consumption figures,
            // then the three pairing groups in order.
            return dataList;
        }
    }
}
