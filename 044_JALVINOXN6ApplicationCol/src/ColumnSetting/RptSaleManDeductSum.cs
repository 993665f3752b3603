/*
 * Builds the fixed column layout for the grid whose flag value is "RptSaleManDeductSum": nine
 * t_sys_grid_column_setting rows, each carrying a field key, a header title, a width, alignment, a
 * formatter and string-valued settings such as hidden, isPrint, sortable and editable. Nothing is
 * read from storage or shared between calls. The single Get method constructs the whole list and
 * returns it, so the caller receives the rows already in ascending orderIndex with every operId
 * left empty.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    /// <summary>
    /// Implements IColumnSettings with no fields and no constructor logic, so an instance holds no
    /// state, any number of instances behave alike, and all behaviour sits in Get.
    /// </summary>
    public class RptSaleManDeductSum : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new row objects, so a caller may change widths,
        /// titles or hidden values on the result without affecting what later calls return.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Every row repeats the same flag string, and that string is the only value in the
            // rows tying them to this layout; editing it in one row would leave that row out of
            // step with its siblings. Only deduct_amt is right-aligned with the "amount"
            // formatter, and the rest are left-aligned with an empty formatter. orderIndex runs 0
            // to 7 and then jumps to 12 on the last row, so a sort by orderIndex still keeps
            // deduct_amt last, but the values are not contiguous.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> result = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() {
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="sale_id"
                                                                   ,title="营销员"
                                                                   ,width=60, align="left",halign="center",formatter="",editor="",sortable="",hidden= "0",checkbox="",isPrint="1", editable="0",styler="",orderIndex=0, operId="" },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="sale_name"
                                                                   ,title="营销员名称"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=1, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="month_date"
                                                                   ,title="年月"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1", editable="", styler="",orderIndex=2, operId=""  },
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="deduct_no"
                                                                   ,title="提成类型编码"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="",hidden= "0",checkbox="",isPrint="1", editable="0",styler="",orderIndex=3, operId="" },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="deduct_name"
                                                                   ,title="提成类型名称"
                                                                   ,width=200, align="left",halign="center",formatter="",editor="",sortable="0",hidden= "0",checkbox="",isPrint="1", editable="", styler="",orderIndex=4, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="ladder_flag"
                                                                   ,title="是否阶梯"
                                                                   ,width=60, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=5, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="saleplan_flag"
                                                                   ,title="是否按销售计划"
                                                                   ,width=110, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=6, operId=""  },
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="project_name"
                                                                   ,title="项目名称"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=7, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSum", field="deduct_amt"
                                                                   ,title="提成金额"
                                                                   ,width=100, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=12 , operId=""  },
                };
            // The returned list is never null and always has nine rows; the method takes no input,
            // so there is no empty or failing case to handle.
            return result;
        }
    }
}
