/*
 * Appends the same three AuditCenter columns as the customer variant, with the same fields,
 * widths, formatters and order indexes. Only the two titles differ, naming the supcust fields as
 * supplier number and supplier name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Adm
{
    public class AuditCenterSupplyInfoGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var sheetAmt = new t_sys_grid_column_setting(){flag="AuditCenter",field="sheet_amt",title="单据金额",width=110,align="center",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,operId=""};
            // The field stays supcust_no, as in the customer spec, so both grids bind the same
            // data field and only the header text differs.
            var supCustNo = new t_sys_grid_column_setting(){flag="AuditCenter",field="supcust_no",title="供应商编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,operId=""};
            var supCustName = new t_sys_grid_column_setting(){flag="AuditCenter",field="supcust_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,operId=""};
            cols.Add(sheetAmt);
            cols.Add(supCustNo);
            cols.Add(supCustName);
        }
    }
}
