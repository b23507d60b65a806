using System;
using System.ServiceModel;
using System.Threading;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.ServiceClients
{
    /// <summary>
    /// WCF client base: a BasicHttpBinding channel to remoteAddr. A call that fails on the way
    /// (no answer, time-out, fault) is retried as asked and then yields null, which callers report
    /// as a connection time-out.
    /// </summary>
    public abstract class ServiceClientBase<T> where T : class
    {
        /// <summary>
        /// 服务地址(EndPointBaseHost + 服务相对地址), set by each client's constructor
        /// </summary>
        protected string remoteAddr;

        private ChannelFactory<T> _factory;
        private T _channel;

        protected T Channel
        {
            get
            {
                if (_channel == null)
                {
                    var binding = new BasicHttpBinding();
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                    _factory = new ChannelFactory<T>(binding, new EndpointAddress(remoteAddr));
                    _channel = _factory.CreateChannel();
                }
                return _channel;
            }
        }

        protected TResult InvokeServiceMethod<TResult>(BaseRequest req, Func<TResult> call)
        {
            return InvokeServiceMethod(req, call, 0);
        }

        protected TResult InvokeServiceMethod<TResult>(BaseRequest req, Func<TResult> call, int retryTimes)
        {
            return Invoke(req, call, retryTimes, AppBaseLocator.LoginAccountName, AppBaseLocator.Session);
        }

        protected TResult InvokeServiceMethod<TResult>(BaseRequest req, Func<TResult> call, string loginAccountName, string session)
        {
            return Invoke(req, call, 0, loginAccountName, session);
        }

        private TResult Invoke<TResult>(BaseRequest req, Func<TResult> call, int retryTimes, string loginAccountName, string session)
        {
            req.LoginAccountName = loginAccountName;
            req.Session = session;
            // Mono's HttpWebRequest awaits inside a call on the caller's SynchronizationContext; on a screen's
            // UI thread, which is blocked in the call, that await now and then can not resume before the time-out.
            SynchronizationContext context = SynchronizationContext.Current;
            for (int i = 0; ; i++)
            {
                try
                {
                    SynchronizationContext.SetSynchronizationContext(null);
                    return call();
                }
                catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
                {
                    // A faulted channel can not be used again; the next call opens a new one.
                    ((ICommunicationObject)_channel)?.Abort();
                    _factory?.Abort();
                    _channel = null;
                    if (i >= retryTimes)
                    {
                        return default(TResult);
                    }
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }
    }
}
