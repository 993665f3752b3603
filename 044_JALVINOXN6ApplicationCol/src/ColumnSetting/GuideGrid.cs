/*
 * Supplies the default seventeen-column layout for the GuideGrid grid, covering identity and
 * contact fields, the registering branch, resident agency, category, bank details, discount and
 * payment method. Codes and names appear as neighbouring pairs such as branch_no/branch_name,
 * agency_no/agency_name, guide_cls_no/guide_cls_name and pay_way/pay_name. Get allocates a new
 * list with new rows every time it runs, and the class holds no state, so callers may edit the
 * result freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Get is the only member, and the flag on every row it returns matches the class name.
    /// </summary>
    public class GuideGrid : IColumnSettings
    {
        /// <summary>
        /// 获取默认数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 16 in list order with no gaps or ties, so inserting a
            // column mid-list while keeping that sequence means renumbering every row after it.
            // Sortable is empty on all seventeen rows. sale_discount is the one right-aligned
            // column and uses the rate formatter, and guide_no is the one column with the sheetNo
            // formatter. Widths total 2080; for example, the three bank columns contribute
            // 130+150+150 = 430 of that.
            var entitys = new List<t_sys_grid_column_setting>() {
                //##basic
new t_sys_grid_column_setting(){flag="GuideGrid",field="guide_no",title="编号",width=100,align="left",halign="center",formatter="sheetNo",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="guide_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="sex",title="性别",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="phone",title="电话",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="memo",title="备注",width=160,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="branch_no",title="登记门店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="branch_name",title="登记门店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="agency_no",title="常驻旅行社编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="agency_name",title="常驻旅行社名称",width=180,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="guide_cls_no",title="导游类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="guide_cls_name",title="导游类别名称",width=180,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="bank_name",title="开户行",width=130,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="bank_address",title="开户地址",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="bank_cardno",title="银行卡号",width=150,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="sale_discount",title="零售价折扣",width=100,align="right",halign="center",formatter="rate",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="pay_way",title="付款方式编码",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
new t_sys_grid_column_setting(){flag="GuideGrid",field="pay_name",title="付款方式",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""},


            };
            // The list is handed back as built. Nothing here sorts it by orderIndex, so its order
            // is exactly the initializer order above.
            return entitys;
        }
    }
}
