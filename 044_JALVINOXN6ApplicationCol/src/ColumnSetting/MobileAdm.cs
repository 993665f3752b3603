/*
 * Supplies a fixed five-column grid layout for the flag "MobileAdm": name, sort, position, Id and
 * pitures_path. Get builds and returns these through the IColumnSettings contract, without input
 * or shared state. Of the five, only name, sort and position are shown; Id and pitures_path carry
 * hidden="1". The field values are the row property names, spelled as written, including
 * "pitures_path" and the capitalised "Id".
 */
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class MobileAdm : IColumnSettings
    {
        public System.Collections.Generic.List<t_sys_grid_column_setting> Get()
        {
            // Each call creates a new list. Every entry is 80 wide, so the three visible columns
            // take 240 and all five take 400. sortable is "0" and orderIndex is 0 throughout, so
            // entries follow list position.
            return new System.Collections.Generic.List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                        // All entries set checkbox="0" and isPrint="1" and align left under a
                        // centred header. position is the only column with a formatter,
                        // "positionName". Even the hidden Id and pitures_path entries keep
                        // isPrint="1", since hidden and isPrint are set independently.
                        flag="MobileAdm",
                        field="name",
                        title="名称",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="0",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                        flag="MobileAdm",
                        field="sort",
                        title="排序号",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="0",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        styler="",
                    orderIndex=0,
                    editable="",
                    operId=""

                },
                new t_sys_grid_column_setting
                {
                        flag="MobileAdm",
                        field="position",
                        title="显示位置",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="positionName",
                        editor="",
                        sortable="0",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        styler="",
                    orderIndex=0,
                    editable="",
                    operId=""

                },
                new t_sys_grid_column_setting
                {
                        flag="MobileAdm",
                        field="Id",
                        title="Id",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="0",
                        hidden="1",
                        checkbox="0",
                        isPrint="1",
                        styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting
                {
                        flag="MobileAdm",
                        field="pitures_path",
                        title="图片链接",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="0",
                        hidden="1",
                        checkbox="0",
                        isPrint="1",
                        styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                }

        };
        }
    }
}
