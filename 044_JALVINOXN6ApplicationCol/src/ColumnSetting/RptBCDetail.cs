/*
 * Returns the nine columns of the grid flagged RptBCDetail: supplier code and name, contract
 * number, branch code and name, rebate method, rebate type, rebate time and rebate amount. Get
 * builds new objects per call from the local flag and literal values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptBCDetail : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All nine rows share this one local, so the flag is spelled in a single place.
            var flag = "RptBCDetail";
            // Only eight properties are set per row, as in BCCompute, and sortable is "0"
            // throughout. orderIndex starts at 1 and runs to 9, unlike BCCompute, which starts at
            // 0. Only rt_amt is right-aligned, with the "amount" formatter.
            var collection = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag=flag,field="supcust_no",title="供应商编号",width=68,align="left",formatter="",orderIndex=1,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="supcust_name",title="供应商名称",width=176,align="left",formatter="",orderIndex=2,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="bc_no",title="合同编号",width=139,align="left",formatter="bcNo",orderIndex=3,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="branch_no",title="分店编号",width=68,align="left",formatter="",orderIndex=4,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="branch_name",title="分店名称",width=176,align="left",formatter="",orderIndex=5,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="fl_flag",title="返利方式",width=107,align="left",formatter="flFlag",orderIndex=6,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="task_type",title="返利类型",width=107,align="left",formatter="taskType",orderIndex=7,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="oper_date",title="返利时间",width=139,align="left",formatter="datetime",orderIndex=8,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="rt_amt",title="返利金额",width=107,align="right",formatter="amount",orderIndex=9,sortable="0" }
            };

            return collection;
        }
    }
}
