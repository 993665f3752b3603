/*
 * Extends the VIP sales item detail grid with cost, catering and card-type columns, chosen from
 * operator rights, the operator's branch and system settings. After the base handling, it looks up
 * the operator and that operator's branch and reads the TradeVersions, rptsale_vip and
 * vip_profit_cost_hid settings. It then appends columns in three independent groups. The cost and
 * gross-profit pair needs both a cost-viewing right and the branch check to pass. The date pair
 * needs TradeVersions "2", and the card-type pair needs rptsale_vip "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Contract;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipSaleQueryItemDetailGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// These service fields are replaced with new instances on every call to
        /// DealColumnsWithOperRights.
        /// </summary>
        private IOperService operSer;
        private IBranchService branchSer;
        private string gridFlag;

        public RptVipSaleQueryItemDetailGridColumnCtrl()
        {
            
        }

        public RptVipSaleQueryItemDetailGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            operSer = new OperService();
            branchSer = new BranchService();
            SysSettingService settingSer = new SysSettingService();
            string tradeVersion = settingSer.GetSystemValByVarId("TradeVersions");  // 获取商超还是餐饮
            // Only the exact string "1" turns the card-type columns on.
            bool isType = settingSer.GetSystemValByVarId("rptsale_vip","0")=="1";//显示等级·卡名称

            int orderIndex_cost = 15;
            int orderIndex_tax_avg = 16;

            OperGrantService grantSer = new OperGrantService();
            List<PriceGrantType> gts = grantSer.GetPriceRights(operId);

            // The lookup result may be null. The branch lookup below is skipped for a null
            // operator or a blank branch_no, which leaves isShowColumn true.
            t_sys_operator loginUser = operSer.GetOperator(operId);

            // 增加根据驿售配置隐藏列信息
            bool isHid = settingSer.ShowSysVarId("vip_profit_cost_hid");

            // 增加公司配送中心/门店配送中心 (8,3)
            bool isShowColumn = true;
            t_bd_branch_info branch = null;
            if (loginUser != null && !string.IsNullOrWhiteSpace(loginUser.branch_no))
            {
                branch = branchSer.GetBranchInfo(loginUser.branch_no);
            }

            // Trade types "8" and "3" hide the cost columns unless vip_profit_cost_hid is on,
            // which turns them back on. For example, a branch with trade_type "3" and the setting
            // off gives isShowColumn false, so even an operator with CostPrice sees no cost
            // columns; with the setting on, they return. Any other trade type, or no branch, keeps
            // isShowColumn true.
            if (branch != null && !string.IsNullOrWhiteSpace(branch.branch_no))
            {
                if (branch.trade_type == "8" || branch.trade_type == "3")
                {
                    isShowColumn = false;
                    if (isHid)
                    {
                        isShowColumn = true;
                    }
                }
            }

            t_sys_grid_column_setting col16 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "cost_amt",
                title = "参考成本价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.price,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_cost,
                operId = ""
            };
            t_sys_grid_column_setting col17 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "avg_amt",
                title = "参考毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex_tax_avg,
                operId = ""
            };

            t_sys_grid_column_setting col18 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "baby_birthday",
                title = "宝宝生日",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 98,
                operId = ""
            };
            t_sys_grid_column_setting col19 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "pre_birthdate",
                title = "预产期",
                width = 100,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 99,
                operId = ""
            };


            // The right check and isShowColumn must both pass; failing either drops both columns
            // together.
            if (gts.Contains(PriceGrantType.CostPrice) ||
                gts.Contains(PriceGrantType.AllPriceView))
            {
                if (isShowColumn)
                {
                    cols.Add(col16);
                    cols.Add(col17);
                }
            }

            // Compared with the exact string "2"; a null or any other value adds neither date
            // column.
            if (tradeVersion == "2")
            {
                // 餐饮的列
                cols.Add(col18);
                cols.Add(col19);
            }
            // Both card-type columns share orderIndex 20 and are appended after any cost and date
            // columns added above.
            if (isType) {
                //卡类等级,名称
                var dicTypeId = new t_sys_grid_column_setting()
                {
                    flag = gridFlag,
                    field = "type_id",
                    title = "卡类等级",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 20,
                    operId = ""
                };
                var dicTypeName = new t_sys_grid_column_setting()
                {
                    flag = gridFlag,
                    field = "type_name",
                    title = "卡类名称",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 20,
                    operId = ""
                };
                cols.Add(dicTypeId);
                cols.Add(dicTypeName);
            }
        }
    }
}
