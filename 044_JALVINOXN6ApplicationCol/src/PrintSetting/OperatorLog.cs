/*
 * Supplies the default column layout for a printed operator log grid. Get builds nine
 * PrintGridColumnDTO entries for flow id, branch, operator, computer name, time, modification type
 * and value, and two description fields. The class keeps no state.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so the log layout is read through Get like the other layouts.
    /// </summary>
    public class OperatorLog : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on every call, so callers never share column objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All entries have orderIndex 0, so their order lives only in list position. Only
            // oper_date starts hidden, and it alone uses the "datetime" formatter name. The first
            // five columns are center-aligned and the last four left-aligned.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="flow_id",title="流水号",hidden=false,width=80,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店",hidden=false,width=120,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_id",title="操作员",hidden=false,width=80,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="computer_name",title="计算机名称",hidden=false,width=100,orderIndex=0,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="修改时间",hidden=true,width=100,orderIndex=0,align="center",halign="center",formatter="datetime",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="modify_type",title="修改类型",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="modify_values",title="修改值",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="trans_no",title="功能描述",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="description",title="操作描述",hidden=false,width=180,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
            };

            // All nine entries are returned.
            return result;
        }
    }
}
