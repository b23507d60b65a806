// Stand-in for the school server's WCF services: one ServiceHost per contract the jobs call, over
// BasicHttpBinding at BaseAddress + the relative address the client class names (remoteAddr).
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Server.Services.Logins;
using Obnorix.Server.Services.Persons;
using Obnorix.Services.Interfaces.Logins;
using Obnorix.Services.Interfaces.Persons;

namespace Obnorix.Server
{
    public class WcfHosts
    {
        public const string BaseAddress = "http://localhost:4763";

        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();

        public void Open()
        {
            Host<ILoginService, LoginService>("/Logins/LoginService.svc");
            Host<IMonitorStudentService, MonitorStudentService>("/Persons/MonitorStudentService.svc");
        }

        private void Host<TContract, TService>(string relativeAddress)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, HostNameComparisonMode = HostNameComparisonMode.Exact };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var host = new ServiceHost(typeof(TService), new Uri(BaseAddress + relativeAddress));
            host.AddServiceEndpoint(typeof(TContract), binding, "");
            host.Open();
            _hosts.Add(host);
        }

        public void Close()
        {
            foreach (ServiceHost host in _hosts)
            {
                host.Close();
            }
        }
    }
}
