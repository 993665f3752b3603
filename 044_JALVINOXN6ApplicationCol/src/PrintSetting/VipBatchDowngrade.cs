/*
 * Supplies the print-grid layout for a batch downgrade list. It has six visible columns: the
 * card-issuing store's number and name, the card type level, the member ID, the card number and
 * the name. Get builds a new list on every call, so it shares no state with other code and needs
 * no setup call first.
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
    /// This class is one of the IPrintSettings implementations, and its only job is to return
    /// column definitions through the parameterless Get.
    /// </summary>
    public class VipBatchDowngrade : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry uses the same settings: temp_no -1, left-aligned cells under a centred
            // header, an empty formatter and sum given as the string "0". Only field, title, width
            // and orderIndex differ between entries.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "branch_no", title = "发卡门店编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "branch_name", title = "发卡门店名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            }, 

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "type_name", title = "卡类等级", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"
            }, 
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"
            },
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vip_name", title = "姓名", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"
            }
            };
            // The list is created inside this call, so a caller can reorder, hide or remove
            // columns without affecting what later calls return.
            return columns;
        }
    }
}
