/*
 * Provides the three-column layout tagged "PhraseParamGrid" for IColumnSettings, built anew on
 * each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PhraseParamGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()

        {
            // The field names here are PascalCase (Code, Name, Describe) rather than the
            // snake_case used by the other settings classes. All three columns share width 60, and
            // none sets a formatter, editor or sortable value.
            List<t_sys_grid_column_setting> retList = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting() {flag="PhraseParamGrid",field="Code",title="编码",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() {flag="PhraseParamGrid",field="Name",title="名称",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() {flag="PhraseParamGrid",field="Describe",title="描述",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
            };
            return retList;
        }
    }
}
