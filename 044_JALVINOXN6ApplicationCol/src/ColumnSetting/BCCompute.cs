/*
 * Builds the column layout for the grid flagged BCCompute, with eight columns: sheet number,
 * contract number, supplier code and name, rebate method, rebate type, rebate time and rebate
 * amount. Get creates new setting objects on every call, so a caller can change what it receives
 * without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BCCompute : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Kept in a local so all eight rows share one flag value, and a rename touches only
            // this string.
            var flag = "BCCompute";
            // Only flag, field, title, width, align, formatter, orderIndex and sortable are set;
            // the other properties keep the entity's defaults. orderIndex runs 0 to 7 in list
            // order, sortable is "0" on every row, and only rt_amt is right-aligned.
            var collection = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag=flag,field="sheet_no",title="单号",width=139,align="left",formatter="sheetNo",orderIndex=0,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="bc_no",title="合同编号",width=139,align="left",formatter="bcNo",orderIndex=1,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="supcust_no",title="供应商编号",width=68,align="left",formatter="",orderIndex=2,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="supcust_name",title="供应商名称",width=176,align="left",formatter="",orderIndex=3,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="fl_flag",title="返利方式",width=107,align="left",formatter="flFlag",orderIndex=4,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="task_type",title="返利类型",width=107,align="left",formatter="taskType",orderIndex=5,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="oper_date",title="返利时间",width=139,align="left",formatter="datetime",orderIndex=6,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="rt_amt",title="返利金额",width=107,align="right",formatter="amount",orderIndex=7,sortable="0" }
            };

            return collection;
        }
    }
}
