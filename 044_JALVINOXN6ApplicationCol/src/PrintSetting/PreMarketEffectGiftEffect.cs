/*
 * Builds twelve print-grid columns for marketing-plan gifts. The columns are plan code and name,
 * gift type, member ID and name, amount or coupon face value, coupon number, item number and name,
 * gift quantity, and validity start and end dates. Every PrintGridColumnDTO is created in one
 * initializer, and the list is returned without further processing. Each call makes new objects,
 * and the class keeps no state.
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
    /// Stateless IPrintSettings implementation that exposes only Get.
    /// </summary>
    public class PreMarketEffectGiftEffect : IPrintSettings
    {
        /// <summary>
        /// The property order inside each initializer differs from the query grids, but the result
        /// is the same, because an object initializer sets each named property whatever order it is
        /// written in. The widths total 1420, and no column is hidden.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex reads 0, 1, 2 and then stays at 2 for most of the rest, with send_amt
            // alone at 6. Nine columns share 2, so list position is the only thing that orders
            // them.
            List<PrintGridColumnDTO> data = 
                new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO{
                     // All twelve columns are left-aligned, with centred headers, sum "0" and
                     // temp_no -1. The amount, quantity and date columns therefore differ from the
                     // others only by their formatter.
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
                     orderIndex=2,
                     title="会员ID",
                     field="card_id",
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
                     title="会员名称",
                     field="card_name",
                     align="left",
                     halign="center",
                     width=120,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=6,
                     title="赠送金额/礼券面值",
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
                     orderIndex=2,
                     title="礼券号",
                     field="gift_no",
                     align="left",
                     halign="center",
                     width=160,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=2,
                     title="货号",
                     field="item_no",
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
                     title="商品名称",
                     field="item_name",
                     align="left",
                     halign="center",
                     width=150,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                             new PrintGridColumnDTO{
                     orderIndex=2,
                     title="商品赠送数量",
                     field="send_num",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="qty",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=2,
                     title="有效开始日期",
                     field="send_begin_date",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="date",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=2,
                     title="有效结束日期",
                     field="send_end_date",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="date",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                }
            };
            // The formatter keys in use are "sheetNo", "OnSendType", "amount", "qty" and "date";
            // the remaining columns have an empty string. The send_amt header names both a gift
            // amount and a coupon face value for that one field.
            return data;
        }
    }
}
