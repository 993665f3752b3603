/*
 * Supplies the print layout for a member gift-certificate usage analysis. Get returns thirteen
 * columns. They show certificate type and scope, the quantities issued and used, the usage rate,
 * the amounts deducted and the sales driven, the deduction share, and counts of branches and of
 * members who were issued certificates, used them or did not use them. The class is stateless and
 * builds the list afresh on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Print-setting provider for the gift-certificate usage report. It implements IPrintSettings
    /// through its single Get method and has no fields.
    /// </summary>
    public class RptVipGiftCertificateUseAnalysis : IPrintSettings
    {
        /// <summary>
        /// 报表打印列
        /// </summary>
        /// <returns></returns>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The three leading type columns are left-aligned text without a formatter. Count
            // columns are right-aligned and use "qty". use_amt and sale_amt use "amount". Each
            // ratio column uses "percent" and comes right after the values it relates to.
            // use_num_percent at 5 follows send_num and use_num at 3 and 4. use_amt_percent at 8
            // follows use_amt and sale_amt at 6 and 7. orderIndex equals the list position from 0
            // to 12.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listCol = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO() {temp_no=-1,field="cert_code",title="券类型编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cert_memo",title="券类型名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="type_flag",title="券范围",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="send_num",title="发放总数量",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="use_num",title="使用总数量",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="use_num_percent",title="使用率",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="use_amt",title="抵扣总金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="sale_amt",title="带动销售总额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="use_amt_percent",title="抵扣占比",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="branch_num",title="分店数",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="send_cust_num",title="发放总人数",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="use_cust_num",title="使用总人数",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notuse_vip_num",title="未使用人数",hidden=false,width=100,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"}
            };
            // Returns the freshly built list, so changes made by a caller never reach later calls.
            return listCol;
        }
    }
}
