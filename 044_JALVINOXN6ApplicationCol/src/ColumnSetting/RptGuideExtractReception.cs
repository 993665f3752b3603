/*
 * Defines the column layout for the "RptGuideExtractReception" grid. Besides the guide code and
 * name, it has record_no and reception_no, the sale amount and its commission, headcount, per-head
 * fee and headcount commission, other_fee, the combined all_extract_amt, and the contact, phone
 * and agency columns. Most field names, widths and formatters match RptGuideExtractSummary, which
 * has no record_no, reception_no or agency_no, so a change to a shared column usually belongs in
 * both files. Get is stateless and returns a new list on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 导游销售提成（按接待单）
    /// </summary>
    public class RptGuideExtractReception : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list each time and caches nothing, so later calls do not see
        /// changes a caller makes to the result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="guide_no",title="导游编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="guide_name",title="导游名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="record_no",title="接待记录号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="reception_no",title="接待单号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="sale_extract_amt",title="销售提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="person_num",title="人数",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="person_price",title="人头费",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="person_extract_amt",title="人头提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="other_fee",title="临时费用",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="all_extract_amt",title="合计提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="contact_person",title="联系人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="phone",title="电话",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="agency_no",title="旅行社编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractReception",field="agency_name",title="旅行社名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            };
            return colList;
        }
    }
}
