// Stand-in for the face recognition clouds 010 calls (ReadSense "admins/customers/events/reports" API and DeepGlint
// "register/data" API), served on 127.0.0.1. It keeps registered members in memory: a member's person id is
// the MD5 of the face picture, so the same picture gives the same person. Sign-in is refused (a sign-in
// service); calls need a bearer token (ReadSense) or a valid dp-auth-v0 signature (DeepGlint). Every request
// is recorded (method, path and query, headers, body) for inspection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FaceCloud
{
    public class RecordedRequest
    {
        public string Method;
        public string PathAndQuery;
        public NameValueHeaders Headers;
        public string Body;
    }

    public class NameValueHeaders : Dictionary<string, string>
    {
        public NameValueHeaders() : base(StringComparer.OrdinalIgnoreCase) { }
    }

    public class Member
    {
        public string PersonId;
        public string Name;
        public string Phone;
        public byte[] Picture;
        public DateTime CreatedAt;
    }

    public class FaceCloudServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> dgKeys;
        private readonly object sync = new object();
        private readonly Thread thread;
        public readonly List<RecordedRequest> Requests = new List<RecordedRequest>();
        public readonly List<Member> Members = new List<Member>();

        /// <summary>Base URL, e.g. http://127.0.0.1:18181/</summary>
        public string BaseUrl { get; private set; }

        /// <param name="port">port on 127.0.0.1</param>
        /// <param name="dgKeys">DeepGlint access key → secret key</param>
        public FaceCloudServer(int port, Dictionary<string, string> dgKeys)
        {
            this.dgKeys = dgKeys ?? new Dictionary<string, string>();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch
                {
                    return;
                }
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Reply(ctx, 500, "{\"error\":" + JsonConvert.ToString(ex.Message) + "}");
                }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string body;
            using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                body = r.ReadToEnd();
            }
            var rec = new RecordedRequest { Method = ctx.Request.HttpMethod, PathAndQuery = ctx.Request.Url.PathAndQuery, Headers = new NameValueHeaders(), Body = body };
            foreach (string key in ctx.Request.Headers.AllKeys)
            {
                rec.Headers[key] = ctx.Request.Headers[key];
            }
            lock (sync)
            {
                Requests.Add(rec);
            }
            string path = ctx.Request.Url.AbsolutePath.TrimStart('/');

            if (path.EndsWith("sign_in"))
            {
                Reply(ctx, 401, "{\"error\":\"sign-in refused\"}");
                return;
            }
            if (path.StartsWith("faces/") && ctx.Request.HttpMethod == "GET")
            {
                Member m = Find(Path.GetFileNameWithoutExtension(path));
                if (m == null)
                {
                    Reply(ctx, 404, "{}");
                    return;
                }
                ctx.Response.ContentType = "image/jpeg";
                ctx.Response.OutputStream.Write(m.Picture, 0, m.Picture.Length);
                ctx.Response.Close();
                return;
            }
            if (path == "customers" || path == "company/events" || path == "company/reports/group_by_event")
            {
                string auth = ctx.Request.Headers["authorization"];
                if (string.IsNullOrEmpty(auth) || !auth.StartsWith("Bearer ") || auth.Length <= 7)
                {
                    Reply(ctx, 401, "{\"error\":\"unauthorized\"}");
                    return;
                }
                if (path == "customers" && ctx.Request.HttpMethod == "POST")
                {
                    JObject c = (JObject)JObject.Parse(body)["customer"];
                    byte[] pic = c["avatar"] != null ? Convert.FromBase64String((string)c["avatar"]) : Download((string)c["avatar_url"]);
                    Member m = AddMember((string)c["name"], (string)c["phone"], pic);
                    Reply(ctx, 201, JsonConvert.SerializeObject(new { id = Members.IndexOf(m) + 1, name = m.Name, person_id = m.PersonId, avatar = new { url = BaseUrl + "faces/" + m.PersonId + ".jpg" } }));
                    return;
                }
                if (path == "company/reports/group_by_event")
                {
                    // today's visitors are today's registered members (all of them members, age unknown)
                    var today = Snapshot().Where(m => m.CreatedAt.Date == DateTime.Today).ToList();
                    object data = ctx.Request.QueryString["period"] == "hour"
                        ? (object)today.GroupBy(m => m.CreatedAt.Hour).Select(g => new { time = DateTime.Today.AddHours(g.Key).ToString("yyyy-MM-dd HH:mm:ss"), customer_count = g.Count(), vip_count = g.Count() })
                        : new[] { new { time = DateTime.Today.ToString("yyyy-MM-dd"), customer_count = today.Count, vip_count = today.Count, male_count = 0, female_count = 0, age_count = new object[0] } };
                    Reply(ctx, 200, JsonConvert.SerializeObject(new { Data = data }));
                    return;
                }
                if (path == "company/events" && ctx.Request.HttpMethod == "GET")
                {
                    long from;
                    long.TryParse(ctx.Request.QueryString["from_date"], out from);
                    var list = Snapshot().Where(m => ToUnix(m.CreatedAt) >= from).Reverse().Select((m, i) => new
                    {
                        id = i + 1,
                        person_id = m.PersonId,
                        original_face = new { url = BaseUrl + "faces/" + m.PersonId + ".jpg" },
                        capture_at = m.CreatedAt,
                        first_face = new { age = 30 }
                    });
                    Reply(ctx, 200, JsonConvert.SerializeObject(list));
                    return;
                }
            }
            if (path == "register/add" || path == "data/face/list")
            {
                if (!CheckDgSign(ctx.Request, body))
                {
                    Reply(ctx, 401, "{\"Code\":401,\"Msg\":\"signature mismatch\"}");
                    return;
                }
                JObject req = JObject.Parse(body);
                if (path == "register/add")
                {
                    var url = (string)req["Images"]?[0]?["URL"];
                    Member m = AddMember((string)req["Name"], null, Download(url));
                    Reply(ctx, 200, JsonConvert.SerializeObject(new { Code = 0, Msg = "OK", Data = new { RegisterID = m.PersonId, RepoID = (string)req["RepoID"], Name = m.Name, PersonID = m.PersonId, Status = "1" } }));
                    return;
                }
                long start = (long?)req["StartTime"] ?? 0, end = (long?)req["EndTime"] ?? long.MaxValue;
                var faces = Snapshot().Where(m => ToUnix(m.CreatedAt) * 1000 >= start - 1000 && ToUnix(m.CreatedAt) * 1000 <= end + 1000)
                    .Select(m => new { FaceID = m.PersonId, PersonID = m.PersonId, Age = 30, ImageUrl = BaseUrl + "faces/" + m.PersonId + ".jpg" }).ToList();
                Reply(ctx, 200, JsonConvert.SerializeObject(new { Code = 0, Msg = "OK", Data = new { CaptureFaces = faces } }));
                return;
            }
            Reply(ctx, 404, "{\"error\":\"not found\"}");
        }

        /// <summary>dp-auth-v0: Authorization "authkey access_key:hex(HMAC-SHA256(secret, method\npath\nX-Dp-Date\nmd5(body)))".</summary>
        private bool CheckDgSign(HttpListenerRequest request, string body)
        {
            string auth = request.Headers["Authorization"], date = request.Headers["X-Dp-Date"];
            if (auth == null || date == null || !auth.StartsWith("dp-auth-v0 "))
            {
                return false;
            }
            string[] parts = auth.Substring(11).Split(':');
            string secret;
            if (parts.Length != 2 || !dgKeys.TryGetValue(parts[0], out secret))
            {
                return false;
            }
            string toSign = request.HttpMethod + "\n" + request.Url.AbsolutePath + "\n" + date + "\n" + Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(body)));
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                return Hex(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign))) == parts[1];
            }
        }

        private Member AddMember(string name, string phone, byte[] picture)
        {
            using (Image img = Image.FromStream(new MemoryStream(picture)))
            {
                // only a picture is accepted as a face
            }
            string id = Hex(MD5.Create().ComputeHash(picture));
            lock (sync)
            {
                Member m = Members.FirstOrDefault(x => x.PersonId == id);
                if (m == null)
                {
                    m = new Member { PersonId = id, Picture = picture };
                    Members.Add(m);
                }
                m.Name = name;
                m.Phone = phone;
                m.CreatedAt = DateTime.Now;
                return m;
            }
        }

        private Member Find(string id)
        {
            lock (sync)
            {
                return Members.FirstOrDefault(x => x.PersonId == id);
            }
        }

        private List<Member> Snapshot()
        {
            lock (sync)
            {
                return Members.ToList();
            }
        }

        private byte[] Download(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentException("no picture");
            }
            if (url.StartsWith(BaseUrl + "faces/"))
            {
                return Find(Path.GetFileNameWithoutExtension(url)).Picture;
            }
            using (WebClient wc = new WebClient())
            {
                return wc.DownloadData(url);
            }
        }

        private static long ToUnix(DateTime t)
        {
            return (long)(t.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        private static string Hex(byte[] b)
        {
            return string.Concat(b.Select(x => x.ToString("x2")));
        }

        private static void Reply(HttpListenerContext ctx, int status, string json)
        {
            byte[] data = Encoding.UTF8.GetBytes(json);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    public static class Program
    {
        /// <summary>FaceCloud.exe [port]: serves until Enter (DeepGlint keys: the placeholder pair the code carries).</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18181;
            using (var server = new FaceCloudServer(port, new Dictionary<string, string> { { "<ACCESS_KEY>", "<SECRET_KEY>" } }))
            {
                Console.WriteLine("face cloud stand-in on " + server.BaseUrl + " (Enter stops)");
                Console.ReadLine();
            }
        }
    }
}
