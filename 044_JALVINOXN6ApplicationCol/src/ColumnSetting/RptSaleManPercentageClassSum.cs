/*
 * Defines the grid columns for the layout flagged "RptSaleManPercentageClassSum": branch and
 * sale_man identifiers, the item_clsno and item_clsname grouping pair, and then quantity, money,
 * rate and break_amt columns. Get is the sole member and builds fifteen rows inline on each call,
 * so there is no state to set up and no call order to follow. Apart from the flag string and the
 * two rows at orderIndex 4 and 5, every row matches RptSaleManPercentageBrandSum field for field,
 * including widths, formatters and settings. The two layouts stay aligned only if edits to their
 * common columns are repeated in both.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    /// <summary>
    /// Field-free IColumnSettings implementation; since nothing is stored on the instance,
    /// whichever instance a caller holds makes no difference to the rows it gets back.
    /// </summary>
    public class RptSaleManPercentageClassSum : IColumnSettings
    {
        /// <summary>
        /// Each call creates a separate list of separate row objects, so one caller's edits to a
        /// row, such as a wider width or a changed title, are never seen by another call.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {


            // item_clsno and item_clsname occupy orderIndex 4 and 5 as left-aligned, 80-wide
            // columns with no formatter, in the slots the brand layout gives to item_brand and
            // item_brandname. Every row has sortable "1", hidden "0", checkbox "0" and isPrint
            // "1". Quantities use the "qty" formatter, the four money columns use "amount", and
            // rate uses "percent", all right-aligned at width 90. orderIndex matches list position
            // from 0 to 14, so sale_qty, the seventh entry, carries 6.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> result = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() {
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="branch_no"
                                                               ,title="分店编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=0 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum",  field="branch_name"
                                                                  ,title="分店名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=1, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum",  field="sale_man"
                                                                  ,title="营业员编号"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum",  field="sale_name"
                                                                 ,title="营业员名称"
                                                                 ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=3, editable="",operId=""},

                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="item_clsno"
                                                               ,title="类别编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=4 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum",  field="item_clsname"
                                                                  ,title="类别名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=5, editable="",operId=""},
                       new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="sale_qty"
                                                                  ,title="销售数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6, editable="", operId=""},
                       new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="send_qty"
                                                                  ,title="赠送数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7, editable="",operId=""},
                          new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="return_qty"
                                                                  ,title="退货数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8, editable="",operId=""},
                          new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="deduct_qty"
                                                                  ,title="提成数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="sale_money"
                                                                  ,title="销售金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="dpfm_amt"
                                                                  ,title="提成总金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="rate"
                                                                  ,title="销售提成比率"
                                                                  ,width=90, align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="deduct_amt"
                                                                  ,title="销售提成金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageClassSum", field="break_amt"
                                                                  ,title="分成提成金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14, editable="",operId=""},

                };
            // Returns fifteen rows, all sharing the "RptSaleManPercentageClassSum" flag and an
            // empty operId; the method has no branch that yields fewer rows or null.
            return result;
        }
    }
}
