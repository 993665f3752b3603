/*
 * Serializable holder for one group's totals: a group number with a quantity and an amount,
 * starting as an empty string and zeros. t_rm_plan_master_extend keeps lists of these.
 */
using System;
namespace EVMETOR.MODEL
{
    [Serializable]
    public class GroupModel
    {
        private string _groupNo = string.Empty;
        private decimal _qty = 0;
        private decimal _amt = 0;

        public string GroupNo
        {
            get { return _groupNo; }
            set { _groupNo = value; }
        }

        public decimal Qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

        public decimal Amt
        {
            get { return _amt; }
            set { _amt = value; }
        }
    }
}
