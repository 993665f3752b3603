/*
 * Returns the default print columns for a member pregnancy due-date query. The columns are member
 * id, name and level, issuing branch code and name, the expectant mother's name, the due date and
 * a contact number. Get builds a new eight-entry list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipPreBirthQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All eight columns are left-aligned text with centered headers, temp_no -1, sum "0"
            // and orderIndex 0 to 7 in list order. Unlike the date columns in the other layouts
            // here, the due date column has no date formatter and is not centered.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {temp_no = -1,field = "card_id",title = "会员ID",hidden = false, width = 100,orderIndex = 0,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "vip_name",title = "姓名",hidden = false, width = 110,orderIndex = 1,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "type_name",title = "会员等级",hidden = false, width = 100,orderIndex = 2,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "branch_no",title = "发卡分店编码",hidden = false, width = 100,orderIndex = 3,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "branch_name",title = "发卡分店名称",hidden = false, width = 100,orderIndex = 4,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "mother_name",title = "孕妇姓名",hidden = false, width = 100,orderIndex = 5,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "pre_birthdate",title = "预产期",hidden = false, width = 90,orderIndex = 6,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "mobile",title = "联系方式",hidden = false, width = 90,orderIndex = 7,align ="left",halign="center",formatter = "", sum = "0"}
                
            };

            return list;
        }
    }
}
