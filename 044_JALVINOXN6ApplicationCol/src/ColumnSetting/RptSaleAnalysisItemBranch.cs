/*
 * Supplies the fixed grid column layout for the RptSaleAnalysisItemBranch report. Get builds a
 * fresh list of seventeen t_sys_grid_column_setting objects, each tagged with flag
 * "RptSaleAnalysisItemBranch", and returns it through the IColumnSettings contract. No state is
 * kept between calls, so nothing has to be called first. Each call returns new objects that a
 * caller may change without touching later results.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields, because every value it hands out is written inline in Get. To change a
    /// column, edit that column's initializer below. To add one, append an initializer with the
    /// same flag and the next orderIndex.
    /// </summary>
    public class RptSaleAnalysisItemBranch : IColumnSettings
    {
        /// <summary>
        /// Builds its result purely from literals: there is no input, no lookup and no failure
        /// path, so the output changes only when this method is edited.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Entries run branch, date, item identity, unit, the four quantity columns, then item
            // class and size. orderIndex counts 1 to 17 in list order, while the other settings
            // classes here start at 0. Only sale_qty, ret_qty, giv_qty and sum_qty are
            // right-aligned with formatter "qty"; every other entry is left-aligned with an empty
            // formatter. item_clsno is the single entry with hidden "1", while item_clsname stays
            // at "0". All seventeen share halign "center", sortable "1", checkbox "0" and isPrint
            // "1", and leave editor, editable, styler and operId empty.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="branch_no", title="分店编号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="branch_name", title="分店名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="branch_clsno", title="区域编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="branch_clsname", title="区域名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="oper_date", title="销售日期",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_no", title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_name", title="品名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_subno", title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_subname", title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="unit_no", title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="sale_qty", title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="ret_qty", title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="giv_qty", title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="sum_qty", title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_clsno", title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_clsname", title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptSaleAnalysisItemBranch", field="item_size", title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""}
            };
            // Returns the list just built. Since it is created anew in this call, the caller owns
            // it and may sort, filter or edit it.
            return list;
        }
    }
}
