using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// Cashier record, Serializable like the other till records. Every field starts null, including
    /// the discount rate.
    /// </summary>
    [Serializable]
    public class t_rm_cashier
    {
        #region private member
        /// <summary>
        /// 私有、成员
        /// 收银员代码
        /// </summary>
        private string _cashier_id;

        /// <summary>
        /// 私有、成员
        /// 收银员姓名
        /// </summary>
        private string _cashier_name;

        /// <summary>
        /// 私有、成员
        /// 收银员密码
        /// </summary>
        private string _cashier_pw;

        /// <summary>
        /// 私有、成员
        /// 收银授权设置
        /// </summary>
        private string _cashier_grant;

        /// <summary>
        /// 私有、成员
        /// 状态
        /// </summary>
        private string _cashier_status;

        /// <summary>
        /// 私有、成员
        /// 折扣率
        /// </summary>
        private decimal? _discount_rate;

        /// <summary>
        /// 私有、成员
        /// 备用1
        /// </summary>
        private decimal? _num1;

        /// <summary>
        /// 私有、成员
        /// 备用2
        /// </summary>
        private decimal? _num2;

        /// <summary>
        /// 私有、成员
        /// 备用字符1
        /// </summary>
        private string _other1;

        /// <summary>
        /// 私有、成员
        /// 备用字符2
        /// </summary>
        private string _other2;

        /// <summary>
        /// 私有、成员
        /// 门店编号
        /// </summary>
        private string _branch_no;
        
	    #endregion

        #region permit member

        /// <summary>
        /// 公共
        /// 收银员代码
        /// </summary>
        public string Cashier_id
        {
            get { return _cashier_id; }
            set { _cashier_id = value; }
        }

        /// <summary>
        /// 公共
        /// 收银员姓名
        /// </summary>
        public string Cashier_name
        {
            get { return _cashier_name; }
            set { _cashier_name = value; }
        }

        /// <summary>
        /// 公共
        /// 收银员密码
        /// </summary>
        public string Cashier_pw
        {
            get { return _cashier_pw; }
            set { _cashier_pw = value; }
        }

        /// <summary>
        /// 公共
        /// 收银授权设置
        /// </summary>
        public string Cashier_grant
        {
            get { return _cashier_grant; }
            set { _cashier_grant = value; }
        }

        /// <summary>
        /// 公共
        /// 状态
        /// </summary>
        public string Cashier_status
        {
            get { return _cashier_status; }
            set { _cashier_status = value; }
        }

        /// <summary>
        /// 公共
        /// 折扣率
        /// </summary>
        public decimal? Discount_rate
        {
            get { return _discount_rate; }
            set { _discount_rate = value; }
        }

        /// <summary>
        /// 公共
        /// 备用1
        /// </summary>
        public decimal? Num1
        {
            get { return _num1; }
            set { _num1 = value; }
        }

        /// <summary>
        /// 公共
        /// 备用2
        /// </summary>
        public decimal? Num2
        {
            get { return _num2; }
            set { _num2 = value; }
        }

        /// <summary>
        /// 公共
        /// 备用字符1
        /// </summary>
        public string Other1
        {
            get { return _other1; }
            set { _other1 = value; }
        }

        /// <summary>
        /// 公共
        /// 备用字符2
        /// </summary>
        public string Other2
        {
            get { return _other2; }
            set { _other2 = value; }
        }

        /// <summary>
        /// 公共
        /// 门店编号
        /// </summary>
        public string Branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }

        #endregion
    }
}
