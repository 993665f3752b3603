/*
 * Supplies the nineteen-column print layout for gift goods given to members. It starts with the
 * same four member columns as VipGiftGoodsVip: type level, ID, card number and name. It adds the
 * item number, sub-number, name and quantity, and whether the gift was collected. After that come
 * the validity start and end dates, the operator, date and branch for both issuing and collecting,
 * and the marketing plan number and name. Get builds a new list on each call and holds no state.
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
    /// This class shares its first four column definitions with VipGiftGoodsVip but extends them
    /// with gift item and collection details. Editing one class does not change the other.
    /// </summary>
    public class VipGiftGoodsVip1 : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and always returns the same nineteen definitions in the same order,
        /// with no side effects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All columns are visible and 120 wide except type_name, which is centred at width
            // 100. Every other column is left-aligned. No formatter name is given for any column,
            // including the date and quantity columns gift_nums, valid_start_date, valid_end_date,
            // gift_date and get_date. Each entry has temp_no -1, orderIndex 0 and sum "0". To
            // change a column's look, edit its entry here.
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
                field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "item_subno", title = "自编码", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "gift_nums", title = "数量", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "gift_flag", title = "是否领取", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "valid_start_date", title = "有效开始日期", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "valid_end_date", title = "有效结束日期", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "gift_opername", title = "发放人", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "gift_date", title = "发放日期", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "gift_branchname", title = "发放分店", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
              new PrintGridColumnDTO()
            { temp_no = -1,
                field = "get_opername", title = "领取人", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "get_date", title = "领取日期", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "get_branchname", title = "领取分店", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_no", title = "营销方案编号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_name", title = "营销方案名称", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            }
            };
            // A fresh list is returned, so callers can drop or reorder columns without affecting
            // other users of this layout.
            return columns;
        }
    }
}
