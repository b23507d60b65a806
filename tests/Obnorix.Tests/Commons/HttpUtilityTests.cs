/*
 * Tests HttpUtility.DeserializePostRequest against a local HttpListener. In the first test, a
 * background task serves one request, records the body and content type it received, and answers
 * with fixed JSON; the test then checks both the parsed result and how the form was encoded. The
 * second test posts to a port nobody listens on and expects a failure status with no result.
 * FreeUrl supplies the loopback URL both tests use.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Obnorix.Commons.Models;
using Obnorix.Commons.Utilities;
using Xunit;

namespace Obnorix.Tests.Commons
{
    public class HttpUtilityTests
    {
        public class Answer
        {
            public string YxStatus { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Binding a TcpListener to port 0 makes the OS pick a free port, which is read and then
        /// released. The returned URL ends in "/" because HttpListener prefixes must.
        /// </summary>
        private static string FreeUrl()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return "http://localhost:" + port + "/api/";
        }

        [Fact]
        public void FormPostReachesTheServerAndItsJsonComesBack()
        {
            string url = FreeUrl();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string body = null, contentType = null;
            Task serve = Task.Run(() =>
            {
                // GetContext blocks until the post arrives, so this task serves exactly one
                // request and then ends.
                HttpListenerContext ctx = listener.GetContext();
                contentType = ctx.Request.ContentType;
                body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                // The JSON names are camelCase while Answer's properties are PascalCase; the
                // asserts below show they still bind to YxStatus and Count.
                byte[] answer = Encoding.UTF8.GetBytes("{\"yxStatus\":\"success\",\"count\":3}");
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            });

            HttpResult<Answer> result = HttpUtility.DeserializePostRequest<Answer>(url + "login.json",
                new Dictionary<string, object> { { "accountName", "school" }, { "pwd", "p@ss" } });
            // Waits at most 5 seconds for the serving task before stopping the listener; the
            // wait's outcome is not checked.
            serve.Wait(5000);
            listener.Stop();

            Assert.Equal(HttpStatus.Success, result.HttpStatus);
            Assert.Equal("success", result.Result.YxStatus);
            Assert.Equal(3, result.Result.Count);
            // The pairs are joined with "&" in dictionary order, and "@" in the password is
            // percent-encoded as %40.
            Assert.Equal("accountName=school&pwd=p%40ss", body);
            Assert.StartsWith("application/x-www-form-urlencoded", contentType);
        }

        [Fact]
        public void NoServerGivesFailureAndNoResult()
        {
            // Nothing listens on the freshly released port, so the connection is refused before
            // any response exists.
            HttpResult<Answer> result = HttpUtility.DeserializePostRequest<Answer>(FreeUrl() + "login.json",
                new Dictionary<string, object> { { "accountName", "school" } });

            Assert.Equal(HttpStatus.Failure, result.HttpStatus);
            Assert.Null(result.Result);
        }
    }
}
