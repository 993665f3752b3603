/*
 * Plain record of a func_id, func_name and flag, all strings.
 */
namespace AutoPosProAPIImpl.Models
{
    public class t_rm_function
    {
        public string func_id { get; set; }
        public string func_name { get; set; }
        public string flag { get; set; }
    }
}
