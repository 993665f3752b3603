/*
 * Gives the columns of the branch sales summary: branch number and name, then one quantity column
 * and three money columns. Each record is tagged "RptSaleSumBranch" and is created fresh on every
 * call to Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields.
    /// </summary>
    public class RptSaleSumBranch : IColumnSettings
    {
        /// <summary>
        /// Returns 6 records. All are sortable, visible and printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The quantity field is spelled sale_qnty here, not sale_qty as in the sales analysis
            // layouts, so entries cannot be copied between them unchanged. The money columns are
            // right-aligned and use the "amount" formatter. orderIndex jumps from 1 to 13 after
            // branch_name.
            var list = new List<t_sys_grid_column_setting>(){
            new t_sys_grid_column_setting(){flag="RptSaleSumBranch",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleSumBranch",field="branch_name",title="分店名称",width=128,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleSumBranch",field="sale_qnty",title="数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleSumBranch",field="sale_money",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleSumBranch",field="source_money",title="原价金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }, 
            new t_sys_grid_column_setting(){flag="RptSaleSumBranch",field="discount_money",title="折扣金额",width=88,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId="" }, 
            
            };
            return list;
        }
    }
}
