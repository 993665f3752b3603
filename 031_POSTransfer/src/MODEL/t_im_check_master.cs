/*
 * Holds one sheet header as a mutable record of strings, nullable dates and nullable decimals,
 * plus an IsNew bool. Each property passes values straight to its backing field, so nothing
 * validates or normalizes them. Clone returns a shallow copy of the whole record, IsNew included.
 * Unlike the payment and flow records in this folder, the class is not marked [Serializable], so
 * runtime binary serialization rejects it.
 */
using System;
namespace POSTransfer.MODEL
{
    public class t_im_check_master
    {
        private string _sheet_no;
        private string _check_no;
        private string _trans_no;
        private string _branch_no;
        private string _oper_range;
        private string _dup_process;
        private string _oper_id;
        /// <summary>
        /// Both dates are nullable, so an unset date stays null rather than DateTime.MinValue, and
        /// code reading Value must check HasValue first.
        /// </summary>
        private DateTime? _oper_date;
        private string _confirm_man;
        private DateTime? _work_date;
        private string _approve_flag;
        private string _dept_id;
        private string _check_cls;
        private string _meno;
        private string _other1;
        private string _other2;
        /// <summary>
        /// The three nullable decimals start at 0, not null, so other3, other4 and sheet_amt never
        /// return null on a fresh instance unless a caller assigns null explicitly.
        /// </summary>
        private decimal? _other3 = 0;
        private decimal? _other4 = 0;
        private decimal? _sheet_amt = 0;
        private string _branch_flag;
        /// <summary>
        /// Starts as the string "0", while every other string field here starts as null.
        /// </summary>
        private string _com_flag = "0";
        /// <summary>
        /// A plain bool with no nullable form, so it defaults to false, and Clone copies it along
        /// with the rest.
        /// </summary>
        private bool _isNew;
        public string sheet_no
        {
            get { return _sheet_no; }
            set { _sheet_no = value; }
        }        
        public string check_no
        {
            get { return _check_no; }
            set { _check_no = value; }
        }        
        public string trans_no
        {
            get { return _trans_no; }
            set { _trans_no = value; }
        }        
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }        
        public string oper_range
        {
            get { return _oper_range; }
            set { _oper_range = value; }
        }        
        public string dup_process
        {
            get { return _dup_process; }
            set { _dup_process = value; }
        }        
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }        
        public DateTime? oper_date
        {
            get { return _oper_date; }
            set { _oper_date = value; }
        }        
        public string confirm_man
        {
            get { return _confirm_man; }
            set { _confirm_man = value; }
        }        
        public DateTime? work_date
        {
            get { return _work_date; }
            set { _work_date = value; }
        }        
        public string approve_flag
        {
            get { return _approve_flag; }
            set { _approve_flag = value; }
        }        
        public string dept_id
        {
            get { return _dept_id; }
            set { _dept_id = value; }
        }        
        public string check_cls
        {
            get { return _check_cls; }
            set { _check_cls = value; }
        }        
        public string meno
        { 
            get { return _meno; }
            set { _meno = value; }
        }        
        public string other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }        
        public string other2
        { 
            get { return _other2; }
            set { _other2 = value; }
        }        
        public decimal? other3
        {
            get { return _other3; }
            set { _other3 = value; }
        }        
        public decimal? other4
        {
            get { return _other4; }
            set { _other4 = value; }
        }        
        public decimal? sheet_amt
        {
            get { return _sheet_amt; }
            set { _sheet_amt = value; }
        }        
        public string branch_flag
        { 
            get { return _branch_flag; }
            set { _branch_flag = value; }
        }        
        public string com_flag
        {
            get { return _com_flag; }
            set { _com_flag = value; }
        }

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        /// <summary>
        /// MemberwiseClone copies every field in one step. All fields are strings, nullable values
        /// or a bool, so setting a property on the copy never changes the original. A mutable
        /// reference-type field added later would be shared between copy and original. The return
        /// type is object, so callers must cast the result back to t_im_check_master.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
	}
}
