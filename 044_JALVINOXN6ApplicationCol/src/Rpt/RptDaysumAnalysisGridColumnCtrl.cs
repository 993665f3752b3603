/*
 * Builds the column set of the daily summary detail grid from the operator's branch and price
 * rights, and appends it to the caller's list. After the base class runs, the operator record is
 * loaded to find a branch number, which decides whether the two main-supplier columns are added;
 * price rights play no part in that decision. Twenty-one amount and price column settings are then
 * built and filtered by the rights returned from OperGrantService; AllAmtRight appends all of them
 * and returns. Compared with the big-class summary controller, this one adds cost_price under
 * SettleAmtRight and sale_price under ShowSaleAmtRight.
 */
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Column controller for the detail daily summary grid; the override below edits the passed
    /// list in place.
    /// </summary>
    public class RptDaysumAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        #region 根据权限控制grid列
        /// <summary>
        /// cols must be non-null and is extended in place. Two lookups happen before any price
        /// check: the operator record and, unless the branch is "0000", the branch's
        /// supplier-visibility setting. Worked case: an operator holding only ShowSaleAmtRight, at
        /// a branch whose GetIsSupVisible returns "1", ends with main_supcust, sup_name, init_amt2,
        /// pos_amt, pos_ret_amt, pos_send_amt, settle_amt2 and sale_price appended. kb_sale_amt is
        /// removed if present, and there is no sale_total.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //调用基类方法，加入通用信息
            base.DealColumnsWithOperRights(operId, cols);
            // The branch service is needed only for the supplier-visibility check below.
            Domain.Bas.Implement.BranchService br = new Domain.Bas.Implement.BranchService();
            Domain.Admin.Implement.OperService opServicve = new Domain.Admin.Implement.OperService();
            // The operator is loaded for every id, including "1001", even though that id's record
            // is never read.
            t_sys_operator opInfo = opServicve.GetOperator(operId);
            // Operator id "1001" maps straight to branch "0000". The conditional reads
            // opInfo.branch_no only for other ids, so for any other id a null opInfo throws a
            // NullReferenceException here.
            string branchNo = operId == "1001" ? "0000" : opInfo.branch_no;

            #region 主供应商相关
            // Unlike the amount columns, the supplier columns are left-aligned, have no formatter
            // and use checkbox "" rather than "0".
            t_sys_grid_column_setting supHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
                field = "main_supcust",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 42,
                operId = ""
            };
            // The supplier name sits at orderIndex 43, right after main_supcust at 42; both are
            // above every amount column's index.
            t_sys_grid_column_setting supNameHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
                field = "sup_name",
                title = "主供应商名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 43,
                operId = ""
            };
            // Branch "0000" always sees the supplier columns and, because || short-circuits, never
            // calls GetIsSupVisible. Any other branch needs that call to return exactly the string
            // "1". Example: operator "1001" maps to branch "0000", so both columns are added. This
            // runs before the AllAmtRight return, so supplier visibility is settled whatever price
            // rights the operator holds.
            if (branchNo == "0000" || br.GetIsSupVisible(branchNo) == "1")
            {
                cols.Add(supHeader);
                cols.Add(supNameHeader);
            }
            #endregion

            #region 销售金额相关
            //期初金额（成本金额）
            t_sys_grid_column_setting initcostAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
                flag = "RptDaysumAnalysis",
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
           
            //成本价
            t_sys_grid_column_setting costAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
                field = "cost_price",
                title = "成本价",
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
                orderIndex = 35,
                operId = ""

            };
            //零售价
            t_sys_grid_column_setting salepriceHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
                field = "sale_price",
                title = "零售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 36,
                operId = ""
            };

            //成本差额
            t_sys_grid_column_setting costchangeHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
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
                orderIndex = 38,
                operId = ""
            };
            //销售合计
            t_sys_grid_column_setting saleTotalAmtHeader = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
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

            // Tax-exclusive purchase amount at orderIndex 40, one above sale_total; indexes 35 and
            // 36 in this file belong to cost_price and sale_price.
            t_sys_grid_column_setting piAmtNoTax = new t_sys_grid_column_setting()
            {
                flag = "RptDaysumAnalysis",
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
            // The rights are read once. If GetPriceRights returned null, the first Contains would
            // throw.
            Domain.Admin.Contract.IOperGrantService grantServ = new Domain.Admin.Implement.OperGrantService();
            // An empty list appends no amount or price column, but kb_sale_amt is still removed
            // because the SettleAmtRight test fails; the supplier columns above are unaffected.
            List<Domain.Admin.Contract.PriceGrantType> priceList = grantServ.GetPriceRights(operId);
            #region 如果有所有权限，加入所有列
            // AllAmtRight overrides the individual rights and also skips the kb_sale_amt removal.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.AllAmtRight))
            {
                // All twenty-one columns are appended in ascending orderIndex order, 10 through
                // 40.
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
                // cost_price (orderIndex 35) and sale_price (36) are the two columns this report
                // has beyond the big-class summary.
                cols.Add(costAmtHeader);
                cols.Add(salepriceHeader);
                cols.Add(costchangeHeader);
                cols.Add(saleTotalAmtHeader);
                cols.Add(piAmtNoTax);




                // This return keeps the per-right blocks from adding the same objects a second
                // time for an operator who also holds those rights.
                return;
            }
            #endregion
            // Each right below is tested separately, so several rights yield the union of their
            // groups. No column belongs to more than one group, so nothing is added twice.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.BuyAmtRight))
            {
                cols.Add(initcostAmtHeader);
                cols.Add(pinormalAmtHeader);
                cols.Add(piAmtNoTax);


            }
            // The sale-price group adds the unit sale_price alongside the opening and closing sale
            // values and the POS amounts.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.ShowSaleAmtRight))
            {
                cols.Add(initsaleAmtHeader);
                cols.Add(posAmtHeader);
                cols.Add(posRetAmtHeader);
                cols.Add(posSendAmtHeader);
                cols.Add(kcgAmtHeader);
                cols.Add(salepriceHeader);
               
            }
           
            // The settlement group covers closing and adjusted costs, other amount, sales cost,
            // gross profit, unit cost_price and the cost adjustment difference. Only this right or
            // AllAmtRight shows cost_price.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.SettleAmtRight))
            {

                cols.Add(settleAmtHeader);
                cols.Add(computesettleAmtHeader);
                cols.Add(settleAmtHeaderNoTax);
                cols.Add(otheramtHeader);
                cols.Add(costamtHeader);
                cols.Add(profitamtHeader);
                // cost_price belongs to this group rather than BuyAmtRight's. An operator with
                // purchase rights but no settlement right therefore sees purchase amounts without
                // the unit cost.
                cols.Add(costAmtHeader);
                cols.Add(costchangeHeader);

            }
            else
            {
                // Find returns the first column whose field is kb_sale_amt, or null, and only that
                // first match is removed. This method never adds such a column, so it must come
                // from the caller or the base call.
                t_sys_grid_column_setting kbSaleAmt= cols.Find(c => c.field == "kb_sale_amt");
                if (kbSaleAmt != null)
                {
                    cols.Remove(kbSaleAmt);
                }
            }
            

            // The wholesale amount depends on SoAmtRight alone.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.SoAmtRight))
            {
                cols.Add(sonormalAmtHeader);
            }
            // Both transfer columns are granted together by MoveAmtRight.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.MoveAmtRight))
            {
                cols.Add(minormalAmtHeader);
                cols.Add(monormalAmtHeader);
            }
            // sale_total requires both ShowSaleAmtRight and SoAmtRight. Holding only one of them
            // adds that right's own group but not the total.
            if (priceList.Contains(Domain.Admin.Contract.PriceGrantType.ShowSaleAmtRight) 
                && priceList.Contains(Domain.Admin.Contract.PriceGrantType.SoAmtRight))
            {
                cols.Add(saleTotalAmtHeader);
            }
        }
        #endregion
    }
}
