/*
 * Returns four columns for the grid flagged RptBCSummary: supplier code and name, contract number
 * and rebate amount, with orderIndex 1 to 4 and sortable "0". Get builds a new list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptBCSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var flag = "RptBCSummary";
            // The rows reuse the same field, title, width and formatter values as the matching
            // RptBCDetail columns, but without the branch and rebate-detail columns.
            var collection = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag=flag,field="supcust_no",title="供应商编号",width=68,align="left",formatter="",orderIndex=1,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="supcust_name",title="供应商名称",width=176,align="left",formatter="",orderIndex=2,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="bc_no",title="合同编号",width=139,align="left",formatter="bcNo",orderIndex=3,sortable="0" },
                new t_sys_grid_column_setting(){flag=flag,field="rt_amt",title="返利金额",width=107,align="right",formatter="amount",orderIndex=4,sortable="0" }
            };

            return collection;
        }
    }
}
