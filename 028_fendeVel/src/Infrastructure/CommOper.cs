using System;
using System.Text;

namespace fendeVel.Infrastructure
{
    public static class CommOper
    {
        /// <summary>
        /// 当前产品版本名，启动时从配置 version 读取一次
        /// </summary>
        public static string CurrVersion = Gfunc.GetConfigValue("version", "");

        /// <summary>
        /// 金额转中文大写，如 1234.50 → 壹仟贰佰叁拾肆元伍角整
        /// </summary>
        public static string MoneyToChinese(string money)
        {
            decimal amount;
            // Unparsable text returns an empty string. Parsing uses the current culture.
            if (!decimal.TryParse(money, out amount)) return "";
            string digits = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "", "拾", "佰", "仟" };
            string[] sections = { "", "万", "亿", "万亿" };
            string sign = amount < 0 ? "负" : "";
            // Rounds before splitting, so 0.005 becomes 0.01 and reads as 壹分. The sign is taken
            // first, so the sign prefix shows even when rounding reaches zero.
            amount = Math.Abs(Math.Round(amount, 2, MidpointRounding.AwayFromZero));
            // sections only reaches index 3, so the integer part may have at most 16 digits.
            long integer = (long)Math.Truncate(amount);
            int fen = (int)((amount - integer) * 100);
            int jiao = fen / 10;
            fen %= 10;

            StringBuilder sb = new StringBuilder();
            if (integer > 0)
            {
                string s = integer.ToString();
                bool zero = false;
                bool sectionHasValue = false;
                for (int i = 0; i < s.Length; i++)
                {
                    int d = s[i] - '0';
                    int p = s.Length - 1 - i;
                    // The zero flag delays 零 until a nonzero digit follows. A run of zeros gives
                    // one 零, and trailing zeros give none; for example, 10050 gives 壹万零伍拾.
                    if (d == 0)
                    {
                        zero = true;
                    }
                    else
                    {
                        if (zero) sb.Append('零');
                        zero = false;
                        sb.Append(digits[d]).Append(units[p % 4]);
                        sectionHasValue = true;
                    }
                    // The section marker is added only if that section held a nonzero digit, so
                    // 100000000 gives 壹亿 with no 万.
                    if (p % 4 == 0 && p > 0 && sectionHasValue)
                    {
                        sb.Append(sections[p / 4]);
                        sectionHasValue = false;
                    }
                }
                sb.Append("元");
            }
            if (jiao == 0 && fen == 0)
            {
                if (sb.Length == 0) sb.Append("零元");
                sb.Append("整");
            }
            else
            {
                if (jiao > 0) sb.Append(digits[jiao]).Append("角");
                else if (sb.Length > 0) sb.Append("零");
                if (fen > 0) sb.Append(digits[fen]).Append("分");
                else sb.Append("整");
            }
            return sign + sb.ToString();
        }
    }
}
