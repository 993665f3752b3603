/*
 * Builds the column layout for the promotion plan query grid as a list of
 * t_sys_grid_column_setting records, one per column, each tagged with the flag
 * PromotionGuideQueryGrid. Get is the only member and keeps no state. Each call creates a new list
 * and appends twelve columns in display order, so a caller can change the returned list without
 * affecting later calls. Every column is visible, sortable and printable, has a centred header,
 * and has no editor, so the grid is read-only.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品促销方案查询界面显示的表格
    /// </summary>
    public class PromotionGuideQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 获取栏目设置信息
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is created fresh on every call, so callers never share one instance. A new
            // column needs one more Add below, using the same flag string as the other eleven
            // records.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The plan number column is 140 wide and comes first with orderIndex 0. It uses the
            // PlanNo formatter key. The only other keys in this grid are approved and date. The
            // widths of the twelve columns add up to 140 + 150 + 10 × 80 = 1090.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
                field = "PlanNo",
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
            // The plan name column gets the widest slot at 150, with orderIndex 2. No record here
            // uses 1, 7 or 8, so the indexes run 0, 2, 3, 4, 5, 6, then 9 to 14. A column inserted
            // in those places can take a free value without changing any other record.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
                field = "PlanName",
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
                orderIndex =2,
                editable = "",
                operId = "",

            });

            // The approval status column centres both cell and header, unlike the left-aligned
            // text and date columns. It uses the approved formatter key.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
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
            // The stop status column uses the same approved formatter key, width and alignment as
            // the approval column beside it, at orderIndex 4.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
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

            // This record and the next hold the promotion start and end dates. Both use the date
            // formatter key at width 80, with orderIndex 5 and 6.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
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
                flag = "PromotionGuideQueryGrid",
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
                orderIndex =6,
                editable = "",
                operId = "",
            });
            // The operation date and operator columns start at orderIndex 9 and 10. From here to
            // the end the index rises by one per record, so list order and ascending orderIndex
            // agree throughout the file.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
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
                flag = "PromotionGuideQueryGrid",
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
            // The approval date and approver columns follow at 11 and 12. The date column uses the
            // date formatter key and the name column uses none.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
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
                flag = "PromotionGuideQueryGrid",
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
                orderIndex =12,
                editable = "",
                operId = "",

            });
            // The stop date and stopper columns close the grid at 13 and 14. Since 14 is the
            // highest index here, a column meant to sort after them by orderIndex needs 15 or
            // more.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "PromotionGuideQueryGrid",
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
                flag = "PromotionGuideQueryGrid",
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



            // The caller receives the twelve records in the order they were added, which is also
            // ascending orderIndex.
            return list;
        }
    }
}
