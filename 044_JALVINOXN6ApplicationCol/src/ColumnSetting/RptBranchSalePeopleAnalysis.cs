using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the staffing-per-branch grid: branch, clerk count, floor area and sales
    /// days.
    /// </summary>
    public class RptBranchSalePeopleAnalysis : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so changes by one caller do not reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is contiguous here, 0..4, so inserting a column in the middle means
            // renumbering the entries after it.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
             
                new t_sys_grid_column_setting(){
                    // Each entry repeats this flag, which must stay identical across the list for
                    // it to be read as one layout.
                    flag="RptBranchSalePeopleAnalysis",
                    field="branch_no",
                    title="分店编号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchSalePeopleAnalysis",
                    field="branch_name",
                    title="分店名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                
                new t_sys_grid_column_setting(){
                    flag="RptBranchSalePeopleAnalysis",
                    field="oper_num",
                    title="店员人数",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchSalePeopleAnalysis",
                    field="area",
                    title="营业面积",
                    width=79,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchSalePeopleAnalysis",
                    field="saledays",
                    title="销售天数",
                    width=79,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },

                
            };
            // branch_no and oper_num have sortable "0", while area and saledays leave it as "".
            // The two values are kept distinct throughout these settings.
            return list;
        }
    }
}
