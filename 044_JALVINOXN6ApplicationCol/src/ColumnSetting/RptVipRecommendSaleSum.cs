/*
 * Builds the column layout for a summary report with one row per referrer. It uses the same
 * thirteen field names as the detail layout once that layout's three ref_ columns are removed.
 * Here, however, the titles present card_id, card_no, vip_name and card_type as the referrer's ID,
 * card number, name and level rather than the member's. The spend total, birthday, address,
 * phones, issuing operator, salesperson, branch and join date follow. Each Get call returns a new
 * list of thirteen settings.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, and each row carries the flag "RptVipRecommendSaleSum", the class
  /// name.
  /// </summary>
  public class RptVipRecommendSaleSum : IColumnSettings
  {
    /// <summary>
    /// Returns the columns in display order, with orderIndex 0 to 12 equal to list position;
    /// renumber the later entries when inserting one.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // The per-column settings match the detail layout field for field. Every column is sortable
      // and 100 wide. sale_money uses "amount", and birthday and vip_date use "date". branch_name
      // alone has isPrint "0". Editing a shared field in one layout does not change the other,
      // because each class builds its own objects.
      List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="card_id",title="推荐人ID",width=100,align="left",               halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="card_no",title="推荐人卡号",width=100,align="left",             halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="vip_name",title="推荐人姓名",width=100,align="left",            halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="sale_money",title="消费金额",width=100,align="right",            halign="center",formatter="amount",     editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="card_type",title="推荐人等级",width=100,align="left",            halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="birthday",title="生日",width=100,align="center",                 halign="center",formatter="date",      editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="vip_add",title="地址",width=100,align="left",                     halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="vip_tel",title="电话",width=100,align="left",                    halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="mobile",title="手机",width=100,align="left",                     halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="oper_name",title="发卡人",width=100,align="left",               halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="sale_name",title="发卡营业员",width=100,align="left",           halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="branch_name",title="发卡分店",width=100,align="left",           halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=11,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleSum",field="vip_date",title="入会日期",width=100,align="right",            halign="center",formatter="date",      editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" }

            };

      // The list is returned unchanged, so its order is exactly the initializer order.
      return columnSettings;
    }
  }
}
