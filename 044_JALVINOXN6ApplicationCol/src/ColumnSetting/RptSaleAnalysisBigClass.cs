/*
 * Describes the grid columns of a sales report broken down by region, branch and item class. Get
 * builds eleven column setting rows, each tagged with the flag RptSaleAnalysisBigClass, and
 * returns them as a list. Text columns are left-aligned with an empty formatter, numeric columns
 * are right-aligned with formatter qty or amount, and every header is centred. Each row is
 * visible, printable, has no checkbox and is not sortable, all set through the string flags "0"
 * and "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售分析-大类
    /// </summary>
    public class RptSaleAnalysisBigClass : IColumnSettings
    {
        /// <summary>
        /// The list and every row object are created anew on each call, so editing or reordering
        /// the returned rows does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 for the six region, branch and class columns, then 6, 8, 10,
            // 13 and 14 for sale_qty, ret_qty, giv_qty, pre_amt and sum_qty. The values rise with
            // list position but are not consecutive. Widths are 80 for most columns, 120 for
            // branch_name, 90 for sale_qty and 100 for ret_qty, giv_qty and pre_amt.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="branch_clsno",title="区域编码",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="branch_clsname",title="区域名称",width=80,  align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="branch_name",title="分店名称",width=120, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="item_clsname",title="类别名称",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},                                              
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="giv_qty",title="赠送数量",width=100, align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="pre_amt",title="让利金额",width=100, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClass",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""}      
             };

            // Returns all eleven rows, so the result is never null or empty.
            return list;
        }
    }
}
