/*
 * Returns the default print columns for a sales-by-category summary. It has the same four-column
 * shape as the brand layout, with category code and name in place of brand code and name.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipPlusSaleClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The two numeric columns keep the sale_qty and sale_money keys that the brand layout
            // also uses. All entries share temp_no -1 and sum "0", with orderIndex 0 to 3 in list
            // order.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {temp_no = -1,field = "item_clsno",title = "类别编码",hidden = false, width = 100,orderIndex = 0,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "item_clsname",title = "类别名称",hidden = false, width = 110,orderIndex = 1,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "sale_qty",title = "销售数量",hidden = false, width = 100,orderIndex = 2,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "sale_money",title = "消费金额",hidden = false, width = 100,orderIndex = 3,align ="right",halign="center",formatter = "amount", sum = "0"}
            };

            return list;
        }
    }
}
