/*
 * A serializable record for one gift certificate: four strings and a decimal amount behind plain
 * properties.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]
    public class t_rm_gift_certificate
    {
        /// <summary>
        /// Every string starts as string.Empty rather than null, so reading Length or calling Trim
        /// on a fresh instance does not throw. gift_money starts at 0.
        /// </summary>
        private string _giftcert_no = string.Empty;
        private string _gift_cls = string.Empty;
        private string _gift_cls_name = string.Empty;
        private decimal _gift_money = 0;
        private string _status = string.Empty;
        public string giftcert_no
        {
            get { return _giftcert_no; }
            set { _giftcert_no = value; }
        }
        public string gift_cls
        {
            get { return _gift_cls; }
            set { _gift_cls = value; }
        }
        public string gift_cls_name
        {
            get { return _gift_cls_name; }
            set { _gift_cls_name = value; }
        }
        public decimal gift_money
        {
            get { return _gift_money; }
            set { _gift_money = value; }
        }
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
