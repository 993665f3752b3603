/*
 * A serializable record of one payment line: flow id and number, branch, pay way and name, a
 * sell-way char, sale, pay, converted and change amounts, card, VIP and coin references with a
 * coin rate, and operator, counter, salesman, memo and voucher fields. Properties pass values
 * straight to their fields, so no amount here is derived from another. Keeping sale_amount,
 * pay_amount, convert_amt and chg_amt consistent is left to whoever fills the record.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]	
    public class t_rm_payflow
    {
        /// <summary>
        /// Decimal here but int in t_rm_saleflow, so moving a value from this field into that one
        /// needs an explicit cast.
        /// </summary>
        private decimal _flow_id;
        private string _shift_no = "";
        private string _posid = "";
        /// <summary>
        /// flow_no and pay_name have no initializer and start null, while the other strings start
        /// empty. A Trim or Length call on either fails until it is set.
        /// </summary>
        private string _flow_no;
        private string _branch_no = "";
        private string _pay_way = "";
        /// <summary>
        /// Starts as 'A', the same default as sell_way in t_rm_saleflow.
        /// </summary>
        private char _sell_way = 'A';
        private decimal _sale_amount;
        private string _card_no = "";
        private string _vip_no = "";
        private string _coin_no = "";
        /// <summary>
        /// Defaults to 1 rather than 0, so an amount multiplied by an unset coin rate is not
        /// zeroed.
        /// </summary>
        private decimal _coin_rate = 1;
        private decimal _pay_amount;
        /// <summary>
        /// Non-nullable DateTime, so an unset operation date reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _oper_date;
        private string _oper_id = "";
        private string _counter_no = "";
        private string _sale_man = "";
        private string _memo = "";
        private string _voucher_no = "";
        private string _pay_name;
        /// <summary>
        /// convert_amt and chg_amt start at 0, and this class never sets them itself.
        /// </summary>
        private decimal _convert_amt;
        private decimal _chg_amt;
        
        public decimal flow_id
        {
            get { return _flow_id; }
            set { _flow_id = value; }
        }
        public string flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }        
        
        public decimal sale_amount
        {
            get { return _sale_amount; }
            set { _sale_amount = value; }
        }        
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }        
        public string pay_way
        {
            get { return _pay_way; }
            set { _pay_way = value; }
        }        
        public char sell_way
        {
            get { return _sell_way; }
            set { _sell_way = value; }
        }        
        public string card_no
        {
            get { return _card_no; }
            set { _card_no = value; }
        }        
        public string vip_no
        {
            get { return _vip_no; }
            set { _vip_no = value; }
        }        
        public string coin_no
        {
            get { return _coin_no; }
            set { _coin_no = value; }
        }        
        public decimal coin_rate
        {
            get { return _coin_rate; }
            set { _coin_rate = value; }
        }        
        public decimal pay_amount
        {
            get { return _pay_amount; }
            set { _pay_amount = value; }
        }        
        public DateTime oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }        
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }        
        public string counter_no
        {
            get { return _counter_no; }
            set { _counter_no = value; }
        }        
        public string sale_man
        {
            get { return _sale_man; }
            set { _sale_man = value; }
        }        
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }        
        public string voucher_no
        {
            get { return _voucher_no; }
            set { _voucher_no = value; }
        }        
        public string shift_no
        {
            get { return _shift_no; }
            set { _shift_no = value; }
        }        
        public string posid
        {
            get { return _posid; }
            set { _posid = value; }
        }
        public string pay_name
        {
            get { return _pay_name; }
            set { _pay_name = value; }
        }
        public decimal convert_amt
        {
            get { return _convert_amt; }
            set { _convert_amt = value; }
        }
        public decimal chg_amt
        {
            get { return _chg_amt; }
            set { _chg_amt = value; }
        }
    }
}
