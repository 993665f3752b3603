/*
 * Reads net-weight text frames from a serial scale and turns the newest one into a BalanceResult.
 * GetData reads through the sPort set up by BalanceBase.Open, so Open must succeed first. Each
 * call starts with an empty receive buffer, so nothing is carried over between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions;

namespace AutoPosDevice.Balance
{
    public class A6 : BalanceBase
    {
        public override string BalanceName
        {
            get
            {
                return "顶尖A6";
            }
        }
        public override BalanceType BalanceType
        {
            get
            {
                return BalanceType.A6;
            }
        }

        /// <summary>
        /// Matches a stable net frame like the sample further down: the prefix, a sign, up to three
        /// non-word padding characters, digits, a separator and KG. The US pattern below is the
        /// same frame for an unsettled reading.
        /// </summary>
        Regex regStPag = new Regex(@"ST,NT,[\+|-]\W{0,3}\d{1,4}.\d{1,2}KG");
        Regex regUsPag = new Regex(@"US,NT,[\+|-]\W{0,3}\d{1,4}.\d{1,2}KG");
        /// <summary>
        /// Takes only the bare number out of a matched frame; the sign is handled separately.
        /// </summary>
        Regex regData = new Regex(@"\d{1,4}.\d{1,2}");
        public override BalanceResult GetData()
        {

            BalanceResult r = new BalanceResult();
            int errCount = 3;
            string recStr = string.Empty;
            string temp;
            System.Text.StringBuilder sbrecieve = new System.Text.StringBuilder();

            // Makes up to three reads 100 ms apart, appending each to one buffer so that a frame
            // split across reads can still match. If nothing parses in time, the untouched result
            // is returned: Weight 0 and Status DataError, the first enum member.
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
                    //ST,NT,+   3.35KG  US,NT,+   0.00KG 
                    MatchCollection mcNt = regStPag.Matches(recStr);
                    // A stable frame wins even when an unstable one arrives after it. For the
                    // sample buffer above, the last ST match is "ST,NT,+   3.35KG", which gives
                    // 3.35 with Status Invariant.
                    if (mcNt.Count > 0)
                    {
                        temp = mcNt[mcNt.Count - 1].Value;
                    }
                    else
                    {
                        mcNt = regUsPag.Matches(recStr);
                        if (mcNt.Count > 0)
                        {
                            temp = mcNt[mcNt.Count - 1].Value;
                        }
                    }
                    if (!string.IsNullOrEmpty(temp))
                    {
                        //进行数据匹配

                        Match match = regData.Match(temp);
                        decimal weight = 0.0000M;
                        // A successful parse ends the loop. A frame whose number fails to parse
                        // lets the loop try another read.
                        if (match.Success && decimal.TryParse(match.Value, out weight))
                        {
                            r.Weight = weight;

                            if (temp.Contains("ST"))
                            {
                                r.Status = BalanceStatus.Invariant;
                            }
                            else
                            {
                                r.Status = BalanceStatus.Variety;
                            }
                            if (temp.Contains("-"))
                            {
                                //如果有负号则一定是负数
                                r.Weight *= -1;
                            }

                            break;
                        }


                    }
                    else
                    {
                        // Data arrived but held no recognisable frame, so the raw buffer is
                        // logged.
                        Common.Log.LogWriter.WriteLog(Common.Log.LogWriter.ComposInfoLog(recStr));
                    }
                }
                else
                {
                    Common.Log.LogWriter.WriteLog(Common.Log.LogWriter.ComposInfoLog(""));
                }
                // Runs only on passes that end without a parsed weight, because the break above
                // skips it.
                Common.Log.LogWriter.WriteLog(Common.Log.LogWriter.ComposInfoLog(r.Weight.ToString()+"   "+Enum.GetName(typeof(BalanceStatus),r.Status)));
            } while (errCount > 0);
            return r;
        }
    }
}
