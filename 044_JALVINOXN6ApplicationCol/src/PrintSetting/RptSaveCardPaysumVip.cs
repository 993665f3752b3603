/*
 * Supplies the default print-grid column layout for a member card report: thirteen columns,
 * running from card, branch and holder details to four money columns at the end. The class
 * implements IPrintSettings and holds no state, so Get is its only entry point, and the result
 * depends on nothing but the literals below.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Has no fields or constructor logic, so any instance returns the same layout and one instance
   /// can be shared or a new one created per use.
   /// </summary>
   public class RptSaveCardPaysumVip:IPrintSettings
    {
       /// <summary>
       /// Allocates a new list on every call, so a caller that reorders, hides or resizes columns
       /// in the result changes only its own copy, and the next call starts again from these
       /// defaults.
       /// </summary>
       public List<PrintGridColumnDTO> Get()
        {           
            // Every entry sets temp_no to -1, hidden to false, halign to center and sum to the
            // string "0"; only field, title, width, orderIndex, align and formatter differ. The
            // nine descriptive columns are left-aligned with an empty formatter. The last four,
            // consum_amt, cons_amt, settle_amt and real_amt, are right-aligned with the "amount"
            // formatter at width 120.
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
           new PrintGridColumnDTO {temp_no = -1, field = "card_type", title = "会员等级", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
           new PrintGridColumnDTO {temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
         
                          new PrintGridColumnDTO {temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                          new PrintGridColumnDTO {temp_no = -1, field = "card_status", title = "卡状态", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                                                  new PrintGridColumnDTO {temp_no = -1, field = "branch_no", title = "发卡门店", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                                             new PrintGridColumnDTO {temp_no = -1, field = "branch_name", title = "发卡门店名称", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                          new PrintGridColumnDTO {temp_no = -1, field = "vip_name", title = "会员姓名", hidden = false, width = 120, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                          new PrintGridColumnDTO {temp_no = -1, field = "vip_tel", title = "电话", hidden = false, width = 120, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                                            new PrintGridColumnDTO {temp_no = -1, field = "oper_id", title = "发卡人编码", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },

            
         
                          new PrintGridColumnDTO {temp_no = -1, field = "consum_amt", title = "充值金额", hidden = false, width = 120, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" },
                          new PrintGridColumnDTO {temp_no = -1, field = "cons_amt", title = "消费金额", hidden = false, width = 120, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                          new PrintGridColumnDTO {temp_no = -1, field = "settle_amt", title = "结存金额", hidden = false, width = 120, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" },
                          new PrintGridColumnDTO {temp_no = -1, field = "real_amt", title = "实付金额", hidden = false, width = 120, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" }
            };
            // Nothing sorts the list, so its order is the order the initializer lists the entries
            // in, with orderIndex running 0 to 12 alongside it.
            return PrintGridColumnList;
        }
    }
}
