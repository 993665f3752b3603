/*
 * Supplies the default column layout for a grid of sheets that each record an old and a new
 * supplier. It covers the sheet number and approval state, paired old and new supplier code, name
 * and operating-mode columns, and the operator, approver and their dates. Get returns a newly
 * built list on every call, so callers never share column objects.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class MSQueryGrid : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Each column here sets its own orderIndex: 0 to 7 for the first eight, then 9, 10, 11
            // and 11. So no column uses 8, and confirm_manName and work_date share 11. Only the
            // sheet number, approval flag and the two date columns name a formatter ("sheetNo",
            // "approved" and "date"). new_supcustname is left-aligned, while its counterpart
            // old_supcustname is centred.
            var cs = new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO() {temp_no=-1, field="sheet_no",title="单号",hidden=false,width=150,orderIndex=0,align="left", halign="center",formatter="sheetNo",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="approve_flag",title="审核状态",hidden=false,width=100,orderIndex=1,align="left", halign="center",formatter="approved",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="old_supcustno",title="原供应商编码",hidden=false,width=100,orderIndex=2,align="center",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="old_supcustname",title="原供应商名称",hidden=false,width=120,orderIndex=3,align="center",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="old_supflag",title="原经营方式",hidden=false,width=90,orderIndex=4,align="center",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="new_supcustno",title="新供应商编码",hidden=false,width=100,orderIndex=5,align="center",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="new_supcustname",title="新供应商名称",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="new_supflag",title="新经营方式",hidden=false,width=90,orderIndex=7,align="center",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="oper_name",title="操作员",hidden=false,width=100,orderIndex=9,align="center",halign="center",formatter="",sum="0" },
                new Core.PrintGridColumnDTO() {temp_no=-1, field="oper_date",title="操作日期",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="date",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="confirm_manName",title="审核人",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                new Core.PrintGridColumnDTO() {temp_no=-1, field="work_date",title="审核日期",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="date",sum="0"},

            };
            // The caller owns the returned list, and editing it leaves later results of Get
            // unchanged.
            return cs;
        }
    }
}
