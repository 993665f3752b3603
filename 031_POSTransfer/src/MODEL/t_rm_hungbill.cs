/*
 * A serializable record of a flow number with salesman, counter and VIP settings. Every field has
 * a default, so a fresh instance has no null members.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]
    public class t_rm_hungbill
    {
        private string _flow_no = "";
        /// <summary>
        /// Sale_man and Counter_no both default to "9999" rather than empty, so a fresh instance
        /// reports "9999" for each until they are assigned.
        /// </summary>
        private string _sale_man = "9999";
        private string _counter_no = "9999";
        private string _vip_mode = "0";
        private string _vip_cardid = "";
        private string _vip_saleway = "1";
        /// <summary>
        /// Defaults to 1, not 0. Together with Vip_mode "0" and Vip_saleway "1", these are the
        /// starting values every new instance carries.
        /// </summary>
        private decimal _vip_discount = 1;
       public string Flow_no
        {
          get { return _flow_no; }
          set { _flow_no = value; }
        }
        public string Sale_man
        {
            get { return _sale_man; }
            set { _sale_man = value; }
        }
        public string Counter_no
        {
            get { return _counter_no; }
            set { _counter_no = value; }
        }
        public string Vip_mode
        {
            get { return _vip_mode; }
            set { _vip_mode = value; }
        }
        public string Vip_cardid
        {
            get { return _vip_cardid; }
            set { _vip_cardid = value; }
        }
        public string Vip_saleway
        {
            get { return _vip_saleway; }
            set { _vip_saleway = value; }
        }
        public decimal Vip_discount
        {
            get { return _vip_discount; }
            set { _vip_discount = value; }
        }
    }
}
