/*
 * Supplies the print column layout for the row part of a purchase item query: item code and name,
 * category name, supplier name, size and unit. Get returns a new list of six visible, left-aligned
 * text columns on each call, each with a centred header.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class RptPurchaseItemQueryHorRow : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 5 in list order. Every entry has an empty formatter string,
        /// the sum string "0" and temp_no -1, and size and unit are the narrowest columns at 55.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            //设置要查看的列
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
            {//第一个参数为列名，第二个为列头名
                new PrintGridColumnDTO(){temp_no = -1,field = "item_no",title = "商品货号",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_name",title = "商品名称",hidden = false,width = 120,orderIndex = 1,align = "left",halign = "center",formatter = "",sum="0"},

                new PrintGridColumnDTO(){temp_no = -1,field = "item_clsname",title = "类别名称",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "sup_name",title = "供应商名称",hidden = false,width = 100,orderIndex = 3,align = "left",halign = "center",formatter = "",sum="0"},

                new PrintGridColumnDTO(){temp_no = -1,field = "item_size",title = "规格",hidden = false,width = 55,orderIndex = 4,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "unit_no",title = "单位",hidden = false,width = 55,orderIndex = 5,align = "left",halign = "center",formatter = "",sum="0"},
            };

            // The caller owns the returned list, and the next call builds another one.
            return ui_SetColumn;
        }
    }
}
