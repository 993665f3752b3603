/*
 * Adds the sheet amount column to the TGQueryGrid grid when the operator's price grants allow it.
 * It implements IGridColumnCtrl directly rather than deriving from the base class, so no base
 * processing runs on cols. The column is built, the grants are fetched, and at most one column is
 * appended.
 */
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class TGQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols) {

            t_sys_grid_column_setting colSheetAmt = new t_sys_grid_column_setting
            {
                flag = "TGQueryGrid",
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
                orderIndex = 5,
                operId = "",
            };

            OperGrantService operGrantService = new OperGrantService();
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);

            // Either G or J yields the same single column. Because J is only checked in the else
            // branch, the column can never be added twice.
            if (priceGrantTypes.Contains(PriceGrantType.G)) {//进货、零售全部有权限
                cols.Add(colSheetAmt);
            } else {//否则，检测单个权限
                if (priceGrantTypes.Contains(PriceGrantType.J)) {//进货相关
                    cols.Add(colSheetAmt);
                }
            }
        }
    }
}
