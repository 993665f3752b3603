/*
 * Builds the default print-grid column layout for a customer list as fifteen PrintGridColumnDTO
 * entries. Get returns the list unchanged. Seven columns start visible and eight start hidden, so
 * the hidden ones are defined but not shown by default.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class Customer : IPrintSettings
    {
        /// <summary>
        /// Each call creates a fresh list and fresh DTOs, so edits by one caller do not affect the
        /// next.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Every entry has orderIndex 0, temp_no -1, an empty formatter and sum "0". supcust_no
            // is the only centered column; all others are left-aligned. The visible columns are
            // the first six plus sup_man, which comes last in the list. The eight entries from
            // sub_no through branch_name have hidden true, so they sit between visible columns in
            // list order.
            var tempList = new List<Application.Core.PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1, field = "supcust_no",  title = "编码",hidden = false, width = 100 ,orderIndex = 0  ,align="center",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "名称",  hidden = false,width = 120 ,orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "discount", title = "折扣",  hidden = false,width = 150 , orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"} ,
                new PrintGridColumnDTO { temp_no = -1, field = "check_out_day", title = "结算周期", hidden = false,width = 100 ,orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "check_out_flag", title = "结算方式",hidden = false, width = 100 ,orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "acc_level_name", title = "默认价格",hidden = false, width = 100 , orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "sub_no", title = "助记码", hidden = true,width = 100 ,orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "check_out_date",hidden = true,title="月结日期",width = 100 ,orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_id",hidden = true,title="业务员编码",width = 100 ,orderIndex = 0  ,align="left",halign="center" ,formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_name",hidden = true,title="业务员名称", width = 100 ,orderIndex = 0,align="left",halign="center"   ,formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "sup_tel",hidden = true,title="电话", width = 100 , orderIndex = 0 ,align="left",halign="center"  ,formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "supcust_clsno",hidden = true,title="区域编码", width = 100 , orderIndex = 0 ,align="left",halign="center"  ,formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "region_name",hidden = true,title="区域名称",width = 100 , orderIndex = 0 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name",hidden = true,title="所属机构",width = 100 , orderIndex = 0 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1, field = "sup_man", title="联系人",hidden = false, width = 120 , orderIndex = 0  ,align="left",halign="center",formatter="",sum = "0"}
            };
            // Returned as built; unlike CPQueryGrid, no ColomnsExtension.ShowPrintNum call is
            // made.
            return tempList;
        }
    }
}
