/*
 * Supplies the printable column layout for a monthly business overview that, from its titles,
 * breaks figures down by branch. Get builds a fresh list of 20 PrintGridColumnDTO entries. The
 * branch number and name come first, then nine measures, each followed directly by a companion
 * field with the same name plus the suffix "basis". Measures use the "amount" formatter and
 * companions use "rate". Each companion title ends in 环比, a month-on-month comparison. Every
 * column, numeric or text, is left-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 月经营概览含
    /// </summary>
    public class RptMonthOnMonthBasisBranch : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, with no inputs and no branches, so the result is always
        /// the same 20 columns with none hidden. Changes a caller makes to the returned entries do
        /// not carry into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The pairing is positional: each measure and its basis companion sit side by side, so
            // a new measure needs both entries added together to keep the pattern. Count fields
            // such as new_vips, gift_sums and gift_nums use the same "amount" formatter as the
            // money fields; no entry in this list uses "qty".
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // All entries have temp_no -1, hidden false, halign "center" and sum "0". The
                    // branch number and name are 110 and 130 wide. Measures are 80 wide, except
                    // sendgift_amount, vipgift_nums and vipgift_amount at 100. Companions are 100
                    // wide, except the two vipgift companions at 120.
                    temp_no =-1,
                    field ="branch_no",
                    title ="分店编号",
                    hidden =false,
                    width =110,
                    orderIndex =0,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="branch_name",
                    title ="分店名称",
                    hidden =false,
                    width =130,
                    orderIndex =1,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="new_vips",
                    title ="新会员数",
                    hidden =false,
                    width =80,
                    orderIndex =2,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="new_vipsbasis",
                    title ="新会员数环比",
                    hidden =false,
                    width =100,
                    orderIndex =3,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_sums",
                    title ="券发放总数",
                    hidden =false,
                    width =80,
                    orderIndex =4,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_sumsbasis",
                    title ="券发放总数环比",
                    hidden =false,
                    width =100,
                    orderIndex =5,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sendgift_amount",
                    title ="券发放总金额",
                    hidden =false,
                    width =100,
                    orderIndex =6,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sendgift_amountbasis",
                    title ="券发放总金额环比",
                    hidden =false,
                    width =100,
                    orderIndex =7,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_nums",
                    title ="券使用数量",
                    hidden =false,
                    width =80,
                    orderIndex =8,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_numsbasis",
                    title ="券使用数量环比",
                    hidden =false,
                    width =100,
                    orderIndex =9,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_amount",
                    title ="券使用金额",
                    hidden =false,
                    width =80,
                    orderIndex =10,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_amountbasis",
                    title ="券使用金额环比",
                    hidden =false,
                    width =100,
                    orderIndex =11,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_nums",
                    title ="会员券使用数量",
                    hidden =false,
                    width =100,
                    orderIndex =10,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_numsbasis",
                    title ="会员券使用数量环比",
                    hidden =false,
                    width =120,
                    orderIndex =12,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_amount",
                    title ="会员券使用金额",
                    hidden =false,
                    width =100,
                    orderIndex =14,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_amountbasis",
                    title ="会员券使用金额环比",
                    hidden =false,
                    width =120,
                    orderIndex =15,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="month_amount",
                    title ="月销售额",
                    hidden =false,
                    width =80,
                    orderIndex =16,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="month_amountbasis",
                    title ="月销售额环比",
                    hidden =false,
                    width =100,
                    orderIndex =17,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sale_amount",
                    title ="实际销售额",
                    hidden =false,
                    width =80,
                    orderIndex =18,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sale_amountbasis",
                    title ="实际销售额环比",
                    hidden =false,
                    width =100,
                    orderIndex =19,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  }
            };

            // The list is returned in the order written, and this method does not sort it by
            // orderIndex.
            return columns;
        }
    }
}
