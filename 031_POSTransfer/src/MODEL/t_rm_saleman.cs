/*
 * Stores an id, a name and a status string for one saleman record. All three start null, and the
 * properties pass values through unchanged. The class is not marked [Serializable].
 */
namespace POSTransfer.MODEL
{
    public class t_rm_saleman
    {
        private string _sale_id;
        private string _sale_name;
        private string _sale_status;
        public string sale_id
        {
            get { return _sale_id; }
            set { _sale_id = value; }
        }        
        public string sale_name
        {
            get { return _sale_name; }
            set { _sale_name = value; }
        }        
        public string sale_status
        {
            get { return _sale_status; }
            set { _sale_status = value; }
        }
    }
}
