/*
 * Supplies the default column layout for the grid tagged "RIGrid" as a list of
 * t_sys_grid_column_setting rows, one per data field. Each row sets a title, a pixel width, the
 * cell and header alignment, formatter and editor names, and string flags for hidden, print, sort
 * and edit. The class implements IColumnSettings through its single Get method, keeps no state and
 * needs no call order. Every row carries the same flag value, so each row names its own grid.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// The column layout lives entirely in the initializer inside Get, so adding, hiding or
    /// reordering a column means editing a row there.
    /// </summary>
    public class RIGrid : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call, so a caller may sort, filter or change the returned
        /// rows without affecting what the next call returns. The 25 rows are written in display
        /// order, and orderIndex rises with that order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Option fields such as hidden, isPrint, sortable, editable and checkbox are strings
            // holding "1", "0" or nothing, not bools. orderIndex runs 0 to 14 without gaps, then
            // jumps to 20–22, 30–33 and 35–37, so it is not a list position: memo is the 16th row
            // but has index 20. The hidden rows are valid_days, total_qty and every row from
            // item_clsno onward. product_area is the only row with isPrint "0", and valid_days is
            // the only row with sortable "1" and checkbox "0". editable is "1" on item_no,
            // item_barcode, large_qty, real_qty, num1, tax, send_qty, produce_date and valid_date.
            // The other rows leave it empty and mostly name span or edNumberFormatSpan as their
            // editor.
            var columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RIGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="valid_days",title="保质期",width=75,align="right",halign="center",formatter="qty",editor="span",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="num1",title="折扣",width=52,align="right",halign="center",formatter="rate",editor="edNum1Number",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="tax",title="参考税率",width=52,align="right",halign="center",formatter="rate",editor="edTaxNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="tax_amt",title="参考税额",width=79,align="right",halign="center",formatter="amount",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",editor="edSendQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="total_qty",title="合计数量",width=67,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=14,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",editor="edProduceDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",editor="edValidDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_clsno",title="类别",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=30,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_clsname",title="类别名称",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=31,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_brand",title="品牌",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=32,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="item_brandname",title="品牌名称",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=33,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="place_no",title="库位编号",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=35,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=36,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="RIGrid",field="product_area",title="产地",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=37,editable="", operId = ""},
            };

            // The list is returned exactly as built, with no filtering by operator; operId is
            // empty on every row.
            return columns;
        }
    }
}
