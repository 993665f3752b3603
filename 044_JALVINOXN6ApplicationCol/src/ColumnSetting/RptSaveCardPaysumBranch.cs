/*
 * Supplies the default columns for the RptSaveCardPaysumBranch report. Get builds seven
 * t_sys_grid_column_setting entries carrying that flag, with the branch number and name first and
 * five money fields after them, and returns them as a new list. The class holds no state, so each
 * call produces an independent result.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// IColumnSettings implementation with no fields; its only member, Get, needs no setup and
    /// takes no input.
    /// </summary>
    public class RptSaveCardPaysumBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each money column (consum_amt, cons_amt, residual_amt1, pay_amount, real_amt) is
            // right-aligned at width 90 and uses the "amount" formatter, while the two branch
            // columns are left-aligned at width 100. residual_amt1 is the only entry with hidden
            // "1" and isPrint "0", so it is neither shown nor printed. It also shares orderIndex 8
            // with pay_amount, so ordering by orderIndex alone cannot tell those two apart.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            { 
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "branch_no", title = "消费门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 4,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "branch_name", title = "消费分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 5,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "consum_amt", title = "充值金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 6,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "cons_amt", title = "消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 7,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "residual_amt1", title = "结余金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint ="0", styler = "", orderIndex = 8,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "pay_amount", title = "应缴金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 8,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveCardPaysumBranch", field = "real_amt", title = "充值实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 9,editable="", operId = "" },
            };

            // The list keeps declaration order, which is independent of the orderIndex values.
            // Those values start at 4, not 0, and run 4, 5, 6, 7, 8, 8, 9.
            return columns;
        }
    }
}
