/*
 * Supplies the fixed column layout for the grid flagged SOGrid as 26 t_sys_grid_column_setting
 * rows built in code. Get is the only entry point, takes no input and reads no shared state, so
 * every call yields the same values. Ten rows carry editable="1" and nine carry hidden="1". Across
 * all rows, halign is always "center", isPrint is always "1" and operId is always empty. Rows with
 * a qty, amount or rate formatter are right-aligned, and every other row, including the date rows,
 * is left-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each row's flag is the literal string "SOGrid", which matches the class name. The two are
    /// written separately, so renaming the class does not change the flag on the rows.
    /// </summary>
    public class SOGrid : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list of new setting objects on every call, so a caller may
        /// reorder, edit or remove entries without changing what the next call returns. Nothing
        /// here checks for duplicate fields or validates widths, and the values come back exactly
        /// as written.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex are separate values. orderIndex repeats: item_subno and
            // item_barcode both use 2, valid_days and large_qty both use 5, and package_ratio and
            // num1 both use 8. It also skips values such as 7, 9, 13, 16 to 20 and 24 to 30, so
            // anything that relies on ordering should decide which of the two it reads. Every row
            // with editable="1" names an editor beginning with "ed", such as edItemNoText or
            // edRealQtyNumber. Read-only rows use "span" or "edNumberFormatSpan", except
            // package_ratio, whose editor is empty.
            List<t_sys_grid_column_setting> p_List = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
                new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="valid_days",title="保质期",width=75,align="right",halign="center",formatter="qty",editor="span",sortable="",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="num1",title="折扣",width=52,align="right",halign="center",formatter="rate",editor="edNum1Number",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""},
				
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="tax",title="参考税率",width=80,align="right",halign="center",formatter="rate",editor="edTaxNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="tax_amt",title="参考税额",width=79,align="right",halign="center",formatter="amount",editor="edNumberFormatSpan",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
				
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",editor="edSendQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="total_qty",title="合计数量",width=67,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="stock_qty",title="库存数量",width=67,align="right",halign="center",formatter="qty",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",editor="edProduceDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",editor="edValidDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=23,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_clsno",title="类别",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=31,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_clsname",title="类别名称",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=32,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_brand",title="品牌",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=33,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="item_brandname",title="品牌名称",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=34,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="product_area",title="产地",width=79,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=35,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="place_no",title="库位编号",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=36,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOGrid",field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=37,editable="",operId=""},
			};
            // The caller owns the returned list. It still includes the nine hidden="1" rows, among
            // them the seven from item_clsno to place_name at orderIndex 31 to 37. Any filtering
            // by hidden, isPrint or editable is left to whoever receives the list.
            return p_List;
        }
    }
}
