using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManPercentageBrandSum : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Formatting follows the kind of value. The four quantity columns use qty, rate and
        /// profit_rate use percent, and the remaining numeric columns use amount; all of these are
        /// right-aligned. The six identifying columns are left-aligned with no formatter. Those six
        /// are 80 wide and every other column is 90.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex differ for the first six entries. sale_name is fourth
            // in the list but has orderIndex 5, while item_brand and item_brandname are fifth and
            // sixth with orderIndex 3 and 4. Ordering by orderIndex therefore puts the brand
            // columns before sale_name, whereas iterating the list puts sale_name first. From
            // sale_qty onward the two orders agree, at 6 through 18.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_man",title="营业员编号",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_brand",title="品牌编号",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="send_qty",title="赠送数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="return_qty",title="退货数量",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_qty",title="提成数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="sale_money",title="销售金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="dpfm_amt",title="提成总金额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="rate",title="销售提成比率",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="deduct_amt",title="销售提成金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="break_amt",title="分成提成金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="cost_price",title="成本",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="pos_dct_amt",title="优惠金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="profit_amt",title="参考毛利",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,field="profit_rate",title="参考毛利率",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="percent",sum="0"},
            };
            // Every entry keeps temp_no -1 and sum "0", and every header is centred, as in the
            // other layouts here.
            return list;
        }

        #endregion
    }
}
