/*
 * Assembles the columns of the ungrouped sales flow grid in the same order as
 * RptSaleFlowColumnCtrl: setting-driven columns first, then the supplier-name removal, then the
 * price-right columns. This version defines its price columns as sortable. It adds no tax columns
 * and no third-party code column, so cost-price operators get seven price columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptSaleFlowNoGroupColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Created once in the constructor and queried up to four times per call.
        /// </summary>
        private ISysSettingService _sysSetSrv;
        public RptSaleFlowNoGroupColumnCtrl()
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
            // sortable "1" on the price and amount columns lets this grid be sorted on them.
            // amtCol holds sale_price and retCol holds sale_amt.
            var amtCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "sale_price",
                title = "销售价格",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            var retCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "sale_amt",
                title = "销售金额",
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
                orderIndex = 9,
                operId = ""
            };


            var ysetCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "source_price",
                title = "原价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            var ysamtCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "source_amt",
                title = "原价金额",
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
                orderIndex = 11,
                operId = ""
            };
            var inCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "in_price",
                title = "进价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };

            var inamtCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "in_amt",
                title = "进价金额",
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
                orderIndex = 13,
                operId = ""
            };
            var discCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
                field = "discount_amt",
                title = "折让金额",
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
                orderIndex = 14,
                operId = ""
            };
           
            // cols[0] is read before any setting check, so the list must hold at least one column
            // on every call; an empty list throws ArgumentOutOfRangeException. The flag is copied
            // from that first column.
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
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 42,
                editable = "",
                operId = ""
            };
            
            // Not sortable, unlike the price columns; added only when wmf_vip_open is "1".
            var trannewCol = new t_sys_grid_column_setting
            {
                flag = "RptSaleFlowNoGroup",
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
                flag = "RptSaleFlowNoGroup",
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
            // pay_waynew is appended only when both third-party stored-payment settings read "1".
            if (_sysSetSrv.GetSystemValByVarId("thirdpartystoredpay", "0") == "1" && _sysSetSrv.GetSystemValByVarId("thirdpartystoredpay_useapi", "0") == "1")//第三方支付是否启用
            {
                cols.Add(waynewCol);
            }
            var supCol = new t_sys_grid_column_setting();
            OperGrantService os = new OperGrantService();
            // Operators without the supplier grant lose the sup_name column; everyone else keeps
            // the list as it is.
            if (!os.SupGrantFlag(operId))
            {
                supCol = new t_sys_grid_column_setting();
                // The last matching column wins. With no match, Remove is given the empty
                // placeholder and leaves the list unchanged.
                foreach (var col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        supCol = col;
                    }
                }
                cols.Remove(supCol);
            }
            List<PriceGrantType> grantTypeList = os.GetPriceRights(operId);
            //1. if(操作员具有全部权限){显示全部}
            //else{
            //  2. if(操作员有成本权限){显示成本相关列}
            //  3. else if(操作员具有售价权限){显示售价相关列}
            //}
            if (grantTypeList.Contains(PriceGrantType.costprice))
            {
                // Cost-price rights add all seven price columns in this order and skip the
                // wholesale and baseprice checks.
                cols.Add(amtCol);
                cols.Add(retCol);
                cols.Add(ysetCol);
                cols.Add(ysamtCol);
                cols.Add(inCol);
                cols.Add(inamtCol);
                cols.Add(discCol);
               
            }
            else
            {
                if (grantTypeList.Contains(PriceGrantType.wholesale))
                {
                    // Rights combine here: wholesale gives five columns and baseprice adds two
                    // more. An operator with neither right gets none of the price columns.
                    cols.Add(amtCol);
                    cols.Add(retCol);
                    cols.Add(ysetCol);
                    cols.Add(ysamtCol);
                    cols.Add(discCol);
                }
                if (grantTypeList.Contains(PriceGrantType.baseprice))
                {
                    cols.Add(inCol);
                    cols.Add(inamtCol);
                }

            }
        }
        #endregion
    }
}
