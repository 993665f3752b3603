/*
 * Unit number plus a sale tax amount that starts at 0.00 rather than being unset.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class ItemInfoRePrn
    {
        public string unit_No { get; set; }

        private decimal _saleTax = 0.00M;

        public decimal Sale_Tax
        {
            get { return this._saleTax; }
            set { this._saleTax = value; }
        }
    }
}
