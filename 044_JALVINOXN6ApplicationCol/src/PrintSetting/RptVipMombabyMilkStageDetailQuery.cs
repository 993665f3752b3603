/*
 * Supplies the default print-grid column layout for a report of per-branch item sales grouped by
 * milk-powder stage. Get builds a new list of eleven PrintGridColumnDTO entries on every call and
 * returns it through the IPrintSettings contract. Each entry binds a data field to a header title,
 * width, orderIndex, alignment and formatter name.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipMombabyMilkStageDetailQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Identity and text columns are left-aligned with an empty formatter. The three sale
            // figures are right-aligned and use either the qty or the amount formatter. Every
            // entry carries temp_no -1, halign center and sum "0". orderIndex runs 0, 1, then 3
            // through 11, with no entry at 2.
            var pcs = new List<PrintGridColumnDTO> {
            
                new PrintGridColumnDTO{ temp_no =-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="branch_name",title="分店名称",hidden=false,width=150,orderIndex=1,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="item_no",title="货号",hidden=false,width=120,orderIndex=3,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="item_name",title="品名",hidden=false,width=150,orderIndex=4,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="item_subno",title="自编码",hidden=false,width=100,orderIndex=5,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="item_cls_name",title="类别",hidden=false,width=120,orderIndex=6,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="item_brand_name",title="品牌",hidden=false,width=120,orderIndex=7,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="milkstage_name",title="奶粉阶段",hidden=false,width=100,orderIndex=8,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="sale_qty",title="销售数量",hidden=false,width=120,orderIndex=9,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="sale_amt",title="销售金额",hidden=false,width=120,orderIndex=10,align="right" ,halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="sale_profit",title="销售毛利",hidden=false,width=120,orderIndex=11,align="right" ,halign="center",formatter="amount",sum="0"},                
                
            };
            // A new list is created on each call, so a caller that edits or reorders it does not
            // change what the next call returns.
            return pcs;
        }
    }
}
