/*
 * Builds a shorter column layout for the item-class sales report, returning a new list of eleven
 * PrintGridColumnDTO entries on each call. Fields, titles, widths, formatters and order numbers
 * match RptSaleAnalysisBigClassTotal, except that giv_qty, giv_amt and amt_rate are not included.
 * Every entry has temp_no -1, hidden false, sum "0" and a centred header.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its layout through IPrintSettings.Get, like the other report layouts in this folder.
    /// </summary>
    public class RptSaleAnalysisBigClassTotalWeixin : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // A new list is built on every call, so callers may change the returned columns
            // without affecting later calls.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{
// The orderIndex values keep the numbers used in the longer layout: 1 to 6, then 9 to 13, leaving
// 7 and 8 unused. The numbers still rise in the same order as the list.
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
},};
            // All eleven columns are returned, none hidden.
            return columns;
        }
    }
}
