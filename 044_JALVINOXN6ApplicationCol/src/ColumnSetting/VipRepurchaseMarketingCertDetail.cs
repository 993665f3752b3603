/*
 * Gives the default columns for a certificate detail grid under the flag
 * "VipRepurchaseMarketingCertDetail". Get returns four new rows on each call, numbered by
 * orderIndex 0 to 3 in listing order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class VipRepurchaseMarketingCertDetail : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Returns a fresh list per call, so callers may reorder or trim it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Only send_num names an editor (edSendnumNum). cert_amt is right aligned with the
            // amount formatter, and its title reads face value in yuan or discount. cert_code uses
            // sheetNo at width 220.
            var settings = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingCertDetail",field = "cert_code",title = "券编号", width = 220, align = "left", halign = "center", formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingCertDetail",field = "cert_type",title = "券类型", width = 100, align = "left", halign = "center", formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingCertDetail",field = "cert_amt",title = "面值(元/折)", width = 120, align = "right", halign = "center", formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""  },
                new t_sys_grid_column_setting {flag = "VipRepurchaseMarketingCertDetail",field = "send_num",title = "数量", width = 150, align = "right", halign = "center", formatter = "",editor = "edSendnumNum",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""  }
            };
            return settings;
        }

        #endregion
    }
}
