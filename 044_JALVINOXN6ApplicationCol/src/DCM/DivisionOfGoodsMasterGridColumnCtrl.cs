/*
 * Supplies the extra column for the goods-division master grid: a right-aligned stock_qty column
 * with the qty formatter at orderIndex 3. It is appended to the caller's list only when
 * OperGrantService reports stock rights for the operator. Without that right the list stays as it
 * came, so the grid has no stock column rather than a hidden one.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Dynamic;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.PublicComponent;
using JalviNo.eShop.BusinessApp.Core;
using Newtonsoft.Json.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DivisionOfGoodsMasterGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //展示库存数量
            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = "DivisionOfGoodsMaster",
                field = "stock_qty",
                title = "库存数量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };

            // The right is looked up on every call through a new service instance; nothing is
            // cached in this class.
            OperGrantService operGrantService = new OperGrantService();
            var have = operGrantService.HasStockRight(operId);

            if (have)
            {
                cols.Add(col);
            }
        }      
    }
}
