/*
 * Exposes the POS-facing takeout endpoints of the Web API. Every action creates a new service
 * object per request and forwards its arguments, so no state is kept between calls. Most actions
 * return the service result unchanged. Login turns the service's numeric result into a PosResponse
 * with a code and a message. GetOrderList hands a RequestContext to the service and reads the
 * total row count back from it. GetPrintData normalises its timestamp before querying, and a POS
 * client pairs it with DeleltePrintData for each row it has printed. All actions except GetParams
 * accept both GET and POST.
 */
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Dto.Order;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.Http;

namespace Jalvino.eShop.TakeOutApi.Api
{
    /// <summary>
    /// eshop外卖服务端 pos外卖管理
    /// </summary>
    public class TakeOutPosController : POSControllerBase
    {       

        /// <summary>
        /// 测试连接wifi信号状态
        /// </summary>
        /// <returns></returns>
        [HttpGet, HttpPost]
        public bool TestConnection()
        {
            // Returns a constant true with no service call, so a successful response only shows
            // that the client can reach this controller.
            return true;
        }

        /// <summary>
        /// GET only, and served by TakeOutAppService rather than the TakeOutPosService that the
        /// other actions use.
        /// </summary>
        [HttpGet]
        public wm_params_dto GetParams(string branch_no)
        {
            TakeOutAppService service = new TakeOutAppService();
            return service.GetParams(branch_no);
        }

        /// <summary>
        /// 该post检查门店，检查设备，检查外卖接单设备接单是否绑定其他设备
        /// </summary>
        /// <returns></returns>
        [HttpGet, HttpPost]
        public PosResponse<string> Login(string user, string pwd, string pos_id, string branch_no)
        {
            PosResponse<string> response = new PosResponse<string>();
            TakeOutPosService service = new TakeOutPosService();
            string bindPOS = "";
            // bindPOS is filled by the service through ref and is read only when building the -2
            // message, where it names the other POS.
            int result = service.Login(user, pwd, pos_id, branch_no, ref bindPOS);
            // Each known failure code is echoed in response.code: -1 for a username/password
            // mismatch, -2 when another POS is bound, -3 for a POS that is unknown or invalid for
            // the branch, and 0 when registration failed.
            if (result == -1)
            {
                response.success = false;
                response.message = "用户名/密码不匹配.";
                response.code = -1;
                return response;
            }
            if (result == -2)
            {
                response.success = false;
                response.message = $"该门店外卖接单已经绑定另外一个pos[{bindPOS}].";
                response.code = -2;
                return response;
            }
            if (result == -3)
            {
                response.success = false;
                response.message = "该pos本门店不存在或无效..";
                response.code = -3;
                return response;
            }
            if (result == 0)
            {
                response.success = false;
                response.message = "pos 登记外卖失败..";
                response.code = 0;
                return response;
            }
            // Any result other than -1, -2, -3 and 0, for example 1, reaches this path, whose data
            // is the operator name looked up by user. success is not assigned here, so it keeps
            // whatever value PosResponse starts with.
            response.data = service.GetOperName(user);
            return response;
        }


        /// <summary>
        /// 检查pos设备绑定是否外卖平台接单设备
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="pos_id"></param>
        /// <returns></returns>
        [HttpGet, HttpPost]
        public bool CheckPosIsBind(string branch_no, string pos_id)
        {
            TakeOutPosService service = new TakeOutPosService();
            return service.CheckPosIsBind(branch_no, pos_id);
        }

        /// <summary>
        /// 解除外卖与设备的绑定并绑定期望的设备
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="pos_id"></param>
        /// <returns></returns>
        [HttpPost, HttpGet]
        public bool RebindPos(string branch_no, string pos_id)
        {
            // The unbind and rebind happen in one service call, and its bool is returned
            // unchanged.
            TakeOutPosService service = new TakeOutPosService();
            return service.RebindPos(branch_no, pos_id);
        }



        /// <summary>
        /// Forwards order_id and takeawayType to the service's ChangeMTCancelOrderStatus and
        /// returns its bool unchanged.
        /// </summary>
        [HttpPost, HttpGet]
        public bool ChangeMTCancelOrderStatus(long order_id,int takeawayType)
        {
            TakeOutPosService service = new TakeOutPosService();
            return service.ChangeMTCancelOrderStatus(order_id,takeawayType);
        }


        /// <summary>
        /// 分页获取
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="order_no">根据单号查询（可以是外部订单号或者本地订单号）</param>
        /// <param name="start_date">根据时间范围查询</param>
        /// <param name="end_date"></param>
        /// <param name="status">根据状态查询，0：全部订单 1：未处理 2：派送中 3：已完成 4：已撤销</param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        [HttpGet, HttpPost]
        public PosResponse<List<OrderDto>> GetOrderList(string branch_no, string order_no, string start_date, string end_date, int status, int pageIndex, int pageSize)
        {
            TakeOutPosService service = new TakeOutPosService();
            PosResponse<List<OrderDto>> response = new PosResponse<List<OrderDto>>();
            // success starts true and is cleared only in the catch, so any call that throws
            // nothing reports success, even when the list is empty.
            response.success = true;
            try
            {
                // Total is read back from this same object after the call, so any count the
                // service stores there reaches response.total. IsAsc is fixed to false, and paging
                // comes straight from the caller.
                RequestContext context = new RequestContext() { IsAsc = false, PageIndex = pageIndex, PageSize = pageSize };
                var data = service.GetOrderList(branch_no, order_no, start_date, end_date, status, context);
                response.data = data;
                response.total = context.Total;
                return response;
            }
            catch (Exception e)
            {
                // An exception becomes success=false with its message and null data. total stays
                // unset, and the caller gets a normal response instead of an HTTP error.
                response.success = false;
                response.message = e.Message;
                response.data = null;
            }
            return response;
        }

        /// <summary>
        /// 获取pos打印数据，每次返回指定条数
        /// </summary>
        /// <param name="num">指定返回条数</param>
        /// <param name="branch_no">门店编号</param>
        /// <param name="insertTimeStr">获取当前时间前最大的插入时间戳</param>
        /// <returns></returns>
        [HttpGet, HttpPost]
        public List<PrintDto> GetPrintData(int num, string branch_no, string insertTimeStr)
        {
            // The fallback lower bound is one day before now, used whenever insertTimeStr cannot
            // be parsed.
            DateTime maxInsertTime_time = DateTime.Now.AddDays(-1);
            try
            {
                // Needs exactly 14 digits in year, month, day, hour, minute, second order. A null,
                // an empty string, or a string of another shape, such as one without seconds,
                // throws and is caught below.
                maxInsertTime_time = DateTime.ParseExact(insertTimeStr, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                maxInsertTime_time = DateTime.Now.AddDays(-1);
            }
            TakeOutPosService service = new TakeOutPosService();
            // The service takes branch_no, num and the time in a different order from this
            // action's parameters.
            return service.GetPrintData(branch_no, num, maxInsertTime_time);
        }

        /// <summary>
        /// POS打印后，执行该方法，删除打印数据库数据
        /// </summary>
        /// <param name="Id">需要被删除的打印数据ID</param>
        /// <returns></returns>
        [HttpGet, HttpPost]
        public bool DeleltePrintData(long Id)
        {
            TakeOutPosService service = new TakeOutPosService();
            // Takes the Id of a row returned by GetPrintData; the service's bool is returned
            // unchanged.
            return service.DeleltePrintData(Id);
        }

       /// <summary>
       /// 获取外卖登记有效期（终身登记 返回null）
       /// </summary>
       /// <param name="branchNo"></param>
       /// <returns></returns>
        [HttpGet, HttpPost]
        public DateTime? GetValidDate(string branchNo)
        {
            TakeOutPosService service = new TakeOutPosService();
            // A null from the service is returned to the client unchanged.
            return service.GetValidDate(branchNo);
        }

        /// <summary>
        /// 获取本门店pos最大流水号值
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="posId"></param>
        /// <returns></returns>
        [HttpGet,HttpPost]
        public int GetMaxFlowNoByWM(string branchNo,string posId)
        {
            TakeOutPosService service = new TakeOutPosService();
            // Forwards branchNo and posId and returns the service's integer as is.
            return service.GetMaxFlowNoByWM(branchNo,posId);
        }


        /// <summary>
        /// 获取pos更新版本
        /// </summary>
        /// <returns></returns>
        [HttpGet,HttpPost]
        public string GetPosVersion(string fileName)
        {
            TakeOutPosService service = new TakeOutPosService();
            // Returns the string the service finds for fileName, unchanged.
            return service.GetPosVersion(fileName);
        }
    }
}
