/*
 * Builds the fixed column layout for the RptGZDetailQueryDetail grid. It creates one
 * t_sys_grid_column_setting per column, and each entry holds the data field it binds to, the
 * header title, the width, the alignment, a formatter name and the string flags for sorting,
 * hiding, checkbox and printing. The columns cover the customer, ticket, repayment state, member,
 * salesperson, item, quantity and money, category, brand, supplier and memo. Get takes no input
 * and keeps no state, so callers may call it any number of times in any order. The shared field
 * names carry the same keys in RptGZDetailQuerySum.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with hard-coded values only. Nothing here reads stored settings
    /// or the current operator, and operId stays an empty string in every entry. Each entry's flag
    /// is the same text as the class name, so keep the two in step when renaming.
    /// </summary>
    public class RptGZDetailQueryDetail : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so a caller that edits, filters or reorders the result
        /// does not change what a later call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All 21 entries share halign "center", hidden "0", checkbox "0" and isPrint "1", and
            // each has an empty editor, styler and editable. The flags are the strings "0" and
            // "1", not booleans or null, and new entries must keep that form. Sortable is "1" for
            // the eight columns from temp_cust_no to sale_name and for sale_money and item_clsno,
            // and "0" everywhere else. Only sale_qnty and sale_money name a formatter, "qty" and
            // "amount", and both are right-aligned.
            List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="temp_cust_no",title="挂账客户",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="cust_name",title="挂账客户姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="flow_no",title="小票单号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="repayments_type",title="回款状态",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="vip_no",title="消费会员",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="vip_name",title="消费会员姓名",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="sale_name",title="营业员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="sale_qnty",title="数量",width=60,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_clsno",title="类别编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},

                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_brand",title="品牌编号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="item_brandname",title="品牌名称",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},

                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="supcust_no",title="供应商编号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="supply_name",title="供应商名称",width=130,align="right",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGZDetailQueryDetail",field="memo",title="备注",width=120,align="right",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
            };
            // The entries appear in ascending orderIndex order, so list position and orderIndex
            // rise together.
            return colList;
        }
    }
}
