/*
 * Builds the default print column layout for the ungrouped form of the brand gross profit
 * analysis. Its thirteen entries match RptProfitAnalysisBrand field for field, including caption,
 * width, alignment, formatter key, sum and orderIndex. Get takes no input and keeps no state, and
 * each call returns fresh descriptors with temp_no -1 and hidden false.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Carries no fields; the layout lives entirely in Get.
    /// </summary>
    public class RptProfitAnalysisBrandNoGroup : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on every call, so edits made by one caller never reach
        /// another.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // This literal is a separate copy of the one in RptProfitAnalysisBrand. To keep the
            // grouped and ungrouped brand reports showing the same columns, any change made here
            // has to be repeated there.
            List<PrintGridColumnDTO> printGridColumnDTOs = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_clsno",title = "区域编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_clsname",title = "区域名称",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_name",title = "分店名称",hidden = false,width = 80,orderIndex = 3,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "item_brand",title = "品牌编码",hidden = false,width = 80,orderIndex = 4,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "item_brandname",title = "品牌名称",hidden = false,width = 80,orderIndex = 5,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_way",title = "经营方式",hidden = false,width = 60,orderIndex = 6,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "so_qty",title = "销售数量",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "qty",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "so_amt",title = "销售金额",hidden = false,width = 90,orderIndex = 8,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "avg_cost_amt",title = "销售成本",hidden = false,width = 90,orderIndex = 9,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "avg_profit_amt",title = "毛利",hidden = false,width = 90,orderIndex = 10,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "profit_rate",title = "毛利率",hidden = false,width = 90,orderIndex = 11,align = "right",halign = "center",formatter = "profitRate",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "stock_amt",title = "库存金额",hidden = false,width = 90,orderIndex = 12,align = "right",halign = "center",formatter = "amount",sum ="0",},
            };
            // The descriptors are returned in declaration order, with orderIndex matching each
            // entry's position.
            return printGridColumnDTOs;
        }
    }
}
