/*
 * Supplies the default grid column layout for a per-branch member sales summary. Get builds a new
 * list of thirteen t_sys_grid_column_setting rows. They cover branch identity, member counts
 * (total, lost, added, and counts for a set visit count or set amount), store and member spending,
 * order counts, and two share columns. The class keeps no state, so every call builds new row
 * objects, and a caller that edits them does not change what later calls return.
 */
using System.Collections.Generic;
using JALVINO.XN6.Repository;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Repository.Dapper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; Get is its only member. The flag used in the rows below is
    /// "RptVipSaleAnalysis1", which differs from the similar layout keyed "RptVipSaleAnalysis", so
    /// the two sets of rows stay separate.
    /// </summary>
    public class RptVipSaleAnalysis1 : IColumnSettings
    {
        /// <summary>
        ///   获取列头
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows appear in orderIndex order, 0 to 12, with no gaps, and each repeats the flag
            // literal. Only branch_no and branch_name are left-aligned text with an empty
            // formatter. Every other column is right-aligned: counts use formatter qty, money uses
            // amount, and the two share columns vip_amt_rate and vip_count_rate use rate. Each
            // share column sits right after the pair of totals it relates to (sum_amt and vip_amt,
            // then sum_count and vip_count). All columns are 100 wide, sortable "1", visible with
            // hidden "0", and printed with isPrint "1".
            List<t_sys_grid_column_setting> c = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "branch_no", title = "门店编号", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "branch_name", title = "门店名称", 
                    width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_qty", title = "门店会员数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_lost_qty", title = "会员流失数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_add_qty", title = "会员新增数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_setci_qty", title = "特定次数会员数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_setamt_qty", title = "特定金额会员数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "sum_amt", title = "门店消费金额", 
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_amt", title = "会员消费金额", 
                    width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_amt_rate", title = "会员消费金额占比", 
                    width = 100, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "sum_count", title = "门店消费单数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_count", title = "会员消费单数", 
                    width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptVipSaleAnalysis1", field = "vip_count_rate", title = "会员消费单数占比", 
                    width = 100, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1",                     
                    hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable = "",operId = ""}
             };
            // Returns the list unchanged, in declaration order, with no filtering of hidden rows.
            return c;
        }
    }
}
