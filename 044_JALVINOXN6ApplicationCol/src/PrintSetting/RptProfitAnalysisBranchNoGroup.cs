/*
 * Builds the default print column layout for the ungrouped form of the branch gross profit
 * analysis. Its thirteen entries use the same fields, captions, widths, alignments and formatter
 * keys as RptProfitAnalysisBranch, in the same list order. Get takes no input and keeps no state,
 * and every call returns freshly constructed descriptors with temp_no -1 and hidden false.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields; its whole behaviour is the literal list built in Get.
    /// </summary>
    public class RptProfitAnalysisBranchNoGroup : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller may edit the descriptors without affecting
        /// later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list differs from RptProfitAnalysisBranch only in the orderIndex values from
            // not_tax_inPrice onward. A change to a caption, width or formatter here is not picked
            // up by that class, and the reverse holds as well, so both lists must be edited
            // together to stay matched.
            List<PrintGridColumnDTO> printGridColumnDTOs = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_clsno",title = "区域编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_clsname",title = "区域名称",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "branch_name",title = "分店名称",hidden = false,width = 80,orderIndex = 3,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_way",title = "经营方式",hidden = false,width = 60,orderIndex = 4,align = "left",halign = "center",formatter = "",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "so_qty",title = "销售数量",hidden = false,width = 90,orderIndex = 5,align = "right",halign = "center",formatter = "qty",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "so_amt",title = "销售金额",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "not_tax_inPrice",title = "不含税销售金额",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_tax",title = "税率",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "rate",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "sale_tax_amt",title = "税额",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "avg_cost_amt",title = "销售成本",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "avg_profit_amt",title = "毛利",hidden = false,width = 90,orderIndex = 8,align = "right",halign = "center",formatter = "amount",sum ="0",},
                new PrintGridColumnDTO (){temp_no = -1,field= "profit_rate",title = "毛利率",hidden = false,width = 90,orderIndex = 9,align = "right",halign = "center",formatter = "profitRate",sum ="0",},
            };
            // Hands back the thirteen descriptors in declaration order.
            return printGridColumnDTOs;
        }
    }
}
