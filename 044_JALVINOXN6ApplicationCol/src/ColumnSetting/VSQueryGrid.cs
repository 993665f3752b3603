/*
 * Builds the column layout for the member exclusive card plan query grid: twelve
 * t_sys_grid_column_setting records tagged VSQueryGrid. Get returns them in a new list on each
 * call, with no shared state. The columns bind to SheetNo and SheetMemo for plan number and name,
 * then to approval and stop status, promotion start and end dates, and the operator, approver and
 * stopper fields with their dates. Every column is visible, sortable and printable, and none has
 * an editor.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员尊享卡方案查询界面显示的表格
    /// </summary>
    public class VSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 获取栏目设置信息
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call allocates its own list, so editing the result in one place cannot leak
            // into another caller's grid.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The plan number binds to the SheetNo field but keeps the PlanNo formatter key. Its
            // width of 140 and orderIndex 0 make it the first and second-widest column.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "SheetNo",
                title = "方案编号",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "PlanNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = "",

            });
            // The plan name binds to SheetMemo. At 150 it is the widest column, and it takes
            // orderIndex 2, leaving 1 unused.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "SheetMemo",
                title = "方案名称",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = "",

            });

            // The approval status column is centred in cell and header and uses the approved
            // formatter key at width 80.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "IsApproved",
                title = "审核状态",
                width = 80,
                align = "center",
                halign = "center",
                formatter = "approved",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = "",

            });
            // The stop status column also uses the approved formatter key. Only these two status
            // columns are centred; every other column here is left-aligned.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "IsStopped",
                title = "终止状态",
                width = 80,
                align = "center",
                halign = "center",
                formatter = "approved",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = "",

            });

            // The start date and the end date in the next record use the date formatter key, with
            // orderIndex 5 and 6. Indexes 7 and 8 are not used, so the next record jumps to 9.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "BeginDate",
                title = "促销起始日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = "",

            });
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "EndDate",
                title = "促销结束日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = "",
            });
            // From the operation date at orderIndex 9 up to the stopper at 14, the index rises by
            // one per record. Eight columns fill this range at width 80 each.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "OperDate",
                title = "操作日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = "",

            });
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "OperMan",
                title = "操作员",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = "",

            });
            // The approval date uses the date formatter key. The approver name in the next record
            // has no formatter, following the same date-then-name pairing as the operator columns.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "ConfirmDate",
                title = "审核日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = "",

            });
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "ConfirmMan",
                title = "审核人",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                editable = "",
                operId = "",

            });
            // The stop date and stopper form the last pair, at orderIndex 13 and 14.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "StopDate",
                title = "终止日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                editable = "",
                operId = "",

            });
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "VSQueryGrid",
                field = "StopMan",
                title = "终止人",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                editable = "",
                operId = "",

            });



            // The returned widths add up to 140 + 150 + 10 × 80 = 1090 across twelve columns, in
            // ascending orderIndex.
            return list;
        }
    }
}
