/*
 * Supplies the default print columns for a record of manual card-level changes. The columns are
 * member id and name, issuing branch code and name, the card type before and after the change, the
 * operator and the upgrade time. Get returns eight PrintGridColumnDTO entries through
 * IPrintSettings, built fresh per call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings.
    /// </summary>
    public class RptVipManualMfgrateQuery : IPrintSettings
    {
        /// <summary>
        /// Returns a new list each call, so edits by one caller stay local.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex values are 0, 1, 3, 8, 10, 11, 12 and 13: ascending in list order but
            // with gaps. Every column is left-aligned, and oper_date alone names a formatter,
            // "date".
            var list = new List<PrintGridColumnDTO>() {
                   new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发卡分店编号", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发卡分店名称", hidden = false, width = 130, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "OldTypeName", title = "变级前卡类型", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "NewTypeName", title = "变级后卡类型", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "操作人", hidden = false, width = 103, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "升级时间", hidden = false, width = 130, orderIndex = 13, align = "left", halign = "center", formatter ="date" , sum = "0"},
            };
            // Returned without sorting or filtering.
            return list;
        }
    }
}
