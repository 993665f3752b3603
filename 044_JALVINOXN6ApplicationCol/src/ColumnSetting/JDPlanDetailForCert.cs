/*
 * Returns the default columns for the grid flagged "JDPlanDetailForCert": cert_code, cert_type,
 * cert_facevalue and send_num, with orderIndex 0 to 3, created anew on each Get call. send_num is
 * the only row set up for editing, with editor "edRealQtyNumber" and editable "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class JDPlanDetailForCert :IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are listed in orderIndex order, so list index and orderIndex match.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // cert_code has editable "0", while cert_type and cert_facevalue leave
                    // editable empty, so rows without editing enabled use either "0" or an empty
                    // string. cert_facevalue and send_num are the right-aligned rows, using the
                    // "price" and "int" formatters. cert_facevalue is the only row with sortable
                    // "0"; the others leave sortable empty.
                    flag="JDPlanDetailForCert",
                    field="cert_code",
                    title="券编号",
                    width=160,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="0",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlanDetailForCert",
                    field="cert_type",
                    title="券类型",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlanDetailForCert",
                    field="cert_facevalue",
                    title="面值（元/折）",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="price",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting()
                {
                    flag="JDPlanDetailForCert",
                    field="send_num",
                    title="数量",
                    width=79,
                    align="right",
                    halign="center",
                    formatter="int",
                    editor="edRealQtyNumber",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="1",
                    operId=""
                }
            };
            // Returns the four rows as built, with nothing cached between calls.
            return list;
        }
    }
}
