/*
 * Serves the POS client for takeout through Dapper queries on the base class Connection. It
 * handles operator login, binding one POS per branch as the takeout terminal, and paged order
 * lookup with line items priced from branch data. It also reads and deletes print-queue rows and
 * looks up flow numbers, valid dates and update-file versions. Binding state lives in the
 * isTakeaway flag of t_sys_pos_status: Login claims it when no POS in the branch holds it,
 * CheckPosIsBind tests it and RebindPos moves it. Private helpers turn platform order and refund
 * codes into labels or filter lists.
 */
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Jalvino.eShop.TakeOutApi.Common;
using Jalvino.eShop.TakeOutApi.Lib;
using Jalvino.eShop.TaskOutLib;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Dto.Order;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using Jalvino.eShop.TaskOutLib.Entity;
using Jalvino.eShop.TaskOutLib.Lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace Jalvino.eShop.TakeOutApi.Service
{
    public class TakeOutPosService : AppBaseService
    {
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="oper_id"></param>
        /// <param name="pwd"></param>
        /// <param name="pos_id"></param>
        /// <param name="branch_no"></param>
        /// <param name="bind_pos_id"></param>
        /// <returns></returns>
        public int Login(string oper_id, string pwd, string pos_id, string branch_no, ref string bind_pos_id)
        {
            string sql = "select oper_id from t_sys_operator where oper_id=@oper_id and oper_pw=@oper_pw and oper_status='正常' ";
            // Stored passwords are compared in encrypted form, so the trimmed input is encrypted
            // before the lookup.
            string encryptPWD = SIConverter.Encrypt(pwd.Trim());
            var operExist = Connection.QueryFirstOrDefault<string>(sql, new { oper_id, oper_pw = encryptPWD });
            if (string.IsNullOrEmpty(operExist))
            {
                //不存在
                return -1;
            }

            string posExistSql = "select pos_id from t_sys_pos_status where   pos_id=@pos_id and branch_no=@branch_no";
            var currObj = Connection.QueryFirstOrDefault<string>(posExistSql, new { branch_no, pos_id });
            if (string.IsNullOrEmpty(currObj))
            {
                //当前POS不存在
                return -3;
            }


            string querySql = "select pos_id from t_sys_pos_status where isTakeaway=1 and branch_no=@branch_no";
            bind_pos_id = Connection.QueryFirstOrDefault<string>(querySql, new { branch_no });

            // No POS in the branch is bound yet, so this POS claims the flag. The returned row
            // count is 1 when its row exists, which the -3 check above has confirmed.
            if (string.IsNullOrEmpty(bind_pos_id))
            {
                //没有绑定
                return Connection.Execute("update t_sys_pos_status set isTakeaway=1 where pos_id=@pos_id and branch_no=@branch_no", new { branch_no, pos_id });
            }


            if (bind_pos_id == pos_id)
            {
                //已绑定
                return 1;
            }

            //无权限
            return -2;

        }

        /// <summary>
        /// 获取用户名
        /// </summary>
        /// <param name="oper_id"></param>
        /// <returns></returns>
        public string GetOperName(string oper_id)
        {
            string sql = "select oper_name from t_sys_operator where oper_id=@oper_id";
            return Connection.QueryFirstOrDefault<string>(sql, new { oper_id });
        }

        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="order_no"></param>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public List<OrderDto> GetOrderList(string branch_no, string order_no, string start_date, string end_date, int status, RequestContext context)
        {
            // The date strings are widened to cover whole days. Example: "2" to "3" become "2
            // 00:00:00" and "3 23:59:59".
            start_date = string.Format("{0} 00:00:00", start_date);
            end_date = string.Format("{0} 23:59:59", end_date);

            List<OrderDto> resonseList = new List<OrderDto>();
            StringBuilder sb = new StringBuilder();
            // {0} is a column-list placeholder, filled with "*" below before paging and counting.
            sb.Append("select {0} from t_takeaway_orders where OrderTime  between @start_date and @end_date  and BranchNo=@branch_no  ");
            sb.Append(" and  TakeawayType in (1,2,3,4,5,6) ");


            if (!string.IsNullOrEmpty(order_no))
            {
                // The search text matches either the order id or the backup phone number.
                sb.Append(" and (OrderId=@OrderId or Phone_Bak=@OrderId )");
            }

            switch (status)
            {
                // Status 0 and status 2 select order states {2,4} and {8,9} with any refund status
                // other than 0. Status 1 selects only refund status 0. Any other value adds no
                // status filter.
                case 0: { sb.Append(" and ( OrderStatus=2 or OrderStatus=4 ) and RefundStatus != 0 "); } break;
                case 1: { sb.Append(" and  RefundStatus = 0 "); } break;
                case 2: { sb.Append(" and ( OrderStatus=8 or OrderStatus=9 ) and RefundStatus != 0 "); } break;
            }

            string sql = sb.ToString();

            var sqlTotal = string.Format(sql, "*");
            // Paging is forced to order by Id, whatever the caller asked for. The total count is
            // computed over the same unpaged query and parameters.
            context.orderBy = "Id";
            string query_order_sql = PageQuery(sqlTotal, context.PageIndex, context.PageSize, context.orderBy, context.IsAsc);
            var param = new { start_date, end_date, branch_no, OrderId = order_no };
            context.Total = GetTotal(sqlTotal, param);
            var orderList = Connection.Query<OrderMasterDto>(query_order_sql, param).ToList();

            var orderIdList = orderList.Select(x => x.OrderId).ToList();

            // Each sale line joins the most recently changed mapping row for its platform item and
            // spec (rn = 1), then branch price, item class and branch stock. Lines with no mapping
            // get item_no 'o2owaimai' and zero prices through ISNULL. Lines with Pid '0' are
            // excluded.
            var detailsSql = @" select stock.avg_cost as cost_price ,cls.item_flag, isnull(bp.price,0) as in_price,  isnull(bp.sale_price,0) as source_price,isnull(bp.vip_price,0) as vip_price,
                               isnull(bp.sale_price,0) as sale_price,  CASE isnull(items.ItemNo,'') WHEN '' THEN 'o2owaimai' ELSE items.ItemNo END as item_no, details.* from t_takeaway_order_saleitems details with(nolock) 
                        left join  ( 
                                    SELECT * ,ROW_NUMBER() OVER(PARTITION BY EItemId,ESpecId ORDER BY LastOperDate DESC) AS rn FROM  t_takeaway_items WITH(NOLOCK)  where BranchNo=@branch_no
                                    )  items on details.Pid=items.EItemId AND  ISNULL(details.SubPid,'') = ISNULL(items.ESpecId,'')  AND items.rn = 1
                        left join t_pc_branch_price bp with(nolock) on bp.item_no=items.ItemNo and branch_no=@branch_no 
                        left join t_bd_item_info i_item with(nolock) on i_item.item_no=items.ItemNo 
                        left join t_bd_item_cls cls with(nolock) on cls.item_clsno=i_item.item_clsno
                        left join t_im_branch_stock stock with(nolock) on stock.branch_no=@branch_no and stock.item_no=items.ItemNo
                        where OrderId in @order_list and details.Pid != '0'
";
            var details = Connection.Query<OrderDetail>(detailsSql, new { branch_no, order_list = orderIdList }).ToList();
            // Details are fetched once for the whole page and then grouped per order in memory.
            // Orders keep the page order.
            orderList.ForEach(m =>
            {
                OrderDto response = new OrderDto();
                response.master = m;
                response.details = details.Where(t => t.OrderId == m.OrderId).ToList();
                resonseList.Add(response);
            });

            return resonseList;
        }

        private string GetStatusDes(int platform, int orderStatus, int refundStatus)
        {
            // Example: order status 4 with refund status 0 gives key "4|0", labelled as awaiting
            // merchant refund confirmation.
            string statusKey = string.Format("{0}|{1}", orderStatus, refundStatus);
            if (platform == 3) //美团
            {
                switch (statusKey)
                {
                    case "4|-1": return "已接单";
                    case "4|0": return "待商家确认退款";
                    case "4|2": return "商家同意退款";
                    case "4|1": return "商家驳回退款";
                    case "4|4": return "客服帮商家同意退款";
                    case "4|5": return "超过3小时自动同意";
                    case "9|0": return "系统自动同意退款";
                    case "9|2": return "商家取消";
                }
            }

            if (platform == 4) //饿了么
            {
                switch (statusKey)
                {
                    case "4|-1": return "已接单";
                    case "4|0": return "待商家确认退款";
                    case "4|2": return "商家同意退款";
                    case "4|1": return "商家驳回退款";
                    case "4|4": return "客服帮商家同意退款";
                    case "4|5": return "超过3小时自动同意";
                    case "9|0": return "系统自动同意退款";
                    case "9|2": return "商家取消";
                }
            }

            // Platforms other than 3 and 4, and unlisted key pairs, get an empty label.
            return "";
        }

        /// <summary>
        /// Appends the order and refund status codes for a filter value to lists the caller owns;
        /// the lists are not cleared first. Values other than 0, 1 or 2 fall back to order status 2
        /// with refund status -1.
        /// </summary>
        private void GetEleStatus(int status, List<int> statusList, List<int> refundStatusList)
        {

            string ss = "2";
            string rs = "-1";

            if (status == 0)
            {
                ss = "2,4";
                rs = "-1";
            }

            if (status == 1)
            {
                ss = "";
                rs = "0";
            }

            if (status == 2)
            {
                ss = "8,9";
                rs = "-1,2";
            }

            // Each comma-separated code is parsed to int. Example: "8,9" appends 8 and 9.
            var sArr = ss.Split(',').ToList();
            sArr.ForEach(x => statusList.Add(Convert.ToInt32(x)));

            var rsArr = rs.Split(',').ToList();
            rsArr.ForEach(x => refundStatusList.Add(Convert.ToInt32(x)));
        }

        /// <summary>
        /// Same contract as GetEleStatus but with different sets. Status 2 here spans order states
        /// 8, 9 and 4 with refund states 0, -1 and 2.
        /// </summary>
        private void GetMTStatus(int status, List<int> statusList, List<int> refundStatusList)
        {
            string ss = "2";
            string rs = "-1";

            if (status == 0)
            {
                ss = "4";
                rs = "-1";
            }

            if (status == 1)
            {
                ss = "4";
                rs = "0";
            }

            if (status == 2)
            {
                ss = "8,9,4";
                rs = "0,-1,2";
            }

            var sArr = ss.Split(',').ToList();
            sArr.ForEach(x => statusList.Add(Convert.ToInt32(x)));

            var rsArr = rs.Split(',').ToList();
            rsArr.ForEach(x => refundStatusList.Add(Convert.ToInt32(x)));
        }

        /// <summary>
        /// 更改同步订单到指定状态，美团小店使用
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="takeawayType"></param>
        /// <returns></returns>
        public bool ChangeMTCancelOrderStatus(long orderId, int takeawayType)
        {
            // Marks the order as cancelled with refund agreed and clears LastRefundId. The match
            // needs both the order id and the platform type, so a wrong type updates nothing and
            // returns false.
            string sql = "update t_takeaway_orders set OrderStatus=9 , RefundStatus=2 , CancelReason='商家取消',LastRefundId = ''  where OrderId=@OrderId and TakeawayType=@TakeawayType ";
            var affCount = Connection.Execute(sql, new { OrderId = orderId, TakeawayType = takeawayType });
            return affCount > 0;
        }

        /// <summary>
        /// 检查该 门店是否已绑定POS
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="pos_id"></param>
        /// <returns></returns>
        public bool CheckPosIsBind(string branch_no, string pos_id)
        {
            string querySql = "select pos_id from t_sys_pos_status where isTakeaway=1 and branch_no=@branch_no and pos_id=@pos_id ";
            var binded = Connection.QueryFirstOrDefault<string>(querySql, new { branch_no, pos_id });
            if (string.IsNullOrEmpty(binded))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 强制将该POS与门店进行绑定，会先取消 旧的绑定关系
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="pos_id"></param>
        /// <returns></returns>
        public bool RebindPos(string branch_no, string pos_id)
        {
            // The batch first clears the flag for every POS in the branch and then sets it on the
            // given POS. The affected count covers both statements, so clearing rows alone can
            // make the result true.
            string updateSql = @" update t_sys_pos_status set isTakeaway=0 where branch_no=@branch_no; update t_sys_pos_status set isTakeaway=1 where branch_no=@branch_no and pos_id=@pos_id  ";
            var affCount = Connection.Execute(updateSql, new { branch_no, pos_id });
            return affCount > 0;
        }

        /// <summary>
        /// 获取打印信息
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="num"></param>
        /// <param name="insert_time"></param>
        /// <returns></returns>
        public List<PrintDto> GetPrintData(string branch_no, int num, DateTime insert_time)
        {
            // num is an int, so only a number is formatted into TOP. The query returns at most num
            // rows inserted strictly after insert_time, oldest Id first.
            string sql = string.Format("select top {0} * from t_takeaway_print_status where branch_no=@branch_no and insert_time>@insert_time order by Id asc", num);
            return Connection.Query<PrintDto>(sql, new { branch_no, insert_time }).ToList();
        }

        public bool DeleltePrintData(long Id)
        {
            string sql = "delete from t_takeaway_print_status where Id=@Id";
            // True only when a row with this Id was deleted.
            return Connection.Execute(sql, new { Id }) > 0;
        }

        public DateTime? GetValidDate(string branchNo)
        {
            // Returns the latest ValidDate for the branch, or null when it has no settings row.
            return Connection.QueryFirstOrDefault<DateTime?>(" SELECT TOP 1 ValidDate FROM t_takeaway_branch_settings WHERE BranchNo = @branchNo ORDER BY ValidDate DESC  ", new { branchNo });
        }

        /// <summary>
        /// 取最大流水号
        /// </summary>
        /// <returns></returns>
        public int GetMaxFlowNoByWM(string branchNo, string posId)
        {
            int maxFlowNo = default(int);
            try
            {
                // Flow numbers are prefixed with the branch (first four characters), the POS
                // (first four characters) and the day as yyMMdd. Example: branch "000123" and POS
                // "01" give the prefix "000101" followed by six date digits.
                string todayString = DateTime.Today.ToString("yyMMdd");
                branchNo = !string.IsNullOrWhiteSpace(branchNo) && branchNo.Length > 4 ? branchNo.Substring(0, 4) : SIString.TryStr(branchNo);
                posId = !string.IsNullOrWhiteSpace(posId) && posId.Length > 4 ? posId.Substring(0, 4) : SIString.TryStr(posId);
                string todayBranchPosNoFixPart = string.Format("{0}{1}{2}", branchNo, posId, todayString);
                // Takes the largest flow number with today's prefix that ends in 'M', then reads
                // the five characters after the prefix. Example: prefix plus "00037M" yields 37.
                string sql = " select SUBSTRING(ISNULL(max(flow_no),''),LEN(@prefix)+1,5) as id from t_rm_payflow with(nolock) where flow_no like @prefix + '%M' ";
                var id = Connection.QueryFirstOrDefault<int?>(sql, new { prefix = todayBranchPosNoFixPart });
                maxFlowNo = SIString.TryInt(id, 0);
            }
            catch (Exception)
            {
            }
            return maxFlowNo;
        }

        public string GetPosVersion(string fileName)
        {
            string version = "";
            try
            {
                string updatePath = HttpContext.Current.Server.MapPath("~/POS/POSUpdate4.0");
                // The trailing separator keeps the prefix check from accepting a sibling folder
                // whose name merely starts with POSUpdate4.0.
                string basePath = Path.GetFullPath(updatePath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string filePath = Path.GetFullPath(Path.Combine(updatePath, fileName));
                // A fileName that resolves outside the update folder, for example through "..", is
                // treated like a missing file.
                if (filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) && File.Exists(filePath))
                {
                    FileVersionInfo fi = FileVersionInfo.GetVersionInfo(filePath);
                    // The version is read from the file's Comments field, not from its file
                    // version number.
                    version = fi.Comments;
                }
                if (string.IsNullOrEmpty(version))
                {
                    // Missing files, empty comments and exceptions all yield "19000101".
                    version = "19000101";
                }
            }
            catch (Exception)
            {
                version = "19000101";
            }

            return SIString.TryStr(version);
        }
    }
}
