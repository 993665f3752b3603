/*
 * Builds the default column layout for the grid whose flag is RptSaleFlowNoGroup, as a list of
 * t_sys_grid_column_setting records. The single Get method is the whole path: it creates a new
 * list with one record per column and returns it. It shares no state between calls and needs no
 * earlier setup or call order. Each record pairs a data field name with header text, a width, cell
 * and header alignment, an optional formatter key and string-valued switches such as sortable,
 * hidden, checkbox and isPrint.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields at all, so any instance gives the same result and
    /// instances can be created and dropped freely. Compared with RptSaleFlowWeixin below, this
    /// layout keeps sorting switched on and places discount and spec_name right after sale_qty. It
    /// adds item_englishname and rdm_no, and it has no delivery_mode or ord_branch columns.
    /// Changing one class does not change the other, because each builds its own records.
    /// </summary>
    public class RptSaleFlowNoGroup : IColumnSettings
    {
        #region Override
        
        /// <summary>
        /// Returns 35 column settings and reads no input, so there is no empty, null or failing
        /// case to handle. The list and every record in it are constructed inside the call. A
        /// caller that edits titles, widths or switches on the result changes only its own copy,
        /// and the next call starts again from these literal values. Only item_englishname has
        /// hidden set to "1". It also leaves sortable and checkbox as empty strings rather than "0"
        /// or "1", so anything reading those switches sees a third value for that one column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every record repeats flag = "RptSaleFlowNoGroup", which ties it to this grid, so an
            // added column needs the same flag. The switches are strings, not booleans. "1" marks
            // sortable, hidden, printed or checkbox, "0" clears it, and editable and operId are
            // empty throughout. orderIndex rises with list position but skips numbers: it runs 0
            // to 9, then 15 to 38, then 41 for rdm_no. An added entry should keep list position
            // and orderIndex in the same ascending order. voucher_no, plan_no and item_englishname
            // have isPrint "0", and every other column prints.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            {
        		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "sell_way", title = "销售方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "branch_no", title = "仓库编号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "branch_name", title = "仓库名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "sale_qty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "discount", title = "折扣", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "spec_name", title = "折扣类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_barcode", title = "批次号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "valid_date", title = "有效期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "vip_no", title = "会员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "card_no", title = "会员卡号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "vip_name", title = "会员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "oper_id", title = "收银员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "sale_man", title = "营业员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "sale_name", title = "营业员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "ret_memo", title = "退货原因", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "supcust_no", title = "供应商编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "sup_name", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "voucher_no", title = "原单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 36, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "plan_no", title = "促销编号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 37, editable = "", operId = "" },
        new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "item_englishname", title = "商品英文名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 38, editable = "", operId = "" },
        new t_sys_grid_column_setting { flag = "RptSaleFlowNoGroup", field = "rdm_no", title = "随机票号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 41, editable = "", operId = "" },
            };

            // The returned list is already in ascending orderIndex, from sell_way at 0 to rdm_no
            // at 41. Alignment follows the value type: sale_qty and discount align right, and the
            // three date columns align center. All other cells align left, while every header is
            // centred. Formatter keys are set on only seven columns: sheetNo on flow_no and
            // voucher_no, datetime on oper_date, date on produce_date and valid_date, qty on
            // sale_qty and percent on discount. The remaining columns leave formatter empty, as
            // they do styler.
            return lst;
        }
        
        #endregion
    }
}
