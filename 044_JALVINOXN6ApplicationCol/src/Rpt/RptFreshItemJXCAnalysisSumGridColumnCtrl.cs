/*
 * Builds the extra column settings for the fresh-item analysis summary grid and appends only those
 * the given operator may see to the caller's list. After the base class has processed the list,
 * the method creates 23 column settings. It adds the two main-supplier columns when the operator's
 * branch allows supplier visibility. It then adds amount columns according to the operator's price
 * rights. ViewAll adds all 21 amount columns at once and stops; otherwise each narrower right adds
 * its own group, and an operator without Settle also loses any existing kb_sale_amt column. The
 * list is changed in place and nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.Domain.Bas.Implement;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Column controller for the grid whose columns carry the flag "RptFreshItemJXCAnalysisSum"; it
    /// overrides only the rights-based column step of BaseGridColumnCtrl.
    /// </summary>
    public class RptFreshItemJXCAnalysisSumGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place: it may append supplier and amount columns and may remove one
        /// kb_sale_amt column; any column already in the list is otherwise left as the base call
        /// left it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs first, so the additions and the kb_sale_amt removal below act
            // on the list as the base class leaves it.
            base.DealColumnsWithOperRights(operId, cols);
            // Both services are created anew on every call; nothing is cached between calls.
            BranchService branchService = new BranchService();
            OperService operSvr = new OperService();
            var oper = operSvr.GetOperator(operId);
            // The conditional operator evaluates oper.branch_no only when operId is not "1001";
            // for "1001" the branch is forced to "0000", and the operator record is never
            // dereferenced.
            string branch_no = operId == "1001" ? "0000" : oper.branch_no;
            // Supplier code column; it is added only by the branch visibility check below, never
            // by price rights. Its orderIndex of 42 is the highest in this file except for the
            // supplier name column.
            t_sys_grid_column_setting supcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Supplier name column; it is always added together with the supplier code column, so
            // the two appear or are absent as a pair.
            t_sys_grid_column_setting supNamecol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Opening cost amount; it is added under ViewAll or Cost.
            t_sys_grid_column_setting init_amt1col = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Opening sale-price amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting init_amt2col = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Purchase amount; it is added under ViewAll or Cost, together with the tax-free
            // purchase amount.
            t_sys_grid_column_setting pi_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Wholesale amount; it is added under ViewAll or Batch.
            t_sys_grid_column_setting so_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Transfer-in amount; it is added under ViewAll or Adjust, always paired with the
            // transfer-out column.
            t_sys_grid_column_setting mi_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Transfer-out amount; the rights that gate it are the same as for transfer-in.
            t_sys_grid_column_setting mo_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // POS sales amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting pos_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // POS return amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting pos_ret_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // POS gift amount; it is added under ViewAll or Sale.
            t_sys_grid_column_setting pos_send_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Closing cost amount; it is added under ViewAll or Settle.
            t_sys_grid_column_setting settle_amt1col = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Cost adjustment amount; it is added under ViewAll or Settle.
            t_sys_grid_column_setting compute_settle_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Tax-free closing cost; it is added under ViewAll or Settle.
            t_sys_grid_column_setting nosettle_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Closing sale-price amount; it is added under ViewAll or Sale, not Settle, because it
            // is priced at sale value.
            t_sys_grid_column_setting settle_amt2col = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Loss amount; it is added under ViewAll or Settle.
            t_sys_grid_column_setting oo_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
                field = "oo_amt",
                title = "损耗额",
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
                operId = "",

            };
            // Sales cost; it is added under ViewAll or Settle.
            t_sys_grid_column_setting avg_cost_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Gross profit; it is added under ViewAll or Settle.
            t_sys_grid_column_setting avg_profit_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Cost price; it is added under ViewAll or Settle. It is 120 wide, wider than the
            // other amount columns.
            t_sys_grid_column_setting cost_pricecol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Retail price; it is added under ViewAll or Sale. At 90 wide it is the narrowest
            // column here.
            t_sys_grid_column_setting sale_pricecol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Cost adjustment difference; it is added under ViewAll or Settle.
            t_sys_grid_column_setting cost_change_amtcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Sales total; outside ViewAll it needs both Sale and Batch, the only column here that
            // depends on two rights at once.
            t_sys_grid_column_setting sale_totalcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // Tax-free purchase amount; it is added under ViewAll or Cost.
            t_sys_grid_column_setting pi_amt_notaxcol = new t_sys_grid_column_setting()
            {
                flag = "RptFreshItemJXCAnalysisSum",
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
                operId = "",

            };
            // The || short-circuits, so for branch "0000" GetIsSupVisible is never called; any
            // other branch shows the supplier columns only when that call returns exactly "1".
            if (branch_no == "0000" || branchService.GetIsSupVisible(branch_no) == "1")
            {
                cols.Add(supcol);
                cols.Add(supNamecol);
            }
            OperGrantService grantService = new OperGrantService();
            // Rights are read once and tested repeatedly below; each right is checked on its own,
            // so an operator holding several rights gets the union of their columns.
            List<PriceGrantType> rights = grantService.GetPriceRights(operId);
            // ViewAll appends every amount column in one pass.
            if (rights.Contains(PriceGrantType.ViewAll))
            {
                cols.Add(init_amt1col);
                cols.Add(init_amt2col);
                cols.Add(pi_amtcol);
                cols.Add(so_amtcol);
                cols.Add(mi_amtcol);
                cols.Add(mo_amtcol);
                cols.Add(pos_amtcol);
                cols.Add(pos_ret_amtcol);
                cols.Add(pos_send_amtcol);
                cols.Add(settle_amt1col);
                cols.Add(compute_settle_amtcol);
                cols.Add(nosettle_amtcol);
                cols.Add(settle_amt2col);
                cols.Add(oo_amtcol);
                cols.Add(avg_cost_amtcol);
                cols.Add(avg_profit_amtcol);
                cols.Add(cost_pricecol);
                cols.Add(sale_pricecol);
                cols.Add(cost_change_amtcol);
                cols.Add(sale_totalcol);
                cols.Add(pi_amt_notaxcol);
                // Returning here means a ViewAll operator never reaches the kb_sale_amt removal,
                // even without Settle.
                return;
            }
            //成本追加 含税
            if (rights.Contains(PriceGrantType.Cost))
            {
                // Across the narrower branches each amount column is added by exactly one branch:
                // Cost 3, Sale 6, Settle 8, Batch 1, Adjust 2, Sale plus Batch 1, which makes 21.
                // Holding them all yields the same set as ViewAll, only in a different list order.
                cols.Add(init_amt1col);
                cols.Add(pi_amtcol);
                cols.Add(pi_amt_notaxcol);
            }
            //售价追加
            if (rights.Contains(PriceGrantType.Sale))
            {
                // Example: with rights {Sale, Batch}, this block adds 6 columns, Batch adds
                // so_amt, and the combined check adds sale_total, 8 columns in all. Because Settle
                // is missing, kb_sale_amt is also removed.
                cols.Add(init_amt2col);
                cols.Add(pos_amtcol);
                cols.Add(pos_ret_amtcol);
                cols.Add(pos_send_amtcol);
                cols.Add(settle_amt2col);
                cols.Add(sale_pricecol);
            }
            //结存成本追加
            if (rights.Contains(PriceGrantType.Settle))
            {
                // Cost-derived figures (closing cost, sales cost, profit, cost price) are all tied
                // to Settle rather than Cost.
                cols.Add(settle_amt1col);
                cols.Add(compute_settle_amtcol);
                cols.Add(nosettle_amtcol);
                cols.Add(oo_amtcol);
                cols.Add(avg_cost_amtcol);
                cols.Add(avg_profit_amtcol);
                cols.Add(cost_pricecol);
                cols.Add(cost_change_amtcol);
            }
            else
            {
                // Find returns the first column whose field is kb_sale_amt, and Remove drops only
                // that one entry; if there is no such column, nothing changes.
                t_sys_grid_column_setting _kb_sale_amt = cols.Find(c => c.field == "kb_sale_amt");
                if (_kb_sale_amt != null)
                {
                    cols.Remove(_kb_sale_amt);
                }
            }
            //批发追加
            if (rights.Contains(PriceGrantType.Batch))
            {
                cols.Add(so_amtcol);
            }
            //调拨追加
            if (rights.Contains(PriceGrantType.Adjust))
            {
                cols.Add(mi_amtcol);
                cols.Add(mo_amtcol);
            }

            //售价批发追加
            if (rights.Contains(PriceGrantType.Sale) && rights.Contains(PriceGrantType.Batch))
            {
                // This runs after the separate Sale and Batch blocks, so sale_total follows so_amt
                // in the list; it is not added for Sale or Batch alone.
                cols.Add(sale_totalcol);
            }


        }
    }
}
