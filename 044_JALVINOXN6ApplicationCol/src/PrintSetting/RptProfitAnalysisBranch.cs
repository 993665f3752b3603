/*
 * Builds the default print column layout for a gross profit analysis by branch. The columns run
 * from region and branch identity and business mode to sales quantity and amount, untaxed sales
 * amount, tax rate, tax amount, cost, gross profit and gross profit rate. Get takes no input and
 * touches no shared state. Each call returns thirteen fresh descriptors, all with temp_no -1 and
 * hidden false, with orderIndex running from 0 to 12 in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so every instance yields an identical layout from Get.
    /// </summary>
    public class RptProfitAnalysisBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The identity and business-mode columns are left aligned and carry no formatter key.
            // The numeric columns from so_qty on are right aligned, 90 wide, and name a formatter
            // key: "qty" for quantity, "amount" for money values, "rate" for the tax rate and
            // "profitRate" for the margin.
            List<PrintGridColumnDTO> printGridColumnDTOs = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_clsno",title = "区域编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_clsname",title = "区域名称",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_name",title = "分店名称",hidden = false,width = 80,orderIndex = 3,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_way",title = "经营方式",hidden = false,width = 60,orderIndex = 4,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "so_qty",title = "销售数量",hidden = false,width = 90,orderIndex = 5,align = "right",halign = "center",formatter = "qty",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "so_amt",title = "销售金额",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "not_tax_inPrice",title = "不含税销售金额",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_tax",title = "税率",hidden = false,width = 90,orderIndex = 8,align = "right",halign = "center",formatter = "rate",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_tax_amt",title = "税额",hidden = false,width = 90,orderIndex = 9,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "avg_cost_amt",title = "销售成本",hidden = false,width = 90,orderIndex = 10,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "avg_profit_amt",title = "毛利",hidden = false,width = 90,orderIndex = 11,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "profit_rate",title = "毛利率",hidden = false,width = 90,orderIndex = 12,align = "right",halign = "center",formatter = "profitRate",sum ="0",},
            };
            // A new list is built per call, so changes one caller makes do not reach another
            // caller's layout.
            return printGridColumnDTOs;
        }
    }
}
