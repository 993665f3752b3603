/*
 * Adds six deposit and pickup money columns to the luggage quantity summary grid, but only for
 * operators whose price rights include gross price or cost price. The base class adjusts the list
 * first. Then the operator's price rights are fetched and tested. Each added setting carries this
 * grid's flag, uses the price formatter and has an orderIndex of 4, 5, 7, 8, 10 or 11.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptLuggageQueryQtySumGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据操作员权限调整列显示设置
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base adjustments run before the price columns are appended, so nothing the base
            // does to cols can see or change these six settings.
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operSrv = new OperGrantService();
            // Each setting is built in full here, with operId empty, hidden "0" and right
            // alignment. The six differ only in field, title and orderIndex.
            t_sys_grid_column_setting rpaqhi = new t_sys_grid_column_setting() { flag = "RptLuggageQueryQtySum", field = "deposit_price", title = "寄存金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting rpaqhi1 = new t_sys_grid_column_setting() { flag = "RptLuggageQueryQtySum", field = "depositcost_price", title = "寄存成本金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting wms2hi = new t_sys_grid_column_setting() { flag = "RptLuggageQueryQtySum", field = "pickup_price", title = "取货金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting sctempsum = new t_sys_grid_column_setting() { flag = "RptLuggageQueryQtySum", field = "pickupcost_price", title = "取货成本金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting sctempsum1 = new t_sys_grid_column_setting() { flag = "RptLuggageQueryQtySum", field = "depi_price", title = "存取金额差", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting sctempsum2 = new t_sys_grid_column_setting() { flag = "RptLuggageQueryQtySum", field = "depicost_price", title = "存取成本金额差", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            // Rights are read once per call and tested below with List.Contains, so the order in
            // which the operator's rights are listed does not matter.
            List<PriceGrantType> priceRights = operSrv.GetPriceRights(operId);
            // The gross price right wins: all six columns are added and the method returns, so the
            // cost branch below cannot add the same objects a second time.
            if (priceRights.Contains(PriceGrantType.GrossPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);
                cols.Add(wms2hi);
                cols.Add(sctempsum);
                cols.Add(sctempsum1);
                cols.Add(sctempsum2);
                return;
            }
            // Without gross price, the cost price right alone yields the same six columns. An
            // operator with neither right gets none of them, and cols stays as the base call left
            // it.
            if (priceRights.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(rpaqhi);
                cols.Add(rpaqhi1);
                cols.Add(wms2hi);
                cols.Add(sctempsum);
                cols.Add(sctempsum1);
                cols.Add(sctempsum2);
            }
        }
    }
}
