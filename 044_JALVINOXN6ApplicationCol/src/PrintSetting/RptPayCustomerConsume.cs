/*
 * Supplies the default print-grid columns for the customer consumption payment report. Get returns
 * a new list of seven column descriptors: branch number and name, then receivable, discount and
 * received amounts, the customer count, and the average value per customer. orderIndex runs 0 to 6
 * in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPayCustomerConsume : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // All seven columns share temp_no -1, sum "0" and centred headers. The three money
            // columns use the amount formatter, pos_qty uses qty and avg_price uses price.
            // branch_name is right-aligned, while branch_no is left-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {    
            new PrintGridColumnDTO { temp_no=-1,field = "branch_no",title = "分店编号",hidden = false,width=100,orderIndex=0,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "branch_name",title = "分店名称",hidden = false,width=80,orderIndex=1,    
                align="right",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "sale_amount",title = "应收金额",hidden = false,width=90,orderIndex=2,    
                align="right",halign="center",formatter="amount",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "prefer_amount",title = "优惠金额",hidden = false,width=90,orderIndex=3,    
                align="right",halign="center",formatter="amount",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "pay_amount",title = "实收金额",hidden = false,width=90,orderIndex=4,    
                align="right",halign="center",formatter="amount",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "pos_qty",title = "客单数",hidden = false,width=90,orderIndex=5,    
                align="right",halign="center",formatter="qty",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "avg_price",title = "客单价",hidden = false,width=90,orderIndex=6,    
                align="right",halign="center",formatter="price",sum="0"}
            };
            return list;
        }
    }
}
