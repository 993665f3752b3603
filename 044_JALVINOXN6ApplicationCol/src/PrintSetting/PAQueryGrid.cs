/*
 * Supplies the default column layout for a printed grid of sheets: sheet number, approval status,
 * termination status, region code and name, operator, operation date, approver, approval date and
 * memo. Get is the only member, and it implements IPrintSettings, so callers reach this layout
 * through that interface.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class PAQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry is centered in both cell and header, and has temp_no -1, hidden false
            // and sum "0". The approved, stoped and two date columns name a formatter; the others
            // pass an empty string.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no = -1 ,field ="sheet_no", title="单号", hidden=false, width =100, orderIndex=0, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="approved", title="审核状态", hidden=false, width =120, orderIndex=1, align="center" ,halign="center",formatter="approved", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="stoped", title="终止状态", hidden=false, width =120, orderIndex=1, align="center" ,halign="center",formatter="stoped", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="branch_clsno", title="区域编码", hidden=false, width =150, orderIndex=2, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="branch_clsname", title="区域名称", hidden=false, width =200, orderIndex=3, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="oper_name", title="操作员", hidden=false, width =100, orderIndex=4, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="oper_date", title="操作日期", hidden=false, width =120, orderIndex=5, align="center" ,halign="center",formatter="date", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="confirm_manName", title="审核人", hidden=false, width =100, orderIndex=6, align="center" ,halign="center",formatter="", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="confirm_date", title="审核日期", hidden=false, width =120, orderIndex=7, align="center" ,halign="center",formatter="date", sum="0"},
new PrintGridColumnDTO() { temp_no = -1 ,field ="memo", title="备注", hidden=false, width =100, orderIndex=10, align="center" ,halign="center",formatter="", sum="0"},

            };
            // A fresh list is built on each call, so a caller that edits or reorders it changes
            // nothing for the next caller.
            return list;
        }
    }
}
