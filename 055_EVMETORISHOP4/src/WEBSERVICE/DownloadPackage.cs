using System;
using System.Data;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// The file form of a download package: the tables of a DataSet written as XML with their schema
    /// ({name}.xml), packed alone in {name}.zip under the zip folder; the terminals get the zip itself
    /// (its name) or its bytes as base64.
    /// </summary>
    internal static class DownloadPackage
    {
        /// <summary>Writes the tables into folder\{name}.zip (folder made when missing); the zip's full path.</summary>
        public static string WriteZip(DataSet ds, string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string zipFile = Path.Combine(folder, name + ".zip");
            string tmp = zipFile + ".tmp";
            using (var zs = new ZipOutputStream(File.Create(tmp)))
            {
                zs.PutNextEntry(new ZipEntry(name + ".xml") { DateTime = DateTime.Now });
                ds.WriteXml(zs, XmlWriteMode.WriteSchema);
                zs.CloseEntry();
            }
            if (File.Exists(zipFile)) File.Delete(zipFile);
            File.Move(tmp, zipFile);
            return zipFile;
        }

        /// <summary>The zip's bytes as base64; the file is removed when delete is set.</summary>
        public static string ToBase64(string zipFile, bool delete)
        {
            string text = Convert.ToBase64String(File.ReadAllBytes(zipFile));
            if (delete) File.Delete(zipFile);
            return text;
        }

        /// <summary>The tables of a package (zip bytes, as ToBase64 gives them decoded).</summary>
        public static DataSet Read(byte[] zip)
        {
            using (var zs = new ZipInputStream(new MemoryStream(zip)))
            {
                var ds = new DataSet();
                if (zs.GetNextEntry() != null)
                {
                    ds.ReadXml(zs, XmlReadMode.ReadSchema);
                }
                return ds;
            }
        }

        /// <summary>
        /// A package name no other request takes: branch_pos_package_time_random.
        /// </summary>
        public static string NewName(string branchNo, string posId, string package)
        {
            return string.Format("{0}_{1}_{2}_{3:yyyyMMddHHmmssfff}_{4}", Clean(branchNo), Clean(posId), package, DateTime.Now,
                Guid.NewGuid().ToString("N").Substring(0, 6));
        }

        /// <summary>
        /// Deletes the terminal's previous package (a bare file name of the folder); anything else is left alone.
        /// </summary>
        public static void DeleteOld(string folder, string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName) || fileName != Path.GetFileName(fileName) || fileName.Contains(".."))
            {
                return;
            }
            string file = Path.Combine(folder, fileName);
            if (File.Exists(file)) File.Delete(file);
        }

        private static string Clean(string s)
        {
            s = (s ?? string.Empty).Trim();
            foreach (char c in Path.GetInvalidFileNameChars()) s = s.Replace(c, '_');
            return s;
        }
    }
}
