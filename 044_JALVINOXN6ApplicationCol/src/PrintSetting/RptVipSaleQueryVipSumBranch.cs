/*
 * Describes an eighteen-column layout for a per-branch summary of member cards, covering the
 * branch, card and holder details, spending figures and several date fields. Get builds a new list
 * of PrintGridColumnDTO objects on every call from literal values only. Nothing is cached or
 * shared, so a caller that changes widths, visibility or order in the returned list affects only
 * its own copy. The class has no constructor logic and no fields.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings. Every entry sets temp_no to -1, hidden to false, width to 100 and
    /// sum to the string "0", so the columns differ only in field, title, orderIndex, alignment and
    /// formatter.
    /// </summary>
    public class RptVipSaleQueryVipSumBranch:IPrintSettings
    {
        /// <summary>
        /// Returns the columns in declaration order. orderIndex runs 0 through 12 and then 14
        /// through 18, with no entry using 13. Because the values rise with list position, sorting
        /// by orderIndex keeps this sequence. Anything that treats orderIndex as a dense list
        /// position will therefore see the last five entries one place higher than their index in
        /// the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){

                            // Each entry sets the same ten properties in the same order. This
                            // makes a new column easy to add by copying one block and changing
                            // field, title, orderIndex and, where needed, align and formatter.
                            temp_no=-1,
                            field= "branch_no",
                            title= "门店编码",
                            hidden= false,
                            width= 100,
                            orderIndex=0,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "branch_name",
                            title= "门店名称",
                            hidden= false,
                            width= 100,
                            orderIndex=1,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "card_no",
                            title= "会员卡号",
                            hidden= false,
                            width= 100,
                            orderIndex=2,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "vip_name",
                            title= "姓名",
                            hidden= false,
                            width= 100,
                            orderIndex=3,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "sale_money",
                            title= "消费金额",
                            hidden= false,
                            width= 100,
                            orderIndex=4,
                            align= "right",
                            halign= "center",
                            formatter= "amount",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "type_name",
                            title= "卡类等级",
                            hidden= false,
                            width= 100,
                            orderIndex=5,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "card_id",
                            title= "会员ID",
                            hidden= false,
                            width= 100,
                            orderIndex=6,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "birthday",
                            title= "会员生日",
                            hidden= false,
                            width= 100,
                            orderIndex=7,
                            align= "center",
                            halign= "center",
                            formatter= "date",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "vip_add",
                            title= "地址",
                            hidden= false,
                            width= 100,
                            orderIndex=8,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "vip_tel",
                            title= "电话",
                            hidden= false,
                            width= 100,
                            orderIndex=9,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "mobile",
                            title= "手机",
                            hidden= false,
                            width= 100,
                            orderIndex=10,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "oper_name",
                            title= "发卡人",
                            hidden= false,
                            width= 100,
                            orderIndex=11,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "sale_name",
                            title= "发卡营业员",
                            hidden= false,
                            width= 100,
                            orderIndex=12,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "sale_count",
                            title= "消费次数",
                            hidden= false,
                            width= 100,
                            orderIndex=14,
                            align= "right",
                            halign= "center",
                            formatter= "int",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "day_notconsume",
                            title= "未消费天数",
                            hidden= false,
                            width= 100,
                            orderIndex=15,
                            align= "right",
                            halign= "center",
                            formatter= "int",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "baby_birthday",
                            title= "宝宝生日",
                            hidden= false,
                            width= 100,
                            orderIndex=16,
                            align= "center",
                            halign= "center",
                            formatter= "date",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "pre_birthdate",
                            title= "预产期",
                            hidden= false,
                            width= 100,
                            orderIndex=17,
                            align= "center",
                            halign= "center",
                            formatter= "date",
                            sum= "0"
                },
                new PrintGridColumnDTO(){

                            temp_no=-1,
                            field= "vip_date",
                            title= "入会日期",
                            hidden= false,
                            width= 100,
                            orderIndex=18,
                            align= "center",
                            halign= "center",
                            formatter= "date",
                            sum= "0"
                }
            };
            // The list is returned as built. No filtering on hidden and no sorting by orderIndex
            // happens here.
            return PrintGridColumns;
        }
    }
}
