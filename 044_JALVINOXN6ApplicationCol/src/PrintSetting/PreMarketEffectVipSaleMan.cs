/*
 * Produces twelve print-grid columns of marketing-effect figures that begin with the salesperson
 * code and name. These are followed by plan code and name, gift type, coupon type code and name,
 * targeted and spending member counts, sales driven, coupon face value and the spending ratio. The
 * list is built in one initializer and returned as is, so each call gives new objects and nothing
 * is kept between calls. The last ten columns match PreMarketEffectVipNoSaleMan field for field.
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
    /// Stateless; implements IPrintSettings through Get alone.
    /// </summary>
    public class PreMarketEffectVipSaleMan : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 through 11 in step with list position, and no column is hidden. The
        /// widths total 1210: the 1030 of PreMarketEffectVipNoSaleMan plus 80 for sale_id and 100
        /// for sale_name.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each class writes its own copy of the shared columns, so editing send_amt or
            // gift_rate here leaves PreMarketEffectVipNoSaleMan unchanged. Keeping the two layouts
            // alike means editing both.
            List<PrintGridColumnDTO> data = 
                new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO{
                     // All entries use left alignment, a centred header, sum "0" and temp_no -1.
                     // sale_id and sale_name have an empty formatter.
                     orderIndex=0,
                     title="营销员编码",
                     field="sale_id",
                     align="left",
                     halign="center",
                     width=80,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=1,
                     title="营销员名称",
                     field="sale_name",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=2,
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
                     orderIndex=3,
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
                     orderIndex=4,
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
                     orderIndex=5,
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
                     orderIndex=6,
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
                     orderIndex=7,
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
                     orderIndex=8,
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
                     orderIndex=9,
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
                     orderIndex=10,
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
                     orderIndex=11,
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
            // Returned without ShowPrintNum, unlike PIQueryGrid and POQueryGrid, so callers get
            // the values written above as they are.
            return data;
        }
    }
}
