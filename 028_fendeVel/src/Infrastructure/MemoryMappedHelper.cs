using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Text;
using Newtonsoft.Json;

namespace fendeVel.Infrastructure
{
    /// <summary>
    /// 进程间传递指令：{指令名: 时间戳} 以 JSON 存入内存映射文件（临时目录下的 &lt;name&gt;.mmf，
    /// 前 4 字节为长度）。Mono 的命名映射不跨进程，故映射落在文件上。
    /// </summary>
    public static class MemoryMappedHelper
    {
        private const int Capacity = 4096;

        private static string MapPath(string name)
        {
            return Path.Combine(Path.GetTempPath(), name + ".mmf");
        }

        private static T WithView<T>(string name, Func<MemoryMappedViewAccessor, T> action)
        {
            using (var fs = new FileStream(MapPath(name), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                // The file is grown to at least Capacity bytes so a Capacity-sized mapping fits.
                // Larger files keep their extra length.
                if (fs.Length < Capacity) fs.SetLength(Capacity);
                // leaveOpen is true, so disposing the map leaves fs open. The outer using closes
                // it after the view and map are gone.
                using (var map = MemoryMappedFile.CreateFromFile(fs, null, Capacity, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, true))
                using (var view = map.CreateViewAccessor())
                {
                    return action(view);
                }
            }
        }

        /// <summary>
        /// 读出指令表；没有内容时为 null
        /// </summary>
        public static Dictionary<string, int> ReadDataByMemory(string name)
        {
            try
            {
                return WithView(name, view =>
                {
                    int len = view.ReadInt32(0);
                    // A length of 0 (a new, zero-filled file), a negative length, or a length over
                    // 4092 (Capacity − 4) reads as no data.
                    if (len <= 0 || len > Capacity - 4) return null;
                    byte[] buf = new byte[len];
                    view.ReadArray(4, buf, 0, len);
                    return JsonConvert.DeserializeObject<Dictionary<string, int>>(Encoding.UTF8.GetString(buf));
                });
            }
            catch (IOException)
            {
                return null;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public static bool WriteDataToMemory(string name, Dictionary<string, int> data)
        {
            byte[] buf = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
            // The JSON plus its 4-byte length prefix must fit in 4096 bytes. A larger payload
            // returns false and leaves the file untouched.
            if (buf.Length > Capacity - 4) return false;
            return WithView(name, view =>
            {
                // The body is written before the length prefix, so the prefix changes last. Bytes
                // left over from a longer earlier payload stay in the file, but the prefix limits
                // what is read.
                view.WriteArray(4, buf, 0, buf.Length);
                view.Write(0, buf.Length);
                return true;
            });
        }
    }
}
