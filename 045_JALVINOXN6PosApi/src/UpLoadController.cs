/*
 * Accepts uploaded data: each action reads its request body through GetPostData, usually as a
 * DataSet, passes the tables to uploadBll and reports the outcome. The sale, POS-account and
 * operator-log actions wrap the result in a ResponseDto and turn exceptions into success=false
 * with the exception text in message. The remaining actions return a bare bool and let exceptions
 * propagate.
 */
using JWT;
using JALVINO.XN6.Application.UploadBLL;
using JalviNo.eShop.PosModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Http;

namespace JALVINO.XN6.PosApi
{
    public class UpLoadController : POSControllerBase
    {
        /// <summary>
        /// 测试连接
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [HttpPost]
        public bool TestConnection()
        {
            // Does no work beyond returning true and answers both GET and POST.
            return true;
        }

        /// <summary>
        /// 上传销售数据
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Upload)]
        public ResponseDto<bool> UploadSaleData2()
        {
            ResponseDto<bool> response = new ResponseDto<bool>();
            try
            {
                DataSet ds = GetPostData<DataSet>();
                // Only the first table is read, and any others are ignored. With no tables,
                // Tables[0] throws and the catch reports success=false.
                bool result = uploadBll.UploadSaleData2(ds.Tables[0]);
                response.success = result;
                response.Result = result;
                response.message = String.Empty;
            }
            catch(Exception e)
            {
                // Result keeps its default value of false, and message holds the full exception
                // text, including the stack trace.
                response.success = false;
                response.message = e.ToString();
            }            
            return response;
        }

        /// <summary>
        /// 上传销售数据
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Upload)]
        [HttpPost]

        public ResponseDto<bool> UploadSaleData()
        {
            ResponseDto<bool> response = new ResponseDto<bool>();
            try
            {
                DataSet ds = GetPostData<DataSet>();
                // The first two tables are read by position. The four optional tables are looked
                // up by name only when the DataSet has more than two tables. A three-table DataSet
                // that contains "VipAcc" passes vipAccTable and leaves the other three null; a
                // two-table DataSet passes all four as null.
                DataTable LotteryLossData = null;
                //兼容旧版本的客户端
                if (ds.Tables.Count > 2)
                {
                    if (ds.Tables.Contains("LotteryLoss"))
                    {
                        LotteryLossData = ds.Tables["LotteryLoss"];
                    }
                }

                DataTable vipAccTable = null;
                //兼容旧版本的客户端
                if (ds.Tables.Count > 2)
                {
                    if (ds.Tables.Contains("VipAcc"))
                    {
                        vipAccTable = ds.Tables["VipAcc"];
                    }
                }

                DataTable noAccTable = null;

                if (ds.Tables.Count > 2)
                {
                    if (ds.Tables.Contains("NoAcc"))
                    {
                        noAccTable = ds.Tables["NoAcc"];
                    }
                }

                DataTable comboTable = null;

                if (ds.Tables.Count > 2)
                {
                    if (ds.Tables.Contains("DisCode"))
                    {
                        comboTable = ds.Tables["DisCode"];
                    }
                }

                // With fewer than two tables, Tables[1] throws and the catch reports
                // success=false.
                bool result = uploadBll.UploadSaleData(ds.Tables[0], ds.Tables[1], LotteryLossData, vipAccTable, noAccTable, comboTable);
                response.success = result;
                response.Result = result;
                response.message = String.Empty;
            }
            catch (Exception e)
            {
                response.success = false;
                response.message = e.ToString();
            }
            return response;
        }

        /// <summary>
        /// 上传操作日志数据
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Upload)]
        public ResponseDto UploadOperatorLog()
        {
            ResponseDto response = new ResponseDto();
            try
            {
                DataSet ds = GetPostData<DataSet>();
                // Unlike the other wrapped actions, the exception is also logged here, and message
                // is left unset on success.
                response.success = uploadBll.UploadOperatorLog(ds.Tables[0]);
            }
            catch (Exception err)
            {
                log.Error(err);
                response.success = false;
                response.message = err.ToString();
            }
            return response;
        }

        /// <summary>
        /// 上传Pos账
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Upload)]
        public ResponseDto<bool> UploadPosAccount()
        {
            ResponseDto<bool> response = new ResponseDto<bool>();
            try
            {
                DataSet ds = GetPostData<DataSet>();
                bool result = uploadBll.UploadPosAccount(ds.Tables[0]);
                response.success = result;
                response.Result = result;
                response.message = String.Empty;
            }
            catch (Exception e)
            {
                response.success = false;
                response.message = e.ToString();
            }
            return response;
        }

        /// <summary>
        /// 上传功能操作统计
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Trace(TraceLevel = TraceLevel.Upload)]
        public bool UploadPosFuncOper()
        {
            try
            {
                DataSet ds = GetPostData<DataSet>();
                // An empty DataSet counts as success without calling uploadBll.
                if (ds.Tables.Count > 0)
                {
                    return uploadBll.UploadPosFuncOper(ds.Tables[0]);
                }
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 上传抽奖金损
        /// </summary>
        /// <returns></returns>
        [Trace(TraceLevel = TraceLevel.Upload)]
        [HttpPost]
        public bool UpdateLotteryLoss()
        {
            List<string> flows = GetPostData<List<string>>();
            // The second argument is always true from this action.
            return uploadBll.UpdateLotteryLoss(flows, true);
        }

        /// <summary>
        /// 重传差异消费表数据
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public bool ReUploadPayFlow()
        {
            // The body is read as a single DataTable rather than a DataSet, and there is no catch,
            // so failures propagate out of the action.
            DataTable table = GetPostData<DataTable>();
            return uploadBll.UploadPayFlowToBak(table);
        }

    }
}
