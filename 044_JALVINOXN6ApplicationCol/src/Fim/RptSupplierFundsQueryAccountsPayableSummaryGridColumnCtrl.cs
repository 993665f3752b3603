/*
 * Column controller for the supplier accounts-payable summary report. It runs the base handling
 * and then, for operators holding the All or Amount price right, may append a stock amount column.
 * That column is added only when the grid flag matches this report and the add_sup_stockamt
 * setting is on. Its order index is set one above the largest existing one.
 */
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Premit;

namespace JALVINO.XN6.Application.Col.Fim
{
    public class RptSupplierFundsQueryAccountsPayableSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            //操作员权限控制器
            OperGrantService opGrantSrv = new OperGrantService();
            //取得该操作员对进货单价和进货金额或那些权限
            List<PriceGrantType> priLstGrt=  opGrantSrv.GetPriceRights(operId);

            // All and Amount lead to the same call; an operator holding only other rights gets no
            // extra column.
            if (priLstGrt.Contains(PriceGrantType.All))
            {
                addColumnSaleRate(cols);
                return;
            }

            if (priLstGrt.Contains(PriceGrantType.Amount))
            {
                addColumnSaleRate(cols);
                return;
            }
        }
        /// <summary>
        /// 添加 库存金额
        /// </summary>
        /// <param name="cols"></param>
        private void addColumnSaleRate( List<t_sys_grid_column_setting> cols)
        {
            ISysSettingService settingSvc = new SysSettingService();
            bool stockAmountFlag = settingSvc.ShowSysVarId("add_sup_stockamt");
            // Reading cols[0] requires a non-empty list; the setting above is read even when this
            // check then returns early.
            var flag = cols[0].flag;
            if (flag != "RptSupplierFundsQueryAccountsPayableSummary")
            {
                return;
            }

            //确保是该列是所有列最后面的
            var colstock =new t_sys_grid_column_setting(){
             flag=cols[0].flag
             , field = "stock_amt"
            , title = "库存金额"
            , width = 86
            , align = "right"
            , halign = "center"
            , formatter = "amount"
            , editor = ""
            , sortable = "1"
            , hidden = "0"
            , checkbox = ""
            , isPrint = "0"
            , styler = ""
            , orderIndex =0
            , operId = ""
            };
            // Finds the largest non-null order index, starting from 0. For indexes 3, null and 7
            // the new column gets 8; when no index is above 0 it gets 1.
            int? iMax = 0;
            foreach (var item in cols)
            {
                if (item.orderIndex > iMax && item.orderIndex != null)
                {
                    iMax = item.orderIndex;
                }
            }
            colstock.orderIndex = iMax+1;
            if (stockAmountFlag)
            {
                cols.Add(colstock);
            }
          
        }



    }
}
