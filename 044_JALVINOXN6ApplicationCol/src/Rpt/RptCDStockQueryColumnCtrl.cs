/*
 * Adds original and new sale price and member price columns to the RptCDStockQuery grid according
 * to the operator's price rights. After the base call, four settings are built with a fixed flag
 * and the price formatter. The rights from OperGrantService then decide which pairs are appended
 * to the end of the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptCDStockQueryColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService svr = new OperGrantService();

            // The original-price columns set sortable and checkbox to 0, while the new-price
            // columns leave both empty.
            t_sys_grid_column_setting colOrigSaleprice = new t_sys_grid_column_setting()
            {
                flag = "RptCDStockQuery",
                field = "orgi_s_price", title = "原售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "",
                sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
            };
            t_sys_grid_column_setting colNewSaleprice = new t_sys_grid_column_setting()
            {
                flag = "RptCDStockQuery",
                field = "new_s_price", title = "新售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
            };
            t_sys_grid_column_setting colOrigVipPrice = new t_sys_grid_column_setting()
            {
                flag = "RptCDStockQuery",
                field = "orgi_v_price", title = "原会员价", width = 80, align = "right", halign = "center", formatter = "price", editor = "",
                sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""
            };
            t_sys_grid_column_setting colNewVipPrice = new t_sys_grid_column_setting()
            {
                flag = "RptCDStockQuery",
                field = "new_v_price", title = "新会员价", width = 80, align = "right", halign = "center", formatter = "price", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""
            };


            // 能看所有价 appends all four columns and returns. Otherwise 能看售价 brings the
            // orgi_s_price/new_s_price pair and 能看会员价 brings the orgi_v_price/new_v_price pair. An
            // operator with only 能看会员价 therefore sees member prices without sale prices. Because
            // the flag is a literal, an empty incoming list does not fail here.
            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(colOrigSaleprice);
                cols.Add(colNewSaleprice);
                cols.Add(colOrigVipPrice);
                cols.Add(colNewVipPrice);
                return;
            }
            if (rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colOrigSaleprice);
                cols.Add(colNewSaleprice);
            }
            if (rights.Contains(PriceGrantType.能看会员价))
            {
                cols.Add(colOrigVipPrice);
                cols.Add(colNewVipPrice);
            }
        }
    }
}
