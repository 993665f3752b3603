/*
 * Supplies the five-column layout flagged "RptVipSaleRankBranch": type_name, then branch_no and
 * branch_name, then sale_qty and sale_money. Get returns the rows in that display order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; Get is its only member.
    /// </summary>
    public class RptVipSaleRankBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is built on each call, with orderIndex 0 to 4 matching list position.
            // type_name comes first at width 90 and the other four columns are 100 wide, for a
            // total of 490. sale_qty and sale_money are right-aligned with the qty and amount
            // formatters. No row is hidden or left out of printing.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBranch",field="type_name",title="卡类等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBranch",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBranch",field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBranch",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBranch",field="sale_money",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
            };
            return columnSettings;
        }
    }
}
