/*
 * Provides a six-column print layout for members. It shows the card type level, member ID, card
 * number, name, consumption amount and remaining points. Get builds and returns a new list per
 * call, with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using System.Data.Entity;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Transactions;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings for this member grid.
    /// </summary>
    public class VipGiftGoodsVip : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has orderIndex 0 and hidden false. The type level is centred at width
            // 100. The ID, card number and name are left-aligned at width 120. consum_amt and
            // now_acc_num are right-aligned and name the "amount" formatter.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "type_name", title = "卡类等级", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0"
            }, 
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "card_id", title = "会员ID", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "card_no", title = "会员卡号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vip_name", title = "姓名", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "consum_amt", title = "消费金额", hidden = false, width = 120, orderIndex = 0, align = "right", halign = "center", formatter = "amount", sum = "0"
            },
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "now_acc_num", title = "剩余积分", hidden = false, width = 120, orderIndex = 0, align = "right", halign = "center", formatter = "amount", sum = "0"
            }
            };
            // The list belongs to the caller once returned.
            return columns;
        }
    }
}
