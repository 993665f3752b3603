/*
 * Builds the column set for the Weixin form of the class sales summary: six rows under the flag
 * RptSaleAnalysisBigClassTotalWeixin. Compared with RptSaleAnalysisBigClassTotal it has no giv_qty
 * column, and its class code and name columns are not sortable while the four numeric columns are.
 * The remaining columns keep the same orderIndex values 0, 1, 2, 3, 9 and 10.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售分析-大类（汇总）(微信)
    /// </summary>
    public class RptSaleAnalysisBigClassTotalWeixin : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list of new rows, so edits to one result do not carry over to
        /// the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns are left-aligned and numeric ones right-aligned, and all headers are
            // centred. Every row is visible, printable and has no checkbox.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {                                            
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassTotalWeixin",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassTotalWeixin",field="item_clsname",title="类别名称",width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassTotalWeixin",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassTotalWeixin",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},                               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassTotalWeixin",field="pre_amt",title="让利金额",width=100, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBigClassTotalWeixin",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}      
             };

            // Returns the six rows.
            return list;
        }
    }
}
