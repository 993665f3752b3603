namespace AutoPosProAPIImpl.Models
{
    /// <summary>
    /// Defines the <see cref="vip_amount" />
    /// </summary>
    public class vip_amount
    {
        /// <summary>
        /// Gets or sets the flow_no
        /// </summary>
        public string flow_no { get; set; }

        /// <summary>
        /// Gets or sets the card_id
        /// </summary>
        public string card_id { get; set; }

        /// <summary>
        /// Gets or sets the amount_pay
        /// </summary>
        public decimal amount_pay { get; set; }

        /// <summary>
        /// Gets or sets the amount_remain
        /// </summary>
        public decimal amount_remain { get; set; }

        /// <summary>
        /// Gets or sets the amount_remain_str
        /// </summary>
        public string amount_remain_str { get; set; }
    }
}
