/*
 * Supplies fixed column layouts for two shift gross-profit report grids: one that breaks rows down
 * by item and one that breaks them down by item category. Each class implements IColumnSettings
 * through a single Get that builds a brand-new list of t_sys_grid_column_setting records on every
 * call. No state is shared between the classes or between calls, and no call order matters. Each
 * record holds the bound data field, header title, pixel width, cell and header alignment, a
 * formatter key, string flags for sorting, hiding, checkbox and printing, and an orderIndex
 * position. The two layouts are identical except for the third to fifth columns.
 */
using JALVINO.XN6.Application.Core.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    #region 门店交班管理
    #region 交班毛利分析 - 按货品
    /// <summary>
    /// Item-level layout. It runs branch_no and branch_name, item_no and item_name at width 140,
    /// sale_way and shift_no, then the numeric columns sale_qnty, rate_saleamt, profit_rate and
    /// rate_profit. The numeric columns are right-aligned and use the "qty" or "percent" formatter
    /// keys, while all text columns are left-aligned. Every column has sortable "1", hidden "0",
    /// checkbox "0" and isPrint "1", and every header is centred.
    /// </summary>
    public class ShiftRptProfitAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// 返回表格设置数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is created inside Get, so each caller receives its own record instances and
            // can change widths or flags without affecting later calls. Entries are written in
            // ascending orderIndex (0 to 6, then 8, 11 and 12), so list position and orderIndex
            // agree.
            List<t_sys_grid_column_setting> lst = new()
            {
                new t_sys_grid_column_setting()
                {
                     // flag repeats the class name on each of the ten entries. This class never
                     // overwrites it afterwards, so a new entry must set the same value itself.
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "branch_no" ,
                      title = "分店编码" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 0 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "branch_name" ,
                      title = "分店名称" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 1 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "item_no" ,
                      title = "货号" ,
                      width =140 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 2 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "item_name" ,
                      title = "商品名称" ,
                      width =140 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 3 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "sale_way" ,
                      title = "经营方式" ,
                      width =60 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 4 ,
                      editable = "" ,
                      operId = "" ,
                },
                 new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "shift_no" ,
                      title = "班次" ,
                      width =60 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 5 ,
                      editable = "" ,
                      operId = "" ,
                },
                 new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "sale_qnty" ,
                      title = "销售数量" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "qty" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 6 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "rate_saleamt" ,
                      title = "销售金额占比" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "percent" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 8 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "profit_rate" ,
                      title = "毛利率" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "percent" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 11 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisItem",
                      field = "rate_profit" ,
                      title = "毛利占比" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "percent" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 12 ,
                      editable = "" ,
                      operId = "" ,
                },
            };
            // Returns the ten-column list. It is never empty, and no entry is added, removed or
            // filtered after construction.
            return lst;
        }
    }
    #endregion

    #region 交班毛利分析 - 按类别
    /// <summary>
    /// Category-level layout. It has the same branch, shift, quantity and percentage columns, with
    /// the same widths, formatters and orderIndex values as the item layout. Rows are instead
    /// identified by item_clsno and item_clsname at width 80, and the operating-mode column binds
    /// item_sup_flag in place of sale_way while keeping the same title.
    /// </summary>
    public class ShiftRptProfitAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// 返回表格设置数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Like the item layout, this builds a fresh list on each call. The ten entries again
            // run 0 to 6, then 8, 11 and 12. A column added to one of the two layouts is not
            // reflected in the other unless it is added there as well.
            List<t_sys_grid_column_setting> lst = new()
            {
                new t_sys_grid_column_setting()
                {
                     // For shared fields such as branch_no, shift_no or sale_qnty, flag is the
                     // only property that differs from the item layout's record. Copying an entry
                     // from that class therefore requires changing this value.
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "branch_no" ,
                      title = "分店编码" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 0 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "branch_name" ,
                      title = "分店名称" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 1 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "item_clsno" ,
                      title = "类别编码" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 2 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "item_clsname" ,
                      title = "类别名称" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 3 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "item_sup_flag" ,
                      title = "经营方式" ,
                      width =60 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 4 ,
                      editable = "" ,
                      operId = "" ,
                },
                 new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "shift_no" ,
                      title = "班次" ,
                      width =60 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 5 ,
                      editable = "" ,
                      operId = "" ,
                },
                 new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "sale_qnty" ,
                      title = "销售数量" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "qty" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 6 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "rate_saleamt" ,
                      title = "销售金额占比" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "percent" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 8 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "profit_rate" ,
                      title = "毛利率" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "percent" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 11 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="ShiftRptProfitAnalysisClass",
                      field = "rate_profit" ,
                      title = "毛利占比" ,
                      width =90 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "percent" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 12 ,
                      editable = "" ,
                      operId = "" ,
                },
            };
            // Returns ten records unchanged; unlike the purchase-return detail grid, nothing here
            // depends on system settings.
            return lst;
        }
    }
    #endregion
    #endregion

}
