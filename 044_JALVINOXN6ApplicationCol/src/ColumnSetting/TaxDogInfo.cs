/*
 * Builds the default columns for the grid tagged "TaxDogInfo" and returns them through
 * IColumnSettings. Get creates four sortable, visible and printable t_sys_grid_column_setting
 * objects in a new list. There is no input and no shared state.
 */
using JALVINO.XN6.Application.Core.Utils;
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with four fixed, read-only columns.
    /// </summary>
    public class TaxDogInfo:IColumnSettings
    {
        /// <summary>
        /// Returns the same four columns on every call. None has a formatter or editor, and all are
        /// left-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 3 in list order. The field strings Shopid, Name, Tin and DogNo
            // use capitalised spelling, unlike the lowercase fields of the other sets, and are
            // kept exactly as written.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //商户号(80)
                new t_sys_grid_column_setting()
                {
                    // Each entry repeats the flag "TaxDogInfo", equal to the class name.
                    flag="TaxDogInfo",
                    field="Shopid",
                    title="商户号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                //商户名称(200)
                new t_sys_grid_column_setting()
                {
                    flag="TaxDogInfo",
                    field="Name",
                    title="商户名称",
                    width=200,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
               //税号(150)
                new t_sys_grid_column_setting()
                {
                    flag="TaxDogInfo",
                    field="Tin",
                    title="税号",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
               //锁号(100)
                new t_sys_grid_column_setting()
                {
                    flag="TaxDogInfo",
                    field="DogNo",
                    title="锁号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                }
            };
            // A new list is returned per call.
            return gridColumns;
        }

    }
}
