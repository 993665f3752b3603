using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    /// <summary>
    /// 表Sheet主表基类
    /// </summary>
    public class BaseSheetMaster : IBaseSheetMaster
    {
        /// <summary>单号</summary>
        public string sheet_no { get; set; }

        /// <summary>建立日期</summary>
        public DateTime? oper_date { get; set; }

        /// <summary>建档人员</summary>
        public string oper_id { get; set; }

        /// <summary>门店标志</summary>
        public string branch_flag { get; set; }

        /// <summary>备注</summary>
        public string memo { get; set; }

        /// <summary>单据类型</summary>
        public string trans_no { get; set; }

        /// <summary>时间戳</summary>
        public byte[] time_stamp { get; set; }

        /// <summary>打印次数</summary>
        public int? print_num { get; set; }
    }

    /// <summary>
    /// 批次库存 (t_im_barcode_stock)
    /// </summary>
    public class t_im_barcode_stock
    {
        /// <summary>
        /// One row for each batch barcode of an item at a branch, so the same item can appear
        /// several times for one branch.
        /// </summary>
        public string branch_no { get; set; }
        public string item_no { get; set; }
        public string item_barcode { get; set; }
        public DateTime? produce_date { get; set; }
        public DateTime? valid_date { get; set; }
        /// <summary>
        /// Nullable, so a batch with no quantity recorded reads as null rather than 0.
        /// </summary>
        public decimal? stock_qty { get; set; }
        public decimal? price { get; set; }
        public string pi_sheet_no { get; set; }
    }
}
