/*
 * Builds the column layout for the RptGZDetailQuerySum grid, a shorter companion of
 * RptGZDetailQueryDetail. For each column it keeps, it reuses that layout's field names, widths,
 * alignments and flags. It drops flow_no, vip_no, vip_name, sale_man, sale_name and memo, leaving
 * the customer, repayment state, item, category, brand and supplier columns plus quantity and
 * money. Get holds no state and rebuilds the list on every call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every one of the 15 entries carries flag "RptGZDetailQuerySum", the same text as the class
    /// name.
    /// </summary>
    public class RptGZDetailQuerySum: IColumnSettings
    {
        /// <summary>
        /// Returns a freshly allocated list each time, so callers may change it without affecting
        /// any other call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Sortable is "1" only for temp_cust_no, cust_name, repayments_type, sale_money and
            // item_clsno. sale_qnty and sale_money keep the "qty" and "amount" formatters and
            // right alignment from the detail layout, but their titles are prefixed to mark them
            // as totals. Hidden, checkbox and isPrint are "0", "0" and "1" throughout, as strings.
            List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="temp_cust_no",title="挂账客户",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="cust_name",title="挂账客户姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="repayments_type",title="回款状态",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="sale_qnty",title="汇总数量",width=60,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="sale_money",title="汇总销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_clsno",title="类别编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_brand",title="品牌编号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="item_brandname",title="品牌名称",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},

                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="supcust_no",title="供应商编号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQuerySum",field="supply_name",title="供应商名称",width=130,align="right",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            };
            // The entries are in ascending orderIndex order, so list position and orderIndex rise
            // together.
            return colList;
        }
    }
}
