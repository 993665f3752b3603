/*
 * Extension methods that map enum values to the text of their Description attribute. ToDescription
 * reflects over a single value, and ToDict runs it over every StoredFlag member to build a table
 * from value to text.
 */
using System;
using System.Collections.Generic;

namespace JalviNo.eShop.PosModel.vip
{
    public static class StoredSavException
    {
        public static string ToDescription(this Enum enumeration)
        {
            Type type = enumeration.GetType();
            // The lookup is by name: (StoredFlag)42 becomes "42", GetMember finds nothing, and
            // "42" is returned.
            var memInfo = type.GetMember(enumeration.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                    return ((System.ComponentModel.DescriptionAttribute)attrs[0]).Description;
            }

            return enumeration.ToString();
        }

        /// <summary>
        /// The receiver only supplies the type, so the result is the same 12 entries whichever
        /// member it is called on.
        /// </summary>
        public static Dictionary<StoredFlag, string> ToDict(this StoredFlag enumeration)
        {
            Dictionary<StoredFlag, string> dict = new Dictionary<StoredFlag, string>();
            var type = enumeration.GetType();
            var enums = type.GetEnumValues();
            for (int i = 0; i < enums.Length; i++)
            {
                var value = (int)enums.GetValue(i);

                // A round trip through int: LimitAmt gives 4, and Enum.Parse of "4" gives LimitAmt
                // back.
                var key = (StoredFlag)Enum.Parse(type, value.ToString());
                var description = key.ToDescription();
                dict.Add(key, description);
            }

            return dict;
        }
    }
}
