namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Default grid layout for the "RptMidClassSaleAnalysis" report. Its columns, widths and
    /// formatters are the same as those of RptClassSaleAnalysis; only the flag differs.
    /// </summary>
    public class RptMidClassSaleAnalysis : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call. orderIndex takes the values 4, 5, 6, 8, 10, 13 and 14, not
        /// row positions.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // No column is sortable. The default widths total 630.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
             new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptMidClassSaleAnalysis",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Quantity columns use "qty" and the discount column uses "amount".
            return list;
        }
    }
}
