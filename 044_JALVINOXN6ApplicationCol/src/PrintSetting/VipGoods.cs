/*
 * Defines the ten-column print layout for a gift catalogue. The columns are the gift code, name
 * and type, the quantity, the points to deduct, the cash payable, the branch code and name, and
 * the start and end dates. Get creates the list on each call, with no shared state and no required
 * call order.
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
    /// Implements IPrintSettings by returning this gift column set from Get.
    /// </summary>
    public class VipGoods : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible and centred in both cell and header, and every column has
            // orderIndex 0. vg_type names "vgType". vg_num and vg_vip_num name "qty". vg_vip_cash
            // names "amount". vg_bdate and vg_edate name "date". The item and branch code and name
            // columns have no formatter. Widths range from 50 to 150. The trailing comma after the
            // last entry is allowed by C# collection initialisers and adds no element.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "item_no", title = "礼品编码", hidden = false, width = 80, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0"
            },              
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "item_name", title = "礼品名称", hidden = false, width = 50, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vg_type", title = "礼品类型", hidden = false, width = 80, orderIndex = 0, align = "center", halign = "center", formatter = "vgType", sum = "0"
            },  
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vg_num", title = "数量", hidden = false, width = 80, orderIndex = 0, align = "center", halign = "center", formatter = "qty", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vg_vip_num", title = "应扣积分", hidden = false, width = 80, orderIndex = 0, align = "center", halign = "center", formatter = "qty", sum = "0"
            },  
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vg_vip_cash", title = "应付现金", hidden = false, width = 80, orderIndex = 0, align = "center", halign = "center", formatter = "amount", sum = "0"
            },
              new PrintGridColumnDTO()
            { temp_no = -1,
                field = "branch_no", title = "分店编码", hidden = false, width = 50, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0"
            }, 
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "branch_name", title = "分店名称", hidden = false, width = 150, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0"
            }, 
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vg_bdate", title = "开始日期", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "date", sum = "0"
            }, 
             new PrintGridColumnDTO()
            { temp_no = -1,
                field = "vg_edate", title = "结束日期", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "date", sum = "0"
            }, 

            };

            // The caller owns the returned list.
            return columns;
        }
    }
}
