/*
 * Holds one scale reading. Weight, RWeight and Tare start at zero and Status starts at DataError,
 * the first enum member, so a result nothing has filled in reads as a failed zero reading.
 */
using System;

namespace AutoPosDevice.Balance
{
    [Serializable]
    public class BalanceResult
    {
        decimal weight = 0.0000M;
        public decimal Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        decimal rWeight = 0.0000M;
        public decimal RWeight
        {
            get { return rWeight; }
            set { rWeight = value; }
        }

        decimal tare = 0.0000M;
        public decimal Tare
        {
            get { return tare; }
            set { tare = value; }
        }

        BalanceStatus status;
        public BalanceStatus Status
        {
            get { return status; }
            set { status = value; }
        }



    }
}
