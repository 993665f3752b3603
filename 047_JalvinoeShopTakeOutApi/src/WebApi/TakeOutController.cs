/*
 * Web API endpoints that register a shop, bind store branches to platform store ids, and download,
 * bind, import and copy dish mappings for each takeout platform. Each action creates its own
 * WMService and TakeOutAppService, so nothing is shared between requests. Platform codes arrive as
 * integers, and GetBindType turns them into the strings WMService takes. Most actions wrap results
 * in ResponseDTO with a status string, and paged queries pass a RequestContext and read its Total
 * back after the service call. CopyItemMapping calls DownloadOnlineItemInfo directly for each
 * target branch before copying mappings into it.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Jalvino.eShop.TakeOutApi.Dto;
using Jalvino.eShop.TakeOutApi.Lib;
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TakeOutApi.Common;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using System.Data;

namespace Jalvino.eShop.TakeOutApi.WebApi
{
    public class TakeOutController:ApiController
    {
        [HttpGet]
        public string Test([FromBody]JObject data) {
            // Ignores data and always returns "OK".
            return "OK";
        }


        /// <summary>
        /// 保存店铺注册信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [HttpPost]
        public object RegistSave([FromBody]JObject data)
        {
            if (data == null)
            {
                return new { success = false, message = "数据为空." };
            }
            // Any exception while reading the fields or inside the services is caught and returned
            // as a failure carrying the exception message.
            try
            {
                var appkey = data["shop_id"].ToObject<string>();
                var headersig = data["key"].ToObject<string>();
                var offset = data["offset"].ToObject<string>();

                var wmService = new WMService();
                var takeOutAppService = new TakeOutAppService();

                // A non-empty shop id from WMService refuses the request before SaveConfig runs,
                // so the config is saved only while no shop id exists.
                var checkShopId = wmService.GetShopId();
                if(!string.IsNullOrEmpty(checkShopId))
                {
                    return new { success = false, message = "已经注册过了" };
                }

                bool resultSave = takeOutAppService.SaveConfig(appkey,headersig,offset);
                if (resultSave)
                {
                   return new { success = true,message="" };
                }
                else
                {
                    return new { success = false, message = "保存失败" };
                }
            }
            catch (Exception ex)
            {
                return new { success = false, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取接入信息
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [HttpPost]
        public RegistInfoDto GetRegistInfo()
        {
            var wmService = new WMService();
            var rv = new RegistInfoDto();

            var shopId = wmService.GetShopId();

            // The registration url is fetched only when no shop id exists yet; a registered shop
            // gets shop_id with url left at its default.
            if (string.IsNullOrEmpty(shopId))
            {
                rv.url = wmService.open("");
            }

            rv.shop_id = shopId;
          
            return rv;
        }

        /// <summary>
        /// 组装远程报表登录Token
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ReportConfigDto GetToken()
        {
            var configDto = new ReportConfigDto();
            var wmService = new WMService();
            // When EnsureAuthorization fails the token is an empty string, but url is filled from
            // GetDomian either way.
            if (wmService.EnsureAuthorization())
            {
                configDto.token = wmService.TokenStr;
            }
            else
            {
                configDto.token = string.Empty;
            }

            configDto.url = wmService.GetDomian();

            return configDto;
        }

        /// <summary>
        /// Maps the integer platform code to the string WMService takes; any code not listed gives
        /// an empty string, which callers pass on unchanged.
        /// </summary>
        private string GetBindType(int bind_type)
        {
            switch (bind_type)
            {
                case (int)WMTypeEnum.WM :
                    return "mt";
                case (int)WMTypeEnum.ELM:
                    return "elm";
                case (int)WMTypeEnum.MTR:
                    return "mtr";
                case (int)WMTypeEnum.ELM1:
                    return "ele";
                case (int)WMTypeEnum.DY:
                    return "dy";
                case (int)WMTypeEnum.JD:
                    return "jd";
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取门店映射信息
        /// </summary>
        /// <param name="BranchNo"></param>
        /// <param name="TakeawayType"></param>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<Result<TakeAwayBranchSettingDto>> GetBranchSettingInfo(string BranchNo, int TakeawayType, int PageIndex, int PageSize)
        {
            var response = new ResponseDTO<Result<TakeAwayBranchSettingDto>>();

            var Rep = new TakeOutAppService();

            // Sorting is always ascending and the paging values pass through unchanged; total is
            // read from this same context after the query, so it holds whatever the service stored
            // there.
            RequestContext requestContext = new RequestContext()
            {
                IsAsc = true,
                PageIndex = PageIndex,
                PageSize = PageSize
            };

            List<TakeAwayBranchSettingDto> rows = Rep.GetBranchSettingInfo(BranchNo, TakeawayType, requestContext);

            Result<TakeAwayBranchSettingDto> result = new Result<TakeAwayBranchSettingDto>();
            result.rows = rows;
            result.total = requestContext.Total;
            response.data = result;
            response.status = "success";
            response.message = new Message();
            return response;
        }

        /// <summary>
        /// 更新门店同步库存
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [HttpPost]
        public ResponseDTO<Result<string>> UpdateBranchSyncStock([FromBody]JObject data)
        {
            var response = new ResponseDTO<Result<string>>();
            // A missing body or a missing details array returns fail without calling the service.
            if (data == null || data["details"] == null)
            {
                response.status = "fail";
                response.message = new Message() { msg = "数据为空"};
                return response;
            }
            var details = data["details"].ToObject<List<TakeAwayBranchSettingDto>>();

            var takeOutAppService = new TakeOutAppService();

            string msg;

            // The service message is copied into the response only on failure.
            var isSuccess = takeOutAppService.UpdateBranchSyncStock(details, out msg);
            if (isSuccess)
            {
                response.status = "success";
            }
            else
            {
                response.status = "fail";
                response.message.msg = msg;
            }
            return response;
        }

        /// <summary>
        /// 获取门店绑定信息
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="takeawayType"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<string> GetBranchBindPoiId(string branchNo, int takeawayType)
        {
            var response = new ResponseDTO<string>();
            response.message.msg = "";
            // An empty branch number fails early; otherwise data is whatever poi id the service
            // returns for that branch and platform, and status is success even if that value is
            // empty.
            if (string.IsNullOrEmpty(branchNo))
            {
                response.status = "fail";
                response.message = new Message() { msg = "门店为空" };
                return response;
            }

            var takeOutAppService = new TakeOutAppService();

            response.data = takeOutAppService.GetBranchBindPoiId(branchNo, takeawayType);

            response.status = "success";

            return response;
        }

        /// <summary>
        /// 门店绑定
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="bind_type"></param>
        /// <param name="poiId"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<string> RequestBranchBind(string branch_no, int bind_type, string poiId = "")
        {
            long nVal = 0;
            string strVal = string.Empty;
            // Only ELM takes a numeric poi id, parsed with long.Parse, which throws on non-numeric
            // text. For example, ELM with "12345" sends 12345 and an empty string. DY sends the
            // text as given with 0. Every other platform sends 0 and an empty string.
            if (bind_type == (int)WMTypeEnum.ELM && !string.IsNullOrEmpty(poiId))
            {
                nVal = long.Parse(poiId);
            }
            else if (bind_type == (int)WMTypeEnum.DY)
            {
                strVal = poiId;
            }
            var response = new ResponseDTO<string>();

            WMService wmService = new WMService();

            string bindType = GetBindType(bind_type);
            string msg;

            var bindResult = wmService.bind(branch_no, bindType, nVal, strVal, out msg);
            // The service message is returned in both outcomes; an empty bind result means fail,
            // and anything else is returned as data.
            response.message.msg = msg;

            if (string.IsNullOrEmpty(bindResult))
            {
                response.status = "fail";
                response.data = "";
            }
            else
            {
                response.status = "success";
                response.data = bindResult;
            }
            return response;
        }

        /// <summary>
        /// 门店解绑
        /// </summary>
        /// <param name="poiId"></param>
        /// <param name="bind_type"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<string> RequestBranchUnBind(long poiId, int bind_type)
        {
            var response = new ResponseDTO<string>();

            WMService wmService = new WMService();

            string bindType = GetBindType(bind_type);
            string msg;

            // Unbinding is keyed by the numeric poi id alone; as with binding, an empty result
            // means fail and the message is passed through either way.
            var bindResult = wmService.unbind(poiId, bindType, out msg);
            response.message.msg = msg;

            if (string.IsNullOrEmpty(bindResult))
            {
                response.status = "fail";
                response.data = "";
            }
            else
            {
                response.status = "success";
                response.data = bindResult;
            }
            return response;
        }

        /// <summary>
        /// 查询菜品类别信息
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<List<ItemClssDto>> QueryItemClsInfo(string cls_no)
        {
            var response = new ResponseDTO<List<ItemClssDto>>();

            var Rep = new TakeOutAppService();
            List<ItemClssDto> rows = Rep.QueryItemClsInfo(cls_no);
            // Status is success whatever the service returns, including an empty list.
            response.status = "success";
            response.data = rows;
            return response;
        }

        /// <summary>
        /// 查询菜品信息
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="cls_no"></param>
        /// <param name="search_data"></param>
        /// <param name="pageIndex"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<Result<ItemInfoDto>> QueryItemInfo(string branch_no, string cls_no, string search_data, int pageIndex ,int PageSize)
        {
            var response = new ResponseDTO<Result<ItemInfoDto>>();

            var Rep = new TakeOutAppService();

            // Same paging pattern as GetBranchSettingInfo: the total comes back through
            // requestContext.Total.
            RequestContext requestContext = new RequestContext()
            {
                IsAsc = true,
                PageIndex = pageIndex,
                PageSize = PageSize
            };

            List<ItemInfoDto> rows = Rep.QueryItemInfo(branch_no, cls_no, search_data, requestContext);

            Result<ItemInfoDto> result = new Result<ItemInfoDto>();
            result.rows = rows;
            result.total = requestContext.Total;
            response.data = result;
            response.status = "success";
            response.message = new Message();
            return response;
        }

        /// <summary>
        /// 查询菜品映射信息
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="bind_type"></param>
        /// <param name="item_range"></param>
        /// <param name="item_name"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<Result<ItemMappingDto>> QueryItemMappingList(string branch_no, int bind_type, string item_range, string item_name, int pageSize, int pageIndex)
        {
            var response = new ResponseDTO<Result<ItemMappingDto>>();

            var Rep = new TakeOutAppService();

            RequestContext requestContext = new RequestContext()
            {
                IsAsc = true,
                PageIndex = pageIndex,
                PageSize = pageSize
            };

            List<ItemMappingDto> rows = Rep.QueryItemMappingList(branch_no, bind_type, item_range, item_name, requestContext);

            Result<ItemMappingDto> result = new Result<ItemMappingDto>();
            result.rows = rows;
            result.total = requestContext.Total;
            response.data = result;
            response.status = "success";
            response.message = new Message();
            return response;
        }

        /// <summary>
        /// 下载线上菜品信息
        /// </summary>
        /// <param name="bind_type"></param>
        /// <param name="poiId"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<int> DownloadOnlineItemInfo(int bind_type, long poiId)
        {
            var response = new ResponseDTO<int>();

            var wmService = new WMService();

            var takeOutAppService = new TakeOutAppService();

            string msg;


            var itemList = new List<ItemResponse>();

            string bindType = GetBindType(bind_type);

            //offset值一般从1开始
            int offset = 1;

            //限制分页次数，防止死循环
            int item_max = 200;

            //dy分页游标
            string sCursor = string.Empty;

            //美团商品的分页参数最大为200
            int nLimit = bindType == "mtr" ? 200 : 100;

            // Fetches pages until get_item returns null, a page shorter than nLimit arrives, or
            // offset reaches 200. For example, with nLimit 100 and pages of 100, 100 and 37 items,
            // three calls are made and 237 items collected.
            for (; offset < item_max; offset++)
            {
                List<ItemResponse> itemLs = wmService.get_item(bindType, poiId, out msg, offset, nLimit, sCursor);
                // Each call overwrites msg, so the response carries the message of the last
                // request made.
                response.message.msg = msg;

                if (itemLs == null)
                    break;

                if (itemLs.Count > 0)
                {
                    // For dy the next cursor is taken from the first item of the page and sent
                    // with the following call; other platforms page by offset only.
                    if (bindType == "dy")
                        sCursor = itemLs[0].next_cursor;

                    itemList.AddRange(itemLs);
                }

                // An empty page is also shorter than nLimit, so it ends the loop as well.
                if (itemLs.Count < nLimit)
                    break;
            }

            // When nothing was downloaded, the method returns fail with 0 and inserts nothing.
            if (itemList.Count == 0)
            {
                response.status = "fail";
                response.data = 0;
                return response;
            }

            // The branch is looked up from the poi id and platform, and the response data is the
            // count InsertOnlineItemInfo reports.
            var branchNo = takeOutAppService.GetBranchNoByPoiId(poiId.ToString(), bind_type);

            var insertCount = takeOutAppService.InsertOnlineItemInfo(branchNo, bind_type, itemList);

            response.status = "success";
            response.data = insertCount;

            return response;

        }

        /// <summary>
        /// 绑定菜品
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="item_no"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<string> BindItem(long Id, string item_no)
        {
            var response = new ResponseDTO<string>();
            
            // A null item_no becomes an empty string before BindItem; the failure status here is
            // the string false, not fail.
            if (item_no == null)
            {
                item_no = "";
            }

            var takeOutAppService = new TakeOutAppService();

            if (takeOutAppService.BindItem(Id, item_no))
            {
                response.status = "success";
            }
            else
            {
                response.status = "false";
            }
            return response;
        }

        /// <summary>
        /// 批量绑定菜品
        /// </summary>
        /// <param name="bind_type"></param>
        /// <param name="branch_no"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<int> BindTotalItem(int bind_type,string branch_no)
        {
            var response = new ResponseDTO<int>();

            var takeOutAppService = new TakeOutAppService();
            // Always success; data is the count the service returns.
            response.data = takeOutAppService.BindTotalItem(bind_type, branch_no);

            response.status = "success";
            return response;
        }

        /// <summary>
        /// 批量导入菜品绑定数据
        /// </summary>
        [HttpPost]
        public ResponseDTO<int> BindItemByExcel(int bind_type, string branch_no)
        {
            var response = new ResponseDTO<int>();
            // Status starts as fail, so every early return and any caught exception report
            // failure; only a completed import sets success.
            response.status = "fail";
            try
            {
                HttpFileCollection files = HttpContext.Current.Request.Files;
                // Only the first uploaded file is read, and its content type is passed to
                // ExcelHelper along with the stream.
                if (files.Count > 0)
                {
                    DataTable table = ExcelHelper.GetDataTable(files[0].InputStream, files[0].ContentType);
                    if (table == null || table.Rows.Count==0)
                    {
                        response.message = new Message() { msg = "导入文件没有任何有效数据！" };
                        return response;
                    }

                    int nColCount = table.Columns.Count;

                    // At least two columns are required before the table is handed to the service.
                    if (nColCount < 2 ) {
                        response.message = new Message() { msg = "导入文件列不足两行！" };
                        return response;
                    }

                    var takeOutAppService = new TakeOutAppService();
         
                    response.data = takeOutAppService.BindItemByExcel(bind_type, branch_no, table);
                    response.status = "success";

                }
                else
                {
                    response.message = new Message() { msg = "文件不存在！" };
                }

               
            }
            catch (Exception ex)
            {
                response.message = new Message() { msg = ex.Message };
            }


            return response;

        }

        /// <summary>
        /// 设置门到菜品解绑
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [HttpPost]
        public ResponseDTO<string> DeleteItem([FromBody]JObject data)
        {
            // Ids must be a JSON array of numbers under the Ids key.
            var Ids = data["Ids"].ToObject<List<long>>();
            var response = new ResponseDTO<string>();

            var takeOutAppService = new TakeOutAppService();
            if (takeOutAppService.DeleteItem(Ids))
            {
                response.status = "success";
            }
            else
            {
                response.status = "false";
            }
            return response;
        }

        [HttpGet]
        public ResponseDTO<List<TakeawayPlatformDto>> GetTakeawayPlatform()
        {
            var response = new ResponseDTO<List<TakeawayPlatformDto>>();

            var takeOutAppService = new TakeOutAppService();
            response.data = takeOutAppService.GetTakeawayPlatform();

            // An empty platform list is reported with status false.
            if (response.data.Count > 0)
            {
                response.status = "success";
            }
            else
            {
                response.status = "false";
            }
            return response;
        }

        [HttpGet]
        public ResponseDTO<List<BranchInfoDto>> GetMappingBranch(string BranchNo, int TakeawayType)
        {
            var response = new ResponseDTO<List<BranchInfoDto>>();
            var takeOutAppService = new TakeOutAppService();
            response.data = takeOutAppService.GetMappingBranch(BranchNo, TakeawayType);

            // An empty result gets status false and a message; a non-empty list is success.
            if (response.data.Count > 0)
            {
                response.status = "success";
            }
            else
            {
                response.message = new Message() { msg = "无其他已映射门店" };
                response.status = "false";

            }
            return response;
        }

        /// <summary>
        /// 复制门到映射菜品
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [HttpPost]
        public ResponseDTO<string> CopyItemMapping([FromBody]JObject data)
        {
            var response = new ResponseDTO<string>();

            if (data == null)
            {
                response.status = "false";
                response.message = new Message() { msg = "参数为空" };
                return response;
            }

            // All three fields must be present; toBranchNos is the list of branches that receive
            // the mappings of fromBranchNo.
            if (data["TakeawayType"] == null  || data["fromBranchNo"] == null || data["toBranchNos"] == null)
            {
                response.status = "false";
                response.message = new Message() { msg = "参数缺失" };
                return response;
            }
            var TakeawayType = data["TakeawayType"].ToObject<int>();
            var fromBranchNo = data["fromBranchNo"].ToObject<string>();
            var toBranchNos = data["toBranchNos"].ToObject<List<string>>();

            var takeOutAppService = new TakeOutAppService();
            //先绑定后，能下载线上信息(需考虑线上是否有)
            foreach (var toBRanchNo in toBranchNos)
            {

                // Targets with no poi id bound for this platform are skipped without any note in
                // data. For bound ones, online items are downloaded first and then the mappings
                // are copied.
                var poiId = takeOutAppService.GetBranchBindPoiId(toBRanchNo, TakeawayType);
                if (!string.IsNullOrEmpty(poiId))
                {
                    // The download's returned status is not checked, so copying proceeds even when
                    // nothing was downloaded.
                    this.DownloadOnlineItemInfo(TakeawayType, SIString.TryLong(poiId));
                    var copyCount = takeOutAppService.CopyItemMapping(TakeawayType, fromBranchNo, toBRanchNo);
                    // response.data starts as null, and C# string concatenation treats null as
                    // empty, so each branch appends one line with its copied row count.
                    response.data += string.Format("门店[{0}]复制映射{1}行；", toBRanchNo, copyCount);
                }
            }

            // Status is success even when every target branch was skipped.
            response.status = "success";
            return response;
        }
    }
}
