using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule.Dto;
using Newtonsoft.Json;

namespace EVMETOR.ISHOP4.WEBSERVICE.BLL.DownLoadModule
{
    /// <summary>
    /// 异步下载: terminals queue their time-stamp packages (DownLoadRequestDto) and fetch the zips later. One
    /// background worker builds the jobs in turn into the async zip folder; each terminal has at most one job
    /// waiting or running, and its state is kept as {branch}_{pos}.json in the metadata folder.
    /// </summary>
    public static class AyncDownLoadService
    {
        /// <summary>
        /// This one lock guards the queue, both maps, _current, _worker, the folders and the fields
        /// of every live job; callers only ever get copies.
        /// </summary>
        private static readonly object _lock = new object();
        private static readonly Queue<DownLoadResponseDto> _queue = new Queue<DownLoadResponseDto>();
        /// <summary>
        /// This keeps each terminal's last job, finished ones included, so it grows with the number
        /// of terminals, not of jobs.
        /// </summary>
        private static readonly Dictionary<string, DownLoadResponseDto> _jobs = new Dictionary<string, DownLoadResponseDto>();
        /// <summary>
        /// A request is held by job_id only until the worker dequeues its job; the state file never
        /// contains it.
        /// </summary>
        private static readonly Dictionary<string, DownLoadRequestDto> _requests = new Dictionary<string, DownLoadRequestDto>();
        private static DownLoadResponseDto _current;
        /// <summary>
        /// Null means no worker thread; it is set and cleared only under the lock, so at most one
        /// worker runs.
        /// </summary>
        private static Thread _worker;
        private static string _filePath = string.Empty;
        private static string _metaDataPath = string.Empty;

        /// <summary>
        /// The order is branch, pos, old ts, target ts, folder and zip to delete, the same as the
        /// arguments in Run.
        /// </summary>
        private static readonly Type[] PackageArgs = { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) };

        /// <summary>The folders of the zips (zip_async) and of the job states (DownLoadMetaData).</summary>
        public static void SetFolderPath(string filePath, string metaDataPath)
        {
            lock (_lock)
            {
                _filePath = filePath;
                _metaDataPath = metaDataPath;
            }
        }

        /// <summary>The DownloadBll time-stamp package a name stands for; null when there is none.</summary>
        internal static MethodInfo Package(string name)
        {
            // A name counts only if it matches a public instance method of DownloadBll with these
            // six string parameters and a string result.
            var m = string.IsNullOrEmpty(name) ? null : typeof(DownloadBll).GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, PackageArgs, null);
            return m != null && m.ReturnType == typeof(string) ? m : null;
        }

        /// <summary>
        /// Queues the terminal's packages; the job as it stands. A terminal whose job is still waiting or running
        /// gets that job back. msg tells why a request is refused (then null is returned).
        /// </summary>
        public static DownLoadResponseDto JobEnqueue(DownLoadRequestDto data, out string msg)
        {
            msg = string.Empty;
            // Whitespace-only values are refused here, before Key trims them.
            if (data == null || string.IsNullOrWhiteSpace(data.branch_no) || string.IsNullOrWhiteSpace(data.pos_id))
            {
                msg = "请求缺少门店编号或机号";
                return null;
            }
            if (data.packages == null || data.packages.Count == 0)
            {
                msg = "请求没有要下载的数据";
                return null;
            }
            // Every package is checked before anything is queued, so one unknown or null entry
            // refuses the whole request.
            if (data.packages.Any(p => p == null || Package(p.name) == null))
            {
                msg = "不支持的下载: " + string.Join(",", data.packages.Where(p => p == null || Package(p.name) == null).Select(p => p == null ? "" : p.name));
                return null;
            }
            // Key trims, so " 01" and "01" are the same terminal.
            string key = Key(data.branch_no, data.pos_id);
            lock (_lock)
            {
                DownLoadResponseDto job;
                // The new request's packages are dropped, not merged; a done or failed job is
                // replaced.
                if (_jobs.TryGetValue(key, out job) && (job.status == DownLoadResponseDto.Waiting || job.status == DownLoadResponseDto.Running))
                {
                    return Copy(job);
                }
                job = new DownLoadResponseDto
                {
                    job_id = Guid.NewGuid().ToString("N"),
                    branch_no = data.branch_no.Trim(),
                    pos_id = data.pos_id.Trim(),
                    status = DownLoadResponseDto.Waiting,
                    total = data.packages.Count,
                    create_time = DateTime.Now
                };
                _jobs[key] = job;
                _requests[job.job_id] = data;
                _queue.Enqueue(job);
                // This is the number of jobs ahead: with one running and two waiting, the new job
                // gets 2 + 1 = 3.
                job.queue_index = _queue.Count - 1 + (_current == null ? 0 : 1);
                // The state file is written before the worker can take the job, since the worker
                // also needs the lock.
                Save(job);
                // The worker clears _worker in the same lock in which it finds the queue empty, so
                // a job queued after that starts a new thread.
                if (_worker == null)
                {
                    _worker = new Thread(Work) { IsBackground = true, Name = "AyncDownLoad" };
                    _worker.Start();
                }
                // A copy is returned so callers cannot change the live job outside the lock.
                return Copy(job);
            }
        }

        /// <summary>The job being built and the queue length, as text.</summary>
        public static string GetCurrentJobStatic()
        {
            lock (_lock)
            {
                string current = _current == null ? "当前无任务" : string.Format("当前任务: {0}_{1} {2}/{3} ({4})",
                    _current.branch_no, _current.pos_id, _current.finished, _current.total, _current.job_id);
                return current + "; 排队: " + _queue.Count;
            }
        }

        /// <summary>The terminal's last job as JSON (from its metadata file when the service has restarted); "" when none.</summary>
        public static string FetchJobStatus(string branch_no, string pos_id)
        {
            var job = FetchJob(branch_no, pos_id);
            return job == null ? string.Empty : JsonConvert.SerializeObject(job);
        }

        internal static DownLoadResponseDto FetchJob(string branch_no, string pos_id)
        {
            string key = Key(branch_no, pos_id);
            lock (_lock)
            {
                DownLoadResponseDto job;
                // Memory comes first; the file is read only for terminals with no job since the
                // service started.
                if (_jobs.TryGetValue(key, out job))
                {
                    return Copy(job);
                }
                string file = MetaFile(key);
                // The file is read under the lock, so it never meets a half-written Save from this
                // process; malformed JSON makes the deserializer throw.
                return file != null && File.Exists(file) ? JsonConvert.DeserializeObject<DownLoadResponseDto>(File.ReadAllText(file)) : null;
            }
        }

        /// <summary>The package folders under the site root (webservice/zip, zip_async, DownLoadMetaData) and the jobs.</summary>
        public static DownLoadMoniterInfo GetFileInfo(string rootPath)
        {
            // A null root gives the relative path "webservice", which resolves against the current
            // directory.
            string web = Path.Combine(rootPath ?? string.Empty, "webservice");
            var info = new DownLoadMoniterInfo { zip_path = Path.Combine(web, "zip"), async_path = Path.Combine(web, "zip_async") };
            // The folders are scanned outside the lock, and a missing folder counts as zero files.
            var zips = Files(info.zip_path, "*.zip");
            var asyncZips = Files(info.async_path, "*.zip");
            info.zip_count = zips.Length;
            info.zip_size = zips.Sum(f => f.Length);
            info.async_count = asyncZips.Length;
            info.async_size = asyncZips.Sum(f => f.Length);
            info.metadata_count = Files(Path.Combine(web, "DownLoadMetaData"), "*.json").Length;
            lock (_lock)
            {
                info.queue_count = _queue.Count;
                info.current_job = _current == null ? string.Empty : _current.job_id;
                info.jobs = _jobs.Values.OrderBy(j => j.create_time).Select(Copy).ToList();
            }
            return info;
        }

        #region 后台任务

        private static void Work()
        {
            while (true)
            {
                DownLoadResponseDto job;
                DownLoadRequestDto request;
                string folder;
                lock (_lock)
                {
                    // The empty check and the clearing of _worker happen in one lock, so a job is
                    // never left queued with no thread to run it.
                    if (_queue.Count == 0)
                    {
                        _current = null;
                        _worker = null;
                        return;
                    }
                    job = _queue.Dequeue();
                    // Removing the request keeps _requests limited to jobs that are still waiting.
                    request = _requests[job.job_id];
                    _requests.Remove(job.job_id);
                    // The folder is taken under the lock, so SetFolderPath during a run affects
                    // only later jobs.
                    folder = _filePath;
                    _current = job;
                    job.status = DownLoadResponseDto.Running;
                    job.queue_index = 0;
                    // Everyone left in the queue moves one place forward now that this job has
                    // left it.
                    foreach (var waiting in _queue) waiting.queue_index--;
                    Save(job);
                }
                try
                {
                    Run(job, request, folder);
                }
                catch (Exception ex)
                {
                    // the state file could not be written: the job still ends, in memory
                    lock (_lock)
                    {
                        job.status = DownLoadResponseDto.Failed;
                        job.message = ex.Message;
                    }
                }
            }
        }

        private static void Run(DownLoadResponseDto job, DownLoadRequestDto request, string folder)
        {
            // One DownloadBll serves all packages of the job.
            var bll = new DownloadBll();
            try
            {
                // Packages run in request order; the first failure stops the rest, and files
                // already built stay listed in job.files.
                foreach (var p in request.packages)
                {
                    // Package was checked at enqueue, so it is not null here.
                    string file = (string)Package(p.name).Invoke(bll, new object[] { job.branch_no, job.pos_id, p.old_ts, p.target_ts, folder, p.delete_zip_file_name });
                    lock (_lock)
                    {
                        // A package name given twice overwrites its file entry, while finished
                        // still counts it twice.
                        job.files[p.name] = file;
                        job.finished++;
                        // The state is saved after each package so FetchJobStatus shows progress.
                        Save(job);
                    }
                }
                End(job, DownLoadResponseDto.Done, string.Empty);
            }
            catch (Exception ex)
            {
                // Reflection wraps the package's exception in TargetInvocationException;
                // unwrapping reports the package's own message.
                End(job, DownLoadResponseDto.Failed, (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).Message);
            }
        }

        private static void End(DownLoadResponseDto job, string status, string message)
        {
            lock (_lock)
            {
                job.status = status;
                job.message = message;
                job.finish_time = DateTime.Now;
                Save(job);
            }
        }

        #endregion

        private static string Key(string branchNo, string posId)
        {
            return (branchNo ?? string.Empty).Trim() + "_" + (posId ?? string.Empty).Trim();
        }

        private static string MetaFile(string key)
        {
            // With no metadata folder, or a key with illegal file-name characters or "..", no file
            // is used: such jobs live only in memory and are lost on restart.
            if (string.IsNullOrEmpty(_metaDataPath) || key.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || key.Contains(".."))
            {
                return null;
            }
            return Path.Combine(_metaDataPath, key + ".json");
        }

        /// <summary>Writes the job's state file (under the lock).</summary>
        private static void Save(DownLoadResponseDto job)
        {
            string file = MetaFile(Key(job.branch_no, job.pos_id));
            if (file == null)
            {
                return;
            }
            // The folder is created on the first write if it does not exist.
            Directory.CreateDirectory(_metaDataPath);
            File.WriteAllText(file, JsonConvert.SerializeObject(job));
        }

        private static DownLoadResponseDto Copy(DownLoadResponseDto job)
        {
            // The JSON round trip gives a deep copy, the files map included, at the cost of one
            // serialization per call.
            var copy = (DownLoadResponseDto)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(job), typeof(DownLoadResponseDto));
            return copy;
        }

        private static FileInfo[] Files(string folder, string pattern)
        {
            // A missing folder reads as no files rather than throwing.
            return Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles(pattern) : new FileInfo[0];
        }
    }
}
