/*
 * Supplies the print-grid column layout for a summary report of sales per recommender. It covers
 * the recommender's ID, card number and name, the sale amount, and the recommender's grade,
 * profile, contact and card-issuing columns. Get builds a new list of thirteen columns on each
 * call and keeps no state. Here the unprefixed card_id, card_no and vip_name fields carry
 * recommender titles. RptVipRecommendSaleDetail uses ref_-prefixed fields for the recommender and
 * keeps the plain names for the recommended member.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and declares no fields.
    /// </summary>
    public class RptVipRecommendSaleSum:IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 12 in list order. Inserting a column means raising the later
        /// indexes by one to keep index and position equal.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All thirteen columns are 100 wide. sale_money is the only right-aligned column and
            // uses the "amount" formatter. birthday and vip_date are centered with "date". The
            // rest are left aligned with an empty formatter.
            var ps = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // temp_no -1, hidden false, halign "center" and sum "0" are identical
                        // across every entry, starting with this recommender ID column.
                        temp_no=-1,
                        field="card_id",
                        title="推荐人ID",
                        hidden=false,
                        width=100,
                        orderIndex=0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_no",
                        title="推荐人卡号",
                        hidden=false,
                        width=100,
                        orderIndex=1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_name",
                        title="推荐人姓名",
                        hidden=false,
                        width=100,
                        orderIndex=2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sale_money",
                        title="消费金额",
                        hidden=false,
                        width=100,
                        orderIndex=3,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_type",
                        title="推荐人等级",
                        hidden=false,
                        width=100,
                        orderIndex=4,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="birthday",
                        title="生日",
                        hidden=false,
                        width=100,
                        orderIndex=5,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_add",
                        title="地址",
                        hidden=false,
                        width=100,
                        orderIndex=6,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_tel",
                        title="电话",
                        hidden=false,
                        width=100,
                        orderIndex=7,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="mobile",
                        title="手机",
                        hidden=false,
                        width=100,
                        orderIndex=8,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="oper_name",
                        title="发卡人",
                        hidden=false,
                        width=100,
                        orderIndex=9,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sale_name",
                        title="发卡营业员",
                        hidden=false,
                        width=100,
                        orderIndex=10,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="branch_name",
                        title="发卡分店",
                        hidden=false,
                        width=100,
                        orderIndex=11,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_date",
                        title="入会日期",
                        hidden=false,
                        width=100,
                        orderIndex=12,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    }
                };

            // Returned in declaration order without sorting.
            return ps;
        }
    }
}
