/*
 * Provides column layouts for two picking-efficiency grids: a detail grid whose start_date and
 * end_date columns are editable, and a query list of sheets. Each class implements IColumnSettings
 * with a Get that builds and returns a new fixed list on every call, with the flag written on each
 * entry. Nothing is read from settings and no state is kept, so the calls can happen in any order.
 */
using JALVINO.XN6.Application.Core.ColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    #region 拣货效率设置明细
    /// <summary>
    /// Detail layout of nine columns with orderIndex 3 to 11. Only start_date and end_date have
    /// editable "1"; they use the "datetime" formatter and the editor keys "startDate" and
    /// "endDate", leave sortable empty, and are 145 wide. Every other column is sortable.
    /// item_clsname and item_brandname use the "span" editor and set checkbox to "0", while the
    /// other seven leave checkbox empty. org_real_qty is the only right-aligned column and uses the
    /// "qty" formatter.
    /// </summary>
    public class PickingItemTimeSetGrid : IColumnSettings
    {
        /// <summary>
        /// 返回表格设置数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are written in ascending orderIndex starting at 3 rather than 0, so list
            // position and orderIndex agree but are offset by three.
            List<t_sys_grid_column_setting> lst = new()
            {
                new t_sys_grid_column_setting()
                {
                     // flag repeats the class name on every entry; there is no later pass that
                     // sets it, so a new entry must include it.
                     flag ="PickingItemTimeSetGrid",
                      field = "item_no" ,
                      title = "货号" ,
                      width =103 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 3 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "item_subno" ,
                      title = "自编码" ,
                      width =103 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 4 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "item_name" ,
                      title = "品名" ,
                      width =196 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 5 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "item_size" ,
                      title = "规格" ,
                      width =75 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 6 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "org_real_qty" ,
                      title = "拣货数量" ,
                      width =80 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "qty" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 7 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "start_date" ,
                      title = "拣货开始日期" ,
                      width =145 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "datetime" ,
                      editor = "startDate" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 8 ,
                      editable = "1" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "end_date" ,
                      title = "拣货结束日期" ,
                      width =145 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "datetime" ,
                      editor = "endDate" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 9 ,
                      editable = "1" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "item_clsname" ,
                      title = "类别名称" ,
                      width =105 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "span" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 10 ,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                     flag ="PickingItemTimeSetGrid",
                      field = "item_brandname" ,
                      title = "品牌名称" ,
                      width =105 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "span" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "0" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex = 11 ,
                      editable = "" ,
                      operId = "" ,
                },
            };
            // Returns the nine records as constructed.
            return lst;
        }
    }
    #endregion

    #region 拣货效率设置查询
    /// <summary>
    /// Query layout of four columns: sheet_no with the "sheetNo" formatter, oper_id, oper_date with
    /// the "date" formatter, and memo. All four are left-aligned, sortable, visible and printable,
    /// with checkbox "0" and no editor. Their orderIndex values are 0, 2, 3 and 4.
    /// </summary>
    public class PickingItemTimeSetQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 返回表格设置数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Builds a fresh list on each call, so callers may change the returned records without
            // affecting later calls.
            List<t_sys_grid_column_setting> lst = new()
            {
                new t_sys_grid_column_setting()
                {
                     // flag "PickingItemTimeSetQueryGrid" is written on each of the four entries.
                     flag ="PickingItemTimeSetQueryGrid",
                      field = "sheet_no" ,
                      title = "单号" ,
                      width =150 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "sheetNo" ,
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
                     flag ="PickingItemTimeSetQueryGrid",
                      field = "oper_id" ,
                      title = "操作员" ,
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
                       flag ="PickingItemTimeSetQueryGrid",
                      field = "oper_date" ,
                      title = "操作日期" ,
                      width =100 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "date" ,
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
                      flag ="PickingItemTimeSetQueryGrid",
                      field = "memo" ,
                      title = "备注" ,
                      width =150 ,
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
            };
            // Returns the four records as constructed.
            return lst;
        }
    }
    #endregion
}
