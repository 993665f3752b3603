/*
 * Supplies the seven grid columns of the RptClassSaleAnalysis report: category code and name, then
 * quantities sold, returned and given, the discount amount and a quantity subtotal. Get, required
 * by IColumnSettings, builds the t_sys_grid_column_setting list from literals.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    public class RptClassSaleAnalysis : IColumnSettings
    {
        /// <summary>
        /// A new list is built on every call, and nothing is kept between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 4, 5, 6, 8, 10, 13 and 14 in list order rather than a
            // dense run, and every column has sortable "0". The quantity columns use the "qty"
            // formatter and pre_amt uses "amount".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
                     new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptClassSaleAnalysis",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // The entries match RptMidClassSaleAnalysis column for column apart from the flag, so
            // a change to one layout is not reflected in the other.
            return list;
        }
    }
}
