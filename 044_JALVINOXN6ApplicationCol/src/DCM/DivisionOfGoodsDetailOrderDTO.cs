/*
 * Holds one result row of the goods-division detail query: an item, the d_branch_no branch with
 * its stock_qty, and one branch_no branch with dy_stock_qty, dy_qty and bt_qty. Query columns are
 * mapped onto these properties by name.
 */
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DivisionOfGoodsDetailOrderDTO
    {
        public string barcode_no { get; set; }
        public string item_no { get; set; }
        public string item_name { get; set; }
        public string status { get; set; }
        public string d_branch_no { get; set; }
        public string d_branch_name { get; set; }
        public decimal? stock_qty { get; set; }
  
        public string branch_no { get; set; }
        public string branch_name { get; set; }
  
        public decimal? dy_stock_qty { get; set; }
        public decimal? dy_qty { get; set; }
        public decimal? bt_qty { get; set; }
    }
}
