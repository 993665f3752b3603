namespace AutoPosProAPIImpl.Models
{
    /// <summary>
    /// Defines the <see cref="t_sys_system" />
    /// </summary>
    public class t_sys_system
    {
        /// <summary>
        /// Gets or sets the sys_var_id
        /// </summary>
        public string sys_var_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_var_value
        /// </summary>
        public string sys_var_value { get; set; }
    }
}
