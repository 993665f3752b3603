/*
 * Adds the purchase detail summary report's supplier and price columns for one operator. Supplier
 * code and name are shown to operators at branch "0000" or at a branch whose isSupVisible is "1".
 * Price columns follow the operator's price rights: COM_PRICE shows all eight, purchase and sales
 * rights each show their own set, and the margin rate needs both. The operator and branch records
 * are looked up through OperService and BranchService on each call.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 采购流水汇总表
    /// </summary>
    public class RptPurchaseDetailQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Templates are created up front and added only when the checks below allow; all share
            // flag "RptPurchaseDetailQuery".
            t_sys_grid_column_setting item_supcust_no = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "supcust_no", title = "供应商编码", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting item_sup_name = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "sup_name", title = "供应商名称", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting item_in_price = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "in_price", title = "采购单价", width = 70, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" };
            t_sys_grid_column_setting item_in_amt = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "in_amt", title = "采购金额", width = 70, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting item_in_saleamt = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "in_saleamt", title = "采购售价金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" };
            t_sys_grid_column_setting item_retail_price = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "retail_price", title = "零售价", width = 70, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting item_ret_price = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "ret_price", title = "退货单价", width = 70, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, operId = "" };
            t_sys_grid_column_setting item_ret_amt = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "ret_amt", title = "退货金额", width = 70, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting item_ret_saleamt = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "ret_saleamt", title = "退货售价金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" };
            t_sys_grid_column_setting item_avg_rate = new t_sys_grid_column_setting { flag = "RptPurchaseDetailQuery", field = "avg_rate", title = "毛利率", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" };
            var operGrantService = new OperGrantService();
            List<PriceGrantType> prices = operGrantService.GetPriceRights(operId);

            var operService = new OperService();
            // The operator record supplies branch_no, which selects the branch record used in the
            // supplier visibility check.
            var userInfo = operService.GetOperator(operId);
            var branchInfoService = new BranchService();
            var branchinfo = branchInfoService.GetBranchInfo(userInfo.branch_no);
            // Branch "0000" sees suppliers whatever its branch flag says. Because ||
            // short-circuits, isSupVisible is read only for other branches, although the branch
            // record is fetched either way.
            if (userInfo.branch_no == "0000" || branchinfo.isSupVisible == "1")
            {
                cols.Add(item_supcust_no);
                cols.Add(item_sup_name);
            }

            // Holding COM_PRICE alone brings the full set, so none of the partial-rights checks
            // below run for such operators.
            if (prices.Contains(PriceGrantType.COM_PRICE))
            {
                cols.Add(item_in_price);
                cols.Add(item_in_amt);
                cols.Add(item_in_saleamt);
                cols.Add(item_ret_price);
                cols.Add(item_ret_amt);
                cols.Add(item_ret_saleamt);
                cols.Add(item_retail_price);
                cols.Add(item_avg_rate);
            }
            else
            {
                // PURCHASE_PRICE brings the purchase and return prices and amounts, together with
                // the sale-value amounts in_saleamt and ret_saleamt.
                if (prices.Contains(PriceGrantType.PURCHASE_PRICE))
                {
                    cols.Add(item_in_price);
                    cols.Add(item_in_amt);
                    cols.Add(item_in_saleamt);
                    cols.Add(item_ret_price);
                    cols.Add(item_ret_amt);
                    cols.Add(item_ret_saleamt);
                }
                // SALES_PRICE brings the retail price and the two sale-value amounts. Example:
                // rights {SALES_PRICE} alone yield retail_price, in_saleamt and ret_saleamt.
                if (prices.Contains(PriceGrantType.SALES_PRICE))
                {
                    cols.Add(item_retail_price);
                    cols.Add(item_in_saleamt);
                    cols.Add(item_ret_saleamt);
                }
                // The margin rate needs both purchase and sales rights, the same column the
                // COM_PRICE set ends with.
                if (prices.Contains(PriceGrantType.PURCHASE_PRICE) && prices.Contains(PriceGrantType.SALES_PRICE))
                {
                    cols.Add(item_avg_rate);
                }
            }
        }
    }
}
