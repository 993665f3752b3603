/*
 * Gives the default four-column layout for the RptScaleTransferRemind grid: a sheet-type column, a
 * sheet number and two date-time columns. Get holds no state and returns a new list on each call.
 * orderIndex runs 0 to 3 in listing order, and every column is visible, printable and sortable.
 */
using System.Collections.Generic;
using System.Data.Entity;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.ViewEntity;



using JalviNo.CPEC.BLL;
using Newtonsoft.Json;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Domain;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with Get as its only member.
    /// </summary>
    public class RptScaleTransferRemind : IColumnSettings
    {
        /// <summary>
        /// trans_no uses the "sheetType" formatter and sheet_no uses "sheetNo", and no other layout
        /// here uses either one. Both dates use "datetime" rather than the plain "date" formatter,
        /// and each is 150 wide.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting()
{
flag = "RptScaleTransferRemind",
field = "trans_no",
title = "单据类型",
width = 80,
align = "left",
halign = "center",
formatter = "sheetType",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 0, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptScaleTransferRemind",
field = "sheet_no",
title = "单据号",
width = 150,
align = "left",
halign = "center",
formatter = "sheetNo",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 1, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptScaleTransferRemind",
field = "valid_date",
title = "生效日期",
width = 150,
align = "left",
halign = "center",
formatter = "datetime",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 2, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptScaleTransferRemind",
field = "oper_date",
title = "任务产生日期",
width = 150,
align = "left",
halign = "center",
formatter = "datetime",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 3, editable = "",
operId = "",}

            };

            // Returned as built, with no filtering.
            return list;
        }
    }
}
