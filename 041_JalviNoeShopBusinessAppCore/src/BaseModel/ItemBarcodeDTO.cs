/*
 * Carries one barcode's stock data for an item at a branch: produce and valid dates, stock
 * quantity, price and a sheet number, with the dates, quantity and price nullable so they can be
 * left unset.
 */
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    public class ItemBarcodeDTO
    {

        public DateTime? produce_date { get; set; }

        public DateTime? valid_date { get; set; }

        public string item_barcode { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>

        public string branch_no { get; set; }

        /// <summary>
        /// 货号
        /// </summary>				
        public String item_no { get; set; }

        public decimal? stock_qty { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal? price { get; set; }

        public string pi_sheet_no { get; set; }

    }
}
