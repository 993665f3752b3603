/*
 * Holds the customer-display data for payment amounts, one sell-list row and a payment-code
 * picture. Each setter ignores null or blank input, so a field keeps its earlier value, which
 * starts empty, instead of being cleared. PayData and PayCodeData turn their fields into key/value
 * command dictionaries in GetData and merge in the inherited _otherData entries, which replace any
 * matching fixed key. SellListData has only properties; SendSellListData in ViceManagerForPB
 * flattens its rows into a single string.
 */
using System;
using System.Collections.Generic;

namespace ViceController
{
    /// <summary>
    /// Each amount is a write-only string, and GetData is the only way to read the values back.
    /// Amounts stay as text and are never parsed, so any number format passes through unchanged.
    /// </summary>
    public class PayData : BaseData
    {
        private string _totalAmt = string.Empty;
        private string _recAmt = string.Empty;
        private string _preAmt = string.Empty;
        private string _realAmt = string.Empty;
        private string _oddAmt = string.Empty;

        public string TotalAmt
        {
            set
            {
                // The value is trimmed before the blank check, so "   " is rejected. An accepted
                // value is stored trimmed, so " 12.50 " becomes "12.50".
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._totalAmt = value.Trim();
                }
            }
        }

        public string RecAmt
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._recAmt = value.Trim();
                }
            }
        }

        public string PreAmt
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._preAmt = value.Trim();
                }
            }
        }

        public string RealAmt
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._realAmt = value.Trim();
                }
            }
        }

        public string OddAmt
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._oddAmt = value.Trim();
                }
            }
        }

        internal override Dictionary<string, string> GetData()
        {
            Dictionary<string, string> dicData = new Dictionary<string, string>();

            // The fixed keys are added first so the _otherData loop below can replace any of them.
            // An amount that was never set goes out as an empty string.
            dicData.Add("pay_total_amt", this._totalAmt);
            dicData.Add("pay_rec_amt", this._recAmt);
            dicData.Add("pay_pre_amt", this._preAmt);
            dicData.Add("pay_real_amt", this._realAmt);
            dicData.Add("pay_odd_amt", this._oddAmt);

            // Removing the key before adding it lets a later entry win; Dictionary.Add alone would
            // throw on a duplicate key.
            foreach (KeyValuePair<string, string> kvp in this._otherData)
            {
                if (dicData.ContainsKey(kvp.Key))
                {
                    dicData.Remove(kvp.Key);
                }
                dicData.Add(kvp.Key, kvp.Value);
            }

            // enter_pay is added last with an empty value, so it is always present and any
            // enter_pay value taken from _otherData is discarded.
            if (dicData.ContainsKey("enter_pay"))
            {
                dicData.Remove("enter_pay");
            }
            dicData.Add("enter_pay", "");
            return dicData;
        }
    }

    /// <summary>
    /// Unlike the payment fields, ItemQty, ItemPrice and ItemAmt are stored untrimmed once they
    /// pass the blank check. ItemUnit is stored exactly as given, even when null or blank.
    /// </summary>
    public class SellListData
    {
        private string _itemNo = string.Empty;
        private string _itemName = string.Empty;
        private string _itemNameAffix = string.Empty;
        private string _itemQty = string.Empty;
        private string _itemPrice = string.Empty;
        private string _itemAmt = string.Empty;
        private string _itemUnit = string.Empty;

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

        public string ItemNameAffix
        {
            get
            {
                return _itemNameAffix;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemNameAffix = value.Trim();
                }
            }
        }

        public string ItemQty
        {
            get
            {
                return _itemQty;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    // Only the blank check trims here, and the raw input is what gets stored, so "
                    // 2 " keeps its spaces.
                    this._itemQty = value;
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

        public string ItemAmt
        {
            get
            {
                return _itemAmt;
            }
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._itemAmt = value;
                }
            }
        }

        public string ItemUnit
        {
            get
            {
                return _itemUnit;
            }
            set
            {
                // There is no guard, so a null or blank unit can replace an earlier one; in that
                // case SendSellListData leaves out the "/unit" suffix.
                this._itemUnit = value;
            }
        }
    }

    public class PayCodeData : BaseData
    {
        private string _picPath = string.Empty;

        public string PicPath
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value.Trim()))
                {
                    this._picPath = value.Trim();
                }
            }
        }

        /// <summary>
        /// With no picture path the result is empty and _otherData is not merged either.
        /// SendPayCodeData relies on that empty dictionary to skip sending.
        /// </summary>
        internal override Dictionary<string, string> GetData()
        {
            Dictionary<string, string> dicData = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(this._picPath))
            {
                dicData.Add("pay_code_path", this._picPath);

                foreach (KeyValuePair<string, string> kvp in this._otherData)
                {
                    if (dicData.ContainsKey(kvp.Key))
                    {
                        dicData.Remove(kvp.Key);
                    }
                    dicData.Add(kvp.Key, kvp.Value);
                }
            }
            return dicData;
        }
    }

}
