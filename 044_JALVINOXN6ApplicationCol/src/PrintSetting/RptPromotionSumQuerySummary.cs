/*
 * Describes the twelve printable columns of a promotion sales summary: item number, subcode and
 * name, sales quantity, price and money, discount and gift amounts, then category and brand codes
 * with their names. Get returns a new list on each call. The entries are already in ascending
 * orderIndex from 0 to 11, so list position and orderIndex agree throughout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPromotionSumQuerySummary : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings by building the column set from literals only. No input is
        /// read, so every call yields equal content.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The widths add up to 1290: 140, 110, 150 and 150 for item number, subcode, name and
            // discount, plus six columns of 90 and two of 100. Changing any one entry's width
            // changes this total.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // Only sale_qnty sets a formatter ("qty") and right alignment. The price,
                     // money, discount and gift columns carry an empty formatter and left
                     // alignment, so any number formatting they get is not chosen by this list.
                     temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 140,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "item_subno", title = "自编码", hidden = false, width = 110,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "item_name", title = "品名", hidden = false, width = 150,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sale_qnty", title = "数量", hidden = false, width = 90,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sale_price", title = "参考售价", hidden = false, width = 90,orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sale_money", title = "销售金额", hidden = false, width = 90,orderIndex=5,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "pre_amt", title = "让利金额", hidden = false, width = 150,orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "send_amt", title = "赠送金额", hidden = false, width = 90,orderIndex=7,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 90,orderIndex=8,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_clsname", title = "类别", hidden = false, width = 100,orderIndex=9,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 90,orderIndex=10,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_brandname", title = "品牌", hidden = false, width = 100,orderIndex=11,align="left",halign="center",formatter="",sum="0"
                }
            };
            return list;
        }


    }
}
