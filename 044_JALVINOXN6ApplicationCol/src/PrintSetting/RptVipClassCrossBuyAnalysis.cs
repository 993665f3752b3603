/*
 * Defines the grid columns for a per-branch, per-category report that lists five ranked companion
 * categories, each followed by its rate. Get assembles fourteen column descriptors in display
 * order and returns them. Nothing is cached, so each call yields a separate list, and a caller can
 * reorder or hide columns in it without affecting later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 消费渗透会员类别交叉消费渗透率
    public class RptVipClassCrossBuyAnalysis : IPrintSettings
    {
        /// <summary>
        /// The five rate columns share the same title, so only their field values tell them apart.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Branch and category columns take orderIndex 0 to 3. After them, the TopN name sits
            // at 2N+2 and its rate at 2N+3, so Top3 lands at 8 and 9 and Top5 at 12 and 13. Name
            // columns are 100 wide and left-aligned; rate columns are 80 wide, right-aligned and
            // use the "percent" formatter.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
            
                new PrintGridColumnDTO(){ field="branch_no", title="分店编码", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=0},
                new PrintGridColumnDTO(){ field="branch_name", title="分店名称", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=1},
                new PrintGridColumnDTO(){ field="item_clsno", title="类别编码", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=2},
                new PrintGridColumnDTO(){ field="item_clsname", title="类别名称", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=3},
                new PrintGridColumnDTO(){ field="top1_item_clsname", title="Top1", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=4},
                new PrintGridColumnDTO(){ field="top1_percent", title="渗透率", width=80,align="right",halign="center",formatter="percent", hidden=false, orderIndex=5},
                new PrintGridColumnDTO(){ field="top2_item_clsname", title="Top2", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=6},
                new PrintGridColumnDTO(){ field="top2_percent", title="渗透率",width=80,align="right",halign="center",formatter="percent", hidden=false, orderIndex=7},
                new PrintGridColumnDTO(){ field="top3_item_clsname", title="Top3", width=100,align="left",halign="center" ,formatter="", hidden=false, orderIndex=8},
                new PrintGridColumnDTO(){ field="top3_percent", title="渗透率", width=80,align="right",halign="center",formatter="percent", hidden=false, orderIndex=9},
                new PrintGridColumnDTO(){ field="top4_item_clsname", title="Top4", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=10},
                new PrintGridColumnDTO(){ field="top4_percent", title="渗透率", width=80,align="right",halign="center",formatter="percent", hidden=false, orderIndex=11},
                new PrintGridColumnDTO(){ field="top5_item_clsname", title="Top5", width=100,align="left",halign="center" ,formatter="", hidden=false, orderIndex=12},
                new PrintGridColumnDTO(){ field="top5_percent", title="渗透率", width=80,align="right",halign="center",formatter="percent", hidden=false, orderIndex=13}
                
           };
            return cols;
        }


    }
    #endregion
}
