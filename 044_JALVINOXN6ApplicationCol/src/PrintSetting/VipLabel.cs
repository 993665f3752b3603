/*
 * Provides the three-column print layout for member labels: tag ID, tag name and remark. Get
 * builds a new list each call and keeps no state.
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
    /// Implements IPrintSettings for the label grid.
    /// </summary>
    public class VipLabel : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All three columns are visible and left-aligned under centred headers, with no
            // formatter. Their widths are 120, 150 and 210.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "tag_id", title = "编码", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "tag_name", title = "名称", hidden = false, width = 150, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "memo", title = "备注", hidden = false, width = 210, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"
            }
            };
            // The caller receives and owns a fresh list.
            return columns;
        }
    }
}
