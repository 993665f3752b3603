/*
 * Lists the columns for a sales report broken down by region, branch and single item, as eleven
 * rows under the flag RptSaleAnalysisBranch. Unlike the class reports, the fifth and sixth columns
 * are item_no and item_name rather than a class code and name. No column is sortable, and every
 * column is visible, printable and without a checkbox. Text columns are left-aligned, numeric ones
 * right-aligned with formatter qty or amount, and all headers are centred.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售统计-本部分店
    /// </summary>
    public class RptSaleAnalysisBranch : IColumnSettings
    {
        /// <summary>
        /// Builds a new list with new rows on each call and caches nothing, so changes to the
        /// result never reach later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2, then 4 for branch_name and 5 to 11 for the rest, so 3 is
            // never used while the values still rise with list position. Widths are 80 for codes,
            // names and sum_qty, 120 for branch_name, 90 for sale_qty and 100 for ret_qty, giv_qty
            // and pre_amt.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="branch_clsno",title="区域编码",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="branch_clsname",title="区域名称",width=80,  align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="branch_name",title="分店名称",width=120, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="item_name",title="品名",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},                                              
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="giv_qty",title="赠送数量",width=100, align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="pre_amt",title="让利金额",width=100, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranch",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}      
             };

            // Returns all eleven rows, so the list is never empty.
            return list;
        }
    }
}
