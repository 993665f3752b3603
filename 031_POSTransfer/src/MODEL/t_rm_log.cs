/*
 * A serializable log record: a decimal flow id, shift, cashier, cash and flow numbers, a record
 * type and description, an optional operation date and a nullable char flag. No field has an
 * initializer, so a new instance starts with nulls and a Flow_id of 0, and the properties pass
 * values through unchanged.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable] 
    public class t_rm_log
    {
        /// <summary>
        /// Decimal rather than int, unlike flow_id in t_rm_saleflow. Copying a value into that type
        /// needs an explicit conversion, which throws OverflowException above int.MaxValue.
        /// </summary>
        private decimal _flow_id;
        private string _shift_no;
        private string _cashier_id;
        private string _cashier_name;
        private DateTime? _oper_date;
        private string _cash_no;
        private string _flow_no;
        private string _record_type;
        private string _record_descrip;
        private string _other1;
        /// <summary>
        /// A nullable char with no default, so it reads null until set, whereas t_rm_operator_log
        /// starts its Com_flag at '0'.
        /// </summary>
        private char? _com_flag;

        public decimal Flow_id
        {
            get { return _flow_id; }
            set { _flow_id = value; }
        }
        public string Shift_no
        {
            get { return _shift_no; }
            set { _shift_no = value; }
        }
        public string Cashier_id
        {
            get { return _cashier_id; }
            set { _cashier_id = value; }
        }
        public string Cashier_name
        {
            get { return _cashier_name; }
            set { _cashier_name = value; }
        }
        public DateTime? Oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }
        public string Cash_no
        {
            get { return _cash_no; }
            set { _cash_no = value; }
        }
        public string Flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }
        public string Record_type
        {
            get { return _record_type; }
            set { _record_type = value; }
        }
        public string Record_descrip
        {
            get { return _record_descrip; }
            set { _record_descrip = value; }
        }
        public string Other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }
        public char? Com_flag
        {
            get { return _com_flag; }
            set { _com_flag = value; }
        }
    }
}
