/*
 * Builds the grid column list for the report item query screen, adding price, supplier and
 * listing-status columns according to what the given operator may see. The main override first
 * lets the base class fill the list and then reads three things: the operator's branch, the
 * operator's price rights and two system settings. It appends a fixed column object for each price
 * right held. The two private helpers add more columns to the same list: eight numbered wholesale
 * columns placed after the current highest orderIndex, and three supplier columns. Every step
 * changes the caller's list in place and returns nothing.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System;

namespace JALVINO.XN6.Application.Col.Bas
{

    /// <summary>
    /// Column controller for the report item query grid; every column it builds carries the
    /// RptItemQuery flag, which addColumn checks before adding anything.
    /// </summary>
    public class RptItemQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Appends to cols in place, after the base class has added its own columns. Order of
        /// appends: the upload-status column if a shop id is set, then the price columns for each
        /// right held. After that, the supplier columns follow if the branch allows them. An
        /// operator with the "all" right gets every price column plus both helpers and skips the
        /// branch check below.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, System.Collections.Generic.List<Entity.t_sys_grid_column_setting> cols)
        {
            // Runs first so the base columns are already in cols. addColumn later reads
            // cols[0].flag and scans every orderIndex already in the list.
            base.DealColumnsWithOperRights(operId, cols);
            //权限
            BranchService branchSer = new BranchService();
            OperService operSer = new OperService();
            // The operator record is loaded for every id, including "1001", but its branch is read
            // only for other ids.
            Entity.t_sys_operator operEntity = operSer.GetOperator(operId);
            // Id "1001" is mapped straight to branch "0000" and does not use the record's
            // branch_no. Branch "0000" also turns on the supplier columns at the end without
            // asking the branch service.
            string branchNo = (operId == "1001") ? "0000" : operEntity.branch_no;
            branchSer.GetBranchInfo(branchNo);

            // Used only once, to fetch the operator's price rights further down; the column
            // objects below are built before that check and are dropped if unused.
            OperGrantService operGrantService = new OperGrantService();
            //进货价
            Entity.t_sys_grid_column_setting colRptBuyPrice = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "price",
                title = "进货价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 9
                                       ,
                operId = ""
            };
            //配送价
            Entity.t_sys_grid_column_setting colRptSchemePrice = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "scheme_price",
                title = "配送价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 10
                                       ,
                operId = ""
            };
            //最低限价
            Entity.t_sys_grid_column_setting colMinPrice = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "sale_min_price",
                title = "最低限价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 11
                                       ,
                operId = ""
            };
            //零售价
            Entity.t_sys_grid_column_setting colRptStlPrice = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                   ,
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 12
                                   ,
                operId = ""
            };
            //批发价
            Entity.t_sys_grid_column_setting colRptWholePrice = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                     ,
                field = "base_price",
                title = "批发价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 13
                                     ,
                operId = ""
            };
            //成本价
            Entity.t_sys_grid_column_setting colRptCost = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "cost_price",
                title = "成本价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 13
                                       ,
                operId = ""
            };

            //会员价
            Entity.t_sys_grid_column_setting colVipPrice = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "vip_price",
                title = "会员价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 14
                                       ,
                operId = ""
            };
            // vip_price2 to vip_price5 take orderIndex 15 to 18, following vip_price at 14. They
            // are always added as a group with vip_price under the vip or all right.
            Entity.t_sys_grid_column_setting colVipPrice2 = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "vip_price2",
                title = "会员价2",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 15
                                       ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colVipPrice3 = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "vip_price3",
                title = "会员价3",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 16
                                       ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colVipPrice4 = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "vip_price4",
                title = "会员价4",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 17
                                       ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colVipPrice5 = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "vip_price5",
                title = "会员价5",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 18
                                       ,
                operId = ""
            };
            //毛利率
            Entity.t_sys_grid_column_setting colRptGrossRate = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "gross_profit_rate",
                title = "毛利率",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.percent.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 20
                                       ,
                operId = ""
            };
            // Field last_valid_price is given the same orderIndex 9 as the price column. The two
            // are added together under the buy right and under the all right.
            Entity.t_sys_grid_column_setting colRptBuyPrice2 = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "last_valid_price",
                title = "最新进价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 9
                                       ,
                operId = ""
            };
            // Center-aligned with no formatter, unlike the price columns. orderIndex 99 is above
            // every other fixed index in this file. It depends on the shop-id setting, not on a
            // price right.
            Entity.t_sys_grid_column_setting colUploadStatus = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "upload_status",
                title = "上架状态",
                width = 86,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 99
                                       ,
                operId = ""
            };

            // Each right below is tested with List.Contains on this list. A right can be present
            // more than once without effect, and an empty list adds no price column. In that case
            // the only columns added are the upload-status one and possibly the supplier ones.
            System.Collections.Generic.List<PriceGrantType> priceTypeList = operGrantService.GetPriceRights(operId);

            ISysSettingService sysSettingService = new SysSettingService();
            // Reads system variable "wx_shopid" with an empty default. The third argument's effect
            // is not visible here.
            string wxShopArea = sysSettingService.GetSystemValByVarId("wx_shopid", "", true);

            // A null or empty value leaves out the upload-status column. Any other string adds it,
            // whatever its content. This happens before the rights check, so even an operator with
            // the all right depends on it.
            if (!string.IsNullOrEmpty(wxShopArea))
            {
                cols.Add(colUploadStatus);
            }

            // The all right short-circuits the separate checks below. If the list holds all
            // together with other rights, the columns are still added only once because of the
            // return.
            if (priceTypeList.Contains(PriceGrantType.all))
            {
                //全部权限
                cols.Add(colRptBuyPrice);
                // Under the all right all thirteen price-related columns are added, including
                // gross_profit_rate, which otherwise needs both retail and cost.
                cols.Add(colRptStlPrice);
                cols.Add(colVipPrice);
                cols.Add(colRptSchemePrice);
                cols.Add(colRptWholePrice);
                cols.Add(colRptCost);
                cols.Add(colRptBuyPrice2);
                cols.Add(colMinPrice);
                cols.Add(colVipPrice2);
                cols.Add(colVipPrice3);
                cols.Add(colVipPrice4);
                cols.Add(colVipPrice5);
                cols.Add(colRptGrossRate);
                // colRptWholePrice was added just above, so cols is not empty when addColumn reads
                // cols[0].flag.
                addColumn(cols);
                // Supplier columns are added here without the branch check at the end, because the
                // return below skips it.
                addSupcustCols(cols);

                // Stops here so the per-right checks do not add the same column objects a second
                // time.
                return;
            }
            // The buy right brings both the purchase price column and last_valid_price.
            if (priceTypeList.Contains(PriceGrantType.buy))
            {
                //进货价和最新进价
                cols.Add(colRptBuyPrice);
                cols.Add(colRptBuyPrice2);
            }
            if (priceTypeList.Contains(PriceGrantType.retail))
            {
                //零售价
                cols.Add(colRptStlPrice);
            }
            // The vip right adds vip_price and its four numbered variants together; none can be
            // granted alone.
            if (priceTypeList.Contains(PriceGrantType.vip))
            {
                //会员价
                cols.Add(colVipPrice);
                cols.Add(colVipPrice2);
                cols.Add(colVipPrice3);
                cols.Add(colVipPrice4);
                cols.Add(colVipPrice5);
            }
            // The cost right brings both sale_min_price and cost_price.
            if (priceTypeList.Contains(PriceGrantType.cost))
            {
                //成本价和最低限价
                cols.Add(colMinPrice);
                cols.Add(colRptCost);
            }
            // Gross profit rate needs both rights. For example, retail alone adds only sale_price,
            // while retail plus cost adds sale_price, sale_min_price, cost_price and
            // gross_profit_rate.
            if (priceTypeList.Contains(PriceGrantType.retail) && priceTypeList.Contains(PriceGrantType.cost))
            {
                //毛利率
                cols.Add(colRptGrossRate);
            }
            // Only the wholesale right, or all, can lead to the eight numbered wholesale columns.
            // addColumn runs after base_price is appended, so cols is not empty and base_price's
            // orderIndex 13 is counted in its scan.
            if (priceTypeList.Contains(PriceGrantType.wholesale))
            {
                //批发价
                cols.Add(colRptWholePrice);
                // Called before the scheme check, so scheme_price (orderIndex 10) is not yet in
                // cols when addColumn computes its highest orderIndex.
                addColumn(cols);
            }
            // The scheme right adds scheme_price last among the price columns.
            if (priceTypeList.Contains(PriceGrantType.scheme))
            {
                //配送价
                cols.Add(colRptSchemePrice);
            }

            // For branch "0000" the || short-circuits and GetIsSupVisible is never called. For
            // other branches the supplier columns are added only when it returns the exact string
            // "1".
            if (branchNo == "0000" || branchSer.GetIsSupVisible(branchNo) == "1")
            {
                addSupcustCols(cols);
            }
        }

        /// <summary>
        /// Appends base_price1 to base_price8 to cols, but only if the first column's flag is
        /// RptItemQuery and system variable "add_rpt_baseprice" is on. cols must hold at least one
        /// element, otherwise cols[0] throws. Both callers in this file add a column just before
        /// calling it.
        /// </summary>
        private void addColumn(System.Collections.Generic.List<Entity.t_sys_grid_column_setting> cols)
        {
            // Only the first element's flag is checked. It is assumed to stand for the whole list,
            // and it is copied into each new column.
            string flag = cols[0].flag;
            // If the list starts with a column of another grid, for instance one the base class
            // added, nothing is added.
            if (flag != _grdFlags.RptItemQuery)
            {
                return;
            }
            ISysSettingService sysService = new SysSettingService();
            // Whether the setting is on is decided by ShowSysVarId. When it returns false the
            // method ends before building any column.
            bool show = sysService.ShowSysVarId("add_rpt_baseprice");
            if (!show)
            {
                return;
            }

            // All eight columns start with orderIndex 0 as a placeholder. Each is given its real
            // value below from the highest index found in cols.
            Entity.t_sys_grid_column_setting colRptWholePrice1 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price1",
                title = "批发价1",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice2 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price2",
                title = "批发价2",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice3 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price3",
                title = "批发价3",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice4 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price4",
                title = "批发价4",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice5 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price5",
                title = "批发价5",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice6 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price6",
                title = "批发价6",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice7 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price7",
                title = "批发价7",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colRptWholePrice8 = new Entity.t_sys_grid_column_setting
            {
                flag = flag
                    ,
                field = "base_price8",
                title = "批发价8",
                width = 86,
                align = "right",
                halign = "center",
                formatter = FormatterType.price.ToString(),
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 0
                ,
                operId = ""
            };

            // Starts at 0, so if every orderIndex in cols is null, or none is above 0, the new
            // columns get 1 to 8.
            System.Nullable<int> maxOrderIndex = 0;
            foreach (Entity.t_sys_grid_column_setting col in cols) {
                // With nullable ints, > yields false when either side is null, so columns without
                // an orderIndex are skipped. The HasValue checks give the same result.
                if (col.orderIndex > maxOrderIndex && col.orderIndex.HasValue && maxOrderIndex.HasValue) {
                    maxOrderIndex = col.orderIndex;
                }
            }

            // The nullable ++ adds one before each assignment, so the eight columns get
            // consecutive indexes after the highest one found. Example: if the highest is 20
            // (gross_profit_rate under the all right), they get 21 to 28. If it is 13 (base_price
            // under wholesale alone), they get 14 to 21.
            colRptWholePrice1.orderIndex = ++maxOrderIndex;
            colRptWholePrice2.orderIndex = ++maxOrderIndex;
            colRptWholePrice3.orderIndex = ++maxOrderIndex;
            colRptWholePrice4.orderIndex = ++maxOrderIndex;
            colRptWholePrice5.orderIndex = ++maxOrderIndex;
            colRptWholePrice6.orderIndex = ++maxOrderIndex;
            colRptWholePrice7.orderIndex = ++maxOrderIndex;
            colRptWholePrice8.orderIndex = ++maxOrderIndex;

            // Added in numeric order, matching their orderIndex values.
            cols.Add(colRptWholePrice1);
            cols.Add(colRptWholePrice2);
            cols.Add(colRptWholePrice3);
            cols.Add(colRptWholePrice4);
            cols.Add(colRptWholePrice5);
            cols.Add(colRptWholePrice6);
            cols.Add(colRptWholePrice7);
            cols.Add(colRptWholePrice8);
        }
        /// <summary>
        /// Appends the main supplier, supplier number and supplier name columns, each only if
        /// cols.Contains does not already find it. Contains compares with the entity type's Equals,
        /// so what counts as already present depends on that type. Callers decide whether the
        /// branch may see supplier data; this method does not check.
        /// </summary>
        private void addSupcustCols(System.Collections.Generic.List<Entity.t_sys_grid_column_setting> cols)
        {
            //主供应商
            Entity.t_sys_grid_column_setting colSupCust = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "main_supcust",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = _falseStr,
                checkbox = "",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 19
                                       ,
                operId = ""
            };

            // supcust_no and supcust_name set checkbox to "0", where the other columns in this
            // file use an empty string. main_supcust leaves sortable empty instead of _trueStr.
            Entity.t_sys_grid_column_setting colSupcustNo = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "supcust_no",
                title = "供应商编号",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "0",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 26
                                       ,
                operId = ""
            };
            Entity.t_sys_grid_column_setting colSupcustName = new Entity.t_sys_grid_column_setting
            {
                flag = _grdFlags.RptItemQuery
                                       ,
                field = "supcust_name",
                title = "供应商名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = _trueStr,
                hidden = _falseStr,
                checkbox = "0",
                isPrint = _trueStr,
                styler = "",
                orderIndex = 27
                                       ,
                operId = ""
            };


            // Each column is tested and added on its own, so one of the three can be present
            // already while the others are still added.
            if (!cols.Contains(colSupCust))
                cols.Add(colSupCust);
            if (!cols.Contains(colSupcustNo))
                cols.Add(colSupcustNo);
            if (!cols.Contains(colSupcustName))
                cols.Add(colSupcustName);
        }
    }
}
