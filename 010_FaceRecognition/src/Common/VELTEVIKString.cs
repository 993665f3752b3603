/*
 * Static conversion helpers that turn any object into a number or a trimmed string and fall back
 * to a caller-given default instead of throwing. A further helper makes a deep copy by serializing
 * the object into memory and reading it back.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace FaceRecognition.Common
{
    class SISString
    {
        /// <summary>
        /// Int32  转换
        /// 转换失败默认0
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Int32 TryInt(object obj, Int32 defValue = 0)
        {
            Int32 result = defValue;
            if (obj == null || !Int32.TryParse(obj.ToString().Trim(), out result))
            {
                // TryParse writes 0 into result when it fails, so the default must be restored
                // here; for example " 42 " gives 42, while null or "4.2" gives defValue.
                result = defValue;
            }
            return result;
        }

        /// <summary>
        /// Int64  转换
        /// 转换失败默认0
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Int64 TryLong(object obj, Int64 defValue = 0)
        {
            Int64 result = defValue;
            // Same rule as TryInt over the 64-bit range, so a value such as 3000000000, which is
            // too large for TryInt, parses here.
            if (obj == null || !Int64.TryParse(obj.ToString().Trim(), out result))
            {
                result = defValue;
            }
            return result;
        }

        /// <summary>
        /// string  转换
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static String TryString(object obj, String defValue = "")
        {
            String result = defValue;
            try
            {
                if (obj != null)
                {
                    result = obj.ToString().Trim();
                }
            }
            catch
            {
                // Covers a ToString override that throws; a null obj skips the conversion and also
                // returns defValue.
                result = defValue;
            }
            return result;

        }

        /// <summary>
        /// 传入对象进行深度克隆
        /// 如果对象序列化有误，请在类上添加特性 [Serializable]
        /// </summary>
        /// <typeparam name="T">传入任何对象类型</typeparam>
        /// <param name="obj">要拷贝的对象</param>
        /// <returns>返回对象副本</returns>
        public static T DeepCopy<T>(T obj) where T : class
        {
            if (obj == null)
            {
                return null;
            }
            object retval;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                //序列化成流
                bf.Serialize(ms, obj);
                // The stream must be rewound to the start before reading back, or Deserialize
                // would begin at the end of the data just written.
                ms.Seek(0, SeekOrigin.Begin);
                //反序列化成对象
                retval = bf.Deserialize(ms);
                ms.Close();
            }
            return retval as T;
        }
    }
}
