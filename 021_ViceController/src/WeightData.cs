/*
 * Holds two display data types. WeightData keeps a title and a weight as trimmed text, ignores
 * blank input, and packs both into one "weight" command value joined by char 0x2 before merging
 * the inherited _otherData entries. SpecData holds one item's fields, with prices as text and
 * quantities as decimals. Its string setters ignore null or blank input, so a field that is never
 * set stays empty.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ViceController
{
    /// <summary>
    /// Both fields are write-only; GetData is the only place they are read.
    /// </summary>
    public class WeightData : BaseData
    {
        private string _title = string.Empty;
        private string _weight = string.Empty;

        public string Title
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._title = value.Trim();
                }
            }
        }

        public string Weight
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._weight = value.Trim();
                }
            }
        }

        internal override Dictionary<string, string> GetData()
        {
            Dictionary<string, string> dicData = new Dictionary<string, string>();
            StringBuilder sbBuffer = new StringBuilder();
            // The value is the title, char 0x2, then the weight. For example, "Net" and "1.25kg"
            // give Net, 0x2, 1.25kg. With neither field set the value is just the separator, so
            // the key is always present.
            sbBuffer.Append(this._title);
            sbBuffer.Append((char)0x2);
            sbBuffer.Append(this._weight);

            dicData.Add("weight", sbBuffer.ToString());

            // Entries from _otherData replace matching keys, "weight" included, instead of
            // throwing on a duplicate.
            foreach (KeyValuePair<string, string> kvp in this._otherData)
            {
                if (dicData.ContainsKey(kvp.Key))
                {
                    dicData.Remove(kvp.Key);
                }
                dicData.Add(kvp.Key, kvp.Value);
            }

            return dicData;
        }
    }

    /// <summary>
    /// String fields differ in how they are stored. ItemNo, ItemName and ItemPicPath are trimmed.
    /// ItemPrice, ItemSpecPrice, OldPrice and UnitNo keep the raw input once it passes the blank
    /// check, so " 9.90" keeps its leading space.
    /// </summary>
    public class SpecData : BaseData
    {
        private string _itemNo = string.Empty;
        private string _itemName = string.Empty;
        private string _itemPicPath = string.Empty;
        private string _itemPrice = string.Empty;
        private string _itemSpecPrice = string.Empty;
        private string _oldPrice = string.Empty;
        /// <summary>
        /// LimitedQty and SaleQty start at 0 and accept any decimal, negatives included, because
        /// their setters do no checking.
        /// </summary>
        private decimal _limitedQty = 0M;
        private decimal _saleQty = 0M;
        private string _unitNo = string.Empty;

        public string ItemNo
        {
            get
            {
                return _itemNo;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemNo = value.Trim();
                }
            }
        }

        public string ItemName
        {
            get
            {
                return _itemName;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemName = value.Trim();
                }
            }
        }

        public string ItemPicPath
        {
            get
            {
                return _itemPicPath;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemPicPath = value.Trim();
                }
            }
        }

        public string ItemPrice
        {
            get
            {
                return _itemPrice;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemPrice = value;
                }
            }
        }

        public string ItemSpecPrice
        {
            get
            {
                return _itemSpecPrice;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemSpecPrice = value;
                }
            }
        }

        public string OldPrice
        {
            get
            {
                return _oldPrice;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._oldPrice = value;
                }
            }
        }

        public decimal LimitedQty
        {
            get
            {
                return _limitedQty;
            }
            set
            {
                this._limitedQty = value;
            }
        }

        public decimal SaleQty
        {
            get
            {
                return _saleQty;
            }
            set
            {
                this._saleQty = value;
            }
        }

        public string UnitNo
        {
            get
            {
                return _unitNo;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._unitNo = value;
                }
            }
        }
    }
}
