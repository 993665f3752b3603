/*
 * Scrambles a string reversibly. Encrypt reverses the characters, then shifts each code by (length
 * − position − 3) × 2. Decrypt subtracts the same shifts and then reverses, so Decrypt(Encrypt(s))
 * returns s.
 */
using System;
using System.Text;

namespace Jalvino.eShop.TaskOutLib
{
    public class SIConverter
    {
        public static string Decrypt(string source)
        {
            // An empty string returns empty, and a null one throws at the Length check.
            if (source.Length == 0)
            {
                return "";
            }
            char[] array = source.ToCharArray();
            int num = array.Length;
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < num; i++)
            {
                // For length 3 the shifts are 0, −2 and −4, so "c`]" becomes "cba", and the
                // reversal below gives "abc".
                char value = Convert.ToChar(Convert.ToInt16(array[i]) - (num - (i + 1) - 2) * 2);
                stringBuilder.Append(value);
            }
            array = stringBuilder.ToString().ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                // Only the first half is swapped with the mirrored second half, so the middle
                // character of an odd-length string stays in place.
                if (i <= (array.Length / 2 - 1))
                {
                    char c1 = array[i];
                    array[i] = array[array.Length - 1 - i];
                    array[array.Length - 1 - i] = c1;
                }
            }
            return new string(array);
        }

        public static string Encrypt(string source)
        {
            if (source.Length == 0)
            {
                return "";
            }
            char[] array = source.ToCharArray();
            for (int i = 0; i < array.Length; i++)
            {
                if (i <= (array.Length / 2 - 1))
                {
                    char c1 = array[i];
                    array[i] = array[array.Length - 1 - i];
                    array[array.Length - 1 - i] = c1;
                }
            }
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < array.Length; i++)
            {
                // For "abc", the reversed "cba" becomes c+0, b−2 and a−4, which is "c`]". A code
                // shifted below zero makes Convert.ToChar throw OverflowException.
                char value = Convert.ToChar(Convert.ToInt16(array[i]) + (array.Length - (i + 1) - 2) * 2);
                stringBuilder.Append(value);
            }
            return stringBuilder.ToString();
        }
    }
}
