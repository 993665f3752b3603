/*
 * Holds one payment-way record as a serializable property bag. Each property reads and writes its
 * own backing field with no checks, except sort, which is an auto-property with no backing field
 * here.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]
    public class t_bd_payment_info
    {
        private string _pay_way;
        /// <summary>
        /// Starts as the character '0' rather than the char default '\0', so a new instance already
        /// carries a digit flag.
        /// </summary>
        private char _pay_flag = '0';
        private string _pay_name;
        /// <summary>
        /// Defaults to 1 rather than the decimal default 0, so a caller that multiplies by an unset
        /// rate leaves the amount unchanged instead of zeroing it.
        /// </summary>
        private decimal _rate = 1;
        private string _other_flag;
        private string _is_opdrawer;

        public string pay_way
        {
            get { return _pay_way; }
            set { _pay_way = value; }
        }
        public char pay_flag
        {
            get { return _pay_flag; }
            set { _pay_flag = value; }
        }
        public string pay_name
        {
            get { return _pay_name; }
            set { _pay_name = value; }
        }
        public decimal rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        public string other_flag
        {
            get { return _other_flag; }
            set { _other_flag = value; }
        }
        public string is_opdrawer
        {
            get { return _is_opdrawer; }
            set { _is_opdrawer = value; }
        }
        public string sort
        {
            get;
            set;
        }
    }
}
