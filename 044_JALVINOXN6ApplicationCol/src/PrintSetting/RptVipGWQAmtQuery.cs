/*
 * Supplies the print layout for a member report of shopping-voucher amounts by returning twelve
 * column definitions from Get. The columns cover branch, member card and name, document number,
 * voucher amount, operator, time, card grade, memo and issuing branch. The class holds no state,
 * so every call returns the same layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Print-setting provider for the member voucher-amount report. It implements IPrintSettings
    /// through its single Get method and has no fields.
    /// </summary>
    public class RptVipGWQAmtQuery : IPrintSettings
    {
        /// <summary>
        /// 报表打印列
        /// </summary>
        /// <returns></returns>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 11 and matches each entry's position in the list, so a new
            // column should take the next index. Only gwqAmt is right-aligned with the "amount"
            // formatter. oper_date is centred and uses "datetime". Every other column is
            // left-aligned text with no formatter. Widths range from 90 to 150, and flow_no is the
            // widest.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listCol = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="card_id",title="会员ID",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_name",title="姓名",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=5,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="gwqAmt",title="领购券金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="oper_id",title="操作员",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="oper_date",title="消费时间",hidden=false,width=130,orderIndex=8,align="center",halign="center",formatter="datetime",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="type_name",title="卡等级",hidden=false,width=90,orderIndex=9,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="fakabranch_no",title="发卡门店",hidden=false,width=110,orderIndex=11,align="left",halign="center",formatter="",sum="0"}
            };
            // A new list is built on every call, so a caller that edits the returned columns
            // changes only its own copy.
            return listCol;
        }
    }
}
