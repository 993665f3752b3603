/*
 * Adds the permission-dependent money columns to the column list of the ungrouped item sales
 * analysis grid. DealColumnsWithOperRights changes the caller's list in place and returns nothing.
 * It first removes the supplier-name column when the operator lacks the supplier grant. It then
 * reads the operator's price rights and the sale_not_tax_price system setting, and appends
 * prebuilt column definitions to match. New column objects are built on every call, so no column
 * instance is shared between calls or lists.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 商品销售统计查询(商品不合并)
    /// </summary>
    public class RptSaleAnalysisItemNoGroupGridColumnCtrl : IGridColumnCtrl
    {
        #region IGridColumnCtrl 成员

        /// <summary>
        ///  商品销售统计查询(商品不合并) 根据权限处理Column
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Every column definition below is built on each call but reaches the grid only if a
            // later branch adds it. Each object carries its own orderIndex (17, 22, 24 up to 36).
            // Inside the list, the columns sit in the order of the Add calls.
            var cmCol = new t_sys_grid_column_setting
                            {
                                flag = "RptSaleAnalysisItemNoGroup",
                                field = "sale_branch_price",
                                title = "当前零售价",
                                width = 80,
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
            var amtCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleAnalysisItemNoGroup",
                                 field = "sale_amt",
                                 title = "销售金额",
                                 width = 100,
                                 align = "right",
                                 halign = "center",
                                 formatter = "amount",
                                 editor = "",
                                 sortable = "1",
                                 hidden = "0",
                                 checkbox = "0",
                                 isPrint = "1",
                                 styler = "",
                                 orderIndex = 22,
                                 operId = ""
                             };
            var retCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleAnalysisItemNoGroup",
                                 field = "ret_amt",
                                 title = "退货金额",
                                 width = 100,
                                 align = "right",
                                 halign = "center",
                                 formatter = "amount",
                                 editor = "",
                                 sortable = "1",
                                 hidden = "0",
                                 checkbox = "0",
                                 isPrint = "1",
                                 styler = "",
                                 orderIndex = 24,
                                 operId = ""
                             };

            var givCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleAnalysisItemNoGroup",
                                 field = "giv_amt",
                                 title = "赠送金额",
                                 width = 100,
                                 align = "right",
                                 halign = "center",
                                 formatter = "amount",
                                 editor = "",
                                 sortable = "1",
                                 hidden = "0",
                                 checkbox = "0",
                                 isPrint = "1",
                                 styler = "",
                                 orderIndex = 26,
                                 operId = ""
                             };
            // sum_amt and the two tax-related columns after it use width 80, while the three
            // amount columns above use 100. Every one of these money columns is sortable ("1") and
            // printable.
            var sumCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleAnalysisItemNoGroup",
                                 field = "sum_amt",
                                 title = "金额小计",
                                 width = 80,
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
            var ntamtCol = new t_sys_grid_column_setting
                               {
                                   flag = "RptSaleAnalysisItemNoGroup",
                                   field = "not_tax_amt",
                                   title = "不含税金额",
                                   width = 80,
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
            var taamtCol = new t_sys_grid_column_setting
                               {
                                   flag = "RptSaleAnalysisItemNoGroup",
                                   field = "tax_amt",
                                   title = "税额",
                                   width = 80,
                                   align = "right",
                                   halign = "center",
                                   formatter = "amount",
                                   editor = "",
                                   sortable = "1",
                                   hidden = "0",
                                   checkbox = "0",
                                   isPrint = "1",
                                   styler = "",
                                   orderIndex = 31,
                                   operId = ""
                               };
            var inamtCol = new t_sys_grid_column_setting
                               {
                                   flag = "RptSaleAnalysisItemNoGroup",
                                   field = "in_amt",
                                   title = "进价金额",
                                   width = 100,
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
            // Added only when sale_not_tax_price reads "1" and the operator has cost-price or
            // purchase-price rights. Unlike its neighbours it is not sortable, and at 140 it is
            // the widest column here.
            var sysCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisItem",
                field = "not_tax_in_amt",
                title = "不含税进价金额(参考)",
                width = 140,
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

            // Both distribution-price columns are defined hidden ("1") and not printed ("0"), so
            // they start out invisible even when added. They are appended for cost-price operators
            // and for operators holding the noprice grant.
            var schemepriceCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisItemNoGroup",
                field = "scheme_price",
                title = "配送价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 35,
                operId = ""
            };

            var schemeamtCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleAnalysisItemNoGroup",
                field = "scheme_amt",
                title = "配送金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 36,
                operId = ""
            };
            var supCol = new t_sys_grid_column_setting();
            OperGrantService os = new OperGrantService();
            // A false SupGrantFlag means the supplier column must go; an operator with the grant
            // leaves the list untouched at this step.
            if (!os.SupGrantFlag(operId))
            {
                supCol = new t_sys_grid_column_setting();
                // The loop keeps the last column whose field is "sup_name", so with duplicates
                // only that one is removed. With no match, supCol stays the fresh empty object,
                // Remove finds nothing and the list is unchanged.
                foreach (var col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        supCol = col;
                    }
                }
                cols.Remove(supCol);
            }
            // The rights list is fetched once and only queried with Contains below, so its order
            // and any duplicates in it make no difference.
            List<PriceGrantType> grantTypeList = os.GetPriceRights(operId);
            var ssSrv = new SysSettingService();
            // Only the exact string "1" turns the no-tax purchase column on; any other stored
            // value keeps it off.
            var saleNoTaxPrice = ssSrv.GetSystemValByVarId("sale_not_tax_price", "0").Equals("1");
            //1. if(操作员具有全部权限){显示全部}
            //else{
            //  2. if(操作员有成本权限){显示成本相关列}
            //  3. else if(操作员具有售价权限){显示售价相关列}
            //  3. if(操作员具有配送价权限){显示配送价相关列}
            //}
            //1
            if (grantTypeList.Contains(PriceGrantType.costprice))
            {
                // Cost-price rights override everything else. All ten columns are appended in this
                // order, plus the no-tax purchase column when the setting is on, and the
                // wholesale, baseprice and noprice checks are skipped.
                cols.Add(amtCol);
                cols.Add(retCol);
                cols.Add(givCol);
                cols.Add(sumCol);
                cols.Add(cmCol);
                cols.Add(ntamtCol);
                cols.Add(taamtCol);
                cols.Add(inamtCol);
                cols.Add(schemepriceCol);
                cols.Add(schemeamtCol);
                if (saleNoTaxPrice)
                {
                    cols.Add(sysCol);
                }
            }
            else
            {
                //2
                if (grantTypeList.Contains(PriceGrantType.wholesale))
                {
                    // Outside the cost-price case the three checks are independent ifs, so rights
                    // combine. For example, {wholesale, noprice} appends the seven sales-side
                    // columns and the two distribution columns, but not in_amt.
                    cols.Add(amtCol);
                    cols.Add(retCol);
                    cols.Add(givCol);
                    cols.Add(sumCol);
                    cols.Add(cmCol);
                    cols.Add(ntamtCol);
                    cols.Add(taamtCol);

                }
                //3
                if (grantTypeList.Contains(PriceGrantType.baseprice))
                {
                    // Purchase-price rights alone expose in_amt, plus the no-tax purchase column
                    // if the setting is "1". Without baseprice or costprice, the no-tax column
                    // never appears, whatever the setting says.
                    cols.Add(inamtCol);
                    if (saleNoTaxPrice)
                    {
                        cols.Add(sysCol);
                    }

                }
                if (grantTypeList.Contains(PriceGrantType.noprice))
                {
                    // An operator holding none of costprice, wholesale, baseprice or noprice gets
                    // no column appended; only the supplier step above has any effect.
                    cols.Add(schemepriceCol);
                    cols.Add(schemeamtCol);
                }

            }
        }
        #endregion


    }
}
