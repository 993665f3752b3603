/*
 * Supplies the ten grid columns of the RptCashierOperLog report, covering store, item, cashier,
 * sheet number, amount, operation time and a remark. The Get method required by IColumnSettings
 * builds the t_sys_grid_column_setting list from literals, with no input and no shared state.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    public class RptCashierOperLog : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list on every call; nothing is cached between calls, so a caller
        /// may change the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 9 in list order. The two store columns have sortable "0"
            // and the other eight have "1"; every column keeps hidden "0" and isPrint "1".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
             new t_sys_grid_column_setting{flag="RptCashierOperLog",field="branch_no",title="门店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="branch_name",title="门店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="item_name",title="品名",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="cashier_no",title="收银员编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="cashier_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="money",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="oper_date",title="操作时间",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierOperLog",field="memo",title="备注",width=250,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
             
            };
            return list;
        }
    }
}
