/*
 * Adds the purchase-order query grid's settings- and rights-dependent columns to the supplied
 * list. The direct-delivery sheet number appears only when cold_chain_func is exactly "1", and
 * ColomnsExtension.ShowPrintNum then runs on the list. The sheet amount column is added once for
 * operators holding COM_PRICE or PURCHASE_PRICE.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    public class ROQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting item_sheet_amt = new t_sys_grid_column_setting { flag = "ROQueryGrid", field = "sheet_amt", title = "单据金额", width = 93, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, operId="" };
            t_sys_grid_column_setting item_zm_sheet_no = new t_sys_grid_column_setting { flag = "ROQueryGrid", field = "zm_sheet_no", title = "直配单号", width = 130, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=20, operId="" };
            OperGrantService operGrantService = new OperGrantService();
            SysSettingService service = new SysSettingService();
            string cold_chain_func = service.GetSystemValByVarId("cold_chain_func", "0", true);

            List<PriceGrantType> prices = operGrantService.GetPriceRights(operId);
            // Writing "1".Equals keeps a null setting value from throwing; any value other than
            // "1" skips the column.
            if ("1".Equals(cold_chain_func))
            {
                cols.Add(item_zm_sheet_no);
            }

            ColomnsExtension.ShowPrintNum(cols, "");

            // Both branches add the same column; the else-if keeps it from being added twice when
            // both rights are held.
            if (prices.Contains(PriceGrantType.COM_PRICE))
            {
                cols.Add(item_sheet_amt);
            }
            else if (prices.Contains(PriceGrantType.PURCHASE_PRICE))
            {
                cols.Add(item_sheet_amt);
            }
        }
    }
}
