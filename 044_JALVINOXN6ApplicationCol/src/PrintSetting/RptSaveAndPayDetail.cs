/*
 * Builds the default print-grid column layout for stored-value detail rows. Get returns five
 * PrintGridColumnDTO entries: branch, member, business type and business document number as
 * left-aligned text, then the amount involved.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no state.
    /// </summary>
    public class RptSaveAndPayDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, 3, 4, 5, so list position and orderIndex differ from the third
            // entry on. sub_amt is right-aligned, but its formatter string is empty. flow_no is
            // the widest column at 140.
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店" , hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "会员" , hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "oper_type", title = "业务类型" , hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "flow_no", title = "业务单号" , hidden = false, width = 140, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"   }
               
                , new PrintGridColumnDTO() { temp_no = -1, field = "sub_amt", title = "发生金额" , hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0"   }
            };

            // Each call returns a freshly built list.
            return lstRet;
        }
    }
}
