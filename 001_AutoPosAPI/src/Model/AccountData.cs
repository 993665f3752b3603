/*
 * Serializable row of pay-way totals: first and last order times, which stay null when unset, plus
 * an amount and count per pay way and overall. AccountList wraps a list of these rows.
 */
using System;
using System.Collections.Generic;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class AccountData
    {
        public Nullable<DateTime> first_ordertime { get; set; }
        public Nullable<DateTime> last_ordertime { get; set; }
        public decimal pay_way_amt { get; set; }
        public int pay_way_num { get; set; }
        public string pay_way { get; set; }
        public decimal pay_amt { get; set; }
        public int pay_num { get; set; }
    }

    [Serializable]
    public class AccountList
    {
        public List<AccountData> accList { get; set; }
    }
}
