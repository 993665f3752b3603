/*
 * Removes price-related columns from an item-list grid's column settings according to the price
 * rights the operator holds. It asks OperGrantService for the operator's price grants and returns
 * with the list untouched when the All grant is present. Otherwise it removes one column for each
 * grant the operator lacks, changing the caller's list in place.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Scale
{
    public class ItemListGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Each removal is guarded by Exists, so a missing column is skipped instead of making
        /// First throw. Only the first column with a matching field is removed, so any further
        /// columns with the same field stay.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> grantTypes = srv.GetPriceRights(operId);  
            // The All grant ends the method before any check below runs, so such an operator keeps
            // every column that was passed in.
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.All))
            {
                return;
            };
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice))
            {
                if (cols.Exists(c => c.field== "price"))
                {
                    cols.Remove(cols.First(item => item.field.Equals("price")));
                }
            }
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.AdjcostPrice))
            {
                if (cols.Exists(c => c.field == "base_price"))
                {
                    cols.Remove(cols.First(item => item.field.Equals("base_price")));
                }
            }
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.ProgrammePrice))
            {
                if (cols.Exists(c => c.field == "scheme_price"))
                {
                    cols.Remove(cols.First(item => item.field.Equals("scheme_price")));
                }
            }
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.WholesalePrice))
            {
                if (cols.Exists(c => c.field == "sale_price"))
                {
                    cols.Remove(cols.First(item => item.field.Equals("sale_price")));
                }
            }
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.VipPrice))
            {
                if (cols.Exists(c => c.field == "vip_price"))
                {
                    cols.Remove(cols.First(item => item.field.Equals("vip_price")));
                }
            }    
            // avg_rate is removed whenever the RetailPrice grant is absent, which is the same test
            // that drops the price column.
            if (!grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice)&& !grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice))
            {
                if (cols.Exists(c => c.field == "avg_rate"))
                {
                    cols.Remove(cols.First(item => item.field.Equals("avg_rate")));
                }
            }
        }
    }
}
