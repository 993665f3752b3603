/*
 * Reads pound net-weight frames from a serial scale and works out stability itself, since the
 * matched frame has no stable marker. The instance remembers the last weight and how many
 * successful reads in a row returned it. Reaching Invariant therefore takes repeated GetData calls
 * on the same object, and a new instance starts the count over.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions;

namespace AutoPosDevice.Balance
{
    public class XK3190_A12 : BalanceBase
    {
        /// <summary>
        /// Matches "N", optional spaces, up to three digits, a separator, exactly three decimals
        /// and LB, as in the sample below.
        /// </summary>
        Regex regStPag = new Regex(@"N\s*\d{1,3}.\d{3}LB");
        Regex regData = new Regex(@"\d{1,3}.\d{3}");
        public override string BalanceName
        {
            get
            {
                return "XK3190-A12+(E)";
            }
        }
        public override BalanceType BalanceType
        {
            get
            {
                return BalanceType.XK3190_A12;
            }
        }

        /// <summary>
        /// Run length of identical weights across calls. It starts at 1 with _lastValue at 0, so a
        /// scale that reads 0.000 from the start reaches 3 on its second call.
        /// </summary>
        int _valueCnt = 1;
        decimal _lastValue = 0.00M;

        public override BalanceResult GetData()
        {
            BalanceResult r = new BalanceResult();
            int errCount = 3;
            string recStr = string.Empty;
            string temp = string.Empty;
            System.Text.StringBuilder sbrecieve = new System.Text.StringBuilder();

            MatchCollection mcNt;
            Match match;
            bool isSuccess = false;
            // Makes up to three reads 100 ms apart, appending to one buffer so that split frames
            // can still match. The newest frame is used, and the loop stops at the first parsed
            // weight.
            do
            {
                errCount--;
                Thread.Sleep(100);

                recStr = sPort.ReadExisting();
                if (!string.IsNullOrEmpty(recStr))
                {
                    sbrecieve.Append(recStr);
                    recStr = sbrecieve.ToString().ToUpper();
                    temp = string.Empty;
                    //N 22.530LB  
                    mcNt = regStPag.Matches(recStr);
                    if (mcNt.Count > 0)
                    {
                        temp = mcNt[mcNt.Count - 1].Value;
                        match = regData.Match(temp);
                        if (match.Success)
                        {
                            // Set as soon as the number is found, even if TryParse below then
                            // fails. In that case the loop keeps reading and the counters are not
                            // updated.
                            isSuccess = true;
                            //进行数据匹配
                            decimal weight = 0.0000M;
                            if (decimal.TryParse(match.Value, out weight))
                            {
                                r.Weight = weight;
                                if (temp.Contains("-"))
                                {
                                    //如果有负号则一定是负数
                                    r.Weight *= -1;
                                }

                                // Counts consecutive equal readings. Readings of 22.530, 22.530
                                // and 22.530 over three calls give counts 1, 2 and 3, and any
                                // different value resets the count to 1.
                                if (r.Weight == _lastValue)
                                {
                                    _valueCnt++;
                                }
                                else
                                {
                                    _lastValue = r.Weight;
                                    _valueCnt = 1;
                                }
                                break;
                            }
                        }
                    }
                }
            } while (errCount > 0);

            if (isSuccess)
            {
                // Stable only from the third identical reading, so the three calls above report
                // Variety, Variety, then Invariant.
                if (r.Weight == _lastValue && _valueCnt >= 3)
                {
                    r.Status = BalanceStatus.Invariant;
                }
                else
                {
                    r.Status = BalanceStatus.Variety;
                }
            }
            else
            {
                // No frame in three reads gives DataError with weight 0, and the run count stays
                // as it was.
                r.Status = BalanceStatus.DataError;
            }

            return r;
        }
    }
}
