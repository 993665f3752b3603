/*
 * Defines the grid columns for the layout flagged "RptSaleManPercentageBrandSum": rows identify a
 * branch, a sale_man and an item_brand, followed by quantity, money, rate and break_amt columns.
 * Get builds all fifteen t_sys_grid_column_setting rows inline and returns them; there is no
 * input, no stored state and nothing that must be called first. These rows match the
 * RptSaleManPercentageClassSum layout entry for entry except for the flag string and the two
 * grouping columns at orderIndex 4 and 5. A change to a shared column therefore has to be made in
 * both places if the two layouts are to stay alike.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    /// <summary>
    /// Implements IColumnSettings without fields, so every instance returns identical content and
    /// can be created per use or reused.
    /// </summary>
    public class RptSaleManPercentageBrandSum : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list and new row objects on each call; the caller owns the result and
        /// may edit or reorder it without affecting other calls.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {


            // All fifteen rows set sortable, hidden, checkbox and isPrint explicitly to "1", "0",
            // "0" and "1", and leave editable, editor and styler empty. The six identifying
            // columns are left-aligned, 80 wide and have no formatter. The nine numeric columns
            // are right-aligned and 90 wide, and the formatter is what tells them apart: sale_qty,
            // send_qty, return_qty and deduct_qty use "qty"; sale_money, dpfm_amt, deduct_amt and
            // break_amt use "amount"; and rate alone uses "percent". orderIndex equals list
            // position from 0 through 14, so inserting a column mid-list while keeping that
            // pattern means renumbering every later row.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> result = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() {
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="branch_no"
                                                               ,title="分店编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=0 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum",  field="branch_name"
                                                                  ,title="分店名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=1, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum",  field="sale_man"
                                                                  ,title="营业员编号"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum",  field="sale_name"
                                                                 ,title="营业员名称"
                                                                 ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=3, editable="",operId=""},

                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="item_brand"
                                                               ,title="品牌编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=4 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum",  field="item_brandname"
                                                                  ,title="品牌名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=5, editable="",operId=""},
                       new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="sale_qty"
                                                                  ,title="销售数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable="", operId=""},
                       new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="send_qty"
                                                                  ,title="赠送数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7, editable="",operId=""},
                          new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="return_qty"
                                                                  ,title="退货数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable="",operId=""},
                          new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="deduct_qty"
                                                                  ,title="提成数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="sale_money"
                                                                  ,title="销售金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="dpfm_amt"
                                                                  ,title="提成总金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="rate"
                                                                  ,title="销售提成比率"
                                                                  ,width=90, align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="deduct_amt"
                                                                  ,title="销售提成金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageBrandSum", field="break_amt"
                                                                  ,title="分成提成金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14, editable="",operId=""},

                };
            // Returns fifteen rows whose flag is "RptSaleManPercentageBrandSum" and whose operId
            // is empty; nothing in the method can make the list empty or null.
            return result;
        }
    }
}
