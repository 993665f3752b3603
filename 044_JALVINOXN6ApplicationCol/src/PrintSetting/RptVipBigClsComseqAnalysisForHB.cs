/*
 * Supplies the print-grid columns for a member consumption analysis by major category, comparing a
 * current period with a comparison period. After period, category code and category name come five
 * metrics: sales amount, sales quantity, customer count, average ticket and member count. Each
 * metric is laid out as a triple of current value, _last comparison value and _rate column. Get
 * returns a new list on each call and holds no state. The ForTB class builds the same fields,
 * widths and formatters; only the headers of the _rate columns differ, which here read as
 * sequential (环比) ratios.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员大类消费分析定义
    /// </summary>
    public class RptVipBigClsComseqAnalysisForHB : IPrintSettings
    {
        /// <summary>
        /// Returns eighteen columns whose orderIndex runs 0 through 17, matching list position.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // period uses formatter "period", amount and price columns use "amount", and quantity
            // and count columns use "qty". Every _rate column uses "percent". Numeric columns are
            // right-aligned, while the three leading columns are left-aligned. All columns are 100
            // wide, with temp_no -1 and sum "0".
            var retList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="period", title="周期",hidden=false, width=100,orderIndex=0,align="left",halign="center",formatter="period",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="item_clsno", title="大类编码",hidden=false, width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="item_clsname", title="大类名称",hidden=false, width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0",},

                new PrintGridColumnDTO{temp_no=-1, field="cust_amount", title="当前销售金额",hidden=false, width=100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_amount_last", title="同期销售金额",hidden=false, width=100,orderIndex=4,align="right",halign="center",formatter="amount",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_amount_rate", title="销售金额环比",hidden=false, width=100,orderIndex=5,align="right",halign="center",formatter="percent",sum="0",},

                new PrintGridColumnDTO{temp_no=-1, field="cust_qty", title="当前销售数量",hidden=false, width=100,orderIndex=6,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_qty_last", title="同期销售数量",hidden=false, width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_qty_rate", title="销售数量环比",hidden=false, width=100,orderIndex=8,align="right",halign="center",formatter="percent",sum="0",},

                new PrintGridColumnDTO{temp_no=-1, field="cust_num", title="当前客单数",hidden=false, width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_num_last", title="同期客单数",hidden=false, width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_num_rate", title="客单数环比",hidden=false, width=100,orderIndex=11,align="right",halign="center",formatter="percent",sum="0",},

                new PrintGridColumnDTO{temp_no=-1, field="cust_price", title="当前客单价",hidden=false, width=100,orderIndex=12,align="right",halign="center",formatter="amount",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_price_last", title="同期客单价",hidden=false, width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="cust_price_rate", title="客单价环比",hidden=false, width=100,orderIndex=14,align="right",halign="center",formatter="percent",sum="0",},

                new PrintGridColumnDTO{temp_no=-1, field="vip_num", title="当前会员数",hidden=false, width=100,orderIndex=15,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_num_last", title="同期会员数",hidden=false, width=100,orderIndex=16,align="right",halign="center",formatter="qty",sum="0",},
                new PrintGridColumnDTO{temp_no=-1, field="vip_num_rate", title="会员数环比",hidden=false, width=100,orderIndex=17,align="right",halign="center",formatter="percent",sum="0",}
            };

            // Each triple stays adjacent by orderIndex; for example, cust_amount is 3,
            // cust_amount_last is 4 and cust_amount_rate is 5. A new metric would therefore add
            // three consecutive indexes after 17.
            return retList;
        }
    }
}
