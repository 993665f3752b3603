/*
 * Supplies the default column layout for a printed operator grid. Get builds eleven
 * PrintGridColumnDTO entries covering the operator, the branch it belongs to, its area, its
 * discount limits and its last-use time. The class keeps no state, so each call returns an
 * identical list.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so the operator layout is reached through the same Get call as
    /// the sheet grids.
    /// </summary>
    public class Operator : IPrintSettings
    {
        /// <summary>
        /// Returns a new list each time, so a caller may change it without affecting other callers.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has orderIndex 0, so only list position tells the entries apart in
            // order. area_no, discount_rate, cashier_dct_one, cashier_dct_all and last_time start
            // hidden. last_time is the only entry with a formatter name ("date"). oper_id is the
            // only center-aligned column.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="姓名",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
                new PrintGridColumnDTO(){temp_no=-1,field="oper_id",title="编码",hidden=false,width=100,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_status",title="状态",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="所属机构编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="所属机构名称",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="area_name",title="所属区域名称",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="area_no",title="所属区域编码",hidden=true,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="discount_rate",title="最低折扣",hidden=true,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="cashier_dct_one",title="单笔议价最高折让金额",hidden=true,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="cashier_dct_all",title="整笔议价最高折让金额",hidden=true,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="last_time",title="	最近使用时间",hidden=true,width=100,orderIndex=0,align="left",halign="center",formatter="date",sum="0"}
            };

            // Hidden entries stay in the returned list, and the caller decides what to show.
            return result;
        }
    }
}
