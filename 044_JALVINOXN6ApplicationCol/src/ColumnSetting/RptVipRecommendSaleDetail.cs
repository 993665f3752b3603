/*
 * Builds the column layout for a detail report that puts a referrer beside each member they
 * referred. Three ref_ columns hold the referrer's ID, card number and name. They are followed by
 * the member's ID, card number, name, spend amount, level, birthday, address, phone, mobile,
 * issuing operator, salesperson, branch and join date. Get keeps no state and builds a fresh list
 * of sixteen settings per call, so a caller can change the returned objects without affecting
 * later calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Implements IColumnSettings, and every entry's flag is "RptVipRecommendSaleDetail", the class
  /// name.
  /// </summary>
  public class RptVipRecommendSaleDetail : IColumnSettings
  {
    /// <summary>
    /// Entries come back in display order, with orderIndex 0 to 15 matching list position;
    /// inserting a column means renumbering every column after it.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      // Unlike the RFM layouts, every column here has sortable "1", and all sixteen are 100 wide
      // and not hidden. Formatters are set only on sale_money ("amount") and on birthday and
      // vip_date ("date"). birthday is centered while vip_date is right aligned, although both use
      // "date". branch_name is the only column whose isPrint is "0"; the other fifteen have "1".
      List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="ref_card_id",title="推荐人ID",width=100,align="left",                halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="ref_card_no",title="推荐人卡号",width=100,align="left",                halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="ref_vip_name",title="推荐人姓名",width=100,align="left",              halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="card_id",title="会员ID",width=100,align="left",                      halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="card_no",title="会员卡号",width=100,align="left",                    halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="vip_name",title="会员姓名",width=100,align="left",                  halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="sale_money",title="消费金额",width=100,align="right",               halign="center",formatter="amount",     editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="card_type",title="会员等级",width=100,align="left",               halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="birthday",title="会员生日",width=100,align="center",               halign="center",formatter="date",      editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="vip_add",title="地址",width=100,align="left",                        halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="vip_tel",title="电话",width=100,align="left",                      halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="mobile",title="手机",width=100,align="left",                        halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="oper_name",title="发卡人",width=100,align="left",                  halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="sale_name",title="发卡营业员",width=100,align="left",              halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="branch_name",title="发卡分店",width=100,align="left",              halign="center",formatter="",          editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=14,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipRecommendSaleDetail",field="vip_date",title="入会日期",width=100,align="right",               halign="center",formatter="date",      editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId="" }
            };

      // No sorting or filtering happens here, so the order seen by callers is the order written in
      // the initializer.
      return columnSettings;
    }
  }
}
