/*
 * Maps reader names and CardReaderType values to reader instances by building one reader per enum
 * value and comparing its CardReaderName; every lookup creates new objects, so callers never share
 * a reader instance.
 */
using System;
using System.Collections.Generic;

namespace AutoPosDevice.CardReader
{
    /// <summary>
    /// 读卡器工厂
    /// </summary>
    public class CardReaderFactory
    {
        /// <summary>
        /// 获取读卡器实例
        /// </summary>
        /// <param name="CardReaderName"></param>
        /// <returns></returns>
        public static CardReaderBase GetCardReader(string CardReaderName)
        {
            // Returns the first reader whose name equals CardReaderName exactly (ordinal,
            // case-sensitive), or null when none matches.
            CardReaderBase cardReader = null;
            foreach (CardReaderType type in Enum.GetValues(typeof(CardReaderType)))
            {
                cardReader = GetCardReader(type);
                if (cardReader != null && cardReader.CardReaderName == CardReaderName)
                {
                    break;
                }
                else
                {
                    cardReader = null;
                }
            }
            return cardReader;
        }

        /// <summary>
        /// 获取读卡器实例
        /// </summary>
        /// <param name="warningLampType"></param>
        /// <returns></returns>
        private static CardReaderBase GetCardReader(CardReaderType warningLampType)
        {
            CardReaderBase cardReader = null;

            // Enum values without a case here give null, and both public methods skip them.
            switch (warningLampType)
            {
                case CardReaderType.FensanexDefault:
                    cardReader = new TestCardReader();
                    break;
                case CardReaderType.NormefenCardReader:
                    cardReader = new NormefenCardReader();
                    break;
            }
            return cardReader;
        }

        /// <summary>
        /// 获取名称列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetListName()
        {
            List<string> lstName = new List<string>();
            // "NONE" is listed first as the choice for no reader; readers with an empty name are
            // left out.
            lstName.Add("NONE");
            foreach (CardReaderType type in Enum.GetValues(typeof(CardReaderType)))
            {
                CardReaderBase reader = GetCardReader(type);
                if (reader != null && reader.CardReaderName != string.Empty)
                {
                    lstName.Add(reader.CardReaderName);
                }
            }
            return lstName;
        }
    }
}
