/*
 * Describes one rule line for a combination or split item. comb_item_no names that item, item_no
 * names a component, and item_qty gives the component quantity per group. A memo and three spare
 * text fields ride along. It is serializable and holds no logic.
 */
using System;
namespace POSTransfer.MODEL
{
    /// <summary>
    /// 商品组合拆零规则
    /// </summary>
    [Serializable]
    public class t_bd_item_combsplit
    { 
        /// <summary>
        /// 组合/拆零商品
        /// </summary>		
        private string _comb_item_no;
        public string comb_item_no 
        {
            get{ return _comb_item_no;}
            set{ _comb_item_no=value;}
        }        
        /// <summary>
        /// 商品编码
        /// </summary>		
        private string _item_no;
        public string item_no 
        {
            get{ return _item_no;}
            set{ _item_no=value;}
        }        
        /// <summary>
        /// 每组最小单位数量
        /// </summary>		
        private decimal _item_qty;
        /// <summary>
        /// Decimal keeps fractional quantities exact. It defaults to 0, and because the setter does
        /// no checking, zero or negative values are stored as given.
        /// </summary>
        public decimal item_qty 
        {
            get{ return _item_qty;}
            set{ _item_qty=value;}
        }        		
        /// <summary>
        /// A free-text note; like every string field in this class it starts null.
        /// </summary>
        private string _memo;
        public string memo 
        {
            get{ return _memo;}
            set{ _memo=value;}
        }        
        /// <summary>
        /// 备用
        /// </summary>		
        private string _other1;
        /// <summary>
        /// The three spare fields carry no meaning in this class; they are stored and returned
        /// unchanged.
        /// </summary>
        public string other1 
        {
            get{ return _other1;}
            set{ _other1=value;}
        }        
        /// <summary>
        /// 备用
        /// </summary>		
        private string _other2;
        public string other2 
        {
            get{ return _other2;}
            set{ _other2=value;}
        }        
        /// <summary>
        /// 备用
        /// </summary>		
        private string _other3;
        public string other3 
        {
            get{ return _other3;}
            set{ _other3=value;}
        }
    }
}
