/*
 * Supplies the print-grid column layout for a detail report of sales tied to a recommender. Three
 * ref_-prefixed columns identify the recommender, followed by the member's own ID, card number and
 * name. After those come the sale amount and the member's grade, profile, contact and card-issuing
 * columns. Get builds a new list of sixteen PrintGridColumnDTO entries on each call, returns it
 * unsorted and holds no state. RptVipRecommendSaleSum uses card_id, card_no and vip_name for the
 * recommender. This class instead uses ref_card_id, ref_card_no and ref_vip_name for the
 * recommender and leaves the unprefixed names for the member. From sale_money onward, the fields
 * and their order are the same in both classes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings with Get as its only member.
    /// </summary>
    public class RptVipRecommendSaleDetail:IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 15 and equals the list position of each entry. Adding or
        /// removing a column therefore changes the index of every column after it.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is 100 wide with a centered header. Alignment follows the content.
            // sale_money is right aligned with the "amount" formatter. The two dates, birthday and
            // vip_date, are centered with "date". All other columns are left aligned with an empty
            // formatter string. The formatter values are passed through as keys and are not
            // interpreted here.
            var ps = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // The recommender ID comes first so the three recommender columns lead the
                        // row. temp_no -1, hidden false and sum "0" repeat unchanged on all
                        // sixteen entries, so no column differs from another in those settings.
                        temp_no=-1,
                        field="ref_card_id",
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
                        field="ref_card_no",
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
                        field="ref_vip_name",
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
                        field="card_id",
                        title="会员ID",
                        hidden=false,
                        width=100,
                        orderIndex=3,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_no",
                        title="会员卡号",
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
                        field="vip_name",
                        title="会员姓名",
                        hidden=false,
                        width=100,
                        orderIndex=5,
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
                        orderIndex=6,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_type",
                        title="会员等级",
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
                        field="birthday",
                        title="生日",
                        hidden=false,
                        width=100,
                        orderIndex=8,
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
                        orderIndex=9,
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
                        orderIndex=10,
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
                        orderIndex=11,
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
                        orderIndex=12,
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
                        orderIndex=13,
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
                        orderIndex=14,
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
                        orderIndex=15,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    }
                };

            // Returned as declared, with no sorting by orderIndex.
            return ps;
        }
    }
}
