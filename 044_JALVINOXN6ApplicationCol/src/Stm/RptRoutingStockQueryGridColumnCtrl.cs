/*
 * Appends the amount columns of the in-transit stock report grids to a caller's column list. Which
 * columns it adds depends on the grid flag given at construction and on the operator's price
 * rights. DealColumnsWithOperRights first sets each column's position and title for the flag, then
 * builds six candidate column settings, then asks OperGrantService for the operator's rights. It
 * adds only the columns those rights open for that flag. The gridFlag field is the only state and
 * steers both switches, so an unknown or unset flag adds nothing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;


namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptRoutingStockQueryGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Leaves gridFlag null. No case of either switch then matches, so
        /// DealColumnsWithOperRights adds no columns.
        /// </summary>
        public RptRoutingStockQueryGridColumnCtrl()
        {

        }

        /// <summary>
        /// gridFlag is expected to be one of the four report flags the method switches on: Group,
        /// PO, DO or SS.
        /// </summary>
        public RptRoutingStockQueryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }
        
        private string gridFlag;
        /// <summary>
        /// Appends to cols in place; it neither clears nor inspects what is already there. Every
        /// column setting is created inside this call, so no instance is shared between calls.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Default positions and titles. Each flag case below overrides only the ones its grid
            // uses; for example, the Group grid keeps col_orgAmt at 9 but never adds that column.
            int col_orgAmt = 9;//单据金额
            int col_preAmt = 10;//前置金额
            int col_poAmt = 7;//采购在途金额
            string str_poTitle = "采购在途金额";
            int col_doAmt = 8;//调拨在途金额
            string str_doTitle = "调拨在途金额";
            int col_ssAmt = 9;//批发在途金额
            string str_ssTitle = "批发在途金额";
            string str_orgAmtTitle = "订单金额";//单据金额标题
            string str_preAmtTitle = "到货金额";//前置金额标题

            switch (gridFlag)
            {
                // Group places the three in-transit columns at 5, 7 and 9 and keeps the full
                // titles that name each business kind, since all three can appear side by side.
                // The online column stays at its fixed 11.
                case "RptRoutingStockQueryGroup":
                    col_poAmt = 5;//采购在途金额
                    str_poTitle = "采购在途金额";
                    col_doAmt = 7;//调拨在途金额
                    str_doTitle = "调拨在途金额";
                    col_ssAmt = 9;//批发在途金额
                    str_ssTitle = "批发在途金额";
                    str_orgAmtTitle = "订单金额";//单据金额标题
                    str_preAmtTitle = "到货金额";//前置金额标题
                    break;
                // Single-kind grids put the order and arrival amounts at 7 and 9 and the
                // in-transit amount at 11. The in-transit title is shortened to the generic
                // in-transit wording, since the grid holds only that one kind.
                case "RptRoutingStockQueryPO":
                    col_orgAmt = 7;//订单金额
                    col_preAmt = 9;//到货
                    col_poAmt = 11;//采购在途金额
                    str_poTitle = "在途金额";
                    str_orgAmtTitle = "订单金额";
                    str_preAmtTitle = "到货金额";
                    break;
                // Same positions as PO, but the in-transit column is the transfer one, and the two
                // leading titles switch to the transfer-out and transfer-in wording.
                case "RptRoutingStockQueryDO":
                    col_orgAmt = 7;//调出金额
                    col_preAmt = 9;//调入金额
                    col_doAmt = 11;//调拨在途金额
                    str_doTitle = "在途金额";
                    str_orgAmtTitle = "调出金额";
                    str_preAmtTitle = "调入金额";
                    break;
                case "RptRoutingStockQuerySS":
                    col_orgAmt = 7;//订单金额
                    col_preAmt = 9;//到货金额
                    col_ssAmt = 11;//批发在途金额
                    str_ssTitle = "在途金额";
                    str_orgAmtTitle = "订单金额";
                    str_preAmtTitle = "到货金额";
                    break;
            }
            
            //订单金额，到货金额
            var orgAmt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "real_amt",
                title = str_orgAmtTitle,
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
                orderIndex = col_orgAmt,
                operId = ""
            };

            // The order and arrival pair, built above and here, reads real_amt and order_amt. Both
            // are added only for the PO, DO and SS flags, always together and just before that
            // grid's in-transit column.
            var preAmt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "order_amt",
                title = str_preAmtTitle,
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
                orderIndex = col_preAmt,
                operId = ""
            };

            // The three in-transit columns share one shape and differ only in field, title and
            // position, which the flag switch set above.
            var poAmt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "routing_po_amt",
                title = str_poTitle,/*采购:采购在途金额，调拨:调拨在途金额，批发:批发在途金额*/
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
                orderIndex = col_poAmt,
                operId = ""
            };
            var doAmt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "routing_do_amt",
                title = str_doTitle,/*采购:采购在途金额，调拨:调拨在途金额，批发:批发在途金额*/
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
                orderIndex = col_doAmt,
                operId = ""
            };
            var ssAmt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "routing_ss_amt",
                title = str_ssTitle,/*采购:采购在途金额，调拨:调拨在途金额，批发:批发在途金额*/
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
                orderIndex = col_ssAmt,
                operId = ""
            };
            // The online in-transit column has a fixed title and position 11 and is only ever
            // added for the Group grid.
            var onlineAmt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "routing_online_amt",
                title = "线上销售在途金额",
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
                orderIndex = 11,
                operId = ""
            };

            // Rights are looked up from operId on each call. The result is only tested with
            // Contains, so membership matters and order or repeats do not.
            var OperServ = new OperGrantService();
            var rights = OperServ.GetPriceRights(operId);
            // All overrides every finer right: the grid gets each of its amount columns whatever
            // else is granted.
            if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.All))
            {
                switch (gridFlag)
                {
                    case "RptRoutingStockQueryGroup":
                        cols.Add(poAmt);
                        cols.Add(doAmt);
                        cols.Add(ssAmt);
                        cols.Add(onlineAmt);
                        break;
                    case "RptRoutingStockQueryPO":
                        cols.Add(orgAmt);//添加订单金额
                        cols.Add(preAmt);//添加到货金额
                        cols.Add(poAmt);
                        break;
                    case "RptRoutingStockQueryDO":
                        cols.Add(orgAmt);//订单金额
                        cols.Add(preAmt);//到货金额
                        cols.Add(doAmt);
                        break;
                    case "RptRoutingStockQuerySS":
                        cols.Add(orgAmt);//订单金额
                        cols.Add(preAmt);//到货金额
                        cols.Add(ssAmt);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //该权限只针对下面的采购价和调拨价有效
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.QueryProfitRight))
                {
                    // Outside All, each right is tested on its own and the results add up; for
                    // example, an operator with QueryProfitRight and PriceRight sees the purchase
                    // and wholesale columns on Group. QueryProfitRight opens purchase amounts on
                    // Group and PO only.
                    switch (gridFlag)
                    {
                        case "RptRoutingStockQueryGroup":
                            cols.Add(poAmt);//添加采购在途金额
                            break;
                        case "RptRoutingStockQueryPO":
                            cols.Add(orgAmt);//添加订单金额
                            cols.Add(preAmt);//添加到货金额
                            cols.Add(poAmt);//添加采购在途金额
                            break;
                        default:
                            break;
                    }

                }

                // RoutingDOPrice opens the transfer column on Group and the full transfer trio on
                // DO. Each single-kind grid is tied to exactly one right, so its order and arrival
                // columns are never added twice.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.RoutingDOPrice))//don't give routing do price rights
                {
                    switch (gridFlag)
                    {
                        case "RptRoutingStockQueryGroup":
                            cols.Add(doAmt);//添加调拨在途金额
                            break;
                        case "RptRoutingStockQueryDO":
                            cols.Add(orgAmt);//订单金额
                            cols.Add(preAmt);//到货金额
                            cols.Add(doAmt);//添加调拨在途金额
                            break;
                        default:
                            break;
                    }

                }

                // PriceRight does the same for wholesale: one column on Group, three on SS.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.PriceRight))//don't give price rights
                {
                    switch (gridFlag)
                    {
                        case "RptRoutingStockQueryGroup":
                            cols.Add(ssAmt);//添加批发在途金额
                            break;
                        case "RptRoutingStockQuerySS":
                            cols.Add(orgAmt);//订单金额
                            cols.Add(preAmt);//到货金额
                            cols.Add(ssAmt);//添加批发在途金额
                            break;
                        default:
                            break;
                    }
                }

                // The online column needs QueryPriceWholeSalePriceRight and belongs to no
                // single-kind grid; on other flags this switch matches nothing.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.QueryPriceWholeSalePriceRight)) //添加当前人有权限看线上订单
                {
                    switch (gridFlag)
                    {
                        case "RptRoutingStockQueryGroup":
                            cols.Add(onlineAmt);
                            break;
                    }
                }
            }
        }
    }
}
