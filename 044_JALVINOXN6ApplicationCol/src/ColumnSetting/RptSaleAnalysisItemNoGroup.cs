/*
 * Builds a fixed list of 24 grid column definitions for the report keyed
 * "RptSaleAnalysisItemNoGroup". The list starts with area and branch columns, then item, category,
 * brand, type and supplier text columns, and ends with right-aligned numeric columns. Get
 * allocates a new list and new setting objects on each call and keeps no state between calls.
 * Every column here has sortable "1". Of the three lists in this document, only this one includes
 * giv_qty and large_qty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class RptSaleAnalysisItemNoGroup:IColumnSettings
    {
      /// <summary>
      /// Takes no parameters and uses only literals, so each call yields the same 24 rows in the
      /// same order. Callers get their own objects and can edit them without affecting a later
      /// call.
      /// </summary>
      public List<t_sys_grid_column_setting> Get()
      {
          List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();

          // orderIndex starts at 0 here, where RptSaleAnalysisItemNoBranchWeixin starts at 1. The
          // first four rows form two code/name pairs, branch_clsno/branch_clsname and
          // branch_no/branch_name.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
          // The name columns branch_name and sup_name get width 120. This is wider than the 80
          // given to their code columns.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
          // item_no has width 180, the widest in this list. The item text columns then step down
          // to 130, 100 and 90, and unit_no is 60.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_no", title = "货号", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_subname", title = "简称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });
          // item_clsno and item_brand are the two rows with hidden set to "1". Each is followed by
          // its visible name column, item_clsname and item_brandname, at the next orderIndex.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "combine_sta", title = "商品类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
          // The supplier code and name pair, main_supcust and sup_name, takes orderIndex 15 and
          // 16. After these, the numbers jump to 21, leaving 17 to 20 unused.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "main_supcust", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" });
          // The numeric block starts here. These columns are right-aligned and carry a non-empty
          // formatter, such as "qty" for the quantity fields and "amount" for pre_amt. The text
          // rows above all leave formatter empty.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "sale_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" });
          // giv_qty is in this list but in neither Weixin list of this document. It shares width
          // 100 and the "qty" formatter with ret_qty.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "giv_qty", title = "赠送数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "pre_amt", title = "让利金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" });
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "sum_qty", title = "数量小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" });
          // large_qty is also found only in this list. It is added directly after sum_qty and,
          // like it, is 80 wide with the "qty" formatter.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "large_qty", title = "箱数小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" });
          // sale_tax is the last row and carries the highest orderIndex in the list, 29.
          columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoGroup", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "rete", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = "" });
          return columns;
      }
    }
}
