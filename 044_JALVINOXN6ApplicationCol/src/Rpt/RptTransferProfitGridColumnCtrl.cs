/*
 * Adds discount-related amount columns (concession, original price amount and sales amount) to a
 * customer discount statistics grid. After the shared base handling, the three columns are built
 * with the flag of cols[0]. They are appended only when the operator holds MANAGE_ALL or
 * VIEW_INCOME; cost grants play no part here.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
namespace JALVINO.XN6.Application.Col.Rpt
{
	/// <summary>
	/// 顾客折扣让利统计--列控制
	/// </summary>
    public class RptTransferProfitGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols must hold at least one column, because cols[0].flag is read for every new column.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
           
            // Runs on the incoming list before the new columns exist.
            base.DealColumnsWithOperRights(operId, cols);

            var oGrant = new OperGrantService();

            // 添加让利金额
            var col_profit_amt = new t_sys_grid_column_setting()
              {
                  flag = cols[0].flag,
                  field = "profit_amt",
                  title = "让利金额",
                  width = 86,
                  align = "right",
                  halign = "center",
                  formatter = "amount",
                  editor = "",
                  sortable = "1",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex = 7,
                  operId = ""
              };

            // 添加原价金额
            var col_source_amt = new t_sys_grid_column_setting()
               {
                   flag = cols[0].flag,
                   field = "source_amt",
                   title = "原价金额",
                   width = 79,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 5,
                   operId = ""
               };

            // 添加销售金额
            var col_sale_amt = new t_sys_grid_column_setting()
               {
                   flag = cols[0].flag,
                   field = "sale_amt",
                   title = "销售金额",
                   width = 79,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 6,
                   operId = ""
               };



            // Only MANAGE_ALL and VIEW_INCOME are tested; an operator with just VIEW_COST gets
            // none of the three columns.
            List<PriceGrantType> priceGrants = oGrant.GetPriceRights(operId);


            if (priceGrants.Contains(PriceGrantType.MANAGE_ALL))
            {
                // The columns are added in the order profit (7), source (5), sale (6), so the list
                // order differs from the orderIndex order of 5, 6, 7.
                cols.Add(col_profit_amt);
                cols.Add(col_source_amt);
                cols.Add(col_sale_amt);
            }
            else if (priceGrants.Contains(PriceGrantType.VIEW_INCOME))
            {
                // These are the same three columns as in the MANAGE_ALL branch; the first branch
                // wins when both grants are held, so they are never added twice.
                cols.Add(col_profit_amt);
                cols.Add(col_source_amt);
                cols.Add(col_sale_amt);   
            }
        }
    }
}
