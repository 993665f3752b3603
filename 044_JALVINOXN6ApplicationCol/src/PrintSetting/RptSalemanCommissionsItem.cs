using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSalemanCommissionsItem : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // Five formatters appear: price for sale_price, qty for sale_qty, amount for
            // sale_money and dpfm_amt, rate for rate, and an empty formatter for the text columns.
            // The rate column here uses the rate formatter, not percent as in
            // RptSaleManPercentageBrandSum. item_no and item_name are widened to 110 and 120,
            // while the other text columns stay at 80.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_man",title="营业员编号",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_name",title="品名",hidden=false,width=120,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_price",title="档案售价",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_money",title="销售金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="dpfm_amt",title="提成金额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="rate",title="提成率",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="rate",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="dpfm_type",title="提成方式",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
            };
            // dpfm_type and the brand columns follow the numeric block, so item_brand and
            // item_brandname sit at the far right with orderIndex 14 and 15. In
            // RptSaleManPercentageBrandSum they sit beside the other identifying columns instead.
            return list;
        }

        #endregion
    }
}
