/*
 * Supplies the default columns for the grid tagged "ReturnGuideGrid" as 21
 * t_sys_grid_column_setting rows, one per item field. Get is the only member; it keeps no state
 * and builds the list again on each call. Many rows reuse RIGrid's widths, formatters and editor
 * names for the same fields. This grid adds supplier code and supplier name columns and places
 * item_name after the batch column. It also drops valid_days, num1, tax_amt, total_qty and the
 * category and brand code columns.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings in the same way as the other grid classes in this namespace, with
    /// its whole layout held in the initializer in Get.
    /// </summary>
    public class ReturnGuideGrid : IColumnSettings
    {
        /// <summary>
        /// The rows are written in display order, and orderIndex rises with them. The exception is
        /// that item_size, main_supcust and sup_name all carry 5, so orderIndex alone does not
        /// separate them and only their list position puts them in that sequence. Later indexes
        /// jump from 11 to 17, from 18 to 21 and from 24 to 26.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_clsname and item_brandname are visible here, 105 wide, with sortable "1" and
            // checkbox "0", whereas RIGrid hides them at width 196. main_supcust uses the
            // edSupitemText editor. editable is "1" on item_no, item_barcode, large_qty, real_qty,
            // send_qty, produce_date and valid_date. place_no, place_name and product_area are
            // hidden, and product_area alone has isPrint "0".
            var columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="main_supcust",title="供应商编码",width=110,align="left",halign="center",formatter="",editor="edSupitemText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_clsname",title="类别名称",width=105,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="item_brandname",title="品牌名称",width=105,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",editor="edSendQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",editor="edProduceDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",editor="edValidDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="1", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="place_no",title="库位编号",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=22,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=23,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="product_area",title="产地",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=24,editable="", operId = ""},
                new t_sys_grid_column_setting {flag="ReturnGuideGrid",field="tax",title="参考税率",width=80,align="right",halign="center",formatter="rate",editor="edNumberFormatTax",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=26,editable="", operId = ""},
            };

            // tax is the last row, with orderIndex 26, width 80 and editor edNumberFormatTax, and
            // its editable flag is empty. RIGrid's tax row instead uses edTaxNumber, has editable
            // "1" and sits at index 11.
            return columns;
        }
    }
}
