/*
 * Supplies the print-grid column layout for a per-member sales analysis report. Card number, name,
 * sale amount and card grade come first. Then follow member ID, profile and contact columns, the
 * card-issuing operator, salesperson and branch, sale count and days without purchase, baby
 * birthday, expected due date and join date. Get builds a new list of seventeen columns on each
 * call, returns it without sorting and keeps no state. Unlike the recommend-sale layouts, the
 * grade is carried by type_name rather than card_type. Those layouts also lack sale_count,
 * day_notconsume, baby_birthday and pre_birthdate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptVipSaleAnalysis:IPrintSettings
    {
       /// <summary>
       /// orderIndex runs from 0 to 16 and equals each column's list position, so any insertion
       /// needs the columns after it renumbered.
       /// </summary>
       public  List<PrintGridColumnDTO> Get()
       {
           // Three kinds of column occur, told apart by align and formatter. Text columns are left
           // aligned with an empty formatter. Numeric columns are right aligned: sale_money uses
           // "amount", while sale_count and day_notconsume use "int". Date columns are centered
           // with "date": birthday, baby_birthday, pre_birthdate and vip_date. All columns are 100
           // wide with a centered header.
           var ps = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // temp_no -1, hidden false and sum "0" are the same on all seventeen
                        // entries, so no column differs from another in those three settings.
                        temp_no=-1,
                        field="card_no",
                        title="会员卡号",
                        hidden=false,
                        width=100,
                        orderIndex=0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_name",
                        title="姓名",
                        hidden=false,
                        width=100,
                        orderIndex=1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sale_money",
                        title="消费金额",
                        hidden=false,
                        width=100,
                        orderIndex=2,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="type_name",
                        title="卡类等级",
                        hidden=false,
                        width=100,
                        orderIndex=3,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="card_id",
                        title="会员ID",
                        hidden=false,
                        width=100,
                        orderIndex=4,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="birthday",
                        title="会员生日",
                        hidden=false,
                        width=100,
                        orderIndex=5,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_add",
                        title="地址",
                        hidden=false,
                        width=100,
                        orderIndex=6,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_tel",
                        title="电话",
                        hidden=false,
                        width=100,
                        orderIndex=7,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="mobile",
                        title="手机",
                        hidden=false,
                        width=100,
                        orderIndex=8,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="oper_name",
                        title="发卡人",
                        hidden=false,
                        width=100,
                        orderIndex=9,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sale_name",
                        title="发卡营业员",
                        hidden=false,
                        width=100,
                        orderIndex=10,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="branch_name",
                        title="发卡分店",
                        hidden=false,
                        width=100,
                        orderIndex=11,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sale_count",
                        title="消费次数",
                        hidden=false,
                        width=100,
                        orderIndex=12,
                        align="right",
                        halign="center",
                        formatter="int",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="day_notconsume",
                        title="未消费天数",
                        hidden=false,
                        width=100,
                        orderIndex=13,
                        align="right",
                        halign="center",
                        formatter="int",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="baby_birthday",
                        title="宝宝生日",
                        hidden=false,
                        width=100,
                        orderIndex=14,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="pre_birthdate",
                        title="预产期",
                        hidden=false,
                        width=100,
                        orderIndex=15,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_date",
                        title="入会日期",
                        hidden=false,
                        width=100,
                        orderIndex=16,
                        align="center",
                        halign="center",
                        formatter="date",
                        sum="0"
                    }
                };

           // The list is handed back exactly as declared.
           return ps;
       }
    }
}
