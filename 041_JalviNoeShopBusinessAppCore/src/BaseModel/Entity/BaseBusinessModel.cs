/*
 * Base classes for sheet rows: a detail base identified by flow_id, a business detail that adds
 * item number, quantity and amount, and a business master that adds status, approval, confirmer,
 * date, amount and branch fields on top of BaseSheetMaster. Detail equality and hashing both rest
 * on flow_id alone.
 */
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    /// <summary>
    /// -------------------------------------------------
    /// 表Sheet细表基类
    /// -------------------------------------------------
    /// </summary>
    public class BaseSheetDetail:IBaseSheetDetail
    {
        /// <summary>
        /// 业务单ID(流水号)
        /// </summary>
        public decimal flow_id { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public Decimal? row_id { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public String sheet_no { get; set; }

        //-------------------------
        //重写Equals判断两个实例是否等值
        //-------------------------
        public override bool Equals(object obj)
        {

            // The as cast gives null for a null argument or for any type outside BaseSheetDetail
            // and its subclasses, so those cases return false.
            var compareDetail = obj as BaseSheetDetail;
            if (compareDetail != null)
            {
                // Only flow_id decides equality: rows with flow_id 7 and row_id 1 and 2 count as
                // equal, as do a BaseSheetDetail and a BaseBusinessDetail sharing it.
                if (compareDetail.flow_id == this.flow_id)
                    return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same field that Equals compares, so equal details land in one set or
            // dictionary bucket.
            return this.flow_id.GetHashCode();
        }
    }


    /// <summary>
    /// -------------------------------------------------
    /// 表BusinessDetail细表基类
    /// -------------------------------------------------
    /// </summary>
    public class BaseBusinessDetail :BaseSheetDetail, IBaseBusinessDetail
    {
        /// <summary>
        /// 货号
        /// </summary>
        public String item_no { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public Decimal? real_qty { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? sub_amt {get;set;}

    }

    public class BaseBusinessMaster: BaseSheetMaster ,IBaseBusinessMaster
    {
        /// <summary>
        /// 单据状态
        /// </summary>
        public String order_status { get; set; }

        /// <summary>
        /// 审批标志
        /// </summary>
        public String approve_flag { get; set; }

        /// <summary>
        /// 确认人
        /// </summary>
        public String confirm_man { get; set; }

        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime? work_date { get; set; }

        /// <summary>
        /// 发生金额
        /// </summary>
        public decimal? sheet_amt { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public String branch_no { get; set; }

    }
}
