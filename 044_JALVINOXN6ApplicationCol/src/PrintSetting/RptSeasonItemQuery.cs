/*
 * Produces the column layout for a seasonal item query: eight fixed columns for item, branch,
 * category and dates, followed by twelve generated month columns. All twenty start hidden, and Get
 * builds a new list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSeasonItemQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no=-1,field ="item_no",title="货号",hidden=true,width=110,align="left",halign="center",formatter="",orderIndex=0} ,
                new PrintGridColumnDTO { temp_no=-1,field ="item_name",title="品名",hidden=true,width=130,align="left",halign="center", formatter="" ,orderIndex=1} ,
                new PrintGridColumnDTO { temp_no=-1,field ="branch_no",title="机构编码",hidden=true,width=70,align="left",halign="center", formatter="" ,orderIndex=2} ,
                new PrintGridColumnDTO { temp_no=-1,field ="branch_name",title="机构名称",hidden=true,width=130,align="left",halign="center", formatter="" ,orderIndex=2} ,
                new PrintGridColumnDTO { temp_no=-1,field ="item_clsno",title="类别",hidden=true,width=70,align="left",halign="center", formatter="",orderIndex=3} ,
                new PrintGridColumnDTO { temp_no=-1,field ="item_clsname",title="类别名称",hidden=true,width=90,align="left",halign="center",formatter="" ,orderIndex=4} ,
                new PrintGridColumnDTO { temp_no=-1,field ="out_date",title="最近淘汰日期",hidden=true,width=130,align="left",halign="center", formatter="datetime",orderIndex=5} ,
                new PrintGridColumnDTO { temp_no=-1,field ="restore_date",title="最近恢复日期",hidden=true,width=130,align="left",halign="center", formatter="datetime",orderIndex=6}
            };

            // Each pass turns index i into month i+1. For example, i=0 gives field month_1, title
            // 1月 and orderIndex 6, and i=11 gives month_12, 12月 and orderIndex 17. Each month
            // column is 60 wide with the month_valid formatter.
            for (int i = 0; i < 12; i++)
            {
                list.Add(new PrintGridColumnDTO { temp_no=-1,field = string.Format("month_{0}", i + 1), title = string.Format("{0}月", i + 1), hidden = true, width = 60, align = "center", formatter = "month_valid", orderIndex = 6 + i });
            }

            // Runs after the loop, so all twenty entries, the generated months included, leave
            // with temp_no -1.
            list.ForEach(x => { x.temp_no = -1; });
            return list;
        }
    }
}
