/*
 * Supplies the default print columns for an item report that sets purchase quantity beside sales
 * quantity and current stock. It also shows cost price, sale price, and the supplier's name and
 * phone. Get builds a new list each time it is called.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSalePur : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column has width 126, temp_no -1, sum "0" and an empty formatter string, so
            // none names a number format key. Item number, name and the supplier fields are
            // left-aligned, and the quantities and prices are right-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>(){ 
            	
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 126, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 126, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "pi_qty", title = "采购数量", hidden = false, width = 126, orderIndex = 0, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "pos_qty", title = "销售数量", hidden = false, width = 126, orderIndex = 0, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "stock_qty", title = "当前库存", hidden = false, width = 126, orderIndex = 0, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "price", title = "进价", hidden = false, width = 126, orderIndex = 0, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sale_price", title = "销售价", hidden = false, width = 126, orderIndex = 0, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sup_name", title = "供应商", hidden = false, width = 126, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sup_tel", title = "供应商电话", hidden = false, width = 126, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}
                     
        	};
        	       // Returns the new list, which belongs to the caller alone.
        	       return list;
        }
    }
}
