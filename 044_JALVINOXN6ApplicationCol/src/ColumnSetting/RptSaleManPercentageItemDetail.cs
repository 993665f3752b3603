/*
 * Supplies the per-item column layout flagged "RptSaleManPercentageItemDetail", the widest of the
 * RptSaleManPercentage layouts here, with twenty-two rows. These rows combine the branch and
 * sale_man identifiers; item_no, item_name and item_subno; both the item_clsno and item_brand
 * grouping pairs; the same nine quantity, money and rate columns as the class and brand summaries;
 * and trailing main_supcust and sup_name columns. Get builds every row inline on each call, with
 * no input, no shared state and no required call order. orderIndex matches list position from 0 to
 * 21.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    /// <summary>
    /// Implements IColumnSettings with no fields, so instances carry no state and two instances
    /// always return equal content. The flag string repeated in every row is the only thing in the
    /// data naming this layout, so it must stay identical across all twenty-two rows.
    /// </summary>
    public class RptSaleManPercentageItemDetail : IColumnSettings
    {
        /// <summary>
        /// A new list with new row objects is created per call, so callers own what they receive
        /// and can alter it freely. Because list position and orderIndex agree throughout,
        /// inserting a column just before sale_qty at position 11 means moving sale_qty from 11 to
        /// 12 and raising every later orderIndex by one if that agreement is to hold.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {


            // item_subno is the only row with hidden "1" and isPrint "0"; every other row has
            // hidden "0" and isPrint "1". Every row has sortable "1" and checkbox "0" and leaves
            // editor, styler and editable empty. Widths follow each column's role: 80 for branch,
            // salesperson, class and brand columns, 110 for item_no, 120 for item_name and
            // item_subno, 90 for the numeric columns and 100 for the supplier pair. The numeric
            // columns are right-aligned with "qty", "amount" or "percent" formatters exactly as in
            // the brand and class summaries, and everything else is left-aligned with no
            // formatter.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> result = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() {
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="branch_no"
                                                               ,title="分店编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=0 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="branch_name"
                                                                  ,title="分店名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=1, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="sale_man"
                                                                  ,title="营业员编号"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="sale_name"
                                                                 ,title="营业员名称"
                                                                 ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=3, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="item_no"
                                                                 ,title="货号"
                                                                 ,width=110, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=4, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="item_name"
                                                                 ,title="品名"
                                                                 ,width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=5, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="item_subno"
                                                                 ,title="自编码"
                                                                 ,width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox= "0",isPrint="0",styler="",orderIndex=6, editable="",operId=""},

                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="item_clsno"
                                                               ,title="类别编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=7 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="item_clsname"
                                                                  ,title="类别名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=8, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="item_brand"
                                                               ,title="品牌编码"
                                                               ,width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=9 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="item_brandname"
                                                                  ,title="品牌名称"
                                                                  ,width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=10, editable="",operId=""},
                       new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="sale_qty"
                                                                  ,title="销售数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11, editable="", operId=""},
                       new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="send_qty"
                                                                  ,title="赠送数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12, editable="",operId=""},
                          new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="return_qty"
                                                                  ,title="退货数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13, editable="",operId=""},
                          new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="deduct_qty"
                                                                  ,title="提成数量"
                                                                  ,width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="sale_money"
                                                                  ,title="销售金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="dpfm_amt"
                                                                  ,title="提成总金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="rate"
                                                                  ,title="销售提成比率"
                                                                  ,width=90, align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="deduct_amt"
                                                                  ,title="销售提成金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18, editable="",operId=""},
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="break_amt"
                                                                  ,title="分成提成金额"
                                                                  ,width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19, editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail", field="main_supcust"
                                                               ,title="供应商编码"
                                                               ,width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=20 ,editable="",operId=""},
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManPercentageItemDetail",  field="sup_name"
                                                                  ,title="供应商名称"
                                                                  ,width=100, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox= "0",isPrint="1",styler="",orderIndex=21, editable="",operId=""},

                };
            // Returns twenty-two rows, each with this layout's flag and an empty operId. The
            // sequence differs from the summary layouts in two ways: item and grouping columns
            // come ahead of the numbers, so sale_qty sits at orderIndex 11 here rather than 6, and
            // the supplier columns are appended at 20 and 21.
            return result;
        }
    }
}
