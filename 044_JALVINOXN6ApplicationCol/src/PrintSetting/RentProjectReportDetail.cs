/*
 * Default print columns for a detailed rental report. It covers receipt number, branch, rental
 * item and state, quantity, rated and actual deposit and rent, overdue or other charges, and
 * operation and return times. It also covers customer contact, cashier, member card and goods. Get
 * returns them as literals, with no state or required call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; all instances return the same layout.
    /// </summary>
    public class RentProjectReportDetail : IPrintSettings
    {
        /// <summary>
        /// Formatter keys follow the data type. sale_qty uses "qty", and the five money columns
        /// (cost_price, cost_amt, rent_price, rent_amt, overdue_amt) use "amount". oper_date uses
        /// "date" and real_date uses "datetime", while rent_end_date has no formatter. Exactly
        /// these six numeric columns are right-aligned; everything else is left-aligned.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Twenty-six visible columns, each with temp_no -1 and sum "0". Each rated-price
            // column sits directly before its matching amount column: cost_price with cost_amt,
            // then rent_price with rent_amt.
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() { 
            new PrintGridColumnDTO{temp_no=-1,field="flow_no",title="小票号",hidden=false,width=160, orderIndex=0,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=80, orderIndex=1,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=130, orderIndex=2,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="trans_name",title="租借项目",hidden=false,width=109, orderIndex=4,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="status",title="租借状态",hidden=false,width=109, orderIndex=5,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sale_qty",title="数量",hidden=false,width=80, orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
             new PrintGridColumnDTO{temp_no=-1,field="cost_price",title="额定押金",hidden=false,width=86, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="cost_amt",title="押金金额",hidden=false,width=86, orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="rent_price",title="额定租金",hidden=false,width=86, orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="rent_amt",title="租金金额",hidden=false,width=86, orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="overdue_amt",title="超期/瑕疵/其他",hidden=false,width=110, orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="trans_no",title="子项编码",hidden=false,width=59, orderIndex=12,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=99, orderIndex=13,align="left",halign="center",formatter="date",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="real_date",title="归还时间",hidden=false,width=150, orderIndex=14,align="left",halign="center",formatter="datetime",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="c_name",title="客户名称",hidden=false,width=89, orderIndex=15,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="c_address",title="客户地址",hidden=false,width=119, orderIndex=16,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="c_tel",title="客户电话",hidden=false,width=99, orderIndex=17,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false,width=149, orderIndex=18,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_id",title="收银员编码",hidden=false,width=89, orderIndex=19,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=89, orderIndex=20,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="card_id",title="会员卡号",hidden=false,width=130, orderIndex=21,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=100, orderIndex=22,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="mobile",title="手机",hidden=false,width=100, orderIndex=13,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="rent_end_date",title="借阅到期时间",hidden=false,width=150, orderIndex=24,align="left",halign="center",formatter="",sum="0"},

            new PrintGridColumnDTO{temp_no=-1,field="item_no",title="商品货号",hidden=false,width=100, orderIndex=25,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="item_name",title="商品名称",hidden=false,width=100, orderIndex=26,align="left",halign="center",formatter="",sum="0"}
                };
            // Returns a newly allocated list on every call, so callers can reorder or hide columns
            // without side effects.
            return prints;
        }
    }
}
