/*
 * Exposes the POS client's HTTP POST endpoints for takeout orders, return applications, pricing
 * scales, stocktake sheets, stored-value cards and stock sheets (transfer, purchase and order
 * sheets). Most actions pass their arguments, plus any table or DTO read through GetPostData, to
 * the shared bll object, then return its DataTable serialized by
 * DataTableConvertor.ToBinaryString, or a bool or ResponseDto. UpdateOrderState and
 * QueryOrderState are the exception: they normalize the business type, look up the online store
 * code and pick an endpoint from the TakeOutTestUrl or TakeOutUrl app setting. They then send a
 * JSON POST through CreatePostHttpResponse and map the JSON reply into a ResponseDto.
 * CreatePostHttpResponse replaces the process-wide certificate validation callback on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Http;
using PubWShopFunc;
using JALVINO.XN6.Application.DCM;
using JALVINO.XN6.Common;
using JALVINO.XN6.WebApi.Trace;
using JalviNo.eShop.PosModel;
using JalviNo.eShop.PosModel.common;
using JalviNo.eShop.PosModel.Prc;
using JalviNo.eShop.PosModel.Weixin;
using EVMETOR.ISHOP4.WEBSERVICE;
using EVMETOR.ISHOP4.WEBSERVICE.Model;
using Newtonsoft.Json;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using JALVINO.XN6.Common.Debug;
using System.Configuration;

namespace JALVINO.XN6.PosApi
{
    public partial class POSController : POSControllerBase
    {
        #region 行邮相关

        /// <summary>
        /// 根据单号flow_no 获取行邮信息
        /// </summary>
        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public string GetPosLuggageJTHByFlowNo(string flow_no)
        {
            // The table is named before serialization, so the client receives it as
            // GetPosLuggageByFlowNo, not under the method's own name.
            DataTable dtRet = bll.GetPosLuggageJTHByFlowNo(flow_no);
            dtRet.TableName = "GetPosLuggageByFlowNo";
            return DataTableConvertor.ToBinaryString(dtRet);
        }
        #endregion

        /// <summary>
        /// 调价（零售价+会员价） 捞取价签打印
        /// </summary>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public ResponseDto<bool> ChangeSalePrice(string itemNo, string branchNo, string operID, decimal oldSalePrice, decimal newSalePrice, string computerName, string vipType, decimal oldVipPrice, decimal newVipPrice)
        {
            // Wraps the bll result and its out message. A false Result comes back with the message
            // the business layer set, and no exception is raised here.
            ResponseDto<bool> responseDto = new ResponseDto<bool>();
            bool result = false;
            string message = string.Empty;
            result = bll.ChangeSalePrice(itemNo, branchNo, operID, oldSalePrice, newSalePrice, computerName, vipType, oldVipPrice, newVipPrice, out message);
            responseDto.Result = result;
            responseDto.message = message;
            return responseDto;
        }

        /// <summary>
        /// Returns the member data bll.GetVipSaleOfThree gives for one card id, serialized as a
        /// table named GetVipSaleOfThreeInfo.
        /// </summary>
        [HttpPost]
        public string GetVipSaleOfThree(string card_id)
        {
            DataTable dtRet = bll.GetVipSaleOfThree(card_id);
            dtRet.TableName = "GetVipSaleOfThreeInfo";
            return DataTableConvertor.ToBinaryString(dtRet);
        }

        /// <summary>
        /// 外卖订单，类型为全部的条件查询
        /// </summary>
        /// <param name="currentBranchNo"></param>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetCHOrderNewByWhere(string currentBranchNo, string branchNo)
        {
            // The filter text comes from the posted data, not the query string. It is passed to
            // the business layer together with the caller's login context.
            string strWhere = GetPostData<string>();
            return DataTableConvertor.ToBinaryString(bll.GetCHOrderNewByWhere(currentBranchNo, branchNo, strWhere, GetLoginContext()));
        }

        /// <summary>
        /// Takes the posted birthday-plan flow table and returns whether the business layer
        /// accepted the upload.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public bool UploadVipBirthdayPlanFlow()
        {
            // The whole table comes from GetPostData, so the request must carry a serialized
            // DataTable in its posted data.
            DataTable UploadVipBirthdayPlanFlowDt = GetPostData<DataTable>();
            return bll.UploadVipBirthdayPlanFlow(UploadVipBirthdayPlanFlowDt);
        }

        /// <summary>
        /// Asks the business layer whether the given card has already used its birthday discount.
        /// The result is returned unchanged.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public bool IsTheMembersEnjoyedABirthdayDiscount(string vipCardId)
        {
            return bll.IsTheMembersEnjoyedABirthdayDiscount(vipCardId);
        }

        /// <summary>
        /// 退货申请单主表查询草稿完成审核状态
        /// </summary>
        /// <param name="currentBranchNo"></param>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetToRetCHOrderByWhere(string currentBranchNo, string branchNo)
        {
            // As in GetCHOrderNewByWhere, the where clause comes from the posted data, and the
            // login context goes with it to the business layer.
            string strWhere = GetPostData<string>();
            return DataTableConvertor.ToBinaryString(bll.GetToRetCHOrderByWhere(currentBranchNo, branchNo, strWhere, GetLoginContext()));
        }

        /// <summary>
        /// 更新订货单单据状态
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="orderState"></param>
        /// <param name="backReason"></param>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public bool DealCHOrder(string sheet_no, string orderState, string backReason)
        {
            // Passes the new state and the rejection reason through to the business layer and
            // returns its bool unchanged.
            return bll.DealCHOrder(sheet_no, orderState, backReason);
        }
        /// <summary>
        /// 更新订货单详情
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="item_no"></param>
        /// <param name="num_price"></param>
        /// <param name="num_num"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public bool DealCHOrderDeatil(string sheet_no, string item_no, decimal num_price, decimal num_num)
        {
            // Updates one item line, identified by sheet and item number, with the new price and
            // quantity.
            return bll.DealCHOrderDeatil(sheet_no, item_no, num_price, num_num);
        }

        /// <summary>
        /// 更新订货单
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public bool UpdateCHOrderNewState(string strType, string sheet_no, string curFlowID, string modify_oper)
        {
            // strType and curFlowID are passed unchanged. This layer does not interpret or check
            // them.
            return bll.UpdateCHOrderNewState(strType, sheet_no, curFlowID, modify_oper);
        }
        /// <summary>
        /// 外卖订单详情
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetCHOrderNewDetail(string sheet_no)
        {
            // The detail table is serialized without renaming, so it keeps whatever table name the
            // business layer gave it.
            return DataTableConvertor.ToBinaryString(bll.GetCHOrderNewDetail(sheet_no, GetLoginContext()));
        }
        /// <summary>
        /// 检查Pos端待配送订单
        /// </summary>
        [Trace(TraceLevel = TraceLevel.WOrder)]
        [HttpPost]
        public string CheckNewChOrderNew(string branchNo)
        {
            // Returns the business layer's string unchanged. The client must parse it.
            return bll.CheckNewChOrderNew(branchNo);
        }
        /// <summary>
        /// Sends a state change for one online takeout order to the configured takeout service and
        /// reports success, error code and message.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.WOrder)]
        [HttpPost]
        public ResponseDto UpdateOrderState(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, bool isDemo)
        {
            // ret starts true, so it stays true in every path that does not set it to false.
            ResponseDto result = new ResponseDto();
            bool ret = true;
            string message = string.Empty;
            string errcode = string.Empty;
            string isoffline_branchNo = string.Empty;
            //饿了么平台传到饿了么门店编号
            if (businessType.Trim().Length > 2 && businessType.Trim().Contains("EL"))
            {
                // A trimmed type longer than two characters that contains EL is collapsed to EL.
                // For example ELM becomes EL, and so does ELMX.
                businessType = "EL";
            }
            // The store-code lookup runs with the collapsed EL value, before it is widened to ELM
            // for the outgoing payload.
            isoffline_branchNo = bll.GetLineBranchNo(businessType, offline_branchNo);
            if (businessType.ToUpper() == "EL")
            {
                // Only an exact EL (after upper-casing) is rewritten. Traced: input ELM becomes
                // EL, the lookup uses EL, and the request sends ELM. Any other type, such as MT,
                // passes through unchanged.
                businessType = "ELM";
            }
            string url = string.Empty;
            // isDemo chooses the TakeOutTestUrl setting; otherwise TakeOutUrl is used.
            if (isDemo)
            {
                // A missing setting ends the call early with success true and no message. No
                // request is sent.
                if (ConfigurationManager.AppSettings["TakeOutTestUrl"] == null)
                {
                    result.success = ret;
                    return result;
                }
                url = SIString.TryStr(ConfigurationManager.AppSettings["TakeOutTestUrl"]);
            }
            else
            {
                if (ConfigurationManager.AppSettings["TakeOutUrl"] == null)
                {
                    result.success = ret;
                    return result;
                }
                url = SIString.TryStr(ConfigurationManager.AppSettings["TakeOutUrl"]);
            }

            {
                // Anonymous payload. Its property names become the JSON field names that Json.NET
                // posts, and CancelReason carries reason whatever funcName is.
                var order = new { BillNo = online_billno, StoreCode = isoffline_branchNo, BusinessType = businessType, FuncName = funcName, CancelReason = reason };

                var o = CreatePostHttpResponse(url, JsonConvert.SerializeObject(order));
                // A null response means no HTTP response was received at all, for example when the
                // connection fails. This case is reported as failure with an empty message.
                if (o == null)
                {
                    result.success = false;
                    return result;
                }

                string retResult;
                // The stacked using blocks dispose the reader, the stream and the response in
                // reverse order once the body has been read as UTF-8.
                using (o)
                using (Stream stream = o.GetResponseStream())
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    retResult = sr.ReadToEnd();
                }

                // Json.NET throws on a body that is not valid JSON, and that exception is not
                // caught here. A literal null body gives a null object and leaves success true.
                ReturnMsg retResultObj = JsonConvert.DeserializeObject<ReturnMsg>(retResult);
                if (retResultObj != null)
                {
                    // An empty or missing ErrorCode is treated as order not found and reported as
                    // failure.
                    if (string.IsNullOrEmpty(retResultObj.ErrorCode))
                    {
                        ret = false;
                        message = "没有找到这个订单";
                    }
                    else if (retResultObj.ErrorCode.ToLower() != "sucess")
                    {
                        // Any non-empty code other than sucess, compared after lowering, is a
                        // failure. The lowered code and the service's ErrorMessage are passed
                        // back. A code of SUCESS counts as success.
                        string reterrcode = retResultObj.ErrorCode.ToLower();
                        ret = false;
                        message = retResultObj.ErrorMessage;
                        errcode = reterrcode;
                    }
                }
            }
            // All fields are set together at the end, so any path that reaches here returns the
            // last values of message, errcode and ret.
            result.message = message;
            result.ErrorCode = errcode;
            result.success = ret;
            return result;
        }

        /// <summary>
        /// Reads an online order's current status and refund status from the takeout service. It
        /// uses the same type normalization, endpoint choice and payload as UpdateOrderState.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.WOrder)]
        public ResponseDto<QueryOrderStateResultDto> QueryOrderState(string funcName, string online_billno, string businessType, string reason, string offline_branchNo, string Status, string refundStatus, bool isDemo)
        {
            ResponseDto<QueryOrderStateResultDto> result = new ResponseDto<QueryOrderStateResultDto>();
            // Pre-created so it has a value even on the early-return paths. The deserialized reply
            // replaces it.
            RetReturnMsg retResultObj = new RetReturnMsg();

            bool ret = true;
            string message = string.Empty;
            string errcode = string.Empty;
            string isoffline_branchNo = string.Empty;

            //饿了么平台传到饿了么门店编号
            if (businessType.Trim().Length > 2 && businessType.Trim().Contains("EL"))
            {
                // Same normalization as UpdateOrderState. ELM is looked up as EL and then posted
                // as ELM.
                businessType = "EL";
            }
            isoffline_branchNo = bll.GetLineBranchNo(businessType, offline_branchNo);
            if (businessType.ToUpper() == "EL")
            {
                businessType = "ELM";
            }
            string url = string.Empty;
            if (isDemo)
            {
                // A missing endpoint setting returns success true before Result is assigned here,
                // so the caller gets no status values in that case.
                if (ConfigurationManager.AppSettings["TakeOutTestUrl"] == null)
                {
                    result.success = ret;
                    return result;
                }
                url = SIString.TryStr(ConfigurationManager.AppSettings["TakeOutTestUrl"]);
            }
            else
            {
                if (ConfigurationManager.AppSettings["TakeOutUrl"] == null)
                {
                    result.success = ret;
                    return result;
                }
                url = SIString.TryStr(ConfigurationManager.AppSettings["TakeOutUrl"]);
            }
            {
                // The payload has the same shape as UpdateOrderState's. The service tells the two
                // calls apart by FuncName.
                var order = new { BillNo = online_billno, StoreCode = isoffline_branchNo, BusinessType = businessType, FuncName = funcName, CancelReason = reason };

                var o = CreatePostHttpResponse(url, JsonConvert.SerializeObject(order));
                if (o == null)
                {
                    result.success = false;
                    return result;
                }

                string retResult;
                using (o)
                using (Stream stream = o.GetResponseStream())
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    retResult = sr.ReadToEnd();
                }

                // A JSON null body leaves retResultObj null. Result then echoes the Status and
                // refundStatus the caller passed in, with success true.
                retResultObj = JsonConvert.DeserializeObject<RetReturnMsg>(retResult);
                if (retResultObj != null)
                {
                    // An empty ErrorCode marks failure but sets no message or error code, unlike
                    // UpdateOrderState.
                    if (string.IsNullOrEmpty(retResultObj.ErrorCode))
                    {
                        ret = false;
                    }
                    else if (retResultObj.ErrorCode.ToLower() != "sucess")
                    {
                        ret = false;
                        errcode = retResultObj.ErrorCode.ToLower();
                        message = retResultObj.ErrorMessage;
                    }
                    // The status values are taken from the reply even when the error code marks
                    // failure, as long as the reply carries a Result object.
                    TakeOutInfo takeOutInfo = retResultObj.Result;
                    if (takeOutInfo != null)
                    {
                        Status = takeOutInfo.status;
                        refundStatus = takeOutInfo.refundStatus;
                    }
                }
            }
            // Status and refundStatus work as defaults. For example, a caller passing Status=1
            // with a reply whose Result is null gets 1 back unchanged.
            result.Result = new QueryOrderStateResultDto();
            result.Result.Status = Status;
            result.Result.refundStatus = refundStatus;
            result.message = message;
            result.ErrorCode = errcode;
            result.success = ret;
            return result;
        }


        /// <summary>
        /// 更改退货申请单状态
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.WOrder)]
        [HttpPost]
        public bool UpdateRetApplyState(string orderno, string branchNo, string businessType, string orderState)
        {
            // Passes the return application's new state through to the business layer, keyed by
            // order number, branch and business type.
            return bll.UpdateRetApplyState(orderno, branchNo, businessType, orderState);
        }
        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors, so it rejects the
        /// same certificates that the default validation would reject.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }
        /// <summary>
        /// Sends parameters as a JSON POST to url and returns the response, including error
        /// responses. Callers must dispose the response and must handle null.
        /// </summary>
        public static HttpWebResponse CreatePostHttpResponse(string url, string parameters)
        {
            HttpWebRequest request = null;
            // ServicePointManager.ServerCertificateValidationCallback is process-wide. Assigning
            // it here replaces any callback set elsewhere in the application, for all later HTTPS
            // requests.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            request = WebRequest.Create(url) as HttpWebRequest;
            // Forces HTTP/1.0 on the request.
            request.ProtocolVersion = HttpVersion.Version10; //http1.0
            request.Method = "POST";
            request.ContentType = "application/json;charset=utf-8";
            request.UserAgent = PosApi.POSController.DefaultUserAgent;
            // This adds a custom header named ContentLength. It does not set the request's
            // ContentLength property, so the framework still works out the real Content-Length
            // itself.
            request.Headers.Add("ContentLength", Encoding.UTF8.GetBytes(parameters).Length.ToString());
            // Opening the request stream connects before the body is written. Exceptions from this
            // call or from writing are not caught and reach the caller.
            Stream stream = request.GetRequestStream();
            // Disposing the writer flushes the UTF-8 text and closes the request stream, which
            // must happen before GetResponse is called.
            using (StreamWriter paramsWriter = new StreamWriter(stream))
            {
                paramsWriter.Write(parameters);
            }
            HttpWebResponse response;
            try
            {
                // GetResponse throws WebException for 4xx and 5xx status codes as well as for
                // network failures.
                response = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException webex)
            {
                // For an HTTP error status the exception still carries the server response, so its
                // body can be read. For failures with no response, such as DNS or timeout errors,
                // this is null.
                response = webex.Response as HttpWebResponse;
            }
            return response;
        }
        /// <summary>
        /// 更新线上订单状态
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public bool UpdatePosCHOrder()
        {
            // Takes the posted table of online order rows and returns whether the business layer
            // applied the update.
            DataTable dt = GetPostData<DataTable>();
            return bll.UpdatePosCHOrder(dt);
        }
        /// <summary>
        /// 获取捞取的条码的库存单价
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetItemInfoByBas(string where, bool IsSelectSingle, string branch_no, string itemNo)
        {
            // where and IsSelectSingle are passed through unchanged. The result is renamed
            // GetItemInfoByBas before serialization.
            DataTable rated = bll.GetItemInfoByBas(where, IsSelectSingle, branch_no, itemNo);
            rated.TableName = "GetItemInfoByBas";
            return DataTableConvertor.ToBinaryString(rated);
        }

        /// <summary>
        /// PPSTaskForm_Load  ！！！ 本方法是为了适应计价秤临时大流量的需要，PUSH商品信息的入口  ！！！
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public decimal GetPSPrice(string branchNo, string itemNo)
        {
            // Returns a dictionary keyed by item number, holding the final price for this scale
            // item at the branch.
            var dic = bll.GetFinalPriceForScaleItem(branchNo, itemNo);
            // An empty dictionary yields price 0. Otherwise the entry for itemNo is read directly.
            return dic.Count == 0 ? 0 : dic[itemNo];
        }

        /// <summary>
        /// PPSTaskForm_Load  ！！！ true.本方法是为了适应计价秤临时大流量的需要，PUSH商品信息的入口  ！！！
        /// </summary>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetPSPrice(string branchNo)
        {
            // The batch overload takes the item numbers from the posted list, so large item sets
            // are not limited by the query string.
            List<string> items = GetPostData<List<string>>();
            DataTable rated = bll.GetFinalPriceForScaleItem(branchNo, items);
            rated.TableName = "PSPrice";
            return DataTableConvertor.ToBinaryString(rated);
        }
        /// <summary>
        /// 计价秤获取门店所有商品信息
        /// </summary>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetItemInfoByAllWeight(string branchNo)
        {
            // Returns every item at the branch for the weighing scales, in a table named
            // ItemInfoByAllWeight.
            DataTable dtRet = bll.GetItemInfoByAllWeight(branchNo);
            dtRet.TableName = "ItemInfoByAllWeight";
            return DataTableConvertor.ToBinaryString(dtRet);
        }
        /// <summary>
        /// 获取盘点商品信息(日期为到天)
        /// </summary>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetPXItemInfo(string t1Str, string t2Str, string branchNo)
        {
            // Both bounds are converted by ParseDateTime before the query. The summary says the
            // dates are to the day.
            DateTime t1 = ParseDateTime(t1Str);
            DateTime t2 = ParseDateTime(t2Str);
            DataTable dtRet = bll.GetPXItemInfo(t1, t2, branchNo);
            dtRet.TableName = "PXItemInfo";
            return DataTableConvertor.ToBinaryString(dtRet);
        }
        /// <summary>
        /// 获取盘点单数据(非盘点单详情)
        /// </summary>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetPXSheet(string t1Str, string t2Str, string branchNo, string sheet_no, bool isSelectTop)
        {
            DateTime t1 = ParseDateTime(t1Str);
            DateTime t2 = ParseDateTime(t2Str);
            // isSelectTop and sheet_no are passed through unchanged. The result is renamed
            // PXSheet.
            DataTable dtRet = bll.GetPXSheet(t1, t2, branchNo, sheet_no, isSelectTop);
            dtRet.TableName = "PXSheet";
            return DataTableConvertor.ToBinaryString(dtRet);
        }

        /// <summary>
        /// 获取盘点单详情
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetPXSheetItem(string sheet_nos, string branch_no)
        {
            DataTable dtRet = bll.GetPXSheetItem(sheet_nos, branch_no);
            dtRet.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dtRet);
        }
        /// <summary>
        /// 获取盘点单详情  (GET POST 的区别在于 通过post 可以发送大量数据)
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetPXSheetItem(string branch_no)
        {
            // Same query as the overload above, but the sheet_nos text comes from the posted data,
            // which allows long lists of sheet numbers.
            string sheet_nos = GetPostData<string>();
            DataTable dtRet = bll.GetPXSheetItem(sheet_nos, branch_no);
            dtRet.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dtRet);
        }

        /// <summary>
        /// 获取计价称所有盘点单信息
        /// </summary>
        /// <param name="t1Str"></param>
        /// <param name="t2Str"></param>
        /// <param name="branchNo"></param>
        /// <param name="sheet_no"></param>
        /// <param name="isSelectTop"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetSheetForScale(string t1Str, string t2Str, string branchNo, string sheet_no, bool isSelectTop)
        {
            // Parses both date strings the same way as GetPXSheet before querying the scale
            // sheets.
            DateTime t1 = ParseDateTime(t1Str);
            DateTime t2 = ParseDateTime(t2Str);
            DataTable dtRet = bll.GetSheetForScale(t1, t2, branchNo, sheet_no, isSelectTop);
            // Uses the same table name as the stocktake detail endpoints, PXSheetItem, although
            // this returns sheet headers.
            dtRet.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dtRet);
        }

        /// <summary>
        /// 获取计价称所有盘点单信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.PX)]
        public string GetItemFromSelectedScaleSheet(string branch_no)
        {
            // Reads the selected sheet numbers as a posted list and returns their items, again
            // under the name PXSheetItem.
            List<string> sheet_nos = GetPostData<List<string>>();
            DataTable dtRet = bll.GetItemFromSelectedScaleSheet(sheet_nos, branch_no);
            dtRet.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dtRet);
        }
        /// <summary>
        /// 插入抄送单生成抄送流水号
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public bool InsertCSFlow()
        {
            // The posted object is deserialized into t_rm_salecust_send and passed whole to the
            // business layer.
            t_rm_salecust_send mod = GetPostData<t_rm_salecust_send>();
            return bll.InsertCSFlow(mod);
        }
        /// <summary>
        /// 更新抄送单状态
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public bool UpdateCSFlow(string sheet_no)
        {

            // Marks the copy sheet identified by sheet_no, returning the business layer's bool
            // unchanged.
            return bll.UpdateCSFlow(sheet_no);
        }


        /// <summary>
        /// 代还货详情查询
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="pay_flag"></param>
        /// <param name="flow_no"></param>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetCSOrderNewDetail(string branch_no, string pay_flag, string flow_no)
        {
            // The detail table is serialized as returned, without renaming.
            return DataTableConvertor.ToBinaryString(bll.GetCSOrderNewDetail(branch_no, pay_flag, flow_no));
        }


        /************IShopWS接口方法*************/
        /// <summary>
        /// ws.GetSaleFlowInfo (流水主表信息请求)
        /// （局部版本改为在线版本） 
        /// </summary>
        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public string GetSaleFlowInfo(string branchNo, string flowNo)
        {
            // Passes through to bll.GetSaleFlowInfo, and the table is serialized as returned.
            return DataTableConvertor.ToBinaryString(bll.GetSaleFlowInfo(branchNo, flowNo));
        }
        /// <summary>
        /// ws.GetSaleFlowNum (返回当前门店或描述的最大流水号)
        /// （局部版本和在线版本  流水ID的获取规则不同，若使用在线版本的接口，则客户机取本门店的流水ID的方法不再可靠） 
        /// </summary>
        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public int GetSaleFlowNum(string card_id)
        {
            // Returns the business layer's int unchanged. The lookup is keyed by card_id only.
            return bll.GetSaleFlowNum(card_id);
        }
        /// <summary>
        ///  ws.ws_getPayFlowDetails (流水付款明细请求)
        ///  （局部版本改为在线版本） 
        /// </summary>
        [Trace(TraceLevel = TraceLevel.PAY)]
        [HttpPost]
        public string GetPayFlowDetails(string branchNo, string flowNo)
        {
            // Payment details for the branch and flow, serialized without renaming.
            return DataTableConvertor.ToBinaryString(bll.GetPayFlowDetails(branchNo, flowNo));
        }
        /// <summary>
        /// ws.WsGetSelect(获取特定SQL求输出XML)
        /// （局部版本改为在线版本）
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string WsGetSelect(string branchNo, string flowNo)
        {
            // Both arguments are passed through, and the resulting table is serialized as
            // returned.
            return DataTableConvertor.ToBinaryString(bll.WsGetSelect(branchNo, flowNo));
        }
        /// <summary>
        /// CusSend_Update (抄送小票单审核UPDATE)
        /// （局部版本改为在线版本 - 未知）
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public bool CusSend_Update()
        {
            t_rm_salecust_send mod = GetPostData<t_rm_salecust_send>();
            // The business layer returns a count. Any count above zero is reported as true, and
            // zero or a negative value as false.
            return bll.CusSend_Update(mod) > 0;
        }
        /// <summary>
        /// IsExistZalreNoFlowNo (是否存在指定交易流水号的付款记录)
        /// （局部版本改为在线版本）
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.PAY)]
        public bool IsExistZalreNoFlowNo(string value)
        {
            // Passes the transaction flow number straight through and returns the existence check
            // as a bool.
            return bll.IsExistZalreNoFlowNo(value);
        }
        /// <summary>
        /// 盘点调整商品库存(基于PC端商品字典调整库存"此方法只适用于无sheet_no的时候调整库存,否则同时调整判断不够全面")
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public bool SavePosJcItemStock(bool isJC)
        {
            // The stock rows come from the posted table. isJC is forwarded to the business layer
            // without being checked here.
            DataTable dtItem = GetPostData<DataTable>();
            return bll.SavePosJcItemStock(dtItem, isJC);
        }


        /// <summary>
        /// 获取挪单台数据
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetSupplies(string branchNo)
        {
            // Returns the branch's supplier data unfiltered, serialized as the business layer
            // named it.
            return DataTableConvertor.ToBinaryString(bll.GetSupplies(branchNo));
        }
        /// <summary>
        /// 获取指定供应商/客户的挪单台数据
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetSuppliesByFilter(string branchNo, string supNo)
        {
            // Same data as GetSupplies, restricted to supNo.
            return DataTableConvertor.ToBinaryString(bll.GetSuppliesByFilter(branchNo, supNo));

        }

        /// <summary>
        /// 获取指定供应商/客户的挪单台数据
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetCustomersByFilter(string branchNo, string supNo, string operId)
        {
            // operId goes to the business layer with the branch and supplier number.
            return DataTableConvertor.ToBinaryString(bll.GetCustomersByFilter(branchNo, supNo, operId));

        }


        /// <summary>
        /// 获取储值卡的订单明细
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public string GetCertbagsInfoList(string certb_id, string branch_no)
        {
            // The table is renamed GetCertbagsInfoList before serialization.
            DataTable dt = bll.GetCertbagsInfoList(certb_id, branch_no);
            dt.TableName = "GetCertbagsInfoList";
            return DataTableConvertor.ToBinaryString(dt);
        }
        /// <summary>
        /// 会员储值 
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.VIP)]
        public ResponseDto InCertbagFlow(string card_id, string flow_no,
            string oper_id, string sale_man, string branch_no, decimal amt, string pay_way, string pay_card)
        {
            // The posted DTO carries both the detail table (mod) and checkdata. Both go to the
            // business layer.
            CheckdataAndModDto<DataTable> paramDto = GetPostData<CheckdataAndModDto<DataTable>>();
            DataTable mod = paramDto.mod;
            string retMsg = string.Empty;
            // success is the business layer's bool, and message is whatever it wrote to retMsg.
            return new ResponseDto { success = bll.InCertbagFlow(card_id, flow_no, oper_id, sale_man, branch_no, amt, pay_way, pay_card, mod, out retMsg, paramDto.checkdata), message = retMsg };

        }
        /// <summary>
        /// 客户储值卡状态及余额效验
        /// </summary>
        [Trace(TraceLevel = TraceLevel.VIP)]
        [HttpPost]
        public ResponseDto CertbagFlowValidator(string card_id)
        {
            // The certificate ids and detail come from the posted CertbagFlowValidatorDto. card_id
            // comes from the query.
            ResponseDto response = new ResponseDto();
            string message = string.Empty;
            CertbagFlowValidatorDto paramDto = GetPostData<CertbagFlowValidatorDto>();
            // A false result carries the business layer's explanation in message.
            response.success = bll.CertbagFlowValidator(card_id, paramDto.certbags_ids, paramDto.certDetail, out message);
            response.message = message;
            return response;
        }

        #region  仓库调拨单相关
        /// <summary>
        /// 生成调拨单 
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Sheet)]
        [HttpPost]
        public ResponseDto SaveDoSheet(string receiveBranchNo, string outWareHouse, string consigner, string operId, string branchNo, string memo)
        {
            // The sheet's item lines come from the posted table, and the header fields come from
            // the parameters.
            ResponseDto saveDoSheetResult = new ResponseDto();
            DataTable modDt = GetPostData<DataTable>();
            string message = string.Empty;
            // Success and message come from the business layer. No validation is done here.
            saveDoSheetResult.success = bll.SaveDoSheet(receiveBranchNo, outWareHouse, consigner
                                                               , operId, branchNo, memo, modDt, out message);
            saveDoSheetResult.message = message;
            return saveDoSheetResult;
        }
        /// <summary>
        /// 调拨单审核
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public ResponseDto ApproveDoSheet(string sheetNo, string operId, string branchNo, string memo)
        {
            // Approves the transfer sheet by sheet number. The business layer's out message is
            // returned with the result.
            ResponseDto approveDoSheetResult = new ResponseDto();
            string message = string.Empty;
            approveDoSheetResult.success = bll.ApproveDoSheet(sheetNo, operId, branchNo, memo, out message);
            approveDoSheetResult.message = message;
            return approveDoSheetResult;
        }
        /// <summary>
        /// 删除调拨单-草稿
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Sheet)]
        [HttpPost]
        public ResponseDto DeleteDoSheet(string sheetNo, string operId, string branchNo)
        {
            // Deletes the draft transfer sheet. Failure details come back in message.
            ResponseDto deleteDoSheetResult = new ResponseDto();
            string message = string.Empty;
            deleteDoSheetResult.success = bll.DeleteDoSheet(sheetNo, operId, branchNo, out message);
            deleteDoSheetResult.message = message;
            return deleteDoSheetResult;
        }

        /// <summary>
        /// 作废调拨单-草稿
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public ResponseDto DeleteCrSheet(string sheetNo, string operId, string branchNo)
        {
            // Calls bll.DeleteCrSheet, not DeleteDoSheet, although the local variable name matches
            // the method above.
            ResponseDto deleteDoSheetResult = new ResponseDto();
            string message = string.Empty;
            deleteDoSheetResult.success = bll.DeleteCrSheet(sheetNo, operId, branchNo, out message);
            deleteDoSheetResult.message = message;
            return deleteDoSheetResult;
        }

        /// <summary>
        /// Returns the package-ratio table for the posted item table, serialized as the business
        /// layer named it.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Other)]
        public string GetPackageRatioList()
        {

            // The input table comes from the posted data.
            DataTable modDt = GetPostData<DataTable>();
            return DataTableConvertor.ToBinaryString(bll.GetPackageRatioList(modDt));

        }



        #endregion

        #region 采购入库

        /// <summary>
        /// 保存进货单
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Sheet)]
        [HttpPost]
        public ResponseDto SavePiSheet(string operId, string currentBranchNo, string supplierNo, string supplierSaleWay
            , string wareHouse, string buyer, string memo, string expirationOfPayStr)
        {
            // The payment-expiry string is parsed before anything else, and then the posted item
            // table is read.
            DateTime expirationOfPay = ParseDateTime(expirationOfPayStr);
            DataTable dt = GetPostData<DataTable>();
            ResponseDto saveResult = new ResponseDto();
            string message = string.Empty;
            // Header fields, the parsed expiry date and the item rows go to the business layer in
            // one call.
            saveResult.success = bll.SavePiSheet(operId, currentBranchNo, supplierNo, supplierSaleWay,
                wareHouse, buyer, memo, expirationOfPay, dt, out message);
            saveResult.message = message;
            return saveResult;
        }
        /// <summary>
        /// 审核进货单
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public ResponseDto ApprovePiSheet(string sheetNo, string operId, string branchNo, string memo)
        {
            // Approves the purchase sheet. The business layer's out message is returned with the
            // result.
            ResponseDto approveResult = new ResponseDto();
            string message = string.Empty;
            approveResult.success = bll.ApprovePiSheet(sheetNo, operId, branchNo, memo, out message);
            approveResult.message = message;
            return approveResult;
        }

        /// <summary>
        /// 删除进货单或退货单
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public ResponseDto DeletePiSheet(string sheetNo, string operId, string branchNo)
        {
            // Per the summary, this handles both purchase and return sheets, keyed only by sheet
            // number, operator and branch.
            ResponseDto approveDoSheetResult = new ResponseDto();
            string message = string.Empty;
            approveDoSheetResult.success = bll.DeletePiSheet(sheetNo, operId, branchNo, out message);
            approveDoSheetResult.message = message;
            return approveDoSheetResult;
        }

        #endregion

        #region 订货单
        /// <summary>
        /// 生成订货单
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Sheet)]
        [HttpPost]
        public ResponseDto SaveDySheet(string operId, string branch_no, string d_branch_no, string buyer
            , string memo, string valid_dateStr)
        {
            // The validity date string is parsed before the posted item table is read.
            DateTime valid_date = ParseDateTime(valid_dateStr);
            DataTable mod = GetPostData<DataTable>();
            ResponseDto saveResponse = new ResponseDto();
            string message = string.Empty;//出参
            // message is the business layer's out parameter and is passed back unchanged.
            saveResponse.success = bll.SaveDySheet(operId, branch_no, d_branch_no, buyer, memo, valid_date, mod, out message);
            saveResponse.message = message;
            return saveResponse;
        }
        /// <summary>
        /// 订货单审核
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public ResponseDto ApproveDySheet(string sheetNo, string operId, string branchNo, string memo)
        {
            // Approves the order sheet, returning success and the business layer's message.
            ResponseDto approveResponse = new ResponseDto();
            string message = string.Empty;
            approveResponse.success = bll.ApproveDySheet(sheetNo, operId, branchNo, memo, out message);
            approveResponse.message = message;
            return approveResponse;
        }
        /// <summary>
        /// 批量驳回订货单
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public ResponseDto DeleteDySheet(string sheetNo, string operId, string branchNo)
        {
            // The summary describes this as batch rejection. sheetNo is passed through as one
            // string.
            ResponseDto approveDoSheetResult = new ResponseDto();
            string message = string.Empty;
            approveDoSheetResult.success = bll.DeleteDySheet(sheetNo, operId, branchNo, out message);
            approveDoSheetResult.message = message;
            return approveDoSheetResult;
        }
        /// <summary>
        /// 验证是否有生成订货单（NEW状态）
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Sheet)]
        [HttpPost]
        public bool IsExistsDYSheet(string sheetNo)
        {
            // Returns whether the business layer finds a DY sheet for this sheet number.
            return bll.IsExistsDYSheet(sheetNo);
        }
        /// <summary>
        /// 查询锁定库存
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Sheet)]
        public string GetLockStock(string sheetNo)
        {
            // This endpoint uses a new DYAppService instead of bll. The empty table is replaced by
            // the converted lock list.
            DataTable dt = new DataTable();
            DYAppService app = new DYAppService();

            var lockList = app.GetLockStock(sheetNo);

            // ToDataTable builds the table from the list's items, and the result is serialized
            // without a name being set here.
            dt = lockList.ToDataTable();

            return DataTableConvertor.ToBinaryString(dt);
        }
        #endregion

        /// <summary>
        /// 进货分摊时，根据可挂接的条码的“asgmt_date”生成从“basdict_scm_purchaec_price”获取的“汇总合约价格单价”
        /// 进货分摊时，计算入货单明细中未分摊商品的进货总额（最高档分摊）
        /// </summary>
        [Trace(TraceLevel = TraceLevel.ITEM)]
        [HttpPost]
        public string GetPurchasePrice()
        {
            // dataTableOne carries the item rows that can be attached, and dataTableTwo carries
            // the detail rows. Both come from one posted DTO.
            TwoDataTableDto param = GetPostData<TwoDataTableDto>();
            DataTable ownersItemDT = param.dataTableOne;
            DataTable mdsDT = param.dataTableTwo;


            // Both tables go to the business layer in that order, and its result is serialized
            // without renaming.
            return DataTableConvertor.ToBinaryString(bll.GetPurchasePrice(ownersItemDT, mdsDT));
        }


        /// <summary>
        /// 进货分摊时，根据可挂接的条码的 “itemNo” ， 获取数量档位信息
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.ITEM)]
        public string GetPurchaseCombineSta4Item()
        {
            // The same two-table DTO as GetPurchasePrice is read from the posted data.
            TwoDataTableDto param = GetPostData<TwoDataTableDto>();
            DataTable ownersItemDT = param.dataTableOne;
            DataTable mdsDT = param.dataTableTwo;

            // Returns the quantity tiers from the business layer for the posted items, serialized
            // as returned.
            return DataTableConvertor.ToBinaryString(bll.GetPurchaseCombineSta4Item(ownersItemDT, mdsDT));
        }
    }
}
