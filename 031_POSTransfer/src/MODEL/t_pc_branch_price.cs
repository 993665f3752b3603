/*
 * Carries one item's price set for a branch as nullable decimals plus string flags, each property
 * a pass-through with no validation. Every field starts as null, including com_flag, which in
 * t_im_check_master defaults to "0". The class is not marked [Serializable].
 */
namespace POSTransfer.MODEL
{
    public class t_pc_branch_price
    {
        private string _branch_no;
        private string _item_no;
        /// <summary>
        /// All four prices are nullable with no initializer, so a missing price reads as null
        /// rather than 0. Lifted arithmetic then yields null; for example, price + 1 is null when
        /// price is null, unless callers use ?? or GetValueOrDefault.
        /// </summary>
        private decimal? _price;
        private decimal? _base_price;
        private decimal? _sale_price;
        private decimal? _vip_price;
        private string _com_flag;
        private string _branch_sale;
        private string _status;
        public string branch_no
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }        
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }        
        public decimal? price
        {
            get { return _price; }
            set { _price = value; }
        }        
        public decimal? base_price
        {
            get { return _base_price; }
            set { _base_price = value; }
        }        
        public decimal? sale_price
        {
            get { return _sale_price; }
            set { _sale_price = value; }
        }        
        public decimal? vip_price
        {
            get { return _vip_price; }
            set { _vip_price = value; }
        }        
        public string com_flag
        {
            get { return _com_flag; }
            set { _com_flag = value; }
        }        
        public string branch_sale
        {
            get { return _branch_sale; }
            set { _branch_sale = value; }
        }        
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
