/*
 * Supplies the fixed grid columns for RptJointAccounts. Get builds seven t_sys_grid_column_setting
 * rows per call, a supplier code and name followed by five amount columns, and returns them
 * through IColumnSettings with no state kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Service.Core.Column;
using System.Runtime.Serialization.Json;
using JalviNo.eShop.FrameWorkLib;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; no fields are declared.
    /// </summary>
    public class RptJointAccounts : IColumnSettings
    {
        /// <summary>
        /// Every row has flag "RptJointAccounts", sortable "1", hidden "0" and isPrint "1".
        /// orderIndex runs 0 to 6 without gaps, matching list position. Each call returns a fresh
        /// list, so caller edits do not affect later calls.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Widths total 80 + 160 + 90 + 90 + 80 + 100 + 90 = 690, with supcust_name the widest
            // at 160. The five amount fields (sale_amt, sup_loan_amt, tax_amt, withtax_amt and
            // sub_amt) are right aligned with formatter "amount". The two supplier identity
            // columns are left aligned.
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
			new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="supcust_no" , title="供应商编码", width=80, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=0 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="supcust_name" , title="供应商名称", width=160, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=1 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="sale_amt" , title="销售金额", width=90, align="right" , halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=2 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="sup_loan_amt" , title="供应商货款", width=90, align="right" , halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=3 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="tax_amt" , title="税额", width=80, align="right" , halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=4 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="withtax_amt" , title="供应商承担税额", width=100, align="right" , halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=5 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptJointAccounts", field="sub_amt" , title="实际应付金额", width=90, align="right" , halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=6 , editable="" , operId="" }};

            // The list is returned in declaration order, identical to orderIndex order.
            return cols;
        }
    }
}
