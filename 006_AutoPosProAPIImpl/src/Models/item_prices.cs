/*
 * Price and quantity record with explicit backing fields. The string fields start as empty
 * strings, so on an instance that was never assigned, subName, classNO, specflag and spec_sheet_no
 * return "" rather than null. The decimal prices and saleQty start at zero. The setters store
 * values unchanged, and nothing relates salePrice, specPrice and cardPrice to one another.
 */
namespace AutoPosProAPIImpl.Models
{
    public class item_prices
    {
        public string subName
        {
            get
            {
                return _subName;
            }
            set
            {
                _subName = value;
            }
        }

        public string classNO
        {
            get
            {
                return _classNO;
            }
            set
            {
                _classNO = value;
            }
        }
        /// <summary>
        /// The "" initialisers keep unset string properties non-null; assigning null through a
        /// setter still stores null.
        /// </summary>
        private string _subName = "";
        private string _classNO = "";

        public decimal salePrice
        {
            get
            {
                return _salePrice;
            }
            set
            {
                _salePrice = value;
            }
        }
        /// <summary>
        /// The decimal fields have no initialiser and default to 0.
        /// </summary>
        private decimal _salePrice;

        public decimal specPrice
        {
            get
            {
                return _specPrice;
            }
            set
            {
                _specPrice = value;
            }
        }
        private decimal _specPrice;

        public decimal cardPrice
        {
            get
            {
                return _cardPrice;
            }
            set
            {
                _cardPrice = value;
            }
        }
        private decimal _cardPrice;

        public decimal saleQty
        {
            get
            {
                return _saleQty;
            }
            set
            {
                _saleQty = value;
            }
        }
        private decimal _saleQty;

        public string specflag
        {
            get
            {
                return _specflag;
            }
            set
            {
                _specflag = value;
            }
        }
        private string _specflag = "";


        public string spec_sheet_no
        {
            get
            {
                return _spec_sheet_no;
            }
            set
            {
                _spec_sheet_no = value;
            }
        }
        /// <summary>
        /// Same empty-string default as the other string fields.
        /// </summary>
        private string _spec_sheet_no = "";
    }
}
