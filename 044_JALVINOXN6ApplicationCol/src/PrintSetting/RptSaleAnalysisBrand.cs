/*
 * Builds the column layout for a sales report broken down by branch area, branch and item brand,
 * returning seventeen PrintGridColumnDTO entries. Six left-aligned text columns come first: area
 * code and name, branch code and name, brand code and name. Eleven right-aligned numeric columns
 * follow, formatted as "qty" or "amount". Every entry sets temp_no -1, hidden false, a centred
 * header and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its layout through IPrintSettings.Get.
    /// </summary>
    public class RptSaleAnalysisBrand : IPrintSettings
    {
        /// <summary>
        /// Get has no parameters, and each call builds the same set of columns as new objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list literal fixes the display order, which is also the order in which callers
            // receive the columns.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO{
// orderIndex runs 0 to 11 through giv_amt, then 13 to 17 from pre_amt to tax_amt, so 12 is unused.
// branch_name is 120 wide. The other text columns are 80, sale_qty is 90, sale_amt through pre_amt
// are 100 and the last four columns are 80.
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
field=   "giv_qty",
title=  "赠送数量" ,
hidden=   false,
width=   100,
orderIndex=   10,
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
orderIndex=   11,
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

            // All seventeen columns are returned, none hidden.
            return columns;
        }
    }
}
