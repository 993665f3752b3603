/*
 * Stores an id, a name and a status string for one counter record. All three start null, and the
 * properties pass values through unchanged. The class is not marked [Serializable].
 */
namespace POSTransfer.MODEL
{
    public class t_rm_counter
    {
        private string _counter_id;
        private string _counter_name;
        private string _sale_status;
        public string counter_id
        {
            get { return _counter_id; }
            set { _counter_id = value; }
        }        
        public string counter_name
        {
            get { return _counter_name; }
            set { _counter_name = value; }
        }        
        public string sale_status
        {
            get { return _sale_status; }
            set { _sale_status = value; }
        }
    }
}
