/*
 * Simulates a scale from a text file in the program's base directory instead of a serial port.
 * Open creates the file if needed and watches it. Each change re-reads the file as "weight,status"
 * into fields that GetData turns into a BalanceResult. Until the first valid write, and after
 * Close, readings report Error with weight 0. The port settings passed to Open are ignored.
 */
using System;
using System.Text;
using AutoPosModel;
using System.IO.Ports;

namespace AutoPosDevice.Balance
{
    /// <summary>
    /// 模拟测试秤
    /// </summary>
    public class EVMETOR_Test_Balance : BalanceBase
    {
        /// <summary>
        /// Created by Open and disposed by Close. While it is non-null, Open does not create a
        /// second watcher.
        /// </summary>
        private System.IO.FileSystemWatcher fileWatcher;
        decimal weight;
        public override string BalanceName
        {
            get
            {
                return "模拟测试秤";
            }
        }
        public override BalanceType BalanceType
        {
            get
            {
                return BalanceType.EVMETOR_Test_Balance;
            }
        }
        /// <summary>
        /// Status code read from the file. The reset value 1 would map to Variety.
        /// </summary>
        int status = 1;
        /// <summary>
        /// Stays true until a change event parses both fields; GetData reports Error while it is
        /// set.
        /// </summary>
        bool isErr = true;
        public override void Open(PortData portData)
        {
            if (fileWatcher == null)
            {
                string fileName = "EVMETOR_Test_Balance.txt";
                string fileFullPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                // An empty file is created so there is something to watch. Its contents are not
                // read here, so GetData reports Error until the file next changes.
                if (!System.IO.File.Exists(fileFullPath))
                {
                    System.IO.File.Create(fileFullPath).Close();
                }

                fileWatcher = new System.IO.FileSystemWatcher();
                this.fileWatcher.Path = AppDomain.CurrentDomain.BaseDirectory;
                this.fileWatcher.Filter = fileName;
                this.fileWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileWatcher_Changed);
                this.fileWatcher.IncludeSubdirectories = false;
                //开始监听
                this.fileWatcher.EnableRaisingEvents = true;
            }
            isOpened = true;

        }

        /// <summary>
        /// Runs on each change to the file. The state is reset first, so a bad or partial write
        /// leaves an Error reading rather than the old value. Only the first 1024 bytes are read,
        /// decoded with the system default encoding.
        /// </summary>
        private void fileWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            weight = 0.0000M;
            status = 1;
            isErr = true;
            if (!string.IsNullOrEmpty(e.FullPath))
            {
                try
                {
                    if (System.IO.File.Exists(e.FullPath))
                    {
                        // Opened with ReadWrite sharing, so the read can go ahead while another
                        // process still has the file open for writing.
                        using (System.IO.FileStream fs = new System.IO.FileStream(e.FullPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                        {
                            byte[] buffer = new byte[1024];
                            int readCount = fs.Read(buffer, 0, buffer.Length);
                            string result = string.Empty;
                            if (readCount > 0)
                            {
                                result = System.Text.Encoding.Default.GetString(buffer, 0, readCount);
                            }
                            if (!string.IsNullOrEmpty(result))
                            {
                                string[] strs = result.Split(new char[] { ',' });
                                // Needs at least two comma-separated parts and ignores any extras.
                                // For example, "1.25,0" gives 1.25 stable and "2,3" gives
                                // overload. If either Parse throws, isErr stays true; a weight
                                // parsed before a bad status is kept but is still reported as
                                // Error.
                                if (strs != null && strs.Length > 1)
                                {
                                    weight = decimal.Parse(strs[0].Trim());
                                    status = int.Parse(strs[1].Trim());
                                    //0稳定，2低载，3过载，其它不稳定
                                    isErr = false;
                                }
                            }
                        }
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Acts only while open. It clears the values so that a later Open starts in the Error
        /// state.
        /// </summary>
        public override void Close()
        {
            if (isOpened)
            {
                try
                {
                    if (fileWatcher != null)
                    {
                        fileWatcher.Dispose();
                    }
                }
                catch
                {
                }
                fileWatcher = null;
                weight = 0.0000M;
                status = 1;
                isErr = true;
                isOpened = false;
            }
        }

        /// <summary>
        /// A negative weight is reported as Underload before the status code is checked, so
        /// "-0.5,0" gives Underload rather than Invariant. Codes other than 0, 2 and 3 map to
        /// Variety.
        /// </summary>
        public override BalanceResult GetData()
        {
            BalanceResult data = new BalanceResult();

            data.Weight = weight;

            if (isErr)
            {
                data.Status = BalanceStatus.Error;
            }
            else
            {
                if (weight < 0.0M)
                {
                    data.Status = BalanceStatus.Underload;
                }
                else
                {
                    switch (status)
                    {
                        case 0:
                            data.Status = BalanceStatus.Invariant;
                            break;
                        case 2:
                            data.Status = BalanceStatus.Underload;
                            break;
                        case 3:
                            data.Status = BalanceStatus.Overload;
                            break;
                        default:
                            data.Status = BalanceStatus.Variety;
                            break;
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Tare and zero do nothing and report success.
        /// </summary>
        public override bool ClearTare()
        {
            return true;
        }

        public override bool MakeZero()
        {
            return true;
        }
    }
}
