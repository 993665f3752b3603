/*
 * Appends three fixed column definitions, all tagged with the flag AuditCenter, to a list the
 * caller supplies: the document amount with the amount formatter, then the customer number and the
 * customer name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Adm
{
    public class AuditCenterCustomerInfoGridColumnSpec : IGridColumnSpec
    {
        /// <summary>
        /// Changes cols in place and returns nothing. The three entries go after whatever the list
        /// already holds, and nothing here checks for entries with the same field.
        /// </summary>
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var sheetAmt = new t_sys_grid_column_setting(){flag="AuditCenter",field="sheet_amt",title="单据金额",width=110,align="center",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,operId=""};
            var supCustNo = new t_sys_grid_column_setting(){flag="AuditCenter",field="supcust_no",title="客户编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,operId=""};
            var supCustName = new t_sys_grid_column_setting(){flag="AuditCenter",field="supcust_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,operId=""};
            cols.Add(sheetAmt);
            cols.Add(supCustNo);
            cols.Add(supCustName);
        }
    }
}
