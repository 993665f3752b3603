/*
 * Pairs a column controller and a column spec for an item-selection grid. The spec discards
 * whatever columns it is given and rebuilds a fixed set of five item columns, one of which is a
 * price column. The controller receives its grant service through the constructor and runs the
 * base adjustment first. It then removes the price column for operators who hold neither the All
 * nor the RetailPrice grant.
 */
using System;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// 调拨查询grid列控制器
    /// </summary>
    internal class CSSelectCSItemsGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Unlike the other controllers, which create OperGrantService on each call, this one uses
        /// the service supplied at construction. If null was passed in, calling GetPriceRights on
        /// it throws.
        /// </summary>
        private IOperGrantService _operGrantSrv;

        public CSSelectCSItemsGridColumnCtrl(IOperGrantService operGrantSrv)
        {
            this._operGrantSrv = operGrantSrv;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var grantTypes = this._operGrantSrv.GetPriceRights(operId);

            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.All))
                return;

            // Find returns the first match or null, so a list with no price column is left
            // unchanged, and at most one price column is removed.
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice))
            {
                var col = cols.Find(c => c.field == "price");
                if (col != null)
                {
                    cols.Remove(col);
                }
            }
        }
    }

    /// <summary>
    /// Spec
    /// </summary>
    public class CSSelectCSItemsGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // Clear runs first, so every incoming column is dropped and the list always ends up
            // holding exactly these five.
            cols.Clear();
            t_sys_grid_column_setting BaseSelectSheetNo_item_no = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_item_subno = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_item_name = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_item_size = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            // The price column is given orderIndex 5, the same value as item_size.
            t_sys_grid_column_setting BaseSelectSheetNo_price = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "price", title = "进货价", width = 60, align = "left", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            cols.Add(BaseSelectSheetNo_item_no);
            cols.Add(BaseSelectSheetNo_item_subno);
            cols.Add(BaseSelectSheetNo_item_name);
            cols.Add(BaseSelectSheetNo_item_size);
            cols.Add(BaseSelectSheetNo_price);
        }
    }
}
