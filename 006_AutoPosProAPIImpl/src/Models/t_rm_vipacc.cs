namespace AutoPosProAPIImpl.Models
{
    /// <summary>
    /// Defines the <see cref="t_rm_vipacc" />
    /// </summary>
    public class t_rm_vipacc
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
        /// Gets or sets the vip_acc
        /// </summary>
        public decimal vip_acc { get; set; }

        /// <summary>
        /// Gets or sets the vip_point
        /// </summary>
        public decimal vip_point { get; set; }

    }
}
