/*
 * Exposes HTTP endpoints that a point-of-sale client calls to pull data from the server, and most
 * of them are thin wrappers over the inherited downloadBll object. Most endpoints resolve the
 * physical ~/webservice/zip folder with MapPath and pass it to the business layer along with the
 * branch and POS identifiers, then return the string it produces. Three request styles recur.
 * Flow-id endpoints parse minFlowId to a long and trim the identifiers. Timestamp endpoints
 * forward oldTS/targetTS or minTS/maxTS and a zip file name untouched. Date endpoints convert
 * minBkDateTime with the inherited ParseDateTime. A few endpoints work locally instead: they hash
 * files under the site after checking paths with IsUnderFolder, or join advertisement rows into
 * one string, while the last group queues and reports asynchronous download jobs through the
 * static AyncDownLoadService.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Results;
using System.Net.Http.Headers;
using JALVINO.XN6.Common;
using JALVINO.XN6.PublicCoder;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Domain.Core;
using System.Data;
using System.IO;
using System.Collections;
using EVMETOR.Common;
using JALVINO.XN6.Facade;
using EVMETOR.ISHOP4.DAL;
using EVMETOR.ISHOP4.BLL;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.WebApi;
using JALVINO.XN6.Application;
using PubWShopFunc;
using EVMETOR.ISHOP4.MODEL;
using JALVINO.XN6.AutoMapper;
using EVMETOR.ISHOP4.WEBSERVICE;
using JALVINO.XN6.WebApi.ResultModel;
using JalviNo.eShop.FrameWorkLib.V2.Functions;
using JalviNo.eShop.FrameWorkLib.LogManager;
using JALVINO.XN6.WebApi.CloudVip;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.JwtHelper.Model;
using JALVINO.XN6.Service.CloudVip;
using JWT.Exceptions;
using EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule;
using EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule.Dto;
using I_sishop4.BLL;
using JALVINO.XN6.Contract;
using JalviNo.eShop.FrameWorkLib;

namespace JALVINO.XN6.PosApi
{
    /// <summary>
    /// downloadBll, bll, MapPath, GetPostData and ParseDateTime are not declared in this class, so
    /// they come from POSControllerBase or its ancestors, and their behaviour, including how
    /// ParseDateTime treats bad input, is defined there.
    /// </summary>
    public class DownLoadController : POSControllerBase
    {
        /// <summary>
        /// Returns the business layer's t_sys_chk_value for the branch; branchNo is passed
        /// untrimmed, unlike in the flow-id endpoints below.
        /// </summary>
        [HttpPost]
        public t_sys_chk_value GetCheckValue(string branchNo)
        {
            return this.downloadBll.GetCheckValue(branchNo);
        }

        /// <summary>
        /// Takes no input; the returned flag is exactly what downloadBll.UpdateItemFlag reports.
        /// </summary>
        [HttpPost]
        public bool UpdateItemFlag()
        {
            return this.downloadBll.UpdateItemFlag();
        }

        /// <summary>
        /// Flow-id pattern shared by many endpoints. minFlowId arrives as a string and goes through
        /// long.Parse, so a null, non-numeric or out-of-range value throws ArgumentNullException,
        /// FormatException or OverflowException before any business call is made. For example,
        /// "1200" becomes 1200L and is forwarded with isGetAll.
        /// </summary>
        [HttpPost]
        public string GetZipPosInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            // Directory.CreateDirectory does nothing for an existing folder, so the Exists check
            // only skips a redundant call; either way the folder exists when filePath is handed to
            // GetPosInfo.
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            // Identifiers are trimmed here, so " 001 " reaches the business layer as "001"; a null
            // branchNo or posId throws NullReferenceException at Trim.
            string result = this.downloadBll.GetPosInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }

        /// <summary>
        /// Same flow-id pattern as GetZipPosInfo, including creating the zip folder, but for
        /// cashier data.
        /// </summary>
        [HttpPost]

        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipCashierInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath(@"~/webservice/zip");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            string result = this.downloadBll.GetCashierInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }

        /// <summary>
        /// Same flow-id pattern with folder creation, delegating to GetBranchInfo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipBranchInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            string result = this.downloadBll.GetBranchInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }

        /// <summary>
        /// Flow-id pattern without the folder check: filePath is passed to GetSysParam whether or
        /// not the folder exists yet.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipSysParam(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetSysParam(branchNo.Trim(), posId.Trim(), isGetAll, filePath,flowId);
            return result;
        }
        
        /// <summary>
        /// Flow-id pattern for base codes; parsing and trimming behave as in GetZipPosInfo, and no
        /// folder is created.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipBaseCode(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetBaseCode(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        
        /// <summary>
        /// Flow-id pattern for item classes, with no folder creation.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipItemCls(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath(@"~/webservice/zip");
            string result = this.downloadBll.GetItemCls(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }

        /// <summary>
        /// Flow-id pattern for item data; the timestamp variant of the same family is
        /// GetZipItemInfo_New.
        /// </summary>
        [HttpPost]

        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipItemInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = MapPath(@"~/webservice/zip");
            string result = this.downloadBll.GetItemInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;

        }

        /// <summary>
        /// Timestamp pattern: oldTS and targetTS are forwarded as raw strings, and branchNo and
        /// posId are not trimmed, so all validation of these values is left to the business layer.
        /// deleteZipFileName is forwarded exactly as the client sent it.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetOper_Data_Grant(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = MapPath("~/webservice/zip");
            string result = this.downloadBll.GetOper_Data_Grant(branchNo,posId,oldTS,targetTS,filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern, delegating to GetCM_Data_New with the same argument order as
        /// GetOper_Data_Grant.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetCM_Data_New(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = MapPath("~/webservice/zip");
            string result = this.downloadBll.GetCM_Data_New(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern for member data; the flow-id counterpart is GetZipVipInfo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipVipInfo_New(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipInfo_New(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }
        
        /// <summary>
        /// Timestamp pattern for multi-unit data; the flow-id counterpart is GetZipMultiUnitInfo.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipMultiUnitInfo_New(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = MapPath("~/webservice/zip");
            string result = this.downloadBll.GetMultiUnitInfo_New(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern, delegating to GetVipInfoSpecMombaby_New.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetVipInfoSpecMombaby_New(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipInfoSpecMombaby_New(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Plain lookup with no folder involved; tableName is forwarded unchanged and the business
        /// layer's string is returned as is.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetMaxTS(string tableName)
        {
            string result = this.downloadBll.GetMaxTS(tableName);
            return result;
        }

        /// <summary>
        /// Lookup by table name alone, with no branch or POS scope at this level.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetBreakPoint(string tableName)
        {

            string result = this.downloadBll.GetBreakPoint(tableName);
            return result;
        }

        /// <summary>
        /// Timestamp counterpart of GetZipItemInfo. It selects the same item data by oldTS/targetTS
        /// instead of a flow id and does not trim the identifiers.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipItemInfo_New(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetItemInfo_New(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Unlike the other flow-id endpoints, minFlowId is declared as long here, so Web API model
        /// binding converts it and no long.Parse call happens in this method.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public bool IsCmData(string branchNo, string posId, string tableName, long minFlowId)
        {
            bool result = this.downloadBll.IsCmData(branchNo, posId, tableName, minFlowId);
            return result;
        }

        /// <summary>
        /// Forwards the client's oldTS and a table name and returns the business layer's timestamp
        /// string.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetDataTransIniTs(string oldTS, string tableName)
        {

            string result = this.downloadBll.GetDataTransIniTs(oldTS, tableName);
            return result;
        }
        
        /// <summary>
        /// Flow-id pattern; the business method name matches the endpoint name, and no folder is
        /// created.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipItemKitchenPrintInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetZipItemKitchenPrintInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        /// <summary>
        /// Flow-id pattern that, like GetZipPosInfo, creates the zip folder before calling the
        /// business layer.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipItemBarCode(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            string result = this.downloadBll.GetItemBarCode(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        
        /// <summary>
        /// Flow-id pattern for combination items, with no folder creation.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipItemComb(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetItemComb(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        
        /// <summary>
        /// Flow-id pattern delegating to GetItemElement.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipItemElement(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetItemElement(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        /// <summary>
        /// Date pattern: the inherited ParseDateTime converts minBkDateTime, and the resulting
        /// DateTime, not a flow id, is handed to GetBranchPriceSqlLite.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipBranchPrice(string branchNo, string posId, bool isGetAll, string minBkDateTime)
        {
            DateTime dtbakdate = ParseDateTime(minBkDateTime);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetBranchPriceSqlLite(branchNo.Trim(), posId.Trim(), isGetAll, filePath, dtbakdate);
            return result;
        }
        
        /// <summary>
        /// Date pattern; the final business argument is fixed to an empty string, so the client
        /// cannot supply it through this endpoint.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipVipBirthdayPlan(string branchNo, string posId, bool isGetAll, string minBkDateTime)
        {
            DateTime dtbakdate = ParseDateTime(minBkDateTime);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipBirthdayPlanMasterAndDetails(branchNo.Trim(), posId.Trim(), isGetAll, filePath, dtbakdate, "");
            return result;
        }

        /// <summary>
        /// Date pattern delegating to GetVipSpecPriceMasterAndDetails.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipVipSpecPrice(string branchNo, string posId, bool isGetAll, string minBkDateTime)
        {
            DateTime dtbakdate = ParseDateTime(minBkDateTime);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipSpecPriceMasterAndDetails(branchNo.Trim(), posId.Trim(), isGetAll, filePath, dtbakdate);
            return result;
        }
        /// <summary>
        /// Flow-id pattern; although its name lacks the GetZip prefix, it passes the zip folder
        /// like the others.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetBarcodeStock(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetBarcodeStock(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        /// <summary>
        /// Flow-id pattern whose business method depends on a system setting read on every request,
        /// so changing that setting changes which method runs without a restart at this level.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipPayMentInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            // bll here is a separate inherited object from downloadBll. The TradeVersions value is
            // requested with "" as the second argument.
            string tradeVersion = bll.GetSystemValue("TradeVersions", "");
            // Only an exact, case-sensitive "A" takes the weight-based branch. "a", " A" or an
            // empty value all fall through to GetPayMentInfo.
            if (tradeVersion != "A")
            {
                string result = this.downloadBll.GetPayMentInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
                return result;
            }
            else
            {
                string result = this.downloadBll.GetPayMentInfoByWeight(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
                return result;
            }
        }
        
        /// <summary>
        /// Flow-id pattern whose business method shares the endpoint's name.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipPromotionInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetZipPromotionInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        /// <summary>
        /// Timestamp pattern using minTS/maxTS together with isGetAll. It passes "" as the last
        /// business argument, which GetZipPromotionInfo_NewStudy fills with the client's fixdate
        /// instead.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipPromotionInfo_New(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetZipPromotionInfo_New(branchNo.Trim(), posId.Trim(), isGetAll, minTS, maxTS, filePath, deleteZipFileName, "");
            return result;
        }
        /// <summary>
        /// Identical to GetZipPromotionInfo_New except that the client's fixdate is forwarded in
        /// place of the empty string.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipPromotionInfo_NewStudy(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string deleteZipFileName, string fixdate)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetZipPromotionInfo_New(branchNo.Trim(), posId.Trim(), isGetAll, minTS, maxTS, filePath, deleteZipFileName, fixdate);
            return result;
        }
        /// <summary>
        /// Like GetZipDMPromotionInfo, but the client's fixdate replaces the empty final argument.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipDMPromotionInfo_Study(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string deleteZipFileName, string fixdate)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetZipDMPromotionInfo(branchNo.Trim(), posId.Trim(), isGetAll, minTS, maxTS, filePath, deleteZipFileName, fixdate);
            return result;
        }

        /// <summary>
        /// Same business call as GetZipDMPromotionInfo_Study with fixdate fixed to "".
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipDMPromotionInfo(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetZipDMPromotionInfo(branchNo.Trim(), posId.Trim(), isGetAll, minTS, maxTS, filePath, deleteZipFileName,"");
            return result;
        }
        
        /// <summary>
        /// Flow-id pattern for member types.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipVipTypeInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipTypeInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        /// <summary>
        /// Flow-id pattern for member data; see GetZipVipInfo_New for the timestamp form.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipVipInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }

        /// <summary>
        /// Flow-id pattern for multi-unit data.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipMultiUnitInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetMultiUnitInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }

        /// <summary>
        /// Flow-id pattern delegating to GetMailMsgInfo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipMailMsgInfo(string branchNo, string posId, bool isGetAll, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetMailMsgInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, flowId);
            return result;
        }
        /// <summary>
        /// Has no isGetAll flag, and the business method takes filePath first, ahead of branchNo
        /// and posId, unlike the other zip endpoints. Identifiers are not trimmed.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetDataPic(string branchNo, string posId, string minFlowId)
        {
            long flowId = long.Parse(minFlowId);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataPic(filePath, branchNo, posId, flowId);
            return result;
        }
        
        /// <summary>
        /// Works on ~/Photo rather than the zip folder. GetFoldAll receives both the physical path
        /// and the unresolved virtual string "~/Photo", and its result is returned directly.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetFileListByPic()
        {
            string path = MapPath("~/Photo");
            string newpath = downloadBll.GetFoldAll(path, "~/Photo");
            return newpath;
        }
        /// <summary>
        /// Timestamp pattern for branch groups.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipbranchGroup(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetBranchGroup(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }
        /// <summary>
        /// Timestamp pattern delegating to GetBranchGroupInfo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipbranchGroupInfo(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetBranchGroupInfo(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern; the business method is called GetVipPlusIno.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetZipVipPlusInfo(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipPlusIno(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }
        
        /// <summary>
        /// Timestamp pattern whose business method is GetVipPlusItemInfo rather than a price-named
        /// method.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipVipPlusPrice(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipPlusItemInfo(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// branchNo and posId bind from the request URI as simple Web API parameters, while the
        /// table list is read from the request body.
        /// </summary>
        [HttpPost]
        public long GetAddDownDataNum(string branchNo, string posId)
        {
            // Whatever element types the body deserialises into are passed on unchecked to the
            // business count.
            ArrayList desTableName = GetPostData<ArrayList>();//表名称集合  
            long dataNum = 0;
            dataNum = this.downloadBll.GetAddDownDataNum(branchNo, posId, desTableName);
            return dataNum;
        }

        /// <summary>
        /// Turns the first cell of the first row of the business query into a boolean.
        /// </summary>
        [HttpPost]
        public bool AutoDownDataYesOrNo()
        {
            bool yesorno = false;
            DataTable dt = this.downloadBll.AutoDownDataYesOrNo();
            // An empty result table leaves yesorno false.
            if (dt.Rows.Count > 0)
            {
                // The cell is trimmed and compared with "1" exactly, so " 1 " gives true while
                // "0", "Y" or an empty cell give false.
                if (dt.Rows[0][0].ToString().Trim() == "1")
                {
                    yesorno = true;
                }
                else
                {
                    yesorno = false;
                }
            }
            return yesorno;
        }
        /// <summary>
        /// Reports the hash and name of a per-branch item archive without touching downloadBll.
        /// </summary>
        [HttpPost]
        public string GetMonDataZipInfo(string branchNo)
        {
            string resString = "";
            string fileMd5 = "";
            string folderPath = this.MapPath("~/webservice/zip");
            // The file name is built from the raw branchNo, e.g. "001" becomes
            // ~/webservice/zip/001_item.zip.
            string filePath = this.MapPath("~/webservice/zip/" + branchNo + "_item.zip");
            // Because || short-circuits, File.Exists is only evaluated when the resolved path
            // stays inside the zip folder. A branchNo such as "..\x" therefore yields "" without
            // any file lookup, and so does a missing file.
            if (!IsUnderFolder(folderPath, filePath) || !File.Exists(filePath))
            {
                resString = "";
            }
            else
            {
                fileMd5 = FileOper.GetFileMD5(filePath);
                // Hash and file name are joined with no separator; branch "001" gives the MD5 text
                // immediately followed by "001_item.zip", so the client must know where the hash
                // ends.
                resString = fileMd5 + branchNo + "_item.zip";
            }
            return resString;
        }

        /// <summary>
        /// Joins the adver_content column of every row returned for adverType and branchNo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetBFNameInfoOther(string adverType, string branchNo)
        {
            string result = "";
            DataTable dt = this.downloadBll.GetBFNameInfo(adverType, branchNo);
            foreach (DataRow dr in dt.Rows)
            {
                // Each value is trimmed, and "&" is placed only before the second and later
                // values. Rows "a.jpg " and "b.mp4" give "a.jpg&b.mp4", and an empty table gives
                // "".
                result += ((result == "") ? "" : "&") + dr["adver_content"].ToString().Trim();
            }
            return result;
        }

        /// <summary>
        /// Same hash-plus-name answer as GetMonDataZipInfo, but for a client-named file under
        /// ~/DoubleScreenFiles.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetBFFilesInfo(string fileName)
        {
            try
            {
                string resString = "";
                string fileMd5 = "";
                string folderPath = this.MapPath("~/DoubleScreenFiles");
                // fileName is appended unchanged, so it may contain subfolders or ".." and is only
                // accepted if IsUnderFolder confirms the resolved path stays inside the folder.
                string filePath = this.MapPath("~/DoubleScreenFiles/" + fileName);
                if (!IsUnderFolder(folderPath, filePath) || !File.Exists(filePath))
                {
                    resString = "";
                }
                else
                {
                    // The result is the MD5 text followed directly by fileName as the client sent
                    // it.
                    fileMd5 = FileOper.GetFileMD5(filePath);
                    resString = fileMd5 + fileName;
                }
                return resString;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Same query as GetBFNameInfoOther, but it joins the com_no column instead of
        /// adver_content.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetComnoInfoOther(string adverType, string branchNo)
        {
            string result = "";
            DataTable dt = this.downloadBll.GetBFNameInfo(adverType, branchNo);
            foreach (DataRow dr in dt.Rows)
            {
                result += ((result == "") ? "" : "&") + dr["com_no"].ToString().Trim();
            }
            return result;
        }

        /// <summary>
        /// Overload of the advertisement query with no branch filter; values are joined with
        /// "&amp;" in the same way.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetBFNameInfo(string adverType)
        {
            string result = "";
            DataTable dt = this.downloadBll.GetBFNameInfo(adverType);
            foreach (DataRow dr in dt.Rows)
            {
                result += ((result == "") ? "" : "&") + dr["adver_content"].ToString().Trim();
            }
            return result;
        }

        /// <summary>
        /// Branch-less counterpart of GetComnoInfoOther.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetComnoInfo(string adverType)
        {
            string result = "";
            DataTable dt = this.downloadBll.GetBFNameInfo(adverType);
            foreach (DataRow dr in dt.Rows)
            {
                result += ((result == "") ? "" : "&") + dr["com_no"].ToString().Trim();
            }
            return result;
        }

        /// <summary>
        /// Date pattern delegating to GetSysBranchCashierStyle with trimmed identifiers.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetSysBranchCashierStyle(string branchNo, string posId, bool isGetAll, string minBkDateTime)
        {
            DateTime dtbakdate = ParseDateTime(minBkDateTime);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetSysBranchCashierStyle(branchNo.Trim(), posId.Trim(), isGetAll, filePath, dtbakdate);
            return result;
        }
        /// <summary>
        /// Date pattern delegating to GetSysBranchFormatSupport.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetSysBranchFormatSupport(string branchNo, string posId, bool isGetAll, string minBkDateTime)
        {
            DateTime dtbakdate = ParseDateTime(minBkDateTime);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetSysBranchFormatSupport(branchNo.Trim(), posId.Trim(), isGetAll, filePath, dtbakdate);
            return result;
        }

        /// <summary>
        /// Mixes both styles: oldTS/targetTS pass through as strings, while modifyBreakPoint is
        /// converted by ParseDateTime. Identifiers are not trimmed.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipBranchPrice_Ts(string branchNo, string posId, string oldTS, string targetTS, string modifyBreakPoint, string deleteZipFileName)
        {
            DateTime dtbakdate = ParseDateTime(modifyBreakPoint);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetBranchPrice_Ts(branchNo, posId, oldTS, targetTS, dtbakdate, filePath, deleteZipFileName);
            return result;
        }
        
        /// <summary>
        /// Converts bakDate with ParseDateTime and returns the minimum timestamp string the
        /// business layer finds for tableName.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetMinTs(string tableName, string bakDate)
        {
            DateTime dtbakdate =ParseDateTime(bakDate);
            string minTs = this.downloadBll.GetMinTS(tableName, dtbakdate);
            return minTs;
        }
        /// <summary>
        /// Timestamp pattern that, unlike most timestamp endpoints, trims branchNo and posId, so
        /// null identifiers throw here.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetTrmplanexceptgoods(string branchNo, string posId, bool isGetAll, string minTS, string maxTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetTrmplanexceptgoods(branchNo.Trim(), posId.Trim(), isGetAll, minTS, maxTS, filePath, deleteZipFileName);
            return result;
        }
        
        /// <summary>
        /// Timestamp pattern for member stored-value payment settings.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetVipSavePaySet(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetVipSavePaySet(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetTaxGroupPaySet.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetTaxGroupPaySet(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetTaxGroupPaySet(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetPosSysSettingValue.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetPosSysSettingValue(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetPosSysSettingValue(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// The only endpoint here declared void, so the client gets no value back. Identifiers,
        /// sys_var_id and targetTS are all forwarded untrimmed.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public void SetPosBreakPointTS(string branchNo, string posId, string sys_var_id, string targetTS)
        {
            this.downloadBll.SetPosBreakPointTS(branchNo, posId, sys_var_id, targetTS);
        }
        
        /// <summary>
        /// Date pattern delegating to GetWxShopAwardInfo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetZipWxShopAwardInfo(string branchNo, string posId, bool isGetAll, string minBkDateTime)
        {
            DateTime dtbakdate = ParseDateTime(minBkDateTime);
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetWxShopAwardInfo(branchNo.Trim(), posId.Trim(), isGetAll, filePath, dtbakdate);
            return result;
        }

        /// <summary>
        /// Timestamp pattern for scale data; the four GetDataScale endpoints share this shape.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetDataScaleInfo(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName) {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataScaleInfo(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetDataScaleCls.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetDataScaleCls(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataScaleCls(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetDataScalePreitem.
        /// </summary>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string GetDataScalePreitem(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataScalePreitem(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetDataScaleTask.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetDataScaleTask(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataScaleTask(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);
            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetDataTareInfo.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetDataTareInfo(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataTareInfo(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);

            return result;
        }

        /// <summary>
        /// Timestamp pattern delegating to GetDataServiceFee.
        /// </summary>
        [Trace(TraceLevel = TraceLevel.Download)]
        [HttpPost]
        public string GetDataServiceFee(string branchNo, string posId, string oldTS, string targetTS, string deleteZipFileName)
        {
            string filePath = this.MapPath("~/webservice/zip");
            string result = this.downloadBll.GetDataServiceFee(branchNo, posId, oldTS, targetTS, filePath, deleteZipFileName);

            return result;
        }
        
        /// <summary>
        /// 下载同步请求
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public ResponseDto<DownLoadResponseDto> DownLoadRequest() {
            // Failures are reported inside the envelope rather than as HTTP errors, so callers
            // must check success.
            var result = new ResponseDto<DownLoadResponseDto>();
            try
            {
                // Asynchronous jobs use a separate zip_async folder rather than the zip folder
                // used by the synchronous endpoints.
                string filePath = MapPath(@"~/webservice/zip_async") ;
                var metaDataPath = MapPath("~/webservice/DownLoadMetaData");
                // Both folders are set on the static service on every request, before the job is
                // queued.
                AyncDownLoadService.SetFolderPath(filePath, metaDataPath);

                var data = GetPostData<DownLoadRequestDto>();
                string msg = string.Empty;
                // JobEnqueue reports problems through msg rather than by throwing.
                var res = AyncDownLoadService.JobEnqueue(data, out msg);
                // success is true only when msg is null or empty; a non-empty message marks
                // failure even though res is still returned.
                result.success = string.IsNullOrEmpty(msg);
                result.message =msg;
                result.Result = res;
            }
            catch (Exception ex)
            {
                // Any exception from MapPath, SetFolderPath, body parsing or JobEnqueue ends up
                // here; Result is not assigned, and the full exception text becomes the message.
                result.success = false;
                result.message = ex.ToString();
            }
            
            return result;
        }

        /// <summary>
        /// GET endpoint whose parameters default to empty strings, so it can be called with no
        /// query at all.
        /// </summary>
        [HttpGet]
        [Trace(TraceLevel = TraceLevel.Download)]
        public string Show(string branch_no="", string pos_id="")
        {
            string job1 = AyncDownLoadService.GetCurrentJobStatic();
            string job2 = AyncDownLoadService.FetchJobStatus(branch_no, pos_id);
            // Returns the global job status followed by the status for the given branch and POS,
            // separated by a single newline.
            return job1 + "\n" + job2;
        }

        [HttpGet]
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Download)]
        public DownLoadMoniterInfo monitor()
        {
            // Passes the site root, not a specific data folder, so the service can inspect files
            // anywhere under the site.
            var res = AyncDownLoadService.GetFileInfo(MapPath("~/"));
            return res;
        }

        /// <summary>
        /// Checks containment after full path resolution, so ".." segments are collapsed before
        /// comparison.
        /// </summary>
        private static bool IsUnderFolder(string folder, string path)
        {
            // Trailing separators are trimmed and exactly one is added back. For folder
            // C:\site\webservice\zip the base becomes C:\site\webservice\zip\, so
            // C:\site\webservice\zip2\a.zip does not match even though it shares the text prefix.
            string basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // The comparison ignores case, so ZIP\a.zip and zip\a.zip both count as inside. The
            // folder path itself without a trailing file name does not match, because it lacks the
            // added separator.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        
    }
}
