/*
 * Describes the print grid for the salesperson commission detail query. Get returns sixteen
 * columns, one row per document. They cover store, salesperson, card type, member ID, card number
 * and name, document number, plan number and name, sale, paid and commission amounts, refund
 * document number and operation time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营业员查询（明细）
    /// </summary>
	public class RptVipPlusSaleManPercentageDetail : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the other layouts here, these initializers set neither temp_no nor sum. Both
            // therefore keep whatever values PrintGridColumnDTO gives them when constructed.
            // orderIndex runs 0 to 15 in list order. The three amounts use amount, and oper_date
            // uses datetime rather than date, so it keeps the time of day. return_flowno and
            // oper_date are right-aligned even though return_flowno has no formatter.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO(){field="branch_no",title="分店编码",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO(){field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO(){field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO(){field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO(){field="card_type",title="卡类型",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO(){field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO(){field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
                new PrintGridColumnDTO(){field="vip_name",title="会员名称",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
                new PrintGridColumnDTO(){field="flow_no",title="单号",width=160,align="left",halign="center",formatter="",hidden=false,orderIndex=8},
                new PrintGridColumnDTO(){field="plus_no",title="方案编号",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=9},
                new PrintGridColumnDTO(){field="plus_name",title="方案名称",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=10},
                new PrintGridColumnDTO(){field="sale_money",title="销售金额",width=70,align="right",halign="center",formatter="amount",hidden=false,orderIndex=11},
                new PrintGridColumnDTO(){field="real_amt",title="实付金额",width=70,align="right",halign="center",formatter="amount",hidden=false,orderIndex=12},
                new PrintGridColumnDTO(){field="dpfm_amt",title="提成金额",width=70,align="right",halign="center",formatter="amount",hidden=false,orderIndex=13},
                new PrintGridColumnDTO(){field="return_flowno",title="退款单号",width=160,align="right",halign="center",formatter="",hidden=false,orderIndex=14},
                new PrintGridColumnDTO(){field="oper_date",title="操作时间",width=150,align="right",halign="center",formatter="datetime",hidden=false,orderIndex=15},

            };
            // Each call creates a new list with new column objects, so edits a caller makes to
            // widths or visibility on the result stay local to that call.
            return colums;
        }
    }
}
