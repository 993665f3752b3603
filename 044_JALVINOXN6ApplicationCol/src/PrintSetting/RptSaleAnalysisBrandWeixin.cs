/*
 * Builds a shorter branch-and-brand sales layout, returning fifteen PrintGridColumnDTO entries. It
 * has the same entries and settings as RptSaleAnalysisBrand except that giv_qty and giv_amt are
 * not included. The six text columns stay left-aligned. The nine numeric columns are right-aligned
 * with "qty" or "amount" formatters. Every entry has temp_no -1, hidden false and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its layout through IPrintSettings.Get.
    /// </summary>
    public class RptSaleAnalysisBrandWeixin : IPrintSettings
    {
        /// <summary>
        /// Each call returns a newly built list, so changes a caller makes do not carry over to the
        /// next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list order is the column order callers receive.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO{
// The orderIndex numbers are kept from the longer brand layout: 0 to 9, then 13 to 17 from pre_amt
// on, leaving 10 to 12 unused. The values still rise in list order.
temp_no= -1,
field=   "branch_clsno",
title=  "区域编码" ,
hidden=   false,
width=   80,
orderIndex=   0,
align=  "left",
halign=   "center",
formatter=   "" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "branch_clsname",
title=  "区域名称" ,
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
field=   "branch_no",
title=  "分店编码" ,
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
field=   "branch_name",
title=  "分店名称" ,
hidden=   false,
width=   120,
orderIndex=   3,
align=  "left",
halign=   "center",
formatter=   "" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "item_brand",
title=  "品牌编码" ,
hidden=   false,
width=   80,
orderIndex=   4,
align=  "left",
halign=   "center",
formatter=   "" ,
sum=   "0"
},
new PrintGridColumnDTO{
temp_no= -1,
field=   "item_brandname",
title=  "品牌名称" ,
hidden=   false,
width=   80,
orderIndex=   5,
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
orderIndex=   6,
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
orderIndex=   7,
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
orderIndex=   8,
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
orderIndex=   9,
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
orderIndex=   13,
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
orderIndex=   14,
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
orderIndex=   15,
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
orderIndex=   16,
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
orderIndex=   17,
align=  "right",
halign=   "center",
formatter=   "amount" ,
sum=   "0"
},
};

            // All fifteen columns are returned, none hidden.
            return columns;
        }
    }
}
