/*
 * Builds the default print-grid column layout for stored-card recharge records. Get returns
 * seventeen PrintGridColumnDTO entries covering the member card and cardholder, the salesperson
 * who issued the card, the card tier and the consuming branch. It also covers recharge, received
 * and discount amounts, the business description, operator, operation time, payment method, memo,
 * issuing store and recharge salesperson. Only the three money columns are right-aligned with the
 * "amount" formatter. The list is rebuilt on every call, and each entry has temp_no -1 and sum
 * "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every call to Get is independent of earlier calls.
    /// </summary>
    public class RptSaveCardPaysumRecharge : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 1 rather than 0 and runs to 18, with 11 not used. For example,
            // send_amt is 10 and oper_des is 12. oper_date is the only column whose cells are
            // centred, and it is the widest at 150. The widening indentation of the entries has no
            // effect on the list. Text columns are 90 to 110 wide and money columns are 90.
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID" , hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "card_no", title = "会员卡号" , hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"   }
                 , new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "姓名" , hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"   }
                  , new PrintGridColumnDTO() { temp_no = -1, field = "sale_name", title = "发卡营业员" , hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"   }
                   , new PrintGridColumnDTO() { temp_no = -1, field = "type_name", title = "卡类等级" , hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"   }
                     , new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "消费分店编码" , hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"   }
                      , new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "消费分店名称" , hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"   }
                       , new PrintGridColumnDTO() { temp_no = -1, field = "consum_amt", title = "充值金额" , hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                        , new PrintGridColumnDTO() { temp_no = -1, field = "real_amt", title = "实收金额" , hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                         , new PrintGridColumnDTO() { temp_no = -1, field = "send_amt", title = "优惠金额" , hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                          , new PrintGridColumnDTO() { temp_no = -1, field = "oper_des", title = "业务说明" , hidden = false, width = 90, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0"   }
                           , new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员" , hidden = false, width = 90, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0"   }
                            , new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "操作时间" , hidden = false, width = 150, orderIndex = 14, align = "center", halign = "center", formatter = "", sum = "0"   }
                             , new PrintGridColumnDTO() { temp_no = -1, field = "pay_name", title = "付款方式" , hidden = false, width = 100, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0"   }
                              , new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注" , hidden = false, width = 100, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0"   }
                               , new PrintGridColumnDTO() { temp_no = -1, field = "fakabranch_no", title = "发卡门店" , hidden = false, width = 110, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0"   }
                                , new PrintGridColumnDTO() { temp_no = -1, field = "recharge_sale_name", title = "充值营业员" , hidden = false, width = 100, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0"   }
            };

            // A fresh list of fresh objects is returned, so a caller can reorder or hide columns
            // on it without changing later results.
            return lstRet;
        }
    }
}
