/*
 * Builds balance instances by display name, or lists the names a user can pick from, by trying
 * each BalanceType value in turn. Every lookup creates a new instance.
 */
using System;
using System.Collections.Generic;

namespace AutoPosDevice.Balance
{
    public class BalanceFatory
    {
        /// <summary>
        /// Returns a new balance whose BalanceName matches the given text exactly, or null when
        /// none does. NONE and values with no case in the switch create no instance and are
        /// skipped.
        /// </summary>
        public static BalanceBase GetBalance(string balanceName)
        {
            BalanceBase r = null;
            foreach (BalanceType item in Enum.GetValues(typeof(BalanceType)))
            {
                r = GetBalance(item);
                if (r != null)
                {
                    if (r.BalanceName == balanceName)
                    {
                        break;
                    }
                }
                // Reached only when the name did not match, so a search that finds nothing ends
                // with null.
                r = null;
            }
            return r;
        }

        private static BalanceBase GetBalance(BalanceType balanceType)
        {
            BalanceBase balance = null;
            switch (balanceType)
            {
                case BalanceType.PBX_OS2X:
                    balance = new PBX_OS2X();
                    break;
                case BalanceType.A6:
                    balance = new A6();
                    break;
                case BalanceType.XK3190_A12:
                    balance = new XK3190_A12();
                    break;
                case BalanceType.EVMETOR_Test_Balance:
                    balance = new EVMETOR_Test_Balance();
                    break;
                default:
                    break;
            }
            return balance;
        }

        /// <summary>
        /// The list starts with the literal "NONE", followed by the names in enum order. The
        /// simulated test balance is removed unless the use_VD app setting is exactly "1". With
        /// that setting absent, the list holds four entries.
        /// </summary>
        public static List<string> GetListName()
        {
            List<string> nameList = new List<string>();
            nameList.Add("NONE");
            BalanceBase temp;
            foreach (BalanceType item in Enum.GetValues(typeof(BalanceType)))
            {
                temp = GetBalance(item);
                if (temp != null && temp.BalanceName != string.Empty)
                {
                    nameList.Add(temp.BalanceName);
                }
            }
            if (System.Configuration.ConfigurationManager.AppSettings["use_VD"] != "1")
            {
                nameList.Remove(new EVMETOR_Test_Balance().BalanceName);
            }
            return nameList;
        }


    }
}
