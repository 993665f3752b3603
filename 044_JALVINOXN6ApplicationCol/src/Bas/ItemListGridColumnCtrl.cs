/*
 * Removes price-related columns from an item list grid definition according to the operator's
 * price rights, changing the caller's list in place. Rights come from a new OperGrantService on
 * every call. ViewAllPrice keeps all columns; otherwise each right the operator lacks drops one
 * named column.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Bas
{

    public class ItemListGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService operGrantService = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            List<PriceGrantType> rightLst = operGrantService.GetPriceRights(operId);

            // Holding ViewAllPrice skips every check below, so the list stays exactly as passed
            // in.
            if (rightLst.Contains(PriceGrantType.ViewAllPrice)) { return; }

            if (!rightLst.Contains(PriceGrantType.InPriceView))
            {
                // The Exists test lets grids without this column pass untouched, and only the
                // first column whose field is "price" is removed, so a second one would stay.
                if (cols.Exists(c => c.field == "price")) cols.Remove(cols.Where(item => item.field.Equals("price")).First());
            }
            if (!rightLst.Contains(PriceGrantType.BaseDiscountView))
            {
                if (cols.Exists(c => c.field == "base_price")) cols.Remove(cols.Where(item => item.field.Equals("base_price")).First());
            }
            if (!rightLst.Contains(PriceGrantType.SchemeDiscountView))
            {
                if (cols.Exists(c => c.field == "scheme_price")) cols.Remove(cols.Where(item => item.field.Equals("scheme_price")).First());
            }
            if (!rightLst.Contains(PriceGrantType.SaleDiscountView))
            {
                if (cols.Exists(c => c.field == "sale_price")) cols.Remove(cols.Where(item => item.field.Equals("sale_price")).First());
            }
            if (!rightLst.Contains(PriceGrantType.VIPDiscountView))
            {
                if (cols.Exists(c => c.field == "vip_price")) cols.Remove(cols.Where(item => item.field.Equals("vip_price")).First());
            }
            // avg_rate is removed under the same test as price, so an operator without InPriceView
            // loses both columns.
            if (!rightLst.Contains(PriceGrantType.InPriceView) && !rightLst.Contains(PriceGrantType.InPriceView))
            {
                if (cols.Exists(c => c.field == "avg_rate")) cols.Remove(cols.Where(item => item.field.Equals("avg_rate")).First());
            }
        }
    }
}
