/*
 * A serializable record of one operator action: a decimal flow number, a non-nullable date, sheet,
 * item and cashier references, a type string, a money amount, memo, shift and spare fields, and
 * two nullable char flags. Strings default to empty and the flags to '0'. Only Flow_no, Oper_date
 * and Money are left at their type defaults, and every property is a plain pass-through.
 */
using System;

namespace POSTransfer.MODEL
{
    [Serializable]
    public class t_rm_operator_log
    {
        private decimal _flow_no;
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue instead of null, and callers
        /// cannot tell "never set" from a stored minimum value.
        /// </summary>
        private DateTime _oper_date;
        private string _sheet_no = "";
        private string _item_no = "";
        private string _cashier_no = "";
        private string _oper_type = "";
        private decimal _money;
        private string _memo = "";
        private string _shift = "";
        private string _other1 = "";
        /// <summary>
        /// Num1, Process and Com_flag are nullable yet start at 0 and '0', so they stay non-null
        /// unless a caller assigns null explicitly.
        /// </summary>
        private decimal? _num1 = 0;
        private char? _process = '0';
        private char? _com_flag = '0';

        public decimal Flow_no
        {
            get { return _flow_no; }
            set { _flow_no = value; }
        }
        public DateTime Oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }
        public string Sheet_no
        {
            get { return _sheet_no; }
            set { _sheet_no = value; }
        }
        public string Item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }
        public string Cashier_no
        {
            get { return _cashier_no; }
            set { _cashier_no = value; }
        }
        public string Oper_type
        {
            get { return _oper_type; }
            set { _oper_type = value; }
        }
        public decimal Money
        {
            get { return _money; }
            set { _money = value; }
        }
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string Shift
        {
            get { return _shift; }
            set { _shift = value; }
        }
        public string Other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }
        public decimal? Num1
        {
            get { return _num1; }
            set { _num1 = value; }
        }
        public char? Process
        {
            get { return _process; }
            set { _process = value; }
        }
        public char? Com_flag
        {
            get { return _com_flag; }
            set { _com_flag = value; }
        }
    }
}
