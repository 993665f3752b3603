/*
 * Supplies the fixed default print column layout for a sales detail grid that lists branch name,
 * item number, item name, salesperson, quantity sold and sales amount. Get builds the list afresh
 * on each call and returns it, so no state is shared between callers.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManSaleDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every descriptor carries temp_no -1, hidden false, centred headers and sum "0". The
            // two numeric columns differ from the text ones by their formatter key: qty for the
            // quantity and amount for the money value.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>(){ 
            	
                     new PrintGridColumnDTO(){  temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sale_name", title = "营业员", hidden = false, width = 79, orderIndex = 3, align = "right", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "qnty", title = "销售数量", hidden = false, width = 79, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0"},
            		 new PrintGridColumnDTO(){  temp_no = -1, field = "amount", title = "销售金额", hidden = false, width = 79, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"}
        	};
        	       return list;
        }
    }
}
