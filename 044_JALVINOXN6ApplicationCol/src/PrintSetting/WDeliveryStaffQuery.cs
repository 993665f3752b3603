/*
 * Defines the eight default columns of a delivery staff list: name, phone, store, keywords, linked
 * operator, employment state, SMS reminder and date added, which Get returns in a fixed order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 送货员资料表头配置
    /// </summary>
    public class WDeliveryStaffQuery : IPrintSettings
    {
        /// <summary>
        /// 表头数据
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike most column sets in this document, temp_no and sum are not set here, so both
            // keep the defaults of PrintGridColumnDTO. branch, keys, oper, employ_state and
            // smsnotice each name their own formatter, and add_date uses datetime. orderIndex runs
            // 0 to 7.
            List<PrintGridColumnDTO> gridList = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO{field="staff_name",title="姓名",width=100,align="left",halign="center",formatter = "",hidden=false,orderIndex=0},
                 new PrintGridColumnDTO{field="staff_tel",title="手机号",width=120,align="left",halign="center",formatter = "",hidden=false,orderIndex=1},
                 new PrintGridColumnDTO{field="branch",title="所属门店",width=200,align="left",halign="center",formatter = "branch",hidden=false,orderIndex=2},
                 new PrintGridColumnDTO{field="keys",title="关键字",width=200,align="left",halign="center",formatter = "keys",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO{field="oper",title="关联操作员",width=100,align="left",halign="center",formatter = "oper",hidden=false,orderIndex=4},
                 new PrintGridColumnDTO{field="employ_state",title="状态",width=100,align="left",halign="center",formatter = "employState",hidden=false,orderIndex=5},
                 new PrintGridColumnDTO{field="smsnotice",title="短信提醒",width=80,align="left",halign="center",formatter = "smsNotice",hidden=false,orderIndex=6},
                 new PrintGridColumnDTO{field="add_date",title="添加时间",width=150,align="left",halign="center",formatter = "datetime",hidden=false,orderIndex=7}
            };
            return gridList;
        }
    }
}
