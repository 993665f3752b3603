/*
 * Builds the permission- and setting-dependent columns for the sales flow grid and appends them to
 * the caller's list. The method first adds setting-driven columns (CRM upload status, item serial
 * number, payment method) and always adds the third-party code column. It then drops the
 * supplier-name column for operators without the supplier grant. Finally it appends price, cost,
 * discount and tax columns according to the operator's price rights, building new column objects
 * on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleFlowColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Created once per instance in the constructor; each call to DealColumnsWithOperRights
        /// queries it up to four times.
        /// </summary>
        private ISysSettingService _sysSetSrv;
        public RptSaleFlowColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }
        #region IGridColumnCtrl 成员

        /// <summary>
        /// 销售明细查询 根据权限处理Column
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // amtCol holds the sale_price column and retCol the sale_amt column; the branches
            // below refer to them by these variable names.
            var amtCol = new t_sys_grid_column_setting
                                {
                                    flag = "RptSaleFlow",
                                    field = "sale_price",
                                    title = "销售价格",
                                    width = 90,
                                    align = "right",
                                    halign = "center",
                                    formatter = "price",
                                    editor = "",
                                    sortable = "0",
                                    hidden = "0",
                                    checkbox = "0",
                                    isPrint = "1",
                                    styler = "",
                                    orderIndex = 8,
                                    operId = ""
                                };
            var retCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleFlow",
                                 field = "sale_amt",
                                 title = "销售金额",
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
                                 orderIndex = 9,
                                 operId = ""
                             };


            var ysetCol = new t_sys_grid_column_setting
                              {
                                  flag = "RptSaleFlow",
                                  field = "source_price",
                                  title = "原价",
                                  width = 90,
                                  align = "right",
                                  halign = "center",
                                  formatter = "price",
                                  editor = "",
                                  sortable = "0",
                                  hidden = "0",
                                  checkbox = "0",
                                  isPrint = "1",
                                  styler = "",
                                  orderIndex = 10,
                                  operId = ""
                              };

            var ysamtCol = new t_sys_grid_column_setting
                               {
                                   flag = "RptSaleFlow",
                                   field = "source_amt",
                                   title = "原价金额",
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
                                   orderIndex = 11,
                                   operId = ""
                               };
            var inCol = new t_sys_grid_column_setting
                            {
                                flag = "RptSaleFlow",
                                field = "in_price",
                                title = "进价",
                                width = 90,
                                align = "right",
                                halign = "center",
                                formatter = "price",
                                editor = "",
                                sortable = "0",
                                hidden = "0",
                                checkbox = "0",
                                isPrint = "1",
                                styler = "",
                                orderIndex = 12,
                                operId = ""
                            };

            var inamtCol = new t_sys_grid_column_setting
                               {
                                   flag = "RptSaleFlow",
                                   field = "in_amt",
                                   title = "进价金额",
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
                                   orderIndex = 13,
                                   operId = ""
                               };
            var discCol = new t_sys_grid_column_setting
                              {
                                  flag = "RptSaleFlow",
                                  field = "discount_amt",
                                  title = "折让金额",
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
                                  orderIndex = 14,
                                  operId = ""
                              };
            // sale_tax, not_tax_amt and tax_amt all carry orderIndex 15, and all three are added
            // only for cost-price operators.
            var texCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleFlow",
                                 field = "sale_tax",
                                 title = "参考税率",
                                 width = 80,
                                 align = "right",
                                 halign = "center",
                                 formatter = "rate",
                                 editor = "",
                                 sortable = "0",
                                 hidden = "0",
                                 checkbox = "0",
                                 isPrint = "1",
                                 styler = "",
                                 orderIndex = 15,
                                 editable = "",
                                 operId = ""
                             };

            var nstaxCol = new t_sys_grid_column_setting
                               {
                                   flag = "RptSaleFlow",
                                   field = "not_tax_amt",
                                   title = "不含税金额",
                                   width = 80,
                                   align = "right",
                                   halign = "center",
                                   formatter = "price",
                                   editor = "",
                                   sortable = "0",
                                   hidden = "0",
                                   checkbox = "0",
                                   isPrint = "1",
                                   styler = "",
                                   orderIndex = 15,
                                   editable = "",
                                   operId = ""
                               };
            var vatCol = new t_sys_grid_column_setting
                             {
                                 flag = "RptSaleFlow",
                                 field = "tax_amt",
                                 title = "税额",
                                 width = 80,
                                 align = "right",
                                 halign = "center",
                                 formatter = "price",
                                 editor = "",
                                 sortable = "0",
                                 hidden = "0",
                                 checkbox = "0",
                                 isPrint = "1",
                                 styler = "",
                                 orderIndex = 15,
                                 editable = "",
                                 operId = ""
                             };
            // cols[0] is read here before any setting is checked, so cols must hold at least one
            // column on every call. An empty list throws ArgumentOutOfRangeException even when the
            // serial-number column would not be added. The flag is copied from that first column
            // rather than fixed.
            var itemsnCol = new t_sys_grid_column_setting
                                {
                                    flag = cols[0].flag,
                                    field = "item_sn",
                                    title = "序列号",
                                    width = 150,
                                    align = "left",
                                    halign = "center",
                                    formatter = "",
                                    editor = "",
                                    sortable = "0",
                                    hidden = "0",
                                    checkbox = "0",
                                    isPrint = "0",
                                    styler = "",
                                    orderIndex = 42,
                                    editable = "",
                                    operId = ""
                                };
            // Added on every call, whatever the operator's rights, just before the supplier check.
            var supcustCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlow",
                field = "item_supcust",
                title = "第三方编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                editable = "",
                operId = ""
            };
            // 99 is the highest orderIndex among the columns this method adds; the others range
            // from 7 to 42.
            var trannewCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlow",
                field = "trans_flag",
                title = "上传CRM状态",
                width = 110,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 99,
                editable = "",
                operId = ""
            };

            // Each setting test compares against the exact string "1"; any other value leaves the
            // column out.
            if (_sysSetSrv.GetSystemValByVarId("wmf_vip_open", "0") == "1")
            {
                cols.Add(trannewCol);
            }
            if (_sysSetSrv.GetSystemValByVarId("is_must_item_sn", "0") == "1")
            {
                cols.Add(itemsnCol);
            }
            var waynewCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlow",
                field = "pay_waynew",
                title = "付款方式",
                width = 220,
                align = "center",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            };
            // Both third-party stored-payment settings must be "1"; with only one of them enabled,
            // pay_waynew is not added.
            if (_sysSetSrv.GetSystemValByVarId("thirdpartystoredpay", "0") == "1" && _sysSetSrv.GetSystemValByVarId("thirdpartystoredpay_useapi", "0") == "1")//第三方支付是否启用
            {
                cols.Add(waynewCol);
            }
            cols.Add(supcustCol);
            var supCol = new t_sys_grid_column_setting();
            OperGrantService os = new OperGrantService();
            // Runs after the additions above, so the search covers them too; none of them uses the
            // sup_name field, so they are not affected.
            if (!os.SupGrantFlag(operId))
            {
                supCol = new t_sys_grid_column_setting();
                // Keeps the last "sup_name" match, so only that one is removed. With no match,
                // Remove is given the empty placeholder and changes nothing.
                foreach (var col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        supCol = col;
                    }
                }
                cols.Remove(supCol);
            }
            // Fetched once; only membership is tested below.
            List<PriceGrantType> grantTypeList = os.GetPriceRights(operId);
            //1. if(操作员具有全部权限){显示全部}
            //else{
            //  2. if(操作员有成本权限){显示成本相关列}
            //  3. else if(操作员具有售价权限){显示售价相关列}
            //}
            if (grantTypeList.Contains(PriceGrantType.costprice))
            {
                // Cost-price rights add all ten columns, including the three tax columns that no
                // other right exposes, and skip the remaining checks.
                cols.Add(amtCol);
                cols.Add(retCol);
                cols.Add(ysetCol);
                cols.Add(ysamtCol);
                cols.Add(inCol);
                cols.Add(inamtCol);
                cols.Add(discCol);
                cols.Add(texCol);
                cols.Add(nstaxCol);
                cols.Add(vatCol);
            }
            else
            {
                if (grantTypeList.Contains(PriceGrantType.wholesale))
                {
                    // Without cost-price rights the two checks are independent. {wholesale,
                    // baseprice} appends seven columns (sale price and amount, source price and
                    // amount, discount, in_price, in_amt) but still no tax column. An empty rights
                    // list appends nothing here.
                    cols.Add(amtCol);
                    cols.Add(retCol);
                    cols.Add(ysetCol);
                    cols.Add(ysamtCol);
                    cols.Add(discCol);
                }
                if (grantTypeList.Contains(PriceGrantType.baseprice))
                {
                    // Purchase-price rights alone add only in_price and in_amt.
                    cols.Add(inCol);
                    cols.Add(inamtCol);
                }

            }
        }
        #endregion
    }
}
