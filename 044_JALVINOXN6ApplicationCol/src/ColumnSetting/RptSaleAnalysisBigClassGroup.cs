/*
 * Builds the same eleven columns as RptSaleAnalysisBigClass, with the same order, widths,
 * alignment and formatters, but under the flag RptSaleAnalysisBigClassGroup. The one difference is
 * sorting. The six region, branch and class columns keep sortable "0", while the five numeric
 * columns sale_qty, ret_qty, giv_qty, pre_amt and sum_qty carry sortable "1". Every column stays
 * visible and printable, with no checkbox, and all headers are centred.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售分析-大类部门
    /// </summary>
    public class RptSaleAnalysisBigClassGroup : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list and fresh setting objects on every call, so nothing returned is
        /// shared between calls and a change to one result leaves the next untouched.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values run 0 to 5, then 6, 8, 10, 13 and 14, so the rows already sit in
            // ascending orderIndex even though the numbers skip. Widths are 80 for the code and
            // name columns and sum_qty, 120 for branch_name, 90 for sale_qty and 100 for ret_qty,
            // giv_qty and pre_amt. Quantity columns use formatter qty, and pre_amt alone uses
            // amount.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="branch_clsno",title="区域编码",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="branch_clsname",title="区域名称",width=80,  align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="branch_name",title="分店名称",width=120, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="item_clsname",title="类别名称",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},                               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},                                              
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="giv_qty",title="赠送数量",width=100, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="pre_amt",title="让利金额",width=100, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassGroup",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""}      
             };

            // Hands back all eleven rows, so the list is never empty.
            return list;
        }
    }
}
