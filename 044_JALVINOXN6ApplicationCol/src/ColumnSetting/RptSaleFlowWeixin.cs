/*
 * Builds the default column layout for the grid whose flag is RptSaleFlowWeixin, as a list of
 * t_sys_grid_column_setting records. Get is the only method: it creates a fresh list with one
 * record per column and returns it, sharing no state and needing no call order. Each record names
 * a data field and gives its header text, width, alignment, an optional formatter key and string
 * switches for sorting, hiding, checkbox and printing. The columns largely match
 * RptSaleFlowNoGroup, with a few additions and a different position for the discount columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without fields, so every instance returns the same layout and
    /// none needs setup. Against RptSaleFlowNoGroup, this layout adds delivery_mode after sale_qty.
    /// It also adds ord_branch_no and ord_branch_name after voucher_no, and it has no
    /// item_englishname or rdm_no column. discount and spec_name sit later, at orderIndex 31 and
    /// 32, after ret_memo. Each class builds its own records, so changing one leaves the other
    /// untouched.
    /// </summary>
    public class RptSaleFlowWeixin : IColumnSettings
    {
        #region Override
        
        /// <summary>
        /// Returns 36 column settings and takes no input, so there is no empty, null or failing
        /// case. The list and each record are created inside the call, so edits a caller makes to
        /// the result stay with that caller. The next call yields the literal values again. Every
        /// column here is visible, with hidden "0", and none is a checkbox column. The sortable
        /// switch is "0" on all 36 records, unlike the "1" used in RptSaleFlowNoGroup, so none of
        /// these columns is marked sortable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every record carries flag = "RptSaleFlowWeixin", and an added column must repeat it
            // to belong to this grid. Switches are strings, where "1" sets and "0" clears, and
            // editable, operId and styler are left empty throughout. orderIndex rises with list
            // position but skips 10 to 13: it runs 0 to 9 for sell_way through sale_qty, then 14
            // for delivery_mode up to 39 for plan_no. New entries should keep list position and
            // orderIndex ascending together. Four columns have isPrint "0": voucher_no,
            // ord_branch_no, ord_branch_name and plan_no.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            {
        		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "sell_way", title = "销售方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "branch_no", title = "仓库编号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "branch_name", title = "仓库名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "sale_qty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "delivery_mode", title = "提货方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_barcode", title = "批次号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "valid_date", title = "有效期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "vip_no", title = "会员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "card_no", title = "会员卡号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "vip_name", title = "会员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "oper_id", title = "收银员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "sale_man", title = "营业员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "sale_name", title = "营业员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "ret_memo", title = "退货原因", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "discount", title = "折扣", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "spec_name", title = "折扣类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "supcust_no", title = "供应商编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "sup_name", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 35, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "voucher_no", title = "原单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 36, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "ord_branch_no", title = "原下单门店编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 37, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "ord_branch_name", title = "原下单门店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 38, editable = "", operId = "" },
		new t_sys_grid_column_setting { flag = "RptSaleFlowWeixin", field = "plan_no", title = "促销编号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 39, editable = "", operId = "" },
            };

            // The returned list is in ascending orderIndex, from sell_way at 0 to plan_no at 39.
            // Numeric cells align right (sale_qty and discount), the three date columns align
            // center, and the rest align left. Every header is centred. Formatter keys appear on
            // seven columns: sheetNo on flow_no and voucher_no, datetime on oper_date, date on
            // produce_date and valid_date, qty on sale_qty and percent on discount. The others
            // leave formatter empty.
            return lst;
        }
        
        #endregion
    }
}
