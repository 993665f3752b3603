/*
 * Supplies the default print-grid column layout for a member report that lists card details
 * alongside baby and infant-feeding information. Get builds and returns a new list of eighteen
 * PrintGridColumnDTO entries for consumers of the IPrintSettings contract. Each entry pairs a data
 * field with a header title, width, orderIndex, alignment and formatter name.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipMombabySpecQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex values are sparse (0, 1, 3, 8, then 10 through 23), so list order and
            // orderIndex agree in sequence but not in spacing. The two date fields, baby_birthday
            // and pre_birthdate, use the dateNotBySetting formatter. now_acc is the only
            // right-aligned column and uses the amount formatter; every other column has an empty
            // formatter. All entries share temp_no -1, halign center and sum "0".
            var pcs = new List<PrintGridColumnDTO> {
                
                new PrintGridColumnDTO{ temp_no =-1,field="card_id",title="卡ID",hidden=false,width=160,orderIndex=0,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="card_no",title="卡号",hidden=false,width=80,orderIndex=1,align="left" ,halign="center",formatter="",sum="0"},              
                new PrintGridColumnDTO{ temp_no =-1,field="card_type",title="卡等级",hidden=false,width=150,orderIndex=3,align="left" ,halign="center",formatter="",sum="0"},               
                new PrintGridColumnDTO{ temp_no =-1,field="branch_name",title="发卡分店",hidden=false,width=130,orderIndex=8,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="vip_name",title="会员姓名",hidden=false,width=90,orderIndex=10,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="mobile",title="手机号",hidden=false,width=90,orderIndex=11,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="sale_name",title="发卡营业员",hidden=false,width=90,orderIndex=12,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="baby_name",title="宝宝姓名",hidden=false,width=80,orderIndex=13,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="baby_ZJM",title="宝宝助记码",hidden=false,width=103,orderIndex=14,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="baby_sex",title="宝宝性别",hidden=false,width=90,orderIndex=15,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="baby_birthday",title="宝宝生日",hidden=false,width=80,orderIndex=16,align="left" ,halign="center",formatter="dateNotBySetting",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="baby_age",title="宝宝月龄",hidden=false,width=90,orderIndex=17,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="diaper_brand",title="纸尿裤品牌",hidden=false,width=103,orderIndex=18,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="first_milk",title="一段奶粉",hidden=false,width=103,orderIndex=19,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="second_milk",title="二段奶粉",hidden=false,width=103,orderIndex=20,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="third_milk",title="三段奶粉",hidden=false,width=103,orderIndex=21,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="pre_birthdate",title="预产期",hidden=false,width=80,orderIndex=22,align="left" ,halign="center",formatter="dateNotBySetting",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="now_acc",title="剩余积分",hidden=false,width=110,orderIndex=23,align="right" ,halign="center",formatter="amount",sum="0"},                    
                
            };
            // Returned as built; each call yields a separate list instance, so changes made by one
            // caller do not reach another.
            return pcs;
        }
    }
}
