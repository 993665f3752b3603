/*
 * Adds supplier and money columns to a weekly summary analysis grid for one operator at a time.
 * After the shared base handling, it resolves the operator's branch and builds twenty column
 * definitions, all flagged RptWeeksumAnalysis. The two main supplier columns are appended when the
 * branch may see suppliers. Price grants then decide the eighteen amount and price columns:
 * MANAGE_ALL gets every one, while other operators get the union of five grant-specific groups.
 * Only operators without MANAGE_ALL and without VIEW_COST lose an existing kb_sale_amt column.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Bas.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 周汇总分析--列控制
    /// </summary>
    public class RptWeeksumAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Changes cols in place. Every added column uses a fixed flag and a fixed orderIndex, so
        /// this method's own code never reads cols[0]. The column objects are created anew on each
        /// call and not shared between calls.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Called first so the base handling works on the incoming columns only, never on those
            // appended below.
            base.DealColumnsWithOperRights(operId, cols);

            // Used only for the supplier visibility check, and only when the branch number is not
            // 0000.
            var brnOp = new BranchService();

            var objOper = new OperService();
            // The operator is fetched on every call, even for operId 1001, whose record is not
            // read afterwards; for any other id, its branch_no is read directly.
            var o = objOper.GetOperator(operId);
            // Example: operId 1001 gives branch_no 0000, which makes the supplier columns visible
            // without asking BranchService. Any other operator's own branch number is used and
            // then checked.
            string branch_no = operId == "1001" ? "0000" : o.branch_no;//如果是系统管理员，那么他的部门号就为"0000"

            //主供应商
            var col_main_supcust = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "main_supcust",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 42,
                operId = ""
            };

            //主供应商名称
            var col_sup_name = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "sup_name",
                title = "主供应商名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 43,
                operId = ""
            };

            //期初成本金额创建
            var col_init_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "init_amt",
                title = "期初成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            // 期初售价金额
            var col_init_amt2 = new t_sys_grid_column_setting()
          {
              flag = "RptWeeksumAnalysis",
              field = "init_amt2",
              title = "期初售价金额",
              width = 110,
              align = "right",
              halign = "center",
              formatter = "amount",
              editor = "",
              sortable = "0",
              hidden = "0",
              checkbox = "0",
              isPrint = "1",
              styler = "",
              orderIndex = 11,
              operId = ""
          };

            // 采购金额
            var col_pi_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "pi_amt",
                title = "采购金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            // 批发销售
            var col_so_amt = new t_sys_grid_column_setting()
           {
               flag = "RptWeeksumAnalysis",
               field = "so_amt",
               title = "批发销售金额",
               width = 110,
               align = "right",
               halign = "center",
               formatter = "amount",
               editor = "",
               sortable = "0",
               hidden = "0",
               checkbox = "0",
               isPrint = "1",
               styler = "",
               orderIndex = 15,
               operId = ""
           };

            // 调入
            var col_mi_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "mi_amt",
                title = "调入金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };

            // 调出
            var col_mo_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "mo_amt",
                title = "调出金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };

            //pos销售金额
            var col_pos_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "pos_amt",
                title = "pos销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };
            //pos退货金额
            var col_pos_ret_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "pos_ret_amt",
                title = "pos退货金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };
            //pos赠送金额
            var col_pos_send_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "pos_send_amt",
                title = "pos赠送金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                operId = ""
            };

            //结存金额
            var col_settle_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "settle_amt",
                title = "结存成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                operId = ""
            };
            //不含税结存金额
            var col_nosettle_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "nosettle_amt",
                title = "不含税结存成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                operId = ""
            };

            //结存售价金额
            var col_settle_amt2 = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "settle_amt2",
                title = "结存售价金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = ""
            };

            //其它金额
            var col_oo_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "oo_amt",
                title = "其它金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = ""
            };

            //销售成本
            var col_avg_cost_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = ""
            };

            //销售毛利
            var col_avg_profit_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "avg_profit_amt",
                title = "销售毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = ""
            };

            //成本价
            var col_cost_price = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "cost_price",
                title = "成本价",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 35,
                operId = ""
            };

            //零售价
            var col_sale_price = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "sale_price",
                title = "零售价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 36,
                operId = ""
            };

            //成本调整差额
            var col_cost_change_amt = new t_sys_grid_column_setting()
            {
                flag = "RptWeeksumAnalysis",
                field = "cost_change_amt",
                title = "成本调整差额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 38,
                operId = ""
            };

            //主供应商是否可见
            if (branch_no == "0000" || brnOp.GetIsSupVisible(branch_no) == "1")
            {
                // Main supplier code and name (order indexes 42 and 43) are the only columns here
                // not tied to a price grant. Unlike the amount columns, their sortable value is an
                // empty string rather than 0. They are added when the branch is 0000 or
                // GetIsSupVisible returns the string 1.
                cols.Add(col_main_supcust);
                // Both supplier columns are left-aligned text with no formatter and width 120.
                cols.Add(col_sup_name);
            }
            // Created after the supplier check, since the grant service is not needed before that
            // point.
            var oGrant = new OperGrantService();


            // 判断有没有成本价读取权限
            List<PriceGrantType> priceGrants = oGrant.GetPriceRights(operId);

            // MANAGE_ALL appends all eighteen grant-controlled columns in ascending orderIndex,
            // from init_amt at 10 to cost_change_amt at 38. It skips the kb_sale_amt removal, so
            // that column stays even without VIEW_COST.
            if (priceGrants.Contains(PriceGrantType.MANAGE_ALL))
            {
                cols.Add(col_init_amt);
                cols.Add(col_init_amt2);
                // Purchase, wholesale and transfer amounts follow; with MANAGE_ALL, no separate
                // VIEW_PO_COST, VIEW_ERP_SALE or VIEW_SUPPLY_STORAGE check is made.
                cols.Add(col_pi_amt);
                cols.Add(col_so_amt);
                cols.Add(col_mi_amt);
                cols.Add(col_mo_amt);
                cols.Add(col_pos_amt);
                cols.Add(col_pos_ret_amt);
                cols.Add(col_pos_send_amt);
                cols.Add(col_settle_amt);
                cols.Add(col_nosettle_amt);
                cols.Add(col_settle_amt2);
                cols.Add(col_oo_amt);
                // Sales cost and sales profit (33, 34) are the last two amounts before the unit
                // price columns: cost price (35, width 120) and retail price (36, width 90).
                cols.Add(col_avg_cost_amt);
                cols.Add(col_avg_profit_amt);
                cols.Add(col_cost_price);
                cols.Add(col_sale_price);
                cols.Add(col_cost_change_amt);
            }
            else
            {
                // Each group below is tested on its own, and the five groups share no column. An
                // operator holding VIEW_PO_COST, VIEW_INCOME, VIEW_COST, VIEW_ERP_SALE and
                // VIEW_SUPPLY_STORAGE therefore ends with the same eighteen columns as MANAGE_ALL,
                // only in a different list order. VIEW_PO_COST covers the opening cost amount (10)
                // and the purchase amount (13).
                if (priceGrants.Contains(PriceGrantType.VIEW_PO_COST)) // 有ERP采购成本读取权限
                {
                    // The opening cost amount depends on VIEW_PO_COST here, not on VIEW_COST, so
                    // an operator with only VIEW_COST sees closing cost but no opening cost.
                    cols.Add(col_init_amt);
                    cols.Add(col_pi_amt);
                }

                // VIEW_INCOME covers the six selling-price based columns: opening selling amount
                // (11), POS sales, returns and gifts (21, 23, 25), closing selling amount (30) and
                // retail price (36).
                if (priceGrants.Contains(PriceGrantType.VIEW_INCOME))
                {
                    // Outside MANAGE_ALL, opening and closing selling amounts are split from their
                    // cost counterparts: init_amt2 and settle_amt2 follow VIEW_INCOME, while
                    // init_amt and settle_amt follow VIEW_PO_COST and VIEW_COST.
                    cols.Add(col_init_amt2);
                    cols.Add(col_pos_amt);
                    cols.Add(col_pos_ret_amt);
                    cols.Add(col_pos_send_amt);
                    cols.Add(col_settle_amt2);
                    cols.Add(col_sale_price);
                }
                // VIEW_COST covers seven columns: closing cost with and without tax (27, 29),
                // other amount (32), sales cost and profit (33, 34), cost price (35) and cost
                // adjustment difference (38).
                if (priceGrants.Contains(PriceGrantType.VIEW_COST))
                {
                    // Example: VIEW_COST alone appends settle_amt, nosettle_amt, oo_amt,
                    // avg_cost_amt, avg_profit_amt, cost_price and cost_change_amt, seven columns
                    // in all, and leaves kb_sale_amt in place.
                    cols.Add(col_settle_amt);
                    cols.Add(col_nosettle_amt);
                    cols.Add(col_oo_amt);
                    cols.Add(col_avg_cost_amt);
                    cols.Add(col_avg_profit_amt);
                    cols.Add(col_cost_price);
                    cols.Add(col_cost_change_amt);
                }
                else
                {
                    // 删除成本和综合成本控制
                    var field_kb = cols.Find(c => c.field == "kb_sale_amt");
                    // Without VIEW_COST, the first column whose field is kb_sale_amt is removed
                    // from the incoming list; if there is none, cols is unchanged.
                    if (field_kb != null)
                    {
                        cols.Remove(field_kb);
                    }
                }
                // The wholesale sales amount (15) depends on VIEW_ERP_SALE alone, even though it
                // is a sales figure.
                if (priceGrants.Contains(PriceGrantType.VIEW_ERP_SALE))
                {
                    // Added after the VIEW_COST handling, so in a mixed-grant list it follows the
                    // cost columns in list order even though its orderIndex is 15.
                    cols.Add(col_so_amt);
                }

                // Transfer-in and transfer-out amounts (17, 19) need VIEW_SUPPLY_STORAGE. Example:
                // an operator with only VIEW_INCOME and VIEW_SUPPLY_STORAGE, at a branch without
                // supplier visibility, gets eight new columns (the six income columns, then mi_amt
                // and mo_amt) and loses kb_sale_amt.
                if (priceGrants.Contains(PriceGrantType.VIEW_SUPPLY_STORAGE))
                {
                    cols.Add(col_mi_amt);
                    cols.Add(col_mo_amt);
                }


            }

        }

    }
}
