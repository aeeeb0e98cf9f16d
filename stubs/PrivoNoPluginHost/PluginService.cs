// Stand-in for the PrivoNo plug-in's pipe service: serves IService at net.pipe://localhost/<GUID>, keeps what the browser posts and sends events back.
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using PrivoNo.CommonLib.WCFInterfaces;

namespace PrivoNoPluginHost
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PluginService : IService
    {
        private IClient _Browser;

        public BlockingCollection<string> Messages { get; } = new BlockingCollection<string>();

        public static ServiceHost Open(PluginService service, string guid)
        {
            var binding = new NetNamedPipeBinding { MaxReceivedMessageSize = int.MaxValue, ReceiveTimeout = TimeSpan.MaxValue };
            var host = new ServiceHost(service, new Uri("net.pipe://localhost/" + guid));
            host.AddServiceEndpoint(typeof(IService), binding, "");
            host.Open();
            return host;
        }

        public void Connect()
        {
            _Browser = OperationContext.Current.GetCallbackChannel<IClient>();
        }

        public void SendMessage(string message)
        {
            Messages.Add(message);
        }

        /// <summary>Sends an event (JSON text) to the connected browser.</summary>
        public void Send(string json)
        {
            if (_Browser == null)
            {
                throw new InvalidOperationException("No browser has connected.");
            }
            _Browser.SendCallbackMessage(json);
        }
    }
}
