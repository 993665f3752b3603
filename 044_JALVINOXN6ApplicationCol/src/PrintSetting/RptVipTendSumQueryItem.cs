/*
 * Supplies the printable column layout for members' prepaid item balances. Get returns twelve
 * columns: member ID and name, item code and name, the limit, consumed and remaining quantities,
 * the sale price, the amount, the store code and name, and remarks.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员项目余额
    /// 打印分配
    /// </summary>
    public class RptVipTendSumQueryItem : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, so changes the caller makes to the returned columns are
        /// not seen by later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The three quantity columns use "qty", the sale price uses "price" and the amount
            // uses "amount", all right-aligned. The text columns are left-aligned with no
            // formatter. Every width is 100, and orderIndex runs from 0 to 11 in list order.
            return new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="vip_name",title="会员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="充值项目",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="项目名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="limit_qty",title="限定数量",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="real_qty",title="已消费数量",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="leave_qty",title="剩余数量",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="sale_price",title="消费价",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="limit_amt",title="金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="分店编号",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="comments",title="备注",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
            };
        }
    }
}
