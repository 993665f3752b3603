/*
 * Describes the columns of the sales analysis grouped by sale date and branch. There are four
 * region and branch columns, the sale date, and five right-aligned numeric totals. Each column is
 * a t_sys_grid_column_setting tagged "RptSaleAnalysisSaleDateBranch". Get rebuilds the list on
 * every call and keeps no state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so every instance yields the same layout.
    /// </summary>
    public class RptSaleAnalysisSaleDateBranch : IColumnSettings
    {
        /// <summary>
        /// Returns 10 records. Every one has sortable "1", hidden "0" and isPrint "1", so no column
        /// starts hidden.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // oper_date has an empty formatter and left alignment, like the text columns. The
            // quantity columns instead use "qty", and pre_amt uses "amount". The orderIndex values
            // are 0, 1, 2, 4, 7, 8, 10, 12, 14 and 15: they rise along the list but leave gaps, so
            // they are not list positions. For example, branch_name is the fourth record but
            // carries orderIndex 4, not 3.
            var list = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="branch_clsno",title="区域编码",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="oper_date",title="销售日期",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="ret_qty",title="退货数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="giv_qty",title="赠送数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleAnalysisSaleDateBranch",field="sum_qty",title="数量小计",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }, 
            
            };
            // Returns the list built above. Nothing else holds a reference to it.
            return list;
        }
    }
}
