/*
 * Supplies the default print-grid column layout for a list of sheets. Each entry pairs a data
 * field name with a display title, width, alignment, formatter key and position. Get builds every
 * column from literals, so its result depends on no state and no call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method. The class holds no fields, so any
    /// two instances return identical layouts.
    /// </summary>
    public class PXQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns eleven columns whose orderIndex runs from 0 to 10 in list order. All are
        /// visible, and every one sets both align and halign to center.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // approved goes through the "approved" formatter and the two date columns through
            // "date".
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单号",hidden=false,width=100, orderIndex=0,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="approved",title="审核状态",hidden=false,width=120, orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="区域编码",hidden=false,width=150, orderIndex=2,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="区域名称",hidden=false,width=200, orderIndex=3,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员名",hidden=false,width=100, orderIndex=4,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=120, orderIndex=5,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=100, orderIndex=6,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="work_date",title="审核日期",hidden=false,width=120, orderIndex=7,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_flag",title="制单机构",hidden=false,width=100, orderIndex=8,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="flag_name",title="机构名称",hidden=false,width=100, orderIndex=9,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false,width=100, orderIndex=10,align="center",halign="center",formatter="",sum="0"}};

            // A new list of new column objects is built on every call. A caller that edits widths
            // or hides columns in the returned list does not change what the next call returns.
            return prints;
        }
    }
}
