using System;
using System.Collections.Generic;

namespace EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule.Dto
{
    /// <summary>
    /// 下载同步请求: the packages a terminal wants built for it in the background. Each package is a time-stamp
    /// download of DownloadBll named by its method (e.g. "GetItemInfo_New"), with its range.
    /// </summary>
    public class DownLoadRequestDto
    {
        public string branch_no { get; set; }
        public string pos_id { get; set; }
        public List<DownLoadPackageDto> packages { get; set; } = new List<DownLoadPackageDto>();
    }

    /// <summary>One package of a request: the DownloadBll method, its time-stamp range and the terminal's old zip to delete.</summary>
    public class DownLoadPackageDto
    {
        public string name { get; set; }
        public string old_ts { get; set; }
        public string target_ts { get; set; }
        public string delete_zip_file_name { get; set; }
    }

    /// <summary>A terminal's job as it stands: status waiting / running / done / failed, progress and the zips made.</summary>
    public class DownLoadResponseDto
    {
        public const string Waiting = "waiting";
        public const string Running = "running";
        public const string Done = "done";
        public const string Failed = "failed";

        public string job_id { get; set; }
        public string branch_no { get; set; }
        public string pos_id { get; set; }
        public string status { get; set; }
        /// <summary>Jobs ahead of this one in the queue (0 when running or ended).</summary>
        public int queue_index { get; set; }
        public int total { get; set; }
        public int finished { get; set; }
        /// <summary>Package name to the zip made under zip_async ("" when it had no rows).</summary>
        public Dictionary<string, string> files { get; set; } = new Dictionary<string, string>();
        public string message { get; set; }
        public DateTime create_time { get; set; }
        public DateTime? finish_time { get; set; }
    }

    /// <summary>下载监控: the package folders and the job queue.</summary>
    public class DownLoadMoniterInfo
    {
        public string zip_path { get; set; }
        public int zip_count { get; set; }
        public long zip_size { get; set; }
        public string async_path { get; set; }
        public int async_count { get; set; }
        public long async_size { get; set; }
        public int metadata_count { get; set; }
        public int queue_count { get; set; }
        public string current_job { get; set; }
        public List<DownLoadResponseDto> jobs { get; set; } = new List<DownLoadResponseDto>();
    }
}
