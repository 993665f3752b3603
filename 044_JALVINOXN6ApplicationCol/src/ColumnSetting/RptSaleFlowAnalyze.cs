/*
 * Defines the column set for the RptSaleFlowAnalyze report, one t_sys_grid_column_setting per
 * column. It covers branch, flow number, card, item, price, quantity, money, discount, profit,
 * staff and memo fields. Get is the sole member and builds the whole set from literals each time
 * it is called, with no shared state. The flag on every row repeats the class name as a string.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列表字段
    /// </summary>
    public class RptSaleFlowAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns fifteen rows. Only flow_no, item_no, sale_price and avg_sale_price are sortable
        /// "1"; the rest use "0". Formatters vary by column: flow_no uses "sheetNo", the price and
        /// money columns use "amt", sale_qty uses "qty", and profit uses "profit". Discount uses
        /// "percent" and is the only row with a cellCss value. The text columns leave formatter
        /// empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {


            // List position and orderIndex do not line up. Branch_name is first in the list but
            // has orderIndex 3, while cost_price, sixth in the list, has 0. Ordered by orderIndex,
            // the columns would run cost_price 0, flow_no 1, sale_price 2, branch_name 3,
            // avg_sale_price 4, item_no 5, item_name 6 and profit 7. Then come sale_qty and
            // sale_money, both at 9, followed by discount 15, vip_no 25, sale_name 31, ret_memo 32
            // and memo 35. Because two rows share 9, orderIndex alone does not fix their relative
            // order.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag ="RptSaleFlowAnalyze",  field = "branch_name",     width = 110, title = "门店名称", align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,  editable = "",operId = "" },

                new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "vip_no", title = "卡号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "cost_price", title = "成本价", width = 80, align = "left", halign = "center", formatter = "amt", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "sale_price", title = "零售价", width = 110, align = "left", halign = "center", formatter = "amt", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "avg_sale_price", title = "成交均价", width = 150, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "sale_qty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "sale_money", title = "金额", width = 90, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "discount", title = "折扣", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "", cellCss = "ggCss" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "profit", title = "毛利", width = 60, align = "right", halign = "center", formatter = "profit", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "sale_name", title = "营业员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "ret_memo", title = "退货原因", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, editable = "", operId = "" }
                , new t_sys_grid_column_setting() {flag = "RptSaleFlowAnalyze", field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, editable = "", operId = "" }


            };

            // Returned unsorted, in initializer order. A caller that wants orderIndex order has to
            // sort the list itself; as returned, branch_name comes ahead of flow_no.
            return list;
        }
    }
}
