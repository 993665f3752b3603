using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule;
using EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule.Dto;
using Xunit;

namespace Ishop4.Tests
{
    /// <summary>异步下载: a terminal's job is queued, built in the background, shown and watched.</summary>
    public class AsyncDownloadTests
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test has its own site folder and GetFileInfo
        /// counts only that test's files.
        /// </summary>
        private readonly string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site_" + Guid.NewGuid().ToString("N"));

        public AsyncDownloadTests()
        {
            TestDb.Reset();
            // Set before any job is queued, so the background build writes under this test's root.
            AyncDownLoadService.SetFolderPath(Path.Combine(root, "webservice", "zip_async"), Path.Combine(root, "webservice", "DownLoadMetaData"));
        }

        private static DownLoadRequestDto Request(string pos, params string[] packages)
        {
            var r = new DownLoadRequestDto { branch_no = "0001", pos_id = pos };
            foreach (var p in packages) r.packages.Add(new DownLoadPackageDto { name = p, old_ts = "0", target_ts = "" });
            return r;
        }

        private static DownLoadResponseDto Ended(string pos)
        {
            var watch = Stopwatch.StartNew();
            DownLoadResponseDto job;
            // Polls every 50 ms until the job leaves Waiting and Running, or 20 s pass. On timeout
            // the last state is returned, so the status assertion fails instead of the test
            // hanging.
            while (((job = AyncDownLoadService.FetchJob("0001", pos)).status == DownLoadResponseDto.Waiting || job.status == DownLoadResponseDto.Running)
                && watch.ElapsedMilliseconds < 20000)
            {
                Thread.Sleep(50);
            }
            return job;
        }

        [Fact]
        public void A_queued_job_builds_its_packages_and_is_shown_and_watched()
        {
            TestDb.Exec("insert into t_sys_oper_data_grant values('1001','1','01','1',5)");
            string msg;
            var job = AyncDownLoadService.JobEnqueue(Request("01", "GetOper_Data_Grant", "GetCM_Data_New"), out msg);
            Assert.Equal("", msg);
            Assert.Equal(2, job.total);

            var done = Ended("01");
            Assert.Equal(DownLoadResponseDto.Done, done.status);
            Assert.Equal(2, done.finished);
            Assert.True(File.Exists(Path.Combine(root, "webservice", "zip_async", done.files["GetOper_Data_Grant"])));
            // A package with nothing to send still finishes, with an empty file name instead of a
            // file.
            Assert.Equal("", done.files["GetCM_Data_New"]);
            Assert.Contains("\"status\":\"done\"", AyncDownLoadService.FetchJobStatus("0001", "01"));
            // Once the job has ended, nothing is current and the queue is empty.
            Assert.Equal("当前无任务; 排队: 0", AyncDownLoadService.GetCurrentJobStatic());

            var info = AyncDownLoadService.GetFileInfo(root);
            Assert.Equal(1, info.async_count);
            Assert.True(info.metadata_count >= 1);
            Assert.Contains(info.jobs, j => j.job_id == job.job_id);
        }

        [Fact]
        public void A_job_ends_failed_with_the_reason_and_bad_requests_are_refused()
        {
            string msg;
            // Without the table the build throws, and the job ends Failed with a message naming
            // the table.
            TestDb.Exec("drop table t_sys_oper_data_grant");
            AyncDownLoadService.JobEnqueue(Request("02", "GetOper_Data_Grant"), out msg);
            var failed = Ended("02");
            Assert.Equal(DownLoadResponseDto.Failed, failed.status);
            Assert.Contains("t_sys_oper_data_grant", failed.message);

            // Refused requests return null: an unsupported package, a request without a terminal,
            // or one with no packages.
            Assert.Null(AyncDownLoadService.JobEnqueue(Request("03", "GetItemInfo"), out msg));
            Assert.Equal("不支持的下载: GetItemInfo", msg);
            Assert.Null(AyncDownLoadService.JobEnqueue(new DownLoadRequestDto { branch_no = "0001" }, out msg));
            Assert.Null(AyncDownLoadService.JobEnqueue(Request("03"), out msg));
            // No refused request left a job behind for terminal 03.
            Assert.Null(AyncDownLoadService.FetchJob("0001", "03"));
        }
    }
}
