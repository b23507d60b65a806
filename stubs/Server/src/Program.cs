// Stand-in for the school server (WCF services on http://localhost:4763) and the vendor web API
// (http://localhost:8080/garvorio), the two servers the client talks to; both answer from one
// in-memory store seeded from ServerData.json beside this program. Serves this machine only.
using System;
using System.IO;
using System.Threading;

namespace Obnorix.Server
{
    public class Program
    {
        private WebApi _webApi;
        private WcfHosts _wcfHosts;

        /// <summary>Seeds the store from the data file (ServerData.json beside the program by default) and starts serving.</summary>
        public static Program Start(string dataFile = null)
        {
            // Each WCF host keeps two pool threads waiting for its requests; Mono adds pool threads slowly,
            // so without room for them a request waits half a minute for a thread to take it. The room
            // takes only in a process whose pool has not run yet (build-and-test.sh makes it for the tests).
            ThreadPool.SetMinThreads(128, 128);
            Store.Current = Store.Load(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.json"));
            var program = new Program { _webApi = new WebApi(), _wcfHosts = new WcfHosts() };
            program._webApi.Start();
            program._wcfHosts.Open();
            return program;
        }

        public void Stop()
        {
            _wcfHosts.Close();
            _webApi.Stop();
        }

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : null);
            Console.WriteLine("web API on {0}, WCF services on {1}", WebApi.Prefix, WcfHosts.BaseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
