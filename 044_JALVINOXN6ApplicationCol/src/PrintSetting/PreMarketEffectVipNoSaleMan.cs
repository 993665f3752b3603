/*
 * Produces ten print-grid columns of marketing-effect figures per plan and coupon type. The
 * columns are plan code and name, gift type, coupon type code and name, number of members
 * targeted, number who spent, sales amount driven, coupon face value, and the share of members who
 * spent. Get builds them in one initializer and returns the list unchanged. Every call creates new
 * objects.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.BusinessApp.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.Common.Resource;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields; the class only supplies Get for IPrintSettings.
    /// </summary>
    public class PreMarketEffectVipNoSaleMan : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 through 9 in list order, and no column is hidden. The widths sum to
        /// 1030, of which 160 goes to send_amt.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // This set equals PreMarketEffectVipSaleMan's list without its two leading salesperson
            // columns, with each orderIndex two lower. Field, title, width and formatter match
            // entry for entry.
            List<PrintGridColumnDTO> data = 
                new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO{
                     // Every column is left-aligned with a centred header, sum "0" and temp_no -1,
                     // including the count, amount and percentage columns.
                     orderIndex=0,
                     title="营销方案编码",
                     field="plan_no",
                     align="left",
                     halign="center",
                     width=150,
                     formatter="sheetNo",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=1,
                     title="营销方案名称",
                     field="plan_name",
                     align="left",
                     halign="center",
                     width=120,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=2,
                     title="赠送类型",
                     field="send_type",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="OnSendType",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
               new PrintGridColumnDTO{
                     orderIndex=3,
                     title="券类型编码",
                     field="cert_code",
                     align="left",
                     halign="center",
                     width=120,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=4,
                     title="券类型名称",
                     field="cert_typename",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=5,
                     title="营销人数",
                     field="gift_cnt",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="qty",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=6,
                     title="已消费人数",
                     field="sale_cnt",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="qty",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                 new PrintGridColumnDTO{
                     orderIndex=7,
                     title="带动销售额",
                     field="sale_amount",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="amount",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                 new PrintGridColumnDTO{
                     orderIndex=8,
                     title="礼券面值",
                     field="send_amt",
                     align="left",
                     halign="center",
                     width=160,
                     formatter="amount",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
            
                new PrintGridColumnDTO{
                     orderIndex=9,
                     title="消费人数占比",
                     field="gift_rate",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="percent",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                }
            };
            // Only gift_rate uses the "percent" formatter. gift_cnt and sale_cnt use "qty",
            // sale_amount and send_amt use "amount", plan_no uses "sheetNo" and send_type uses
            // "OnSendType".
            return data;
        }

        
    }
}
