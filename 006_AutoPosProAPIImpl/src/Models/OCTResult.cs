/*
 * Holds rtn_-prefixed code, message, remaining-number and remaining-amount values, plus a card
 * status, as plain properties.
 */
using System;

namespace AutoPosProAPIImpl.Models
{
    public class OCTResult
    {
        public string rtn_code
        {
            get;
            set;
        }

        public string rtn_msg
        {
            get;
            set;
        }

        public decimal rtn_remain_num
        {
            get;
            set;
        }

        public decimal rtn_remain_amount
        {
            get;
            set;
        }

        /// <summary>
        /// rtn_end_date is private, so it cannot be read or set from outside this class.
        /// </summary>
        private DateTime rtn_end_date
        {
            get;
            set;
        }

        public string rtn_card_status
        {
            get;
            set;
        }
    }
}
