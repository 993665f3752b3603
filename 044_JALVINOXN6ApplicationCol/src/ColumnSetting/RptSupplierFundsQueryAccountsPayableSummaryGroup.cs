/*
 * Provides the grouped variant of the payables summary, flagged
 * RptSupplierFundsQueryAccountsPayableSummaryGroup, where each row pairs a supplier with a store.
 * Get builds the ten columns anew on every call. They are the supplier code and name, the store
 * code and name, and the same six money columns as the plain summary. Unlike the plain summary, no
 * column here is sortable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the class exists to answer Get for IColumnSettings.
    /// </summary>
    public class RptSupplierFundsQueryAccountsPayableSummaryGroup : IColumnSettings
    {
        /// <summary>
        /// Returns the settings in display order, in a list that no other call shares.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex equals list position, from 0 for supcust_no through 9 for pb_balances.
            // Inserting a column therefore means renumbering every entry after it to keep that
            // match. sortable is "0" on all ten entries, while hidden is "0" and isPrint is "1"
            // throughout. The store columns mirror the supplier ones in width, 90 for the code and
            // 120 for the name. The money columns from pb_sheet_amt to pb_balances are
            // right-aligned at 100 with the "amount" formatter.
            List<t_sys_grid_column_setting> lstRtn = new List<Entity.t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "supcust_no",title = "供应商编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "sup_name",title = "供应商名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = "", }                                                                    
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "branch_no",title = "门店编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "branch_name",title = "门店名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "pb_sheet_amt",title = "预付款",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "should_amt",title = "应付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = "", }                                                    
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "already_amt",title = "已付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = "", }                                                                             
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "already_amt2",title = "优惠金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = "", }                                    
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "no_pay_amt",title = "未付金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = "", }                                    
                ,new t_sys_grid_column_setting(){flag = "RptSupplierFundsQueryAccountsPayableSummaryGroup",field = "pb_balances",title = "实际结余金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = "", }                                    
           };

            // Returned as built, with no sorting or filtering applied.
            return lstRtn;
        }
    }
}
