/*
 * Builds the default column layout for a sales-by-item report grid as a list of
 * t_sys_grid_column_setting rows, one per data field. The class implements IColumnSettings through
 * its single Get method. Get takes no input and keeps no state, so its result depends only on the
 * literals written below. Every row carries the same flag string as the class name, and the
 * string-typed switches (sortable, hidden, checkbox, isPrint) each hold "1" or "0".
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Declares no fields, so any instance gives the same layout from Get, however often and in
    /// whatever order it is called.
    /// </summary>
    public class RptSaleItemBranchStock : IColumnSettings
    {
        /// <summary>
        /// Reads nothing outside the method and cannot fail on input; each call allocates one new
        /// list holding 21 new setting objects.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Text columns are left-aligned. The quantity, discount-amount and tax columns are
            // right-aligned and use the qty, amount or rate formatter. Every header is centred,
            // and every row is sortable and printable with checkbox "0". Only item_clsno and
            // item_brand start hidden, while their companion name columns item_clsname and
            // item_brandname stay visible. item_no is the widest column at 180. The editor,
            // styler, editable and operId properties are empty strings on every row, and title
            // holds the header text for each field.
            var columnS = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>(){
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_no", title="货号",width=180,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_name", title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_subno", title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_subname", title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="sale_flag", title="商品状态",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="unit_no", title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="sale_qty", title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="ret_qty", title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="giv_qty", title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="pre_amt", title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="sum_qty", title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="large_qty", title="箱数小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="sale_tax", title="税率",width=80,align="right",halign="center",formatter="rate",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_clsno", title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1", checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_clsname", title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_size", title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_brand", title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1", checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="item_brandname", title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="combine_sta", title="商品类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="sup_name", title="供应商名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="RptSaleItemBranchStock", field="main_supcust", title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""}
                                         };
            // Returns the freshly built list with nothing cached. A caller can sort, filter or
            // change these objects without affecting the next call's result, because each call
            // creates its own instances.
            return columnS;

        }
    }
}
