/*
 * Builds a two-column default layout flagged "DivisionOfGoodsDetailTextAlignByBranch". Get returns
 * item_no at width 150 and item_name at width 200, both left-aligned, with sortable "1" and hidden
 * "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core.Security;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Transactions;
using JALVINO.XN6.PublicComponent;
using Newtonsoft.Json;
using JALVINO.XN6.Service.CloudVip;
using ItemPriceHelper = JALVINO.XN6.PublicComponent.ItemPriceHelper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分货管理明细
    /// </summary>
    public class DivisionOfGoodsDetailTextAlignByBranch : IColumnSettings
    {
        /// <summary>
        /// Has no parameters or state, and each call returns a new list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex 0 and 1 match the declaration order, so sorting by it leaves the list
            // unchanged.
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailTextAlignByBranch", field = "item_no", title = "货号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DivisionOfGoodsDetailTextAlignByBranch", field = "item_name", title = "商品名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
            };

            return column;
        }
    }
}
