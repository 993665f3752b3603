/*
 * Builds the amount columns of the big-class daily summary grid and appends to the caller's list
 * only those the operator's price rights allow. After the base class has handled the list,
 * nineteen column settings are created, all with the same flag, and the operator's price rights
 * are fetched once from OperGrantService. AllAmtRight appends all nineteen and returns at once.
 * Otherwise each right adds its own group, no two groups share a column, and columns are appended
 * in grant-block order rather than orderIndex order. Without SettleAmtRight, an existing
 * kb_sale_amt column is also taken out of the list.
 */
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Column controller for the big-class summary report; its only member is the override below,
    /// which changes the passed list instead of returning a new one.
    /// </summary>
    public class RptDaysumAnalysisBigClassSumGridColumnCtrl : BaseGridColumnCtrl
    {
        #region 根据权限控制grid列
        /// <summary>
        /// cols is changed in place and must not be null, since Add and Find are called on it
        /// directly; operId goes both to the base class and to GetPriceRights. The base call comes
        /// first, so a column already placed by the caller or the base class can be found by the
        /// removal step further down. Worked case: an operator holding only BuyAmtRight and
        /// SoAmtRight ends with init_amt, pi_amt, pi_amt_notax and so_amt appended, kb_sale_amt
        /// removed if present, and no sale_total because ShowSaleAmtRight is missing.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //调用基类方法，加入通用信息
            base.DealColumnsWithOperRights(operId, cols);
            #region 销售金额相关
            //期初金额（成本金额）
            t_sys_grid_column_setting initcostAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "init_amt",
                title = "期初成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            //期初金额（售价金额）
            t_sys_grid_column_setting initsaleAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "init_amt2",
                title = "期初售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            //采购金额
            t_sys_grid_column_setting pinormalAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "pi_amt",
                title = "采购金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            //批发销售金额
            t_sys_grid_column_setting sonormalAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "so_amt",
                title = "批发销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            //调入金额
            t_sys_grid_column_setting minormalAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "mi_amt",
                title = "调入金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            //调出金额
            t_sys_grid_column_setting monormalAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "mo_amt",
                title = "调出金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            //pos销售金额
            t_sys_grid_column_setting posAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "pos_amt",
                title = "pos销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };
            //pos退货金额
            t_sys_grid_column_setting posRetAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "pos_ret_amt",
                title = "pos退货金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };
            //pos赠送金额
            t_sys_grid_column_setting posSendAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "pos_send_amt",
                title = "pos赠送金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = ""
            };
            //结存成本金额
            t_sys_grid_column_setting settleAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "settle_amt",
                title = "结存成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = ""
            };
            //成本调整金额
            t_sys_grid_column_setting computesettleAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "compute_settle_amt",
                title = "成本调整金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 28,
                operId = ""
            };

            //不含税结存成本
            t_sys_grid_column_setting settleAmtHeaderNoTax = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "nosettle_amt",
                title = "不含税结存成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                operId = ""
            };
            //结存售价金额
            t_sys_grid_column_setting kcgAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "settle_amt2",
                title = "结存售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = ""
            };
            //其他金额
            t_sys_grid_column_setting otheramtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "oo_amt",
                title = "其它金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = ""
            };

            //销售成本
            t_sys_grid_column_setting costamtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = ""
            };
            //销售毛利
            t_sys_grid_column_setting profitamtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "avg_profit_amt",
                title = "销售毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = ""
            };
           



            //成本差额
            t_sys_grid_column_setting costchangeHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "cost_change_amt",
                title = "成本调整差额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =  38,
                operId = ""
            };
            //销售合计
            t_sys_grid_column_setting saleTotalAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "sale_total",
                title = "销售合计",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = ""
            };

            // Tax-exclusive purchase amount, grouped with pi_amt under BuyAmtRight; its orderIndex
            // 40 is the largest of the nineteen, one above sale_total at 39. The indexes here run
            // from 10 to 40 with gaps, and 35 and 36 are left free; the detail report's controller
            // uses them for cost_price and sale_price.
            t_sys_grid_column_setting piAmtNoTax = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysisBigClassSum",
                field = "pi_amt_notax",
                title = "不含税采购金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = ""
            }; 

            #endregion 
            // A new service instance is made on every call; the rights are read once and every
            // test below uses the same list.
            Domain.Admin.Contract.IOperGrantService grantServ = new Domain.Admin.Implement.OperGrantService();
            // priceList is only queried with Contains, so the order of its entries and any
            // duplicates do not matter. If GetPriceRights returned null, the first Contains would
            // throw. An empty list appends no amount column at all, but kb_sale_amt is still
            // removed because the SettleAmtRight test fails.
            List<Domain.Admin.Contract.PriceGrantType> priceList = grantServ.GetPriceRights(operId);
            #region 如果有所有权限，加入所有列
            // AllAmtRight overrides every other right: all nineteen columns are appended and the
            // method returns. That return also skips the kb_sale_amt removal, so this column
            // survives even though no SettleAmtRight test is made.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.AllAmtRight))
            {
                // Appended in ascending orderIndex order, from 10 up to 40, unlike the
                // partial-rights path below, where the order follows the grant blocks.
                cols.Add(initcostAmtHeader);
                cols.Add(initsaleAmtHeader);
                cols.Add(pinormalAmtHeader);
                cols.Add(sonormalAmtHeader);
                cols.Add(minormalAmtHeader);
                cols.Add(monormalAmtHeader);
                cols.Add(posAmtHeader);
                cols.Add(posRetAmtHeader);
                cols.Add(posSendAmtHeader);
                cols.Add(settleAmtHeader);
                
                cols.Add(computesettleAmtHeader);
                cols.Add(settleAmtHeaderNoTax);
                cols.Add(kcgAmtHeader);
                cols.Add(otheramtHeader);
                cols.Add(costamtHeader);
                cols.Add(profitamtHeader);
                
                cols.Add(costchangeHeader);
                cols.Add(saleTotalAmtHeader);
                cols.Add(piAmtNoTax);




                // Without this return the blocks below would run as well, adding the same objects
                // a second time for an operator who also holds the individual rights. They could
                // also remove kb_sale_amt when SettleAmtRight is absent.
                return;
            }
            #endregion
            // From here each right is tested on its own, not with else-if, so an operator with
            // several rights gets the union of their groups. Each column belongs to exactly one
            // group, so the union holds no duplicates.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.BuyAmtRight))
            {
                // Cost-side group: opening cost amount, purchase amount and tax-exclusive purchase
                // amount.
                cols.Add(initcostAmtHeader);
                cols.Add(pinormalAmtHeader);
                cols.Add(piAmtNoTax);


            }
            // Sale-price group: opening sale value, the three POS amounts and closing sale value;
            // settle_amt2 is carried by the kcgAmtHeader object.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.ShowSaleAmtRight))
            {
                cols.Add(initsaleAmtHeader);
                cols.Add(posAmtHeader);
                cols.Add(posRetAmtHeader);
                cols.Add(posSendAmtHeader);
                cols.Add(kcgAmtHeader);
               
            }
           
            // The settlement right gates the closing cost, cost adjustment, other amount, sales
            // cost and gross profit columns. Its absence is the only case in which a column is
            // removed from the list.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.SettleAmtRight))
            {

                // Seven columns are added here, the largest group in the partial-rights path.
                cols.Add(settleAmtHeader);
                cols.Add(computesettleAmtHeader);
                cols.Add(settleAmtHeaderNoTax);
                cols.Add(otheramtHeader);
                cols.Add(costamtHeader);
                cols.Add(profitamtHeader);
                cols.Add(costchangeHeader);

            }
            else
            {
                // Find returns the first column whose field is kb_sale_amt, or null when there is
                // none. Only that first match is removed, so a second column with the same field
                // would stay. This method never adds such a column itself, so it can only come
                // from the caller or the base call.
                t_sys_grid_column_setting kbSaleAmt= cols.Find(c => c.field == "kb_sale_amt");
                // The null check skips Remove when the list holds no such column.
                if (kbSaleAmt != null)
                {
                    cols.Remove(kbSaleAmt);
                }
            }
            

            // The wholesale sales amount depends on SoAmtRight alone.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.SoAmtRight))
            {
                cols.Add(sonormalAmtHeader);
            }
            // The transfer-in and transfer-out amounts share MoveAmtRight and are always added
            // together.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.MoveAmtRight))
            {
                cols.Add(minormalAmtHeader);
                cols.Add(monormalAmtHeader);
            }
            // sale_total is added only when both ShowSaleAmtRight and SoAmtRight are held. For
            // example, ShowSaleAmtRight alone yields the POS group but no total column.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.ShowSaleAmtRight) 
                && priceList.Contains(Domain.Admin.Contract.PriceGrantType.SoAmtRight))
            {
                cols.Add(saleTotalAmtHeader);
            }
        }
        #endregion
    }
}
