/*
 * Supplies the default column layout for the RptReplenishTraceSumDetail grid. It has seven
 * t_sys_grid_column_setting entries covering supplier name and number, item name and number,
 * requested quantity, memo and requesting branch. Get builds a new list on each call and keeps no
 * state. All seven columns are visible, printable and sortable, and only real_qty is right-aligned
 * with the "qty" formatter.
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
    /// A stateless provider implementing IColumnSettings for this one grid.
    /// </summary>
    public class RptReplenishTraceSumDetail : IColumnSettings
    {
        /// <summary>
        /// The result depends only on the literals below, so two calls give equal but separate
        /// lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1 to 4 and then 6 to 8, so item_no comes right after memo; a column
            // placed between them can take 5 without renumbering the rest.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting()
{
// The memo column gets width 300, the widest here, while the supplier number main_supcust is the
// narrowest at 80.
flag = "RptReplenishTraceSumDetail",
field = "sup_name",
title = "供应商名称",
width = 130,
align = "left",
halign = "center",
formatter = "",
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
flag = "RptReplenishTraceSumDetail",
field = "item_name",
title = "商品名称",
width = 130,
align = "left",
halign = "center",
formatter = "",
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
flag = "RptReplenishTraceSumDetail",
field = "real_qty",
title = "要货数量",
width = 90,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 3, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptReplenishTraceSumDetail",
field = "memo",
title = "备注",
width = 300,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 4, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptReplenishTraceSumDetail",
field = "item_no",
title = "货号",
width = 110,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 6, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptReplenishTraceSumDetail",
field = "branch_name",
title = "要货分店名称",
width = 130,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 7, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptReplenishTraceSumDetail",
field = "main_supcust",
title = "供应商编号",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 8, editable = "",
operId = "",}

            };

            // Returned unchanged, so callers receive every column in the set.
            return list;
        }
    }
}
