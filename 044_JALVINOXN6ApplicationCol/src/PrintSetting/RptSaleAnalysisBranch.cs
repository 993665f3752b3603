/*
 * Builds the column layout for a sales report broken down by branch area, branch and item,
 * returning nineteen PrintGridColumnDTO entries. Six text columns lead: area code and name, branch
 * code and name, item number and name. They are followed by right-aligned quantity and amount
 * columns, ending with in_amt and not_tax_in_amt. Unlike the other layouts here, only the last
 * entry sets temp_no and sum. The other entries leave those two properties at whatever
 * PrintGridColumnDTO assigns by default.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its layout through IPrintSettings.Get.
    /// </summary>
    public class RptSaleAnalysisBranch : IPrintSettings
    {
        /// <summary>
        /// Get takes no input and always returns the same nineteen column definitions, built as new
        /// objects each time.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // The collection initializer fills the list in display order. Callers get this list,
            // so edits they make stay local to that call.
            columns = new List<PrintGridColumnDTO>()
            {
			    new PrintGridColumnDTO{
				    // orderIndex starts at 0 here and runs up to 11 at giv_amt. It then continues
				    // 13 to 18 from pre_amt to in_amt, so 12 is unused. The last column is
				    // numbered 37. The text columns are left-aligned with an empty formatter.
				    // branch_name and item_name are widened to 120.
				    field= "branch_clsno" ,
				    title= "区域编码" ,
				    width= 80 ,
				    align= "left" ,
				    halign= "center" ,
				    formatter= "" ,
					hidden= false ,
				    orderIndex= 0 
			    },
				new PrintGridColumnDTO{
				    field= "branch_clsname" ,
				    title= "区域名称" ,
				    width= 80 ,
				    align= "left" ,
				    halign= "center" ,
				    formatter= "" ,
					hidden= false ,
				    orderIndex= 1 
			    },
				new PrintGridColumnDTO{
				    field= "branch_no" ,
				    title= "分店编码" ,
				    width= 80 ,
				    align= "left" ,
				    halign= "center" ,
				    formatter= "" ,
					hidden= false ,
				    orderIndex= 2 
			    },
				new PrintGridColumnDTO{
				    field= "branch_name" ,
				    title= "分店名称" ,
				    width= 120 ,
				    align= "left" ,
				    halign= "center" ,
				    formatter= "" ,
					hidden= false ,
				    orderIndex= 3 
			    },
				new PrintGridColumnDTO{
				    field= "item_no" ,
				    title= "货号" ,
				    width= 80 ,
				    align= "left" ,
				    halign= "center" ,
				    formatter= "" ,
					hidden= false ,
				    orderIndex= 4 
			    },
				new PrintGridColumnDTO{
				    field= "item_name" ,
				    title= "品名" ,
				    width= 120 ,
				    align= "left" ,
				    halign= "center" ,
				    formatter= "" ,
					hidden= false ,
				    orderIndex= 5 
			    },
				new PrintGridColumnDTO{
				    field= "sale_qty" ,
				    title= "销售数量" ,
				    width= 90 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "qty" ,
					hidden= false ,
				    orderIndex= 6 
			    },
				new PrintGridColumnDTO{
				    field= "sale_amt" ,
				    title= "销售金额" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 7 
			    },
				new PrintGridColumnDTO{
				    field= "ret_qty" ,
				    title= "退货数量" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "qty" ,
					hidden= false ,
				    orderIndex= 8 
			    },
				new PrintGridColumnDTO{
				    field= "ret_amt" ,
				    title= "退货金额" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 9 
			    },
				new PrintGridColumnDTO{
				    field= "giv_qty" ,
				    title= "赠送数量" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "qty" ,
					hidden= false ,
				    orderIndex= 10 
			    },
				new PrintGridColumnDTO{
				    field= "giv_amt" ,
				    title= "赠送金额" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 11 
			    },
				new PrintGridColumnDTO{
				    field= "pre_amt" ,
				    title= "让利金额" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 13 
			    },
				new PrintGridColumnDTO{
				    field= "sum_qty" ,
				    title= "数量小计" ,
				    width= 80 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "qty" ,
					hidden= false ,
				    orderIndex= 14
			    },
				new PrintGridColumnDTO{
				    field= "sum_amt" ,
				    title= "金额小计" ,
				    width= 80 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 15
			    },
				new PrintGridColumnDTO{
				    field= "not_tax_amt" ,
				    title= "不含税金额" ,
				    width= 80 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 16
			    },
				new PrintGridColumnDTO{
				    field= "tax_amt" ,
				    title= "税额" ,
				    width= 80 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 17 
			    },
				new PrintGridColumnDTO{
				    field= "in_amt" ,
				    title= "进价金额" ,
				    width= 100 ,
				    align= "right" ,
				    halign= "center" ,
				    formatter= "amount" ,
					hidden= false ,
				    orderIndex= 18 
			    },
				new PrintGridColumnDTO{
					temp_no= -1,
					field= "not_tax_in_amt",
					title= "不含税进价金额(参考)" ,
					hidden= false ,
					width= 140,
					orderIndex= 37,
					align= "right",
					halign= "center",
					formatter= "amount" ,
					sum= "0" 
				}
            };

            // All nineteen entries are returned with hidden false.
            return columns;
        }
    }
}
