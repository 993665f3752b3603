/*
 * Returns the nineteen-column print layout for a member list. The first six columns are visible:
 * member ID, card number, name, status, remaining points and stored-value balance. The other
 * thirteen are marked hidden but stay in the list: accumulated and used points, mobile, birthday,
 * the point and stored-value validity dates, the card issuer, issuing branch, join date, address
 * and remark. Get builds the list anew per call, so nothing is shared between callers.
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
    /// Implements IPrintSettings for the member grid.
    /// </summary>
    public class VipInfo : IPrintSettings
    {
        /// <summary>
        /// Takes no input and has no side effects. Its output is the same nineteen definitions in
        /// the same order every time.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Field keys are kept exactly as written, including the upper-case CARDSTATUS and the
            // camel-case birthMonth, next to the lower-case snake-case keys. The five date columns
            // (vip_start_date, vip_end_date, sav_start_date, sav_end_date and oper_date) name the
            // "date" formatter. No other column names a formatter, not even the points and balance
            // columns. The two point-validity columns are 180 wide. card_no is 120 wide, vip_name
            // is 150, and the rest are 100. Every entry has orderIndex 0 and temp_no -1. Setting
            // hidden to true keeps a column in the list rather than removing it, so it can be
            // switched back on without adding a new entry.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "card_no", title = "会员卡号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vip_name", title = "姓名", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
             { temp_no = -1,
                field = "CARDSTATUS", title = "状态", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
             },
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "now_acc_num", title = "剩余积分", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "residual_amt1", title = "储值余额", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
              new PrintGridColumnDTO()
            { temp_no = -1,
                field = "acc_num", title = "累计积分", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
              new PrintGridColumnDTO()
            { temp_no = -1,
                field = "dec_num", title = "已用积分", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "mobile", title = "手机", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "birthMonth", title = "生日", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vip_start_date", title = "积分有效起始日期", hidden = true, width = 180, orderIndex = 0, align = "left", halign = "center", formatter = "date", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vip_end_date", title = "积分有效结束日期", hidden = true, width = 180, orderIndex = 0, align = "left", halign = "center", formatter = "date", sum = "0"
            },
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "sav_start_date", title = "储值有效起始日期", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "date", sum = "0"
            },
              new PrintGridColumnDTO()
            { temp_no = -1,
                field = "sav_end_date", title = "储值有效结束日期", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "date", sum = "0"
            },
               new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_name", title = "发卡人", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
               new PrintGridColumnDTO()
            { temp_no = -1,
                field = "branch_no", title = "发卡分店", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
                new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_date", title = "入会日期", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "date", sum = "0"
            },
                  new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vip_add", title = "详细地址", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
                  new PrintGridColumnDTO()
            { temp_no = -1,
                field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            }
            };

            // The returned list is newly created, so a caller may change hidden flags on it
            // without affecting later calls.
            return columns;
        }
    }
}
