/*
 * Appends the optional columns of the DYKTGrid entry grid to the caller's list after the base
 * class has handled it, using the same operator and branch lookup as the DY grid. The price rights
 * are tested in an else-if chain, so only one money column set is added. The stock columns depend
 * only on DYSetting switches, and the operator's stock flags are not read. No system setting is
 * consulted, and there are no on-the-way, place, multi-unit or dyqty1 columns.
 */
using JALVINO.XN6.Application.Core.DCM;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 单据输入KT
    /// </summary>
    public class DYKTGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据机构权限处理列(用于动态追加列)
        /// </summary>
        /// <param name="operId">登录分店号</param>
        /// <param name="cols">默认列头集合</param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base class handles the list first, and the code below only appends.
            base.DealColumnsWithOperRights(operId, cols);
            DYSetting s = new DYSetting();
            OperGrantService opS = new OperGrantService();
            BranchService serviceBranch = new BranchService();
            OperService operService = new OperService();
            t_sys_operator oper = operService.GetOperator(operId);
            // Operator id "1001" maps to branch "0000" without reading branch_no. Every other id
            // needs a loaded operator record.
            string branchNo = operId == "1001" ? "0000" : oper.branch_no;
            //单价
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "price",
                width = 75,
                align = "right",
                title = "单价",
                halign = "center",
                editor = "edInPriceNumber",
                formatter = "price",
                editable = "1",
                orderIndex = 9,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //单据金额
            t_sys_grid_column_setting colSubAmt = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "sub_amt",
                width = 86,
                align = "right",
                title = "金额",
                halign = "center",
                formatter = "amount",
                editor = "edSubAmtNumber",
                orderIndex = 10,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //售价
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "sale_price",
                width = 86,
                align = "right",
                title = "售价",
                halign = "center",
                formatter = "amount",
                editor = "span",
                orderIndex = 11,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //售价金额
            t_sys_grid_column_setting colSaleMoney = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "sale_total",
                width = 86,
                align = "right",
                title = "售价金额",
                halign = "center",
                formatter = "amount",
                editor = "span",
                orderIndex = 12,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //税额
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "tax_amt",
                width = 67,
                align = "right",
                title = "税额",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                orderIndex = 14,
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            //供应商编码
            t_sys_grid_column_setting colSupCustNo = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "main_supcust",
                width = 120,
                align = "left",
                title = "供应商编码",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                orderIndex = 20,
                styler = "",
                operId = ""
            };
            //供应商名称
            t_sys_grid_column_setting colSupCustName = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "main_supcustname",
                width = 180,
                align = "left",
                title = "供应商名称",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                orderIndex = 21,
                styler = "",
                operId = ""
            };

            // Both stock columns are created hidden ("1") and keep that setting once appended.
            t_sys_grid_column_setting colMyStock = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "my_stock",
                width = 79,
                align = "right",
                title = "当前库存",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 22,
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            t_sys_grid_column_setting colOtherStock = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "other_stock",
                width = 79,
                align = "right",
                title = "目标库存",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 23,
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };
            // dyqty is the only order-quantity column here, and it uses orderIndex 24.
            t_sys_grid_column_setting colDy = new t_sys_grid_column_setting
            {
                flag = "DYKTGrid",
                field = "dyqty",
                width = 79,
                align = "right",
                title = "可订货数量",
                halign = "center",
                formatter = "qty",
                hidden = "1",
                orderIndex = 24,
                editor = "",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                operId = ""
            };

            // Only the first matching right in the else-if chain decides. For example, rights
            // {SubAmt, SalePanel} append price, tax amount and amount, and skip the SalePanel
            // block entirely.
            List<PriceGrantType> prices = opS.GetPriceRights(operId);
            if (prices.Contains(PriceGrantType.PricePanel))
            {
                cols.Add(colPrice);//进价
                cols.Add(colTaxAmt);//税额
                cols.Add(colSubAmt);//金额
                cols.Add(colSalePrice);//售价
                cols.Add(colSaleMoney);//售价金额
            }
            else if (prices.Contains(PriceGrantType.SubAmt))
            {
                cols.Add(colPrice);
                cols.Add(colTaxAmt);//税额
                cols.Add(colSubAmt);//金额
            }
            else if (prices.Contains(PriceGrantType.SalePanel))
            {
                cols.Add(colSalePrice);
                cols.Add(colSaleMoney);
            }
            // Only the DYSetting switch is checked here. oper.stock_flag is not consulted, and
            // neither is oper.other_stock_flag for target stock below.
            if (s.CurStockDisplay())
            {
                cols.Add(colMyStock);
            }

            if (s.TargetStockDisplay())
            {
                cols.Add(colOtherStock);
            }
            //门店的供货商编码与名称列，只有总部或允许查看的门店有权查看
            if (branchNo == "0000" || serviceBranch.GetIsSupVisible(branchNo) == "1")
            {
                // The supplier columns are shown for branch "0000", or for any branch whose
                // GetIsSupVisible returns "1". The short-circuit || skips the lookup for "0000".
                cols.Add(colSupCustNo);
                cols.Add(colSupCustName);
            }
            if (s.DYqty())
            {
                // The dyqty column is appended only when DYqty() is true. Nothing is appended
                // after it.
                cols.Add(colDy);
            }
        }
    }

}
