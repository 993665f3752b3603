/*
 * Adds extra columns to the purchase receipt query grid (flag "PIQueryGrid") in the caller's list.
 * zm_sheet_no is appended when cold_chain_func reads "1". sheet_amt is appended only for operators
 * holding GrantAll or GrantInPrice.
 */
using System.Collections.Generic;

using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 进货单查询（PIQueryGrid）列设置类
    /// </summary>
    public class PIQueryGridColumnCtrl:IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {

            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting()
            {
                flag = "PIQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 93,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };

            // zm_sheet_no uses the "sheetNo" formatter and orderIndex 20, and is sortable.
            var colQhNo = new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "zm_sheet_no", title = "直配单号", width = 130, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, operId = "" };
             
            IOperGrantService operSvc = new OperGrantService();

            //冷链功能单据多列显示 
            ISysSettingService sysSettingService = new SysSettingService();
            var coldChainFuncvalue = sysSettingService.GetSystemValByVarId(SysVar.cold_chain_func.ToString(), "0", true);

            List<PriceGrantType> rights = operSvc.GetPriceRights(operId);
            
            // Calling Equals on the literal means a null setting value gives false instead of
            // throwing. Any value other than "1" leaves zm_sheet_no out.
            if ("1".Equals( coldChainFuncvalue))
            {
                cols.Add(colQhNo);

            }

            //判断该列是否可以填加
            cols.ShowPrintNum("");

            // ShowPrintNum has already run at this point, so its call covered zm_sheet_no if it
            // was added but never sees sheet_amt. The return stops sheet_amt from being added a
            // second time when rights hold both GrantAll and GrantInPrice.
            if (rights.Contains(PriceGrantType.GrantAll)==true)
            {
                cols.Add(colSheetAmt);
                return;
            }
            if(rights.Contains(PriceGrantType.GrantInPrice))
            {
                cols.Add(colSheetAmt);
            }
        }
    }
}
