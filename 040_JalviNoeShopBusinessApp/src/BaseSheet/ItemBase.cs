/*
 * Looks up items and derives amounts for document lines. Entered codes are matched against item
 * lists in a fixed field order, and scale barcodes are decoded into an item code, amount and
 * quantity using system settings and the item's measure flag. Operator data rights are reduced to
 * a single rights type and value set. Price, cost and attribute queries are passed through to the
 * resolved price service. The constructor must have resolved that service before any price method
 * or CompleteProCodeName is called.
 */
using Dapper;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Common.Contract;
using JALVINO.XN6.Entity;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseSheet;
using JalviNo.eShop.BusinessApp.DAL;
using JalviNo.eShop.FrameWorkLib.Components;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// Generic base for services that handle document lines of type TItemDTO. It shares the
    /// _priceSrv field with derived classes, and the settings, grant and connection members it uses
    /// come from BaseAppService.
    /// </summary>
    public class ItemBase<TItemDTO> : BaseAppService where TItemDTO : BaseItemDTO
    {
        /// <summary>
        /// Price service resolved once per instance. Every method in the interface region and
        /// CompleteProCodeName call through it.
        /// </summary>
        protected IPriceService _priceSrv;
        public ItemBase()
        {
            try
            {
                // If resolution throws, the exception is swallowed and _priceSrv stays null. Calls
                // that go through it will then fail when they dereference it.
                _priceSrv = ObjectContainer.Resolve<IPriceService>();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="d"></param>
        protected virtual void FreshItem(TItemDTO d, bool bFreshItem, decimal? decFreshAmt, bool bFreshWgt)
        {
            // In the else branch below, sub_amt is reassigned with lifted nullable multiplication,
            // so there a null price or quantity gives a null subtotal rather than zero.
            d.sub_amt = (d.price ?? 0) * (d.real_qty ?? 0);

            // The scale amount wins only when the line is a fresh item and the amount is positive.
            // A null decFreshAmt makes the comparison false and falls to the plain product.
            if (bFreshItem && decFreshAmt > 0)
            {
                d.sub_amt = decFreshAmt;
                // Weighed items keep the scanned quantity and back-compute price. Other items keep
                // the price and back-compute quantity. Example: amount 12.50 with quantity 2.5
                // gives price 5, and amount 12.50 with price 5 gives quantity 2.5. A zero divisor
                // yields 0 rather than throwing.
                if (bFreshWgt)
                    d.price = (d.real_qty == 0 ? 0 : d.sub_amt / d.real_qty);
                else
                    d.real_qty = (d.price == 0 ? 0 : d.sub_amt / d.price);
            }
            else
            {
                d.sub_amt = d.real_qty * d.price;
            }
        }
        /// <summary>
        /// 对要录入的商品进行排序，并获取排在第一位的商品信息
        /// 查找规则为：商品编码>辅助码>专柜码>备注>条码
        /// </summary>
        /// <param name="itemNo"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        protected virtual InnerItemInfo GetFirstItem(string itemNo, List<InnerItemInfo> items, List<t_bd_item_barcode> lstBarcode = null)
        {
            // A null or empty code matches nothing, so the method returns null without scanning
            // the list.
            if (string.IsNullOrEmpty(itemNo)) return null;

            InnerItemInfo firstItemInfo;

            // Each pass trims both sides and compares with ordinal, case-sensitive equality.
            // Within a pass, the earliest match in list order wins.
            firstItemInfo = items.FirstOrDefault(p => p.item_no != null && p.item_no.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_subno != null && p.item_subno.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_supcust != null && p.item_supcust.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_rem != null && p.item_rem.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_barcode != null && p.item_barcode.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            // Last resort: collect every row of the extra barcode table whose barcode equals the
            // code. Then return the first item, in list order, whose item_no appears in any of
            // those rows.
            if (lstBarcode != null && lstBarcode.Count > 0)
            {
                var barcodes = lstBarcode.FindAll(r =>
                    r.item_barcode.Trim() == itemNo.Trim()
                );
                if (barcodes != null && barcodes.Count > 0)
                {
                    firstItemInfo = items.FirstOrDefault(p => barcodes.Exists(r => r.item_no.Trim() == p.item_no.Trim()));
                    if (firstItemInfo != null) return firstItemInfo;
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup rules as GetFirstItem, including the field order and the barcode-table
        /// fallback, but applied to the line DTOs themselves.
        /// </summary>
        protected virtual TItemDTO GetFirstBaseItem(string itemNo, List<TItemDTO> items, List<t_bd_item_barcode> lstBarcode = null)
        {
            if (string.IsNullOrEmpty(itemNo)) return null;

            TItemDTO firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_no != null && p.item_no.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_subno != null && p.item_subno.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_supcust != null && p.item_supcust.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_rem != null && p.item_rem.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;

            firstItemInfo = items.FirstOrDefault(p => p.item_barcode != null && p.item_barcode.Trim() == itemNo.Trim());
            if (firstItemInfo != null) return firstItemInfo;


            if (lstBarcode != null && lstBarcode.Count > 0)
            {
                var barcodes = lstBarcode.FindAll(r =>
                    r.item_barcode.Trim() == itemNo.Trim()
                );
                if (barcodes != null && barcodes.Count > 0)
                {
                    firstItemInfo = items.FirstOrDefault(p => barcodes.Exists(r => r.item_no.Trim() == p.item_no.Trim()));
                    if (firstItemInfo != null) return firstItemInfo;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns an empty DTO, with bFreshItem left at its default, when no prefix is configured
        /// or the code does not start with it. Otherwise the code is handed to DoFreshItemParse,
        /// which fills the DTO in place.
        /// </summary>
        public virtual FreshItemParamsDto FreshItemParse(string itemNo)
        {
            FreshItemParamsDto dto = new FreshItemParamsDto();

            string strFreshNo = SysSettingSrv.GetSystemValByVarId("pos_plu_freshno", "22", true);    //获取生鲜PLU标识 
            if (string.IsNullOrEmpty(strFreshNo)) return dto;                                   //如果没有设置生鲜PLU标识,那么不回写生鲜信息

            if (!itemNo.StartsWith(strFreshNo)) return dto;

            int iFreshLen = 0;        //自定义码长度(取首尾数值) , pos_plu_id_format的值如果为0/0，那么商品档案编码中不记录重要参数 只有长度固定为13或18位才寄存重要参数
            string strValue = "";     //获取参数值（生鲜比例 称重比例）
            decimal decAmtPercent = 0;
            decimal decWgtPercent = 0;

            // The ref locals only receive the settings read during parsing. The result travels
            // back through dto.
            DoFreshItemParse(strFreshNo, itemNo, dto, ref iFreshLen, ref strValue, ref decAmtPercent, ref decWgtPercent);

            return dto;
        }
        /// <summary>
        /// FreshItemParse数据处理
        /// </summary>
        /// <param name="strFreshNo"></param>
        /// <param name="itemNo"></param>
        /// <param name="dto"></param>
        /// <param name="iFreshLen"></param>
        /// <param name="strValue"></param>
        /// <param name="decAmtPercent"></param>
        /// <param name="decWgtPercent"></param>
        private void DoFreshItemParse(string strFreshNo, string itemNo, FreshItemParamsDto dto, ref int iFreshLen, ref string strValue, ref decimal decAmtPercent, ref decimal decWgtPercent)
        {
            // Any exception from settings, substring bounds, number conversion or the query lands
            // in the catch, which marks the code as an ordinary item.
            try
            {
                string strFormat = _sysSetSrv.GetSystemValByVarId("pos_plu_id_format", "0/0", true);    //商品档案编码中各分段参数设置

                strValue = _sysSetSrv.GetSystemValByVarId("pos_plu_freshamt", "2", true);
                // The amount setting picks the divisor for the amount digits. For example, "2" or
                // any unknown value divides by 100, so digits 01250 become 12.50.
                switch (strValue)
                {
                    case "0":
                        decAmtPercent = 1;
                        break;
                    case "1":
                        decAmtPercent = 10;
                        break;
                    case "2":
                        decAmtPercent = 100;
                        break;
                    case "3":
                        decAmtPercent = 1000;
                        break;
                    default:
                        decAmtPercent = 100;        //默认除以100
                        break;
                }

                strValue = _sysSetSrv.GetSystemValByVarId("pos_plu_freshqty", null, true);
                switch (strValue)
                {
                    case "0":
                        decWgtPercent = 0;
                        break;
                    case "1":
                        decWgtPercent = 1;
                        break;
                    case "3":
                        decWgtPercent = 3;
                        break;
                    case "4":
                        decWgtPercent = 4;
                        break;
                    default:
                        decWgtPercent = 2;        //默认除以100
                        break;
                }
                decWgtPercent = Convert.ToDecimal(1 / Math.Pow(10, Convert.ToDouble(decWgtPercent)));

                //为兼容13位码添加   201807
                var iLen = itemNo.Length;

                // Only formats starting with "1", containing a slash after the first character and
                // longer than two characters carry an embedded quantity length. For "1/7",
                // iFreshLen is 7 and a 15-character code is shifted to iLen 13, so it takes the
                // 13-character branch.
                if (strFormat.Length > 2 && strFormat.IndexOf('/') > 0 && strFormat.Substring(0, 1) == "1")	             //格式1/12，取正斜杠后面数值12   codeformat
                {
                    int.TryParse(strFormat.Substring(2), out iFreshLen);							     //如果商品档案的商品编码设置了重要参数，比如7位
                    iLen -= (iFreshLen - 5);                                                         //那么 iLen=8+7-18=-3
                    //--带重要参数的，原18位变为13位15位17位           -- 下面的判断条件也会有相应的变动   12位 14位 16位
                }

                // bFreshItem is set before the format is inspected. A format without a slash, or
                // shorter than three characters, leaves the code, amount and quantity unset before
                // the lookup below.
                if (iLen == 13)			//13位码规则13位FF87P5直接截取PLU 
                {
                    dto.bFreshItem = true;
                    if (strFormat.Length > 2 && strFormat.IndexOf('/') > 0)                                //格式1/12，取正斜杠后面数值12   
                    {
                        if (strFormat.Substring(0, 1) == "1")			                    //格式1/12 保存有重要参数的自定义规则
                        {
                            if (iFreshLen > 0)			// 自定义规则需要重要参数，比如00007 
                            {
                                dto.bFreshWgt = true;
                                // The item code runs from the end of the prefix up to the last
                                // iFreshLen+1 characters. The quantity is the iFreshLen digits
                                // that follow it, and the final character is not read.
                                dto.strFreshItem = itemNo.Substring(strFreshNo.Length, itemNo.Length - strFreshNo.Length - iFreshLen - 1);
                                dto.decFreshQty = Convert.ToDecimal(itemNo.Substring(strFreshNo.Length + dto.strFreshItem.Length, iFreshLen));
                            }
                            else
                                return;
                        }
                        else
                        {
                            // Fixed layout: the item code runs from the end of the prefix to
                            // position 7, and the five digits at positions 7–11 are the amount
                            // before scaling.
                            dto.bFreshWgt = false;
                            dto.strFreshItem = itemNo.Substring(strFreshNo.Length, 7 - strFreshNo.Length);               //卡上截取编码
                            dto.decFreshAmt = Convert.ToDecimal(itemNo.Substring(7, 5));		                 //卡上截取金额金额数
                            dto.decFreshAmt = (dto.decFreshAmt / decAmtPercent); //完整的金额数,实际收款价          //分->10进制    fresh_amtdigit
                        }
                    }
                }
                else if (iLen == 18)	                                                           //18位码规则方案一 FF8712(100) 金额需要除以100
                {
                    // 18-character layout: the code runs up to position 7, the amount is at
                    // positions 7–11 and the quantity at 12–16. Both values must be positive, or
                    // the code is treated as an ordinary item.
                    dto.bFreshItem = true;
                    dto.bFreshWgt = true;
                    dto.strFreshItem = itemNo.Substring(strFreshNo.Length, 7 - strFreshNo.Length);         //strFreshItem:FF87P5
                    dto.decFreshAmt = Convert.ToDecimal(itemNo.Substring(7, 5));
                    dto.decFreshQty = Convert.ToDecimal(itemNo.Substring(12, 5));
                    dto.decFreshAmt = (dto.decFreshAmt / decAmtPercent); //完整的金额数,实际收款价          //分->10进制 	fresh_amtdigit
                    if (dto.decFreshAmt <= 0 || dto.decFreshQty <= 0)
                    {
                        dto.bFreshItem = false;
                        dto.bFreshWgt = false;
                        return;
                    }
                }
                else			//长度不符合的按照普通商品处理
                {
                    return;
                }

                //获取生鲜信息中的称重商品编码
                var strItemNo = dto.strFreshItem;
                // The decoded code must exist in t_bd_item_info. A missing row is treated as
                // measure flag "0" and rejected below.
                var fitem = SqlMapper.QueryFirstOrDefault<t_bd_item_info>(Connection, "select * from t_bd_item_info where item_no=@item_no", new { item_no = strItemNo });
                var measureFlag = fitem != null ? fitem.measure_flag : "0";    //计价方式 0-计数 1-计重 2-称重
                // Only flags "1" and "2" keep the fresh data. Every other flag clears all five
                // fields, so the caller sees an ordinary item.
                if (measureFlag != "1" && measureFlag != "2")
                {
                    dto.strFreshItem = "";
                    dto.bFreshItem = false;
                    dto.bFreshWgt = false;
                    dto.decFreshAmt = 0;
                    dto.decFreshQty = 0;
                    return;
                }
                // Only flag "1" scales the quantity. With the default factor 0.01, digits 00750
                // become 7.50, while flag "2" keeps 750.
                if (measureFlag == "1")
                {
                    dto.decFreshQty = dto.decFreshQty * decWgtPercent;
                }
            }
            catch (Exception)
            {
                dto.strFreshItem = "";
                dto.bFreshItem = false;
                dto.bFreshWgt = false;
                dto.decFreshAmt = 0;
                dto.decFreshQty = 0;
            }
        }
        /// <summary>
        /// Fetches attributes for this single item. When the list is null or empty, the item keeps
        /// its current pro_code fields.
        /// </summary>
        protected virtual void CompleteProCodeName(DistinctInnerItemInfo item)
        {
            var lstItemNos = new List<string>();
            lstItemNos.Add(item.item_no);
            var proCodeName = GetProcodeName(lstItemNos)?.FirstOrDefault();
            if (proCodeName != null)
            {
                item.pro_code1 = proCodeName.pro_code1;
                item.pro_code2 = proCodeName.pro_code2;
                item.pro_code3 = proCodeName.pro_code3;
                item.pro_code4 = proCodeName.pro_code4;
                item.pro_code5 = proCodeName.pro_code5;
                item.pro_code6 = proCodeName.pro_code6;
            }
        }

        /// <summary>
        /// 解析商品类型
        /// </summary>
        /// <param name="itemNoTypes"></param>
        /// <returns></returns>
        protected string GetItemNoTypeDesc(string itemNoTypes)
        {
            // Labels are appended in a fixed order, whatever the order of characters in the input.
            // Repeated characters count once and unknown characters are ignored.
            StringBuilder strTyesDesc = new StringBuilder();
            if (!string.IsNullOrEmpty(itemNoTypes))
            {
                if (itemNoTypes.Contains("0"))
                {
                    strTyesDesc.Append("普通商品,");
                }
                if (itemNoTypes.Contains("1"))
                {
                    strTyesDesc.Append("捆绑商品,");
                }
                if (itemNoTypes.Contains("2"))
                {
                    strTyesDesc.Append("制单拆分,");
                }
                if (itemNoTypes.Contains("3"))
                {
                    strTyesDesc.Append("制单组合,");
                }
                if (itemNoTypes.Contains("4"))
                {
                    strTyesDesc.Append("自动转货,");
                }
                if (itemNoTypes.Contains("A"))
                {
                    strTyesDesc.Append("混售商品,");
                }

            }

            // Drops the trailing separator. For example, "40" gives 普通商品,自动转货, and null, empty or
            // unmatched input gives an empty string.
            if (strTyesDesc.Length > 0)
            {
                return strTyesDesc.ToString().TrimEnd(',');
            }

            return strTyesDesc.ToString();
        }
        #region 权限处理
        /// <summary>
        /// 检查当前数据权限
        /// </summary>
        /// <param name="operId"></param>
        /// <returns></returns>
        protected virtual bool CheckDataGrant(string operId, out DataRightType type, out string grantData)
        {
            // Outputs default to All with no data, which is what the caller receives for an All
            // right. An operator with no rights at all returns false.
            type = DataRightType.All;
            grantData = string.Empty;
            var rights = _grantSrv.GetDataRights(operId);
            if (!rights.Any()) { return false; }
            else
            {
                // When an All right is present, no narrowing applies and the defaults stand.
                if (!rights.Any(e => e.dataRightType == DataRightType.All))
                {
                    // Each Category or Brand right with a non-empty list overwrites both outputs,
                    // so the last such right in the sequence wins. Other rights leave earlier
                    // values in place.
                    foreach (var right in rights)
                    {
                        if (right.dataRightType == DataRightType.Category && right.typeList.Count > 0)
                        {
                            type = DataRightType.Category;
                            // Values are wrapped in single quotes and comma-joined. For example,
                            // ["01","02"] becomes '01','02'.
                            List<string> quotedTypes = right.typeList.Select(e => string.Format("'{0}'", e)).ToList();
                            grantData = string.Join(",", quotedTypes);
                        }

                        if (right.dataRightType == DataRightType.Brand && right.typeList.Count > 0)
                        {
                            type = DataRightType.Brand;
                            List<string> quotedTypes = right.typeList.Select(e => string.Format("'{0}'", e)).ToList();
                            grantData = string.Join(",", quotedTypes);
                        }

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// List form of the check. No rights returns false, and an All right keeps All with an
        /// empty list.
        /// </summary>
        protected virtual bool CheckDataGrant(string operId, out DataRightType type, out List<string> grantData)
        {
            type = DataRightType.All;
            grantData = new List<string>();
            var rights = _grantSrv.GetDataRights(operId);
            if (!rights.Any()) { return false; }
            else
            {
                if (!rights.Any(e => e.dataRightType == DataRightType.All))
                {
                    foreach (var right in rights)
                    {
                        // Every right that is not Category is reported as Brand. The type list is
                        // taken even when it is empty, and the last right iterated decides both
                        // outputs.
                        type = right.dataRightType == DataRightType.Category ? DataRightType.Category : DataRightType.Brand;
                        grantData = right.typeList;
                    }
                }
            }

            return true;
        }
        #endregion



        #region   接口方法

        /// <summary>
        /// 根据价格是否重审返回价格集合
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="supplyNo"></param>
        /// <param name="itemNos"></param>
        /// <returns></returns>
        public virtual List<PriceDTO> GetValidPrice(string branchNo, string supplyNo, List<string> itemNos)
        {
            // The argument order differs from this method's signature: item codes come first, then
            // supplier, then branch.
            return _priceSrv.GetValidPriceList(itemNos, supplyNo, branchNo);
        }

        public virtual List<HistoryPrice> GetHistoryPrice(string itemNo, string type,string supNo,string branchNo)
        {
            // Returns the service's list unchanged.
            var list = _priceSrv.GetHistoryPrice(itemNo, type, supNo, branchNo);
            return list;
        }

        public virtual List<PriceDTON> GetValidPriceAfterPF(string branchNo, string supplyNo, List<string> itemNos)
        {
            // Same argument reordering as GetValidPrice, but the call returns PriceDTON rows from
            // the service's PF price list.
            return _priceSrv.GetPFPriceList(itemNos, supplyNo, branchNo);
        }

        /// <summary>
        /// 获取基础售价
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="supplyNo"></param>
        /// <param name="itemNos"></param>
        /// <returns></returns>
        public virtual List<PriceDTO> GetBasePrice(string branchNo, string supplyNo, List<string> itemNos)
        {
            // Same argument reordering as GetValidPrice, applied to base prices.
            return _priceSrv.GetBasePriceList(itemNos, supplyNo, branchNo);
        }

        /// <summary>
        /// 获取方案价
        /// </summary>
        /// <param name="itemNos"></param>
        /// <param name="toBranchNo"></param>
        /// <param name="fromBranchNo"></param>
        /// <param name="loginBranchNo"></param>
        /// <returns></returns>
        public virtual List<PriceDTO> GetSchemePrice(List<string> itemNos, string toBranchNo, string fromBranchNo, string loginBranchNo)
        {
            // Arguments pass through in the same order the method receives them.
            return _priceSrv.GetSchemePriceList(itemNos, toBranchNo, fromBranchNo, loginBranchNo);
        }

        /// <summary>
        /// 获取方案2价格
        /// </summary>
        /// <param name="itemNos"></param>
        /// <param name="toBranchNo"></param>
        /// <param name="fromBranchNo"></param>
        /// <param name="loginBranchNo"></param>
        /// <returns></returns>
        public virtual List<PriceDTO> GetScheme2Price(List<string> itemNos, string toBranchNo, string fromBranchNo, string loginBranchNo)
        {
            // Same pass-through as GetSchemePrice, but the call goes to the second scheme list.
            return _priceSrv.GetScheme2PriceList(itemNos, toBranchNo, fromBranchNo, loginBranchNo);
        }

        /// <summary>
        /// 获取基础售价
        /// </summary>
        /// <param name="itemNos">商品编码</param>
        /// <param name="branchNo">门店编码</param>
        /// <param name="accLevel">核算层级</param>
        /// <returns></returns>
        public virtual List<PriceDTO> getItemPriceBase(List<string> itemNos, string branchNo, string accLevel)
        {
            // Also passes the accounting level through to the service.
            return _priceSrv.GetItemPriceBase(itemNos, branchNo, accLevel);
        }


        /// <summary>
        /// 获取商品平均成本
        /// </summary>
        /// <param name="itemNos"></param>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        public virtual List<PriceDTO> GetAvgCost(List<string> itemNos, string branchNo)
        {
            // Direct pass-through of the item list and branch to the service's average cost query.
            return _priceSrv.GetAvgCost(itemNos, branchNo);
        }

        public virtual List<PriceDTO> GetAvgCost2(List<string> itemNos, string branchNo)
        {
            // Same inputs as GetAvgCost, but the call goes to the service's second average-cost
            // query.
            return _priceSrv.GetAvgCost2(itemNos, branchNo);
        }

        /// <summary>
        /// 获取属性信息
        /// </summary>
        /// <param name="itemNos"></param>
        /// <returns></returns>
        public virtual List<ProCodeDTO> GetProcodeName(List<string> itemNos)
        {
            // CompleteProCodeName relies on this for the first element of the result.
            return _priceSrv.GetProcodeName(itemNos);
        }

        #endregion

    }
}
