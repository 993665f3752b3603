/*
 * Builds the fixed column layout for a sales report grouped by item class. Get creates a new list
 * of fourteen PrintGridColumnDTO entries and returns it. Each entry maps a data field to a header
 * title, width, alignment, formatter key and orderIndex, numbered 1 to 14. The class code and name
 * are left-aligned text with no formatter. The numeric columns are right-aligned and use "qty" or
 * "amount", except amt_rate, the only column with "percent".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its layout through IPrintSettings.Get, so it can be supplied anywhere that interface
    /// is expected.
    /// </summary>
    public class RptSaleAnalysisBigClassTotal : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The list and its DTOs are created inside Get, so each call returns new objects. A
            // caller that changes a width or hides a column does not affect what the next call
            // returns.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{
// Every entry repeats temp_no -1, hidden false, halign "center" and sum "0". Widths are 80 for the
// two text columns, 90 for sale_qty and 100 from sale_amt through pre_amt. They drop back to 80
// from sum_qty to amt_rate.
temp_no= -1,
field=   "item_clsno",
title=  "类别编码" ,
hidden=   false,
width=   80,
orderIndex=   1,
align=  "left",
halign=   "center",
formatter=   "" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "item_clsname",
title=  "类别名称" ,
hidden=   false,
width=   80,
orderIndex=   2,
align=  "left",
halign=   "center",
formatter=   "" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "sale_qty",
title=  "销售数量" ,
hidden=   false,
width=   90,
orderIndex=   3,
align=  "right",
halign=   "center",
formatter=   "qty" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "sale_amt",
title=  "销售金额" ,
hidden=   false,
width=   100,
orderIndex=   4,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "ret_qty",
title=  "退货数量" ,
hidden=   false,
width=   100,
orderIndex=   5,
align=  "right",
halign=   "center",
formatter=   "qty" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "ret_amt",
title=  "退货金额" ,
hidden=   false,
width=   100,
orderIndex=   6,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "giv_qty",
title=  "赠送数量" ,
hidden=   false,
width=   100,
orderIndex=   7,
align=  "right",
halign=   "center",
formatter=   "qty" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "giv_amt",
title=  "赠送金额" ,
hidden=   false,
width=   100,
orderIndex=   8,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "pre_amt",
title=  "让利金额" ,
hidden=   false,
width=   100,
orderIndex=   9,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "sum_qty",
title=  "数量小计" ,
hidden=   false,
width=   80,
orderIndex=   10,
align=  "right",
halign=   "center",
formatter=   "qty" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "sum_amt",
title=  "金额小计" ,
hidden=   false,
width=   80,
orderIndex=   11,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "not_tax_amt",
title=  "不含税金额" ,
hidden=   false,
width=   80,
orderIndex=   12,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "tax_amt",
title=  "税额" ,
hidden=   false,
width=   80,
orderIndex=   13,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "amt_rate",
title=  "占总金额比例" ,
hidden=   false,
width=   80,
orderIndex=   14,
align=  "right",
halign=   "center",
formatter=   "percent" ,
sum=   "0"
},};
            // Nothing is filtered by hidden here, so all fourteen entries are returned.
            return columns;
        }
    }
}
