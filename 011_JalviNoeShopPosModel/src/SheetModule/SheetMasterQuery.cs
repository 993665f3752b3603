/*
 * Holds the filters for a sheet lookup and a slot for its outcome. The filters are sheet type,
 * approval flag, sheet number, an optional date range, source and target branch, supplier number
 * and name, and a list of statuses. result and errormessage let the same object report success or
 * an error text back.
 */
using System;

namespace JalviNo.eShop.PosModel.SheetModule
{
    public class SheetMasterQuery
    {
        public string sheetType
        {
            get;
            set;
        }

        public string approve_flag {
            get;
            set;
        }


        public string sheetNo { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? startDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? endDate { get; set; }

        /// <summary>
        /// 原门店--转入
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 目标门店--转出
        /// </summary>
        public string dBranchNo { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public string customer_no { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string customer_name { get; set; }

        /// <summary>
        /// A plain bool that reads false until it is set, so an unset query reads as a failed
        /// result.
        /// </summary>
        public bool result { get; set; }

        public string errormessage { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public string[] order_status { get; set; }
    }
}
