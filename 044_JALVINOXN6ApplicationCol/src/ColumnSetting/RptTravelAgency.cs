/*
 * Supplies the column layout for the travel agency grid, tagged "RptTravelAgency", with 17 columns
 * in all. They cover agency code and name, the parent agency, category, province, contact details,
 * bank details and payment method. Unlike the other layouts here, sortable and checkbox are left
 * as empty strings rather than "0" or "1", and several entries set editor or editable. Get builds
 * a fresh list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or state; the column table in Get is its whole content.
    /// </summary>
    public class RptTravelAgency : IColumnSettings
    {

        #region DynamicGetColSettings
        /// <summary>
        /// Every column is left-aligned text with a centred header, hidden "0" and isPrint "1".
        /// agency_no is the only entry with a formatter, sheetNo, which RptTryQuery also uses for
        /// sheet_no.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
          // agency_name, parent_agency_no and parent_agency_name all have orderIndex 1, so
          // orderIndex alone does not order those three. List order puts agency_name first and the
          // parent pair after it. After them the numbers run 2 through 14 with no gaps, from
          // agency_cls_no to pay_name.
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="agency_no", title="旅行社编码", width=100, align="left", halign="center", formatter="sheetNo", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="1", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="agency_name", title="旅行社名称", width=140, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="parent_agency_no", title="上级旅行社编码", width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="parent_agency_name", title="上级旅行社名称", width=140, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="agency_cls_no", title="类别编码", width=80, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="agency_cls_name", title="类别名称", width=120, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="province_no", title="省份编码", width=80, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="province_name", title="省份名称", width=100, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="contact_person", title="联系人", width=110, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="1", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="address", title="地址", width=150, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="1", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="phone", title="电话", width=100, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="memo", title="备注", width=180, align="left", halign="center", formatter="", editor="edMemoText", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="bank_name", title="开户行", width=130, align="left", halign="center", formatter="", editor="edMemoText", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="bank_address", title="开户地址", width=150, align="left", halign="center", formatter="", editor="edMemoText", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="bank_cardno", title="银行卡号", width=150, align="left", halign="center", formatter="", editor="edMemoText", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=12, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="pay_way", title="付款方式编码", width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=13, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTravelAgency", field="pay_name", title="付款方式名称", width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=14, editable="", operId="" }

};

            // editor takes three values. It is "span" for the agency, category, province, contact,
            // address and phone columns, and "edMemoText" for memo and the three bank columns. It
            // is empty for the parent agency and payment columns. editable is "1" only on
            // agency_no, contact_person and address and empty elsewhere.
            return g_col;
       }

        #endregion


   }


}
