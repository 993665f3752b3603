/*
 * Supplies the printable column layout for a query of withdrawals made against members' prepaid
 * items. Get returns seventeen columns: member ID and name, item code and name, and the document
 * number. These are followed by the quantity and amount withdrawn, the quantity and reference
 * amount left afterwards, operator and salesperson, time, store code and name, member phone, item
 * end date and remarks. The class keeps no state and rebuilds the list on each call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员项目提取查询
    /// 打印分配
    /// </summary>
    public class RptVipTendSumQueryGet : IPrintSettings
    {
        /// <summary>
        /// Returns a fresh list every time, so the caller owns the result and may change it without
        /// affecting other callers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Quantities use "qty", and both money columns use "price" rather than "amount". The
            // time column uses "datetime" and the item end date uses "date"; these two are the
            // only centre-aligned cells. The document number is widened to 150 and the end date
            // and remarks to 110, with the rest at 100. orderIndex follows list position from 0 to
            // 16.
            return new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="vip_name",title="会员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="充值项目",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="项目名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="real_qty",title="提取数量",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="extract_amt",title="提取金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="remain_qty",title="提后数量",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="surplus_amt",title="提后参考金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="oper_name",title="操作员",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="sale_man",title="营业员",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="oper_date",title="时间",hidden=false,width=100,orderIndex=11,align="center",halign="center",formatter="datetime",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="分店编号",hidden=false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=13,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="vip_tel",title="会员电话",hidden=false,width=100,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="end_date",title="项目结束日期",hidden=false,width=110,orderIndex=15,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="memo",title="备注",hidden=false,width=110,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
            };
        }
    }
}
