/*
 * Appends purchase price and sale price columns to a report grid whose flag the caller supplies,
 * after the base pass and according to the operator's price grants. The flag passed to the
 * constructor is stamped on both new columns, so one class can serve several grids. G adds both
 * columns; otherwise J and L each add one.
 */
using System.Linq;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Entity;
using JALVINO.XN6.PublicComponent;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptSalePurGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// This value is copied into the flag of each column the class adds. With the parameterless
        /// constructor it stays null, and the added columns then carry a null flag.
        /// </summary>
        private string gridFlag;

        public RptSalePurGridColumnCtrl() { }

        public RptSalePurGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs before the price columns are built, so it works only on the
            // caller's columns.
            base.DealColumnsWithOperRights(operId, cols);

            var colPrice = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "price",
                title = "进价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            };

            var colSalePrice = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "sale_price",
                title = "销售价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            };
            OperGrantService operGrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);
            // G takes precedence and adds both columns once. Without it, J controls the purchase
            // price and L the sale price independently, so an operator holding J and L gets the
            // same pair as G.
            if (priceGrantTypes.Contains(PriceGrantType.G))
            {
                cols.Add(colPrice);
                cols.Add(colSalePrice);
            }
            else
            {
                if (priceGrantTypes.Contains(PriceGrantType.J))
                {
                    cols.Add(colPrice);
                }
                if (priceGrantTypes.Contains(PriceGrantType.L))
                {
                    cols.Add(colSalePrice);
                }
            }
        }
    }
}
