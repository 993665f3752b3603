/*
 * Column spec that, when LYSetting reports bill summary mode, trims the list down to the eight
 * fields named below. When the mode is off, the list is left untouched.
 */
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Domain.Premit;
using JALVINO.XN6.Entity;
using System.Linq;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Fim.Implement;
using JALVINO.XN6.Domain.Fim.Contract;

namespace JALVINO.XN6.Application.Col.Fim
{
    /// <summary>
    /// 损益单列规格约束，当损益列表设置模式改成单据汇总模式时，只能显示：商品条码,品号,品名,门店名称,损益数量,损益金额,供应商损益金额,税额 8 项
    /// </summary>
    sealed class LYGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            ILYSetting lySet = new LYSetting();
            bool isMode = lySet.BillSummaryMode();
            if (!isMode)
            {
                return;
            }
            List<string> columns = new List<string>() { 
                "item_no"
                ,"item_subno"
                ,"item_name"
                ,"branch_name"

                ,"sale_qty"
                ,"sale_amount"
                ,"sup_ly_amount"
                ,"tax_amount"
            };
           
            // Columns to drop are collected into a separate list first, because removing items
            // from cols while enumerating the Where query over it would break that enumeration.
            // Matching is exact and case-sensitive, and a column whose field is null is removed as
            // well.
            List<t_sys_grid_column_setting> noneColumns = cols.Where(i => columns.Contains(i.field) == false).ToList();
            
            foreach (t_sys_grid_column_setting noneCol in noneColumns)
            {
                cols.Remove(noneCol);
            }

        }
    }

}
