/*
 * Builds the fixed print-grid column list that RptOperRecord returns through IPrintSettings.Get.
 * It has 11 entries covering a member operation record: sequence, member id, card number, name,
 * data type, processed value, status, document number, operation date, card level and remarks. Get
 * reads no input and keeps no state, so each call yields the same layout.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptOperRecord:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The entries keep the order written. Each orderIndex runs 0 through 10 and matches
            // the entry's list position.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                     // Every entry shares temp_no -1, hidden false, halign center and sum "0", and
                     // the widths total 1240. oper_value is the only right-aligned entry and the
                     // only one with a formatter, amount. All the others are left-aligned with an
                     // empty formatter. flow_id (序号) and flow_no (单号) are separate fields with
                     // separate headers.
                     temp_no = -1,field="flow_id",title = "序号",hidden = false,width = 80, orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="card_id",title = "会员ID",hidden = false,width = 120, orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="card_no",title = "会员卡号",hidden = false,width = 150, orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="vip_name",title = "姓名",hidden = false,width = 150, orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="oper_type_name",title = "数据类型",hidden = false,width = 80, orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oper_value",title = "处理值",hidden = false,width = 80, orderIndex=5,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oper_status_name",title = "处理状态",hidden = false,width = 80, orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="flow_no",title = "单号",hidden = false,width = 150, orderIndex=7,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oper_date",title = "操作日期",hidden = false,width = 120, orderIndex=8,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="card_level",title = "卡等级",hidden = false,width = 80, orderIndex=9,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="memo",title = "备注",hidden = false,width =150, orderIndex=10,align="left",halign="center",formatter="",sum="0"
                }
               
            };
            // The list is built fresh on each call, so a caller can change it without affecting
            // later calls.
            return result;
        }
    }
}
