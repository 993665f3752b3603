/*
 * Process-wide static state for promotion handling. It holds switches for promotion, saving bills
 * online and common-item promotion, all false until set. It also keeps the current SaleData with
 * its sale-flow and pay-flow lists. Those three are auto-properties with no initial value, so they
 * read null until a caller stores them. Every part of the process then shares the same object
 * references.
 */
using System.Collections.Generic;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// All members are static, so an instance holds no state of its own.
    /// </summary>
    public class PromotionData
    {
        //是否开启促销
        private static bool _isPromotionEnabled = false;
        /// <summary>
        /// IsPromotionEnabled
        /// </summary>
        public static bool IsPromotionEnabled
        {
            get { return _isPromotionEnabled; }
            set { _isPromotionEnabled = value; }
        }

        /// <summary>
        /// 是否保存单据到服务器
        /// </summary>
        private static bool isSavOnline = false;
        public static bool IsSavOnline
        {
            get { return PromotionData.isSavOnline; }
            set { PromotionData.isSavOnline = value; }
        }

        /// <summary>
        /// 促销计算
        /// </summary>
        //当前SaleData
        public static SaleData CurrentSaleData_Ex
        {
            // Returns the stored reference itself, so changes made through it show for every other
            // reader.
            get;
            set;
        }

        //当前SaleFlow
        public static List<SaleFlow> CurrentSaleFlowList_Ex
        {
            get;
            set;
        }

        //当前PayFlows
        public static List<PayFlow> CurrentPayFlowList_Ex
        {
            get;
            set;
        }

        //是否开打普通商品促销
        private static bool _openCommonPro = false;
        /// <summary>
        /// OpenCommonPro
        /// </summary>
        public static bool OpenCommonPro
        {
            get { return _openCommonPro; }
            set { _openCommonPro = value; }
        }
    }
}
