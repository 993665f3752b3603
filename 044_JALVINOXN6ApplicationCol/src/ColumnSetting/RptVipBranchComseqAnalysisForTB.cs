/*
 * Builds the column layout for the branch comparison grid described by the Chinese summary above
 * the class. Get returns 18 t_sys_grid_column_setting rows. Three rows describe the row: period,
 * branch_no and branch_name. Five metric groups follow: sales amount, sales quantity, customer
 * order count, customer price and member count. Each group is a triple made of the current value,
 * the matching "_last" value and a "_rate" value. All rows carry the class name as their flag.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员分店环比分析表
    /// </summary>
    public class RptVipBranchComseqAnalysisForTB : IColumnSettings
    {
        /// <summary>
        /// Creates new row objects and a new list on each call, so the caller owns the result and
        /// may change it without affecting later calls.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 17 with no gaps and follows list order. Each metric triple
            // takes three consecutive indexes. For example, cust_amount is 3, cust_amount_last is
            // 4 and cust_amount_rate is 5, and the cust_qty triple starts at 6. Inserting a new
            // triple therefore means renumbering every later row. Every row is 100 wide. The
            // formatter follows the metric: "amount" for amounts and prices, "qty" for quantities
            // and order counts, and "percent" for every "_rate" field. period uses "period", while
            // vip_num and vip_num_last each use a formatter with the same name as their own field.
            // The three descriptive rows set sortable and checkbox to "0", but every metric row
            // leaves both empty. Only the three descriptive rows are left-aligned, and all metric
            // rows are right-aligned.
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "period", title = "周期", width = 100, align = "left", halign = "center", formatter = "period", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 0 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 1 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_amount", title = "当前销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 3 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_amount_last", title = "同期销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 4 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_amount_rate", title = "销售金额同比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 5 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_qty", title = "当前销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 6 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_qty_last", title = "同期销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 7 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_qty_rate", title = "销售数量同比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 8 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_num", title = "当前客单数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 9 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_num_last", title = "同期客单数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 10 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_num_rate", title = "客单数同比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 11 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_price", title = "当前客单价", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 12 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_price_last", title = "同期客单价", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 13 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "cust_price_rate", title = "客单价同比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 14 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "vip_num", title = "当前会员数", width = 100, align = "right", halign = "center", formatter = "vip_num", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 15 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "vip_num_last", title = "同期会员数", width = 100, align = "right", halign = "center", formatter = "vip_num_last", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 16 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBranchComseqAnalysisForTB", field = "vip_num_rate", title = "会员数同比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox =  "", isPrint = "1",styler="", orderIndex = 17 ,editable="",operId=""},
            };
            // Returns the 18 rows in list order: the three descriptive columns first, then five
            // triples of current, "_last" and "_rate" columns.
            return dataList;
        }
    }
}
