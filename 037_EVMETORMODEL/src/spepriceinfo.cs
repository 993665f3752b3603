/*
 * Special-price record for one item on one sheet: limits on total, member, daily and per-item
 * quantities, the sale price, optional confirm, begin and end dates, and a spec flag.
 */
using System;

namespace EVMETOR.MODEL
{
    public class spepriceinfo : ICloneable
    {
        public object Clone()
        {
            // MemberwiseClone gives a fully independent copy here, because every member is a
            // string, a number or a nullable value; changing the clone never alters the original.
            return this.MemberwiseClone();
        }
        public string sheet_no
        {
            get;
            set;
        }

        public decimal total_limit
        {
            get;
            set;
        }

        public decimal vip_limit
        {
            get;
            set;
        }

        public decimal day_limit
        {
            get;
            set;
        }

        public string item_no
        {
            get;
            set;
        }

        public decimal sale_price
        {
            get;
            set;
        }

        public decimal item_limit
        {
            get;
            set;
        }

        public decimal item_day_limit
        {
            get;
            set;
        }

        public int item_day_times
        {
            get;
            set;
        }

        /// <summary>
        /// These nullable dates read null when not supplied, unlike the non-nullable decimal
        /// limits, which default to 0.
        /// </summary>
        public DateTime? confirm_date
        {
            get;
            set;
        }

        public DateTime? begin_date
        {
            get;
            set;
        }

        public DateTime? end_date
        {
            get;
            set;
        }

        public decimal? item_limit_qty
        {
            get;
            set;
        }

        /// <summary>
        /// 属性规格标志 0：非属性 1：属性
        /// </summary>
        public string item_spec_flag
        {
            get;
            set;
        }
    }
}
