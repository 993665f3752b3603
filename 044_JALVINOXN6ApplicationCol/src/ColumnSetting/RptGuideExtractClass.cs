/*
 * Returns the fixed column layout under flag "RptGuideExtractClass": guide code and name, category
 * code and name, then sale_amt, sale_extract_amt and extract_rate. Get is stateless and builds a
 * new seven-entry list on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 导游销售提成（按类别）
    /// </summary>
    public class RptGuideExtractClass : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and reads nothing outside the method, so every call yields an
        /// identical but independent list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All seven columns are sortable, visible and printable, and orderIndex runs from 0 to
            // 6 in list order. The three numeric columns are right-aligned and all use the
            // "amount" formatter, extract_rate included, so the rate gets the same formatter as
            // the two money columns. The four code and name columns are left-aligned, and every
            // header is centred.
            List< t_sys_grid_column_setting > colList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="guide_no",title="导游编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="guide_name",title="导游名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="sale_extract_amt",title="销售提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting{flag="RptGuideExtractClass",field="extract_rate",title="提成比率",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},

            };
            return colList;
        }
    }
}
