/*
 * Supplies the print-grid column layout for a per-card balance report. It covers issuing branch,
 * card ID and number, card grade, holder name, card status and residual amount. Get returns a
 * newly built list of seven columns on each call and holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipResidualAmountQueryDetails:IPrintSettings
    {
        /// <summary>
        /// List position and orderIndex differ here. The list runs branch_name 15, card_id 1,
        /// card_no 2, card_type 0, vip_name 5, card_status 16, residual_amt 19. Sorting by
        /// orderIndex instead gives card_type, card_id, card_no, vip_name, branch_name,
        /// card_status, residual_amt. Because of the gaps the values are not positions, so list
        /// order and orderIndex have to be set separately when a column is added.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var printsettings = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // branch_name and residual_amt repeat the width, alignment, formatter and
                        // orderIndex used in RptVipResidualAmountQueryBranchSum. vip_name is the
                        // only 110-wide column. residual_amt is 90 wide, right aligned and uses
                        // "amount". Every other column is 100 wide and left aligned with an empty
                        // formatter.
                        temp_no=-1,
                        field="branch_name",
                        title="发卡分店名称",
                        hidden=false,
                        width=100,
                        orderIndex=15,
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
                        orderIndex=1,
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
                        orderIndex=2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_type",
                        title="卡类等级",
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
                        field="vip_name",
                        title="姓名",
                        hidden=false,
                        width=110,
                        orderIndex=5,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_status",
                        title="卡状态",
                        hidden=false,
                        width=100,
                        orderIndex=16,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="residual_amt",
                        title="余额",
                        hidden=false,
                        width=90,
                        orderIndex=19,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    }
                };

            // Returned unsorted, so callers get the list order above rather than orderIndex order.
            return printsettings;
        }
    }
}
