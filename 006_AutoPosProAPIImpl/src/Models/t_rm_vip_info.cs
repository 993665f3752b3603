namespace AutoPosProAPIImpl.Models
{
    /// <summary>
    /// Defines the <see cref="t_rm_vip_info" />
    /// </summary>
    public class t_rm_vip_info
    {
        /// <summary>
        /// Gets or sets the card_id
        /// </summary>
        public string card_id { get; set; }

        /// <summary>
        /// Gets or sets the vip_name
        /// </summary>
        public string vip_name { get; set; }

        /// <summary>
        /// Gets or sets the remain_num
        /// </summary>
        public decimal remain_num { get; set; }

        /// <summary>
        /// Gets or sets the residual_amt
        /// </summary>
        public decimal residual_amt { get; set; }

        /// <summary>
        /// Gets or sets the saving_flag
        /// </summary>
        public string saving_flag { get; set; }

        /// <summary>
        /// Gets or sets the result
        /// </summary>
        public string result { get; set; }

        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// Gets or sets the card_password
        /// </summary>
        public string card_password { get; set; }

        /// <summary>
        /// Gets or sets the birthday_date
        /// </summary>
        public string birthday_date { get; set; }

        /// <summary>
        /// Gets or sets the oct_user
        /// </summary>
        public string oct_user { get; set; }

        /// <summary>
        /// Gets or sets the oct_pass
        /// </summary>
        public string oct_pass { get; set; }

        /// <summary>
        /// Gets or sets the vip_tel
        /// </summary>
        public string vip_tel { get; set; }

        /// <summary>
        /// Gets or sets the acc_num_str
        /// </summary>
        public string acc_num_str { get; set; }

        /// <summary>
        /// Gets or sets the dec_num_str
        /// </summary>
        public string dec_num_str { get; set; }

        /// <summary>
        /// Gets or sets the residual_amt_str
        /// </summary>
        public string residual_amt_str { get; set; }
    }
}
