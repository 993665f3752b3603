/*
 * Supplies the column layout for the grid flagged "RptSaleManDeductSumIncludeSale": ten rows that
 * keep the salesperson, month and deduction columns of the RptSaleManDeductSum layout, leave out
 * its ladder_flag column, and append sale_deduct_amt and sum_deduct_amt after deduct_amt. Get is
 * the only entry point and builds the rows inline each time, with no shared state and no call
 * order to respect. Widths, titles and string settings match the corresponding rows of that other
 * layout, while orderIndex here runs 0 through 9 without gaps.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    /// <summary>
    /// Stateless implementation of IColumnSettings; constructing it does nothing beyond default
    /// object creation, so instances are interchangeable.
    /// </summary>
    public class RptSaleManDeductSumIncludeSale : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list on every call, so mutating the result, for example toggling
        /// hidden on one row, cannot carry over into the list the next caller gets.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Rows appear in the same order as their orderIndex values, 0 to 9. The three money
            // columns deduct_amt, sale_deduct_amt and sum_deduct_amt are the only right-aligned
            // rows and the only ones using the "amount" formatter, and all three have sortable set
            // to "0". sale_id and deduct_no carry editable "0" while the other rows leave editable
            // empty. Across the list, sortable is either empty or "0", never "1".
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> result = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() {
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="sale_id"
                                                                   ,title="营销员"
                                                                   ,width=60, align="left",halign="center",formatter="",editor="",sortable="",hidden= "0",checkbox="",isPrint="1", editable="0",styler="",orderIndex=0, operId="" },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="sale_name"
                                                                   ,title="营销员名称"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=1, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="month_date"
                                                                   ,title="年月"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1", editable="", styler="",orderIndex=2, operId=""  },
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="deduct_no"
                                                                   ,title="提成类型编码"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="",hidden= "0",checkbox="",isPrint="1", editable="0",styler="",orderIndex=3, operId="" },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="deduct_name"
                                                                   ,title="提成类型名称"
                                                                   ,width=200, align="left",halign="center",formatter="",editor="",sortable="0",hidden= "0",checkbox="",isPrint="1", editable="", styler="",orderIndex=4, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="saleplan_flag"
                                                                   ,title="是否按销售计划"
                                                                   ,width=110, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=5, operId=""  },
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="project_name"
                                                                   ,title="项目名称"
                                                                   ,width=100, align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=6, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="deduct_amt"
                                                                   ,title="提成金额"
                                                                   ,width=100, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=7 , operId=""  },
                     new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="sale_deduct_amt"
                                                                   ,title="销售提成金额"
                                                                   ,width=100, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=8, operId=""  },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptSaleManDeductSumIncludeSale", field="sum_deduct_amt"
                                                                   ,title="提成总额"
                                                                   ,width=100, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1", editable="",styler="",orderIndex=9, operId=""  },
                };
            // Always ten rows, each with the same flag value and an empty operId.
            return result;
        }
    }
}
