/*
 * Decides which amount columns an operator may see in a per-salesperson profit sales grid, based
 * on the operator's price rights. DealColumnsWithOperRights first lets the base class process the
 * passed column list. It then builds eight column settings and appends a subset to that same list
 * in place. The BCost right adds all eight and stops; otherwise the NoInBcostBprice right adds the
 * sale-side columns, and the BcostBprice right, checked on its own, adds the cost and profit
 * columns, so an operator holding both gets their union.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 营业员毛利销售报表
    /// </summary>
    public class RptProfitAnalysisPosSumNoGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        ISysSettingService _sysSetSrv;
        public RptProfitAnalysisPosSumNoGroupGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        /// <summary>
        /// Changes cols in place and returns nothing. An operator with none of the three rights
        /// tested below gets no extra columns beyond what the base call leaves.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs before anything is appended, so the base step sees only the columns passed in,
            // not the ones built below.
            base.DealColumnsWithOperRights(operId, cols);
            var srv = new OperGrantService();
            // Every column here shares one flag and takes an orderIndex from 4 to 11, but the Add
            // calls do not follow orderIndex: saleName has 4 yet is appended last in each branch.
            // List position and orderIndex therefore do not match.
            t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "sale_amt", title = "销售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting costAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "cost_amt", title = "成本额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            t_sys_grid_column_setting profitAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "profit_Amt", title = "毛利额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting lqAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "lq_amt", title = "礼券付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting vipAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "vip_amt", title = "积分付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            t_sys_grid_column_setting noLqsaleAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "nolq_sale_amt", title = "扣除礼券积分后销售额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting noLqprofitAmt = new t_sys_grid_column_setting { flag = "RptProfitAnalysisPosSumNoGroup", field = "nolq_profit_Amt", title = "扣除礼券积分后毛利", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            // Unlike the amount columns, it sets editable and has no formatter. Each of the three
            // branches below appends it, so an operator with any one of the rights sees it.
            t_sys_grid_column_setting saleName = new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSumNoGroup",
                         field = "sale_name",
                                 title = "营业员",
                                         width = 90,
                                                 align = "left",
                                                         halign = "center",
                                                                  formatter = "",
                                                                              editor = "",
                                                                                       sortable = "1",
                                                                                                  hidden = "0",
                                                                                                            checkbox = "0",
                                                                                                                         isPrint = "1",
                                                                                                                                   styler = "",
                                                                                                                                            orderIndex = 4,
                                                                                                                                                    editable = "",
                                                                                                                                                               operId = ""
                                                                                                                                                                        };
            // Fetched once and tested against three rights.
            List<PriceGrantType> lstPrice = srv.GetPriceRights(operId);
            if (lstPrice.Contains(PriceGrantType.BCost))
            {
                cols.Add(saleAmt);
                cols.Add(costAmt);
                cols.Add(profitAmt);
                cols.Add(lqAmt);
                cols.Add(vipAmt);
                cols.Add(noLqsaleAmt);
                cols.Add(noLqprofitAmt);
                cols.Add(saleName);
                // Returning here stops the BcostBprice check below from adding costAmt, profitAmt
                // and noLqprofitAmt a second time for an operator who holds both BCost and
                // BcostBprice.
                return;
            }
            else if (lstPrice.Contains(PriceGrantType.NoInBcostBprice))
            {
                // Sale-side columns only: sales, gift voucher payment, points payment, sales after
                // those deductions, and the salesperson.
                cols.Add(saleAmt);
                cols.Add(lqAmt);
                cols.Add(vipAmt);
                cols.Add(noLqsaleAmt);
                cols.Add(saleName);
            }
            // Example: rights {NoInBcostBprice, BcostBprice} yield saleAmt, lqAmt, vipAmt,
            // noLqsaleAmt and saleName, then costAmt, profitAmt and noLqprofitAmt. That is the
            // same eight columns as BCost in another order. Rights {BcostBprice} alone yield
            // costAmt, profitAmt, noLqprofitAmt and saleName.
            if (lstPrice.Contains(PriceGrantType.BcostBprice))
            {
                cols.Add(costAmt);
                cols.Add(profitAmt);
                cols.Add(noLqprofitAmt);
                // Skips saleName when the NoInBcostBprice branch above already appended this same
                // instance, so this method does not add it twice.
                if (!cols.Contains(saleName))
                    cols.Add(saleName);
            }
        }
    }
}
