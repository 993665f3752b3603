/*
 * Describes the columns of a mid-class sales summary as seven rows under the flag
 * RptSaleAnalysisMidClassTotal. Class code and name come first, followed by sale_qty, ret_qty,
 * giv_qty, pre_amt and sum_qty. Apart from the flag, every value matches
 * RptSaleAnalysisBigClassTotal, so a change made to one layout does not reach the other.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售分析-中类（汇总）
    /// </summary>
    public class RptSaleAnalysisMidClassTotal : IColumnSettings
    {
        /// <summary>
        /// Builds a new list each time it is called, so the returned rows can be edited without any
        /// effect on later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All seven rows are sortable, visible and printable, with no checkbox. orderIndex
            // goes 0, 1, 2, 3, 6, 9, 10, rising with list position though not consecutive, and
            // pre_amt alone uses formatter amount.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {                                            
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="item_clsname",title="类别名称",width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},                               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="giv_qty",title="赠送数量",width=100, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="pre_amt",title="让利金额",width=100, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisMidClassTotal",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}      
             };

            // Always returns exactly seven rows.
            return list;
        }
    }
}
