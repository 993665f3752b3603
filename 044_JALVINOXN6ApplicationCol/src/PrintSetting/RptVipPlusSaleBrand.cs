/*
 * Returns the default print columns for a sales-by-brand summary. Brand code and name are
 * left-aligned text, and quantity and spending amount are right-aligned with the qty and amount
 * formatters.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipPlusSaleBrand : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry carries temp_no -1 and sum "0", with orderIndex 0 to 3 in list order,
            // and a new list is built on each call.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {temp_no = -1,field = "item_brand",title = "品牌编码",hidden = false, width = 100,orderIndex = 0,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "item_brandname",title = "品牌名称",hidden = false, width = 110,orderIndex = 1,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "sale_qty",title = "销售数量",hidden = false, width = 100,orderIndex = 2,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "sale_money",title = "消费金额",hidden = false, width = 100,orderIndex = 3,align ="right",halign="center",formatter = "amount", sum = "0"}
            };

            return list;
        }
    }
}
