/*
 * Supplies the default column layout for an editable line-item grid flagged "SSGrid". Get returns
 * twenty-one t_sys_grid_column_setting records covering item identity, quantities, discount and
 * tax, a memo, and hidden classification, brand and storage-location columns. Unlike the query
 * layouts, several entries name an editor and set editable="1", so this list describes cell entry
 * as well as display. The layout is literal data built anew on each call, with no state kept
 * between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列头格式设定：零售开单明细
    /// </summary>
    public class SSGrid : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list each time, and no column is sortable because sortable is
        /// "" throughout. Editing is marked in two ways: editor names an input or display widget
        /// key, while editable="1" appears on just six columns: item_no, large_qty, real_qty, num1,
        /// tax and send_qty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex skips 3 and 10, then jumps from 14 to 20 before running 21 to 27, so the
            // values give relative position only and cannot serve as list indexes. The list itself
            // keeps declaration order, with item_no at position 0 and place_name last at position
            // 20.
            var columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                    // item_no is the only text-edited column marked editable. The descriptive
                    // columns that follow use editor "span", and tax_amt, total_qty and stock_qty
                    // use "edNumberFormatSpan"; none of these set editable. memo names the
                    // "edMemoText" editor yet leaves editable empty, so editor and editable are
                    // independent fields.
                    flag="SSGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="num1",title="折扣",width=52,align="right",halign="center",formatter="rate",editor="edNum1Number",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="tax",title="参考税率",width=80,align="right",halign="center",formatter="rate",editor="edTaxNumber",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=11,editable="1",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="tax_amt",title="参考税额",width=80,align="right",halign="center",formatter="amount",editor="edNumberFormatSpan",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",editor="edSendQtyNumber",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=13,editable="1",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="total_qty",title="合计数量",width=67,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="stock_qty",title="库存数量",width=67,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="1",
                    checkbox="",isPrint="0",styler="",orderIndex=20,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",
                    checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_clsno",title="类别",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=22,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_clsname",title="类别名称",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=23,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_brand",title="品牌",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=24,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="item_brandname",title="品牌名称",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=25,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="place_no",title="库位编号",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=26,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SSGrid",field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",
                    checkbox="",isPrint="1",styler="",orderIndex=27,editable="",operId=""
                }
            };

            // Eight columns start hidden: total_qty, stock_qty, and the six class, brand and
            // location columns. Of these, only stock_qty is also excluded from printing with
            // isPrint="0". Formatters split numbers by kind: qty for quantities, rate for num1 and
            // tax, and amount for package_ratio and tax_amt.
            return columns;
        }

    }

}
