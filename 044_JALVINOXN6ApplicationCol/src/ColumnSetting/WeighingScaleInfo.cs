/*
 * Builds the column layout for the electronic scale item download grid. It returns eleven
 * t_sys_grid_column_setting records tagged WeighingScaleInfo in a new list on each Get call. The
 * columns describe the scale, its store, the item sent to it, the scale IP, download state and
 * time, department and creation time. Every column is left-aligned, sortable and visible, with
 * checkbox "0". Unlike the other grids, every column has isPrint "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 电子秤商品信息下载
    /// </summary>
    public class WeighingScaleInfo : IColumnSettings
    {
        /// <summary>
        /// 获取栏目设置信息
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            //创建 t_sys_grid_column_setting: 电子秤商品信息栏目设置
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The scale code column is one of the two narrowest at 60, with orderIndex 0.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "scale_code",
                title = "秤编号",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = "",
            });

            // The scale name column also has orderIndex 0, the same as scale code. Among equal
            // indexes, only list position puts it second.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "scale_name",
                title = "秤名称",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = "",
            });

            // The store number column starts a run of orderIndex 1 to 8 that rises by one per
            // record until the department column.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "branch_no",
                title = "门店编号",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = "",
            });

            // The store name column is 100 wide at orderIndex 2.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "branch_name",
                title = "门店名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = "",
            });

            // The item number column shares the 150 width with scale name and item name, the
            // widest columns here.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "item_no",
                title = "货号",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = "",
            });

            // The item name column is 150 wide at orderIndex 4.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "item_name",
                title = "商品名称",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = "",
            });

            // The scale IP column is 120 wide with no formatter, so the stored value is passed to
            // the grid unchanged.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "ip_addr",
                title = "秤IP",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = "",
            });

            // The downloaded-or-not column uses the down_flag formatter key, named after its own
            // field. No other record in this file uses that key.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "down_flag",
                title = "是否已下传",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "down_flag",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = "",
            });
            // The download time column uses the date formatter key at width 140, like the creation
            // time column.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "down_date",
                title = "下传时间",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = "",
            });

           
            // The department number column is 60 wide at orderIndex 8.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "department_no",
                title = "部门号",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = "",
            });
            // The creation time column jumps to orderIndex 12, leaving 9 to 11 unused. It stays
            // last both in the list and by index.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "WeighingScaleInfo",
                field = "oper_date",
                title = "创建时间",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 12,
                editable = "",
                operId = "",
            });
            // The eleven widths add up to 60 + 150 + 80 + 100 + 150 + 150 + 120 + 80 + 140 + 60 +
            // 140 = 1230.
            return list;
        }
    }
}
