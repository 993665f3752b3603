/*
 * Supplies the column layout for the "RptGuideExtractSummary" grid. It has the guide code and
 * name, sale amount and commission, headcount, per-head fee and its commission, other_fee, the
 * combined all_extract_amt, and contact, phone and agency_name. It uses the same field names,
 * widths and formatters as RptGuideExtractReception for the fields both share, but it has no
 * record_no, reception_no or agency_no. Here agency_name has width 110 and its own title. Get
 * holds no state and rebuilds its twelve entries on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 导游销售提成（按导游）
    /// </summary>
    public class RptGuideExtractSummary : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call, so editing the result leaves later calls unaffected.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All twelve columns are sortable, visible and printable, with every header centred.
            // The six money fields are right-aligned and use the "amount" formatter. person_num is
            // right-aligned and has an empty formatter. guide_no, guide_name, contact_person,
            // phone and agency_name are left-aligned.
            List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="guide_no",title="导游编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="guide_name",title="导游名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="sale_extract_amt",title="销售提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="person_num",title="人数",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="person_price",title="人头费",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="person_extract_amt",title="人头提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="other_fee",title="临时费用",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="all_extract_amt",title="合计提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="contact_person",title="联系人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="phone",title="电话",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractSummary",field="agency_name",title="常驻旅行社",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            };
            return colList;
        }
    }
}
