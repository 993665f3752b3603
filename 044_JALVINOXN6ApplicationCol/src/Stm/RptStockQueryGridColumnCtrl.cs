/*
 * Builds the price, amount, in-transit and category-level column definitions for the stock query
 * report grids, and appends to the caller's column list only those an operator may see. The grid
 * flag passed to the constructor drives two switches in DealColumnsWithOperRights. The first
 * switch assigns each column's orderIndex and decides whether it is sortable. The second switch
 * chooses which prepared columns to append. In between, the sup_name column is removed for
 * operators without the supplier grant, and the operator's price rights and several system
 * settings then gate the appends. The list is changed in place and nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptStockQueryGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Report flag that selects both the ordering and the column set, and is copied into each
        /// built column's flag. The parameterless constructor leaves it null; then neither switch
        /// matches a case, and only the supplier-column removal runs.
        /// </summary>
        private string gridFlag;
        public RptStockQueryGridColumnCtrl() { }
        public RptStockQueryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }
        /// <summary>
        /// 添加或者过滤表头字段定义
        /// </summary>
        /// <param name="cols">栏目列表</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Default orderIndex for each price and amount column, kept by any flag the first
            // switch does not reorder, such as RptStockQueryWStock. Several names share a value:
            // order18, order18_1, order18_2 and order18_3 all start at 18, and order17_1 starts at
            // 17 like order17.
            var order11 = 11; //成本价
            var order12 = 12; //库存金额
            var order14 = 14; //售价
            var order15 = 15; //售价金额
            var order16 = 16; //批发价
            var order17 = 17; //批发金额
            var order13 = 13; //寄存库存金额
            var order19 = 19; //机构在途库存
            var order20 = 20; //机构在途库存金额
            var order21 = 21; //合计库存
            var order22 = 22; //合计库存金额
            var order18 = 18; //会员价
            var order18_1 = 18; //会员价金额
            var order40 = 40; //不含税库存金额
            var order18_2 = 18; //参考批发价、参考进价
            var order17_1 = 17; //配送价
            var order18_3 = 18; //配送价金额
            var order27 = 27; //平均成本价
            var order28 = 28; //进货价
            // Applied to every price and amount column built below; the category columns ignore it
            // and are always "1".
            string sortable = "1";
            //传入表头调定义，过滤查询明细表需要的表头
            switch (gridFlag)
            {
                // Detail layout: cost price through total stock amount take 13 to 28, with
                // distribution price at 18-19 and purchase price at 24, and none of these columns
                // are sortable. order40, order27 and order18_2 keep their defaults.
                case "RptStockQueryWS":
                    sortable = "0";
                    order11 = 13; //成本价
                    order12 = 14; //库存金额
                    order13 = 15; //寄存库存金额
                    order14 = 16; //售价
                    order15 = 17; //售价金额
                    order17_1 = 18; //配送价
                    order18_3 = 19; //配送价金额
                    order16 = 20; //批发价
                    order17 = 21; //批发金额
                    order18 = 22; //会员价
                    order18_1 = 23; //会员价金额
                    order28 = 24; //进货价
                    order19 = 25; //机构在途库存
                    order20 = 26; //机构在途库存金额
                    order21 = 27; //合计库存
                    order22 = 28; //合计库存金额
                    break;
                // Moves stock_amt, jcstock_amt and the in-transit and total columns to 10-15, and
                // pushes sale price, sale amount, the reference prices and average cost to 42-44.
                // Sale price and sale amount share 42, and order11 stays at 11.
                case "RptStockQueryItem":
                    order12 = 10; //库存金额
                    order13 = 11; //寄存库存金额
                    order19 = 12; //机构在途库存
                    order20 = 13; //机构在途库存金额
                    order21 = 14; //合计库存
                    order22 = 15; //合计库存金额
                    order14 = 42; //售价
                    order15 = 42; //售价金额
                    order18_2 = 43; //参考批发价、参考进价
                    order27 = 44; //平均成本价
                    break;
                // Same column sequence as the detail layout but without a purchase price slot:
                // cost price 12 through member price amount 22, then in-transit and total stock 23
                // to 26. Purchase price keeps its default 28, and sorting stays enabled.
                case "RptStockQueryWSNoneSubSum":
                case "RptStockQueryWSAllClass":
                    order11 = 12; //成本价
                    order12 = 13; //库存金额
                    order13 = 14; //寄存库存金额
                    order14 = 15; //售价
                    order15 = 16; //售价金额
                    order17_1 = 17; //配送价
                    order18_3 = 18; //配送价金额
                    order16 = 19; //批发价
                    order17 = 20; //批发金额
                    order18 = 21; //会员价
                    order18_1 = 22; //会员价金额
                    order19 = 23; //机构在途库存
                    order20 = 24; //机构在途库存金额
                    order21 = 25; //合计库存
                    order22 = 26; //合计库存金额
                    break;
                // Summary layouts put stock_amt, jcstock_amt and the in-transit and total columns
                // at 5 to 10; every other column keeps its default.
                case "RptStockQuerySupply":
                case "RptStockQueryClass":
                case "RptStockQueryBigClass":
                case "RptStockQueryBrand":
                case "RptStockQueryBranch":
                    order12 = 5; //库存金额
                    order13 = 6; //寄存库存金额
                    order19 = 7; //机构在途库存
                    order20 = 8; //机构在途库存金额
                    order21 = 9; //合计库存
                    order22 = 10; //合计库存金额
                    break;
                // Same positions as the summary layouts above, but with sorting turned off.
                case "RptStockQuerySupplyBranch":
                    sortable = "0";
                    order12 = 5; //库存金额
                    order13 = 6; //寄存库存金额
                    order19 = 7; //机构在途库存
                    order20 = 8; //机构在途库存金额
                    order21 = 9; //合计库存
                    order22 = 10; //合计库存金额
                    break;
                // Only stock_amt moves, to 12; every other column keeps its default.
                case "RptStockQueryPlace":
                    order12 = 12;
                    break;
                // RptStockQueryWStock and any unrecognised flag arrive here and keep the default
                // orders.
                default:
                    break;
            }
            //------------
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting() { flag = gridFlag, field = "cost_price", title = "成本价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order11, operId = "" };
            // All price and amount columns are built up front with the orders and sortable value
            // chosen above. The second switch decides which of them reach cols, so a built column
            // that is never appended has no effect.
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stock_amt", title = "库存金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order12, operId = "" };
            t_sys_grid_column_setting col13 = new t_sys_grid_column_setting() { flag = gridFlag, field = "jcstock_amt", title = "寄存库存金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order13, operId = "" };
            t_sys_grid_column_setting col3 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sale_price", title = "售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order14, operId = "" };
            t_sys_grid_column_setting col4 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stock_sale", title = "售价金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order15, operId = "" };
            t_sys_grid_column_setting col5 = new t_sys_grid_column_setting() { flag = gridFlag, field = "base_price", title = "批发价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order16, operId = "" };
            // Shares the base_price field with col5 but has its own title and takes order18_2, the
            // same slot as col18; only the RptStockQueryItem branch appends it.
            t_sys_grid_column_setting col5_1 = new t_sys_grid_column_setting() { flag = gridFlag, field = "base_price", title = "参考批发价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order18_2, operId = "" };
            t_sys_grid_column_setting col6 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stock_base", title = "批发金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order17, operId = "" };
            // col7 and col8 start hidden and excluded from print, unlike most columns here.
            t_sys_grid_column_setting col7 = new t_sys_grid_column_setting() { flag = gridFlag, field = "vip_price", title = "参考会员价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = order18, operId = "" };
            t_sys_grid_column_setting col8 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stock_vip", title = "参考会员价金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = order18_1, operId = "" };
            // Not printed; appended only for RptStockQueryWS, and only when item_stock_bprice is
            // on.
            t_sys_grid_column_setting col9 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stockpurchase_price", title = "进货价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = order28, operId = "" };
            t_sys_grid_column_setting col11 = new t_sys_grid_column_setting() { flag = gridFlag, field = "on_the_way_qty", title = "机构在途库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order19, operId = "" };
            t_sys_grid_column_setting col12 = new t_sys_grid_column_setting() { flag = gridFlag, field = "on_the_way_amt", title = "机构在途库存金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order20, operId = "" };
            t_sys_grid_column_setting col14 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sum_stock_qty", title = "合计库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order21, operId = "" };
            t_sys_grid_column_setting col15 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sum_stock_amt", title = "合计库存金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order22, operId = "" };
            t_sys_grid_column_setting col16 = new t_sys_grid_column_setting() { flag = gridFlag, field = "nottax_amt", title = "不含税库存金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order40, operId = "" };
            // Its orderIndex is the literal 22, untouched by the first switch. Only the Supply,
            // Class, BigClass, Brand, Branch and SupplyBranch branches append it, and only when
            // sale prices are shown.
            t_sys_grid_column_setting col17 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stpos_amt", title = "库存售价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" };
            // Takes the same order slot as col5_1 through order18_2, which is 43 for
            // RptStockQueryItem, the only branch that appends either.
            t_sys_grid_column_setting col18 = new t_sys_grid_column_setting() { flag = gridFlag, field = "price", title = "参考进价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order18_2, operId = "" };
            t_sys_grid_column_setting col19 = new t_sys_grid_column_setting() { flag = gridFlag, field = "scheme_price", title = "配送价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order17_1, operId = "" };
            t_sys_grid_column_setting col20 = new t_sys_grid_column_setting() { flag = gridFlag, field = "stock_scheme", title = "配送价金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order18_3, operId = "" };
            t_sys_grid_column_setting col21 = new t_sys_grid_column_setting() { flag = gridFlag, field = "average_price", title = "平均成本价", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = sortable, hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = order27, operId = "" };
            //类别信息
            t_sys_grid_column_setting col22 = new t_sys_grid_column_setting() { flag = gridFlag, field = "fircls_no", title = "一级类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            // The code and name columns for all six category levels use orderIndex 25 and are
            // always sortable. They are appended only for RptStockQueryWSAllClass, three or six
            // levels deep depending on item_cls_level.
            t_sys_grid_column_setting col23 = new t_sys_grid_column_setting() { flag = gridFlag, field = "fircls_name", title = "一级类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col24 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sndcls_no", title = "二级类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col25 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sndcls_name", title = "二级类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col26 = new t_sys_grid_column_setting() { flag = gridFlag, field = "trdcls_no", title = "三级类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col27 = new t_sys_grid_column_setting() { flag = gridFlag, field = "trdcls_name", title = "三级类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col28 = new t_sys_grid_column_setting() { flag = gridFlag, field = "fthcls_no", title = "四级类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col29 = new t_sys_grid_column_setting() { flag = gridFlag, field = "fthcls_name", title = "四级类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col30 = new t_sys_grid_column_setting() { flag = gridFlag, field = "fifthcls_no", title = "五级类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col31 = new t_sys_grid_column_setting() { flag = gridFlag, field = "fifthcls_name", title = "五级类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col32 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sixthcls_no", title = "六级类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };
            t_sys_grid_column_setting col33 = new t_sys_grid_column_setting() { flag = gridFlag, field = "sixthcls_name", title = "六级类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" };

            //供应商
            OperGrantService svc = new OperGrantService();
            // Runs for every flag before anything is appended, so it can only remove a sup_name
            // column the caller already put in cols.
            if (!svc.SupGrantFlag(operId))
            {
                // Placeholder that is not in cols: if no sup_name column exists, the Remove below
                // finds nothing and the list is unchanged. With several matches the loop keeps the
                // last one, and only that one is removed.
                t_sys_grid_column_setting temCol = new t_sys_grid_column_setting();
                foreach (t_sys_grid_column_setting column in cols)
                {
                    if (column.field == "sup_name")
                    {
                        temCol = column;
                    }
                }
                cols.Remove(temCol);
            }
            // The rights are tested with Contains in each branch below, and an operator can hold
            // several at once, so the order of the checks and their breaks decide the result.
            List<PriceGrantType> priceRights = svc.GetPriceRights(operId);
            ISysSettingService settingSvc = new SysSettingService();
            // add_onthewaystock gates the four in-transit and total columns in every branch except
            // RptStockQueryPlace; add_salebaseprice gates the sale, base and distribution price
            // columns.
            bool showSysArg = settingSvc.ShowSysVarId("add_onthewaystock");
            bool showSalePrice = settingSvc.ShowSysVarId("add_salebaseprice");
            // True only when the stored value is exactly "1"; the default "0" leaves the purchase
            // price column out.
            var ItemStockBprice = settingSvc.GetSystemValByVarId("item_stock_bprice", "0", true) == "1";
            // Read as a string with default "3"; it is parsed only in the RptStockQueryWSAllClass
            // branch.
            var ItemClassLevel = settingSvc.GetSystemValByVarId("item_cls_level", "3", true);
            switch (gridFlag)
            {
                // The four detail flags share one rule set. RptStockQueryWStock keeps the default
                // orders, because the first switch has no case for it.
                case "RptStockQueryWS":
                case "RptStockQueryWStock":
                case "RptStockQueryWSNoneSubSum":
                case "RptStockQueryWSAllClass":
                    if (showSysArg)
                    {
                        cols.Add(col11);
                        cols.Add(col14);
                        cols.Add(col12);
                        cols.Add(col15);
                    }
                    // Purchase price needs all three conditions at once: the RptStockQueryWS flag,
                    // item_stock_bprice, and either the Price or the Cost right.
                    if (gridFlag.Equals("RptStockQueryWS"))
                    {
                        if (ItemStockBprice)
                        {
                            if (priceRights.Contains(PriceGrantType.Price) || priceRights.Contains(PriceGrantType.Cost))
                            {
                                cols.Add(col9);
                            }
                        }
                    }
                    // A level above 3 adds all six category levels (twelve columns). A level of 3
                    // or less, or a value that does not parse, adds only the first three levels
                    // (six columns).
                    if (gridFlag.Equals("RptStockQueryWSAllClass") && int.TryParse(ItemClassLevel, out var level) && level > 3)
                    {
                        // 存在多个类别
                        cols.Add(col22);
                        cols.Add(col23);
                        cols.Add(col24);
                        cols.Add(col25);
                        cols.Add(col26);
                        cols.Add(col27);
                        cols.Add(col28);
                        cols.Add(col29);
                        cols.Add(col30);
                        cols.Add(col31);
                        cols.Add(col32);
                        cols.Add(col33);
                    }
                    else if (gridFlag.Equals("RptStockQueryWSAllClass"))
                    {
                        cols.Add(col22);
                        cols.Add(col23);
                        cols.Add(col24);
                        cols.Add(col25);
                        cols.Add(col26);
                        cols.Add(col27);
                    }
                    // Cost appends cost, amount, member price and, when shown, sale, base and
                    // distribution columns, then breaks. For such an operator, CostBF, BaseOnly,
                    // Vip and Allow are never checked. For example, RptStockQueryWS with
                    // add_salebaseprice on yields orders 13, 14, 15, 22, 23, 16, 17, 20, 21, 18,
                    // 19 and 40 in append order.
                    if (priceRights.Contains(PriceGrantType.Cost))
                    {
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col13);
                        // Leaves out RptStockQueryWStock, which gets no member price columns from
                        // either place they are appended in this branch.
                        if (gridFlag.Equals("RptStockQueryWS") || gridFlag.Equals("RptStockQueryWSNoneSubSum")
                            || gridFlag.Equals("RptStockQueryWSAllClass"))
                        {
                            cols.Add(col7);
                            cols.Add(col8);
                        }
                        if (showSalePrice)
                        {
                            cols.Add(col3);
                            cols.Add(col4);
                            cols.Add(col5);
                            cols.Add(col6);
                            cols.Add(col19);
                            cols.Add(col20);
                        }
                        cols.Add(col16);
                        break;
                    }
                    else if (priceRights.Contains(PriceGrantType.GP))
                    {
                        // Reached only without Cost. GP alone shows sale price and sale amount but
                        // no base or distribution prices.
                        if (showSalePrice)
                        {
                            cols.Add(col3);
                            cols.Add(col4);
                        }
                    }
                    // Checked regardless of GP, so an operator holding both gets the sale columns
                    // and the cost columns. It adds cost, the two stock amounts and nottax_amt,
                    // but no member price.
                    if (priceRights.Contains(PriceGrantType.CostBF))
                    {
                        cols.Add(col1);
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                    }
                    // Adds only base price and base amount, and only when add_salebaseprice is on.
                    if (priceRights.Contains(PriceGrantType.BaseOnly))
                    {
                        if (showSalePrice)
                        {
                            cols.Add(col5);
                            cols.Add(col6);
                        }
                    }
                    if (priceRights.Contains(PriceGrantType.Vip))
                    {
                        if (gridFlag.Equals("RptStockQueryWS") || gridFlag.Equals("RptStockQueryWSNoneSubSum")
                            || gridFlag.Equals("RptStockQueryWSAllClass"))
                        {
                            cols.Add(col7);
                            cols.Add(col8);
                        }
                    }
                    // Outside the Cost path, the distribution price columns need both the Allow
                    // right and add_salebaseprice. The inner break and the one after it end the
                    // case the same way.
                    if (priceRights.Contains(PriceGrantType.Allow) && showSalePrice)
                    {
                        cols.Add(col19);
                        cols.Add(col20);
                        break;
                    }
                    break;
                // Item flag: the in-transit columns come first, then price and amount columns
                // chosen by right.
                case "RptStockQueryItem":
                    if (showSysArg)
                    {
                        cols.Add(col11);
                        cols.Add(col14);
                        cols.Add(col12);
                        cols.Add(col15);
                    }
                    // Cost adds member price, the amounts, nottax_amt and average cost, plus sale
                    // price and both reference prices when shown, then breaks before any other
                    // right is checked. Cost price col1 is never appended for this flag.
                    if (priceRights.Contains(PriceGrantType.Cost))
                    {
                        cols.Add(col7);
                        cols.Add(col8);
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                        if (showSalePrice)
                        {
                            cols.Add(col3);
                            cols.Add(col4);
                            cols.Add(col18);
                            cols.Add(col5_1);
                        }
                        cols.Add(col21);
                        break;
                    }
                    // Adds the amounts and average cost but no price columns, then falls through
                    // to the Price check.
                    if (priceRights.Contains(PriceGrantType.CostBF))
                    {
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                        cols.Add(col21);
                    }
                    // Holding Price shuts out GP and Vip: such an operator gets only the reference
                    // purchase price, with no sale or member price columns from this branch.
                    if (priceRights.Contains(PriceGrantType.Price))
                    {
                        cols.Add(col18);
                    }
                    else
                    {
                        if (priceRights.Contains(PriceGrantType.GP))
                        {
                            if (showSalePrice)
                            {
                                cols.Add(col3);
                                cols.Add(col4);
                                // Ends the case after the sale columns, so an operator with GP and
                                // add_salebaseprice on gets no member price columns even if they
                                // also hold Vip. With add_salebaseprice off, Vip is still checked.
                                break;
                            }
                        }
                        if (priceRights.Contains(PriceGrantType.Vip))
                        {
                            cols.Add(col7);
                            cols.Add(col8);
                        }
                    }
                    break;
                // These summary flags get only amount columns: the stock amounts, nottax_amt and,
                // when sale prices are shown, stpos_amt. No unit prices are appended.
                case "RptStockQuerySupply":
                case "RptStockQueryClass":
                case "RptStockQueryBigClass":
                    if (showSysArg)
                    {
                        cols.Add(col11);
                        cols.Add(col14);
                        cols.Add(col12);
                        cols.Add(col15);
                    }
                    // Breaks after its columns, so CostBF and GP are not checked for an operator
                    // holding Cost.
                    if (priceRights.Contains(PriceGrantType.Cost))
                    {
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                        if (showSalePrice)
                        {
                            cols.Add(col17);
                        }
                        break;
                    }
                    if (priceRights.Contains(PriceGrantType.CostBF))
                    {
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                    }
                    // GP adds stpos_amt only when sale prices are shown. With CostBF also held, it
                    // follows the cost amounts added just above.
                    if (priceRights.Contains(PriceGrantType.GP))
                    {
                        if (showSalePrice)
                        {
                            cols.Add(col17);
                        }
                        break;
                    }
                    break;
                // Repeats the rules of the branch above line for line. RptStockQuerySupplyBranch
                // differs from its neighbours only in the unsortable columns set by the first
                // switch.
                case "RptStockQueryBrand":
                case "RptStockQueryBranch":
                case "RptStockQuerySupplyBranch":
                    if (showSysArg)
                    {
                        cols.Add(col11);
                        cols.Add(col14);
                        cols.Add(col12);
                        cols.Add(col15);
                    }
                    if (priceRights.Contains(PriceGrantType.Cost))
                    {
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                        if (showSalePrice)
                        {
                            cols.Add(col17);
                        }
                        break;
                    }
                    if (priceRights.Contains(PriceGrantType.CostBF))
                    {
                        cols.Add(col2);
                        cols.Add(col13);
                        cols.Add(col16);
                    }
                    if (priceRights.Contains(PriceGrantType.GP))
                    {
                        if (showSalePrice)
                        {
                            cols.Add(col17);
                        }
                        break;
                    }
                    break;
                // stock_amt is marked hidden before any append, so when Cost or CostBF adds it
                // here it arrives hidden. No in-transit columns are ever added for this flag.
                case "RptStockQueryPlace":
                    col2.hidden = "1";
                    // These three checks have no breaks and are independent, so each right held
                    // appends its own columns whatever the others have added.
                    if (priceRights.Contains(PriceGrantType.Cost))
                    {
                        cols.Add(col7);
                        cols.Add(col8);
                        cols.Add(col2);
                    }
                    if (priceRights.Contains(PriceGrantType.Vip))
                    {
                        cols.Add(col7);
                        cols.Add(col8);
                    }
                    if (priceRights.Contains(PriceGrantType.CostBF))
                    {
                        cols.Add(col2);
                    }
                    break;
            }
        }
    }
}
