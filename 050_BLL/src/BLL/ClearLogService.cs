using System;
using System.IO;
using System.Timers;

namespace BLL
{
    /// <summary>Removes the service's day folders of logs (Model.ErrorLog.LogPath) older than KeepDays.</summary>
    public static class ClearLogService
    {
        public static int KeepDays = 30;

        public static void ClearLog(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Errors are logged here instead of leaving the timer handler.
                if (!Directory.Exists(Model.ErrorLog.LogPath)) return;
                // With KeepDays 30, a folder dated exactly 30 days before today stays, because
                // only days strictly before the limit go.
                DateTime limit = DateTime.Today.AddDays(-KeepDays);
                foreach (string dir in Directory.GetDirectories(Model.ErrorLog.LogPath))
                {
                    DateTime day;
                    // Folders whose names are not exactly yyyy-MM-dd are never touched.
                    if (DateTime.TryParseExact(Path.GetFileName(dir), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out day) && day < limit)
                    {
                        Directory.Delete(dir, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Model.ErrorLog.WriteErrorLog("清理日志报错：" + ex.Message);
            }
        }
    }
}
