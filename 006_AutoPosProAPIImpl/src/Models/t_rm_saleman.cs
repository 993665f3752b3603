namespace AutoPosProAPIImpl.Models
{
    /// <summary>
    /// Defines the <see cref="t_rm_saleman" />
    /// </summary>
    public class t_rm_saleman
    {
        /// <summary>
        /// Gets or sets the sale_id
        /// </summary>
        public string sale_id { get; set; }

        /// <summary>
        /// Gets or sets the sale_name
        /// </summary>
        public string sale_name { get; set; }

        /// <summary>
        /// Gets or sets the sale_status
        /// </summary>
        public string sale_status { get; set; }

        /// <summary>
        /// Gets or sets the memo
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// Gets or sets the can_use
        /// </summary>
        public string can_use { get; set; }
    }
}
