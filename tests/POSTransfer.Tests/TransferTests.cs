using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EVMETOR.Common;
using Microsoft.Win32;
using POSTransfer;
using POSTransfer.MODEL;
using Xunit;

namespace POSTransfer.Tests
{
    /// <summary>031: the transfer's SQLite side, beside the test host (Application.StartupPath) as beside POS.net.</summary>
    public class TransferTests
    {
        static TransferTests()
        {
            // Mono's registry emulation keeps HKLM in this folder (read on the first registry use).
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry"));
        }

        /// <summary>
        /// This is the test host's folder, where the transfer keeps tempDB just as it does beside
        /// POS.net.
        /// </summary>
        private static string Dir => Application.StartupPath;
        private static string TempItemDb => Path.Combine(Dir, "tempDB", "item.db");

        /// <summary>A fresh tempDB without item.db, and RetailGlobal opened on it (no SQL Server answers on port 1).</summary>
        private static DownLoadBLL OpenFresh()
        {
            // Closes any earlier instance so that item.db can be deleted.
            RetailGlobal.Bll?.dbClose();
            Directory.CreateDirectory(Path.Combine(Dir, "tempDB"));
            File.Delete(TempItemDb);
            RetailGlobal.Bll = new DownLoadBLL();
            // Nothing answers on port 1, so dbOpen fails. The local SQLite files are still
            // created, as the later table counts show.
            Assert.False(RetailGlobal.Bll.dbOpen("127.0.0.1", "1", "hbposev9", "hbv7", "x", "test"));
            return RetailGlobal.Bll;
        }

        private static object Scalar(string db, string sql)
        {
            using (var c = new SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                return new SQLiteCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void TransferReadsTheRegistryBuildsItemDbAndStopsAtTheServerConnection()
        {
            // item.db is built once and then deleted, so the transfer must build it itself.
            OpenFresh().dbClose();
            File.Delete(TempItemDb);
            // Branch and PosBranch at "1" make the flags checked below true.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\evmetor\melrolia\9.0"))
            {
                key.SetValue("ServerName", "127.0.0.1");
                key.SetValue("DataBase", "hbposev9");
                key.SetValue("Branch", "1");
                key.SetValue("PosBranch", "1");
                key.SetValue("BranchNo", "0002");
            }
            // NewServerPort.txt overrides the port, and its value "1" is what ServerPort reads
            // back.
            File.WriteAllText(Path.Combine(Dir, "NewServerPort.txt"), "1\r\n");
            try
            {
                using (var form = new FrmTransfer("127.0.0.1/WebPOS"))
                {
                    Assert.Equal("1", RetailGlobal.ServerPort);
                    Assert.True(RetailGlobal.IsBranch && RetailGlobal.IsPosBranch && RetailGlobal.IsRemoteAccess);
                    Assert.Equal("0002", RetailGlobal.BranchNo);
                    Assert.False(RetailGlobal.IsNetWork);

                    // The transfer stops at the server connection, so transferOver stays false.
                    form.DataTransfer();
                    Assert.False(form.transferOver);
                }
            }
            finally
            {
                File.Delete(Path.Combine(Dir, "NewServerPort.txt"));
            }
            Assert.False(RetailGlobal.Bll.IsConnected);
            RetailGlobal.Bll.dbClose();
            // A freshly built item.db holds 23 tables.
            Assert.Equal(23L, Scalar(TempItemDb, "select count(*) from sqlite_master where type='table'"));
            Assert.Equal(1L, Scalar(TempItemDb, "select count(*) from sqlite_master where name='t_rm_spec_price' and sql like '%cls_brand_list%'"));
            Assert.Equal(1L, Scalar(TempItemDb, "select count(*) from sqlite_master where name='t_rm_vip_info' and sql like '%vip_email%'"));
        }

        [Fact]
        public void ItemDownloadWritesTheGivenRowsAndClearsOnlyOnTheFirstPage()
        {
            DownLoadBLL bll = OpenFresh();
            // dal is private, so the page writer is reached through reflection.
            object dal = typeof(DownLoadBLL).GetField("dal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bll);
            MethodInfo write = dal.GetType().GetMethod("DownLoadItemInfoByThousand", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, List<t_bd_item_info>> rows = nos =>
                new List<t_bd_item_info>(Array.ConvertAll(nos.Split(','), no => new t_bd_item_info { item_no = no, item_name = "Item " + no, sale_price = 12.5m, status = "1" }));

            // Page 1 clears the table first and later pages append. A1,A2 then A3 give 3 rows, and
            // B1 on page 1 leaves only B1.
            write.Invoke(dal, new object[] { rows("A1,A2"), 1 });
            write.Invoke(dal, new object[] { rows("A3"), 2 });
            // Closed before the rows are read through a separate connection.
            bll.dbClose();
            Assert.Equal(3L, Scalar(TempItemDb, "select count(*) from t_bd_item_info"));
            Assert.Equal(12.5m, Convert.ToDecimal(Scalar(TempItemDb, "select sale_price from t_bd_item_info where item_no='A2'")));

            write.Invoke(dal, new object[] { rows("B1"), 1 });
            bll.dbClose();
            Assert.Equal("B1", Scalar(TempItemDb, "select group_concat(item_no) from t_bd_item_info"));
        }

        [Fact]
        public void ItemDbZipsAndUnzipsBackAsAGoodDatabase()
        {
            OpenFresh().dbClose();
            File.Delete(Path.Combine(Dir, "item.db"));

            ZipClass.Zip(Dir + "\\tempDB\\item.db", Dir + "\\item.zip", "");
            UnZipClass.UnZip(Dir + "\\item.zip", Dir);

            // Unzipping restores exactly the bytes that were zipped.
            Assert.Equal(File.ReadAllBytes(TempItemDb), File.ReadAllBytes(Path.Combine(Dir, "item.db")));
            Assert.True(RetailGlobal.Bll.CheckSqliteState(Dir + "\\item.db"));
        }

        [Fact]
        public void ADamagedItemDbFailsTheCheckAndIsRebuilt()
        {
            OpenFresh().dbClose();
            // Text in place of the database must fail the check.
            File.WriteAllText(TempItemDb, "not a database, not a database, not a database");
            Assert.False(RetailGlobal.Bll.CheckSqliteState(TempItemDb));

            // Opening again rebuilds item.db although the server is still unreachable.
            RetailGlobal.Bll.dbOpen("127.0.0.1", "1", "hbposev9", "hbv7", "x", "test");
            RetailGlobal.Bll.dbClose();
            Assert.True(RetailGlobal.Bll.CheckSqliteState(TempItemDb));
            Assert.Equal(23L, Scalar(TempItemDb, "select count(*) from sqlite_master where type='table'"));
        }

        [Fact]
        public void OpeningAgainWhileOpenReopensTheLocalDatabases()
        {
            DownLoadBLL bll = OpenFresh();
            // A second open on an open instance reopens the local files and still fails at the
            // server.
            Assert.False(bll.dbOpen("127.0.0.1", "1", "hbposev9", "hbv7", "x", "test"));
            bll.dbClose();
        }
    }
}
