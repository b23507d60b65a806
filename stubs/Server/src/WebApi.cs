// Stand-in for the vendor web API (YXWebBaseUrl + YXWebAPIConst paths): form POSTs with URL-encoded
// values as HttpUtility sends them, answered with JSON that HttpResult/BaseJson read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obnorix.Commons.Consts;

namespace Obnorix.Server
{
    public class WebApi
    {
        public const string Prefix = "http://localhost:8080/garvorio/";

        private readonly HttpListener _listener = new HttpListener();
        /// <summary>Path (YXWebAPIConst) → form field names, in the order the client sends them, and the handler.</summary>
        private readonly Dictionary<string, KeyValuePair<string[], Func<Dictionary<string, string>, JObject>>> _routes =
            new Dictionary<string, KeyValuePair<string[], Func<Dictionary<string, string>, JObject>>>();

        public WebApi()
        {
            Route(YXWebAPIConst.GetLoginInfoURI, new[] { "accountName", "pwd" }, GetLoginInfo);
            Route(YXWebAPIConst.SupportSubmitException, new[] { "content", "loginAccountName", "session" }, SubmitException);
        }

        private void Route(string path, string[] fields, Func<Dictionary<string, string>, JObject> handler)
        {
            _routes[path] = new KeyValuePair<string[], Func<Dictionary<string, string>, JObject>>(fields, handler);
        }

        public void Start()
        {
            _listener.Prefixes.Add(Prefix);
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        try { Answer(context); }
                        catch (Exception e) { Console.WriteLine(e); context.Response.Abort(); }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Answer(HttpListenerContext context)
        {
            if (VersionApi.TryAnswer(context)) return;
            string path = context.Request.Url.AbsolutePath.Substring("/garvorio".Length);
            KeyValuePair<string[], Func<Dictionary<string, string>, JObject>> route;
            if (!_routes.TryGetValue(path, out route))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            JObject answer = route.Value(ParseForm(body, route.Key));
            Console.WriteLine("web {0} → yxStatus {1}", path, answer[YXWebRespConst.KEY_YX_STATUS]);
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The client joins "key=value" with '&amp;' and URL-encodes the values. Each known field runs from
        /// its own "key=" to the next known field's "&amp;key=", and its value is decoded.
        /// </summary>
        private static Dictionary<string, string> ParseForm(string body, string[] fields)
        {
            var starts = new SortedDictionary<int, string>();
            foreach (string field in fields)
            {
                int at = body.StartsWith(field + "=") ? 0 : body.LastIndexOf("&" + field + "=");
                if (at >= 0)
                {
                    starts[at] = field;
                }
            }
            var values = new Dictionary<string, string>();
            var positions = new List<int>(starts.Keys);
            for (int i = 0; i < positions.Count; i++)
            {
                string field = starts[positions[i]];
                int from = positions[i] + (positions[i] == 0 ? 0 : 1) + field.Length + 1;
                int to = i + 1 < positions.Count ? positions[i + 1] : body.Length;
                values[field] = WebUtility.UrlDecode(body.Substring(from, to - from));
            }
            return values;
        }

        private static string Field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : null;
        }

        private static JObject Status(int yxStatus)
        {
            return new JObject { { YXWebRespConst.KEY_YX_STATUS, yxStatus } };
        }

        private JObject GetLoginInfo(Dictionary<string, string> form)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                AccountRow account = store.FindAccount(Field(form, "accountName"));
                if (account == null)
                {
                    return Status(YXWebRespConst.YX_STATUS_USER_NOT_EXIST);
                }
                if (account.Password != Field(form, "pwd"))
                {
                    return Status(YXWebRespConst.YX_STATUS_ACCOUNT_OR_PWD_ERR);
                }
                string session = Guid.NewGuid().ToString("N");
                store.Sessions[session] = new SessionRow { UserName = account.UserName, CreatedAt = DateTime.Now };
                CompanyRow company = store.Company;
                JObject answer = Status(YXWebRespConst.YX_STATUS_SUCCESS);
                answer["urgencyId"] = company.UrgencyId;
                answer["urgencyContent"] = company.UrgencyContent;
                answer["latestVersionNum"] = company.LatestVersionNum;
                answer["companyName"] = company.Name;
                answer["companyId"] = company.Id;
                answer["session"] = session;
                answer["customerLevel"] = company.CustomerLevel;
                answer["renewalDate"] = company.RenewalDate;
                answer["renewalUrl"] = company.RenewalUrl;
                answer["serverIp"] = company.ServerIp;
                answer["serverPort"] = company.ServerPort;
                return answer;
            }
        }

        private JObject SubmitException(Dictionary<string, string> form)
        {
            var report = new ExceptionReportRow
            {
                Content = Field(form, "content"),
                LoginAccountName = Field(form, "loginAccountName"),
                Session = Field(form, "session"),
                ReceivedAt = DateTime.Now
            };
            Store store = Store.Current;
            lock (store.Sync)
            {
                store.ExceptionReports.Add(report);
            }
            Console.WriteLine("error report #{0} from '{1}':{2}{3}", store.ExceptionReports.Count, report.LoginAccountName,
                Environment.NewLine, report.Content);
            return Status(YXWebRespConst.YX_STATUS_SUCCESS);
        }
    }
}
