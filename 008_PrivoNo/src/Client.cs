/*
 * Connects over a local named pipe to a duplex WCF service addressed by a GUID, sends JSON
 * messages to it and acts on JSON events it pushes back. Initialize must run once before Instance
 * is read, because Instance throws until then and a second Initialize throws too. Incoming
 * callbacks reach the nested ClientImplementation, which reads the "event" property and either
 * navigates the main window, optionally with a script to run, or shuts the application down.
 * SendMessage sends JSON out through the same channel that carries the callbacks.
 */
using System;
using Newtonsoft.Json.Linq;
using Serilog;
using System.ServiceModel;
using PrivoNo.CommonLib.WCFInterfaces;

namespace PrivoNo
{
    class Client
    {
        /// <summary>
        /// Callback target for the duplex channel; each message must be a JSON object whose "event"
        /// property picks the action.
        /// </summary>
        class ClientImplementation : IClient
        {
            public void SendCallbackMessage(string message)
            {
                Log.Debug("Browser callback message received: {Message}", message);

                dynamic root = JObject.Parse(message);
                var eventName = (string)root.@event;
                Log.Information("Browser client received callback event: {EventName}", eventName);

                switch (eventName)
                {
                    case "EVT_NAVIGATE_BROWSER":
                        {
                            var jsEvent = root.data as JObject;
                            string jsEventMessage = null;

                            if (jsEvent.ContainsKey("jsEvent"))
                            {
                                // Builds a script that calls window.cloudEvents.fire with the
                                // nested event name in single quotes and the nested data inserted
                                // as JSON text, e.g. event x with data {"a":1} gives a fire('x',
                                // {"a":1}) call.
                                jsEventMessage = $"window.cloudEvents.fire('{root.data.jsEvent.@event}', {root.data.jsEvent.data});";
                            }

                            Log.Information("Browser client handling EVT_NAVIGATE_BROWSER. Url: {Url}. HasJavaScriptEvent: {HasJavaScriptEvent}", (string)root.data.URL, jsEventMessage != null);

                            var window = MainWindowInstance.Instance;
                            window.Navigate((string)root.data.URL, jsEventMessage);

                            break;
                        }
                    case "EVT_SHUTDOWN":
                        {
                            Log.Warning($"Browser client handling EVT_SHUTDOWN. Application shutdown requested by plugin.");

                            // Invoke runs the shutdown on the application dispatcher and blocks
                            // this callback until it returns.
                            App.Current.Dispatcher.Invoke(() =>
                            {
                                App.Current.Shutdown();
                            });

                            break;
                        }
                    // Unrecognised event names are ignored without logging.
                    default:
                        {
                            break;
                        }
                }
            }
        }

        private static Client _Instance;

        public static Client Instance
        {
            get
            {
                if (_Instance == null)
                {
                    throw new Exception("Client is not initialized.");
                }

                return _Instance;
            }
        }

        /// <summary>
        /// A second call throws, so a process holds at most one connection.
        /// </summary>
        public static void Initialize(string GUID)
        {
            if (_Instance != null)
            {
                Log.Debug("Client already been initialized.");
                throw new Exception("Client already been initialized.");
            }

            _Instance = new Client(GUID);
        }

        private IService _Service;

        private Client(string GUID)
        {
            // Wrapping the callback object in an InstanceContext lets the service call
            // SendCallbackMessage on this client.
            InstanceContext instanceContext = new InstanceContext(new ClientImplementation());

            // Size limits are raised to their maximum so large JSON messages are accepted, and the
            // receive timeout is unlimited so an idle channel stays open.
            var myBinding = new NetNamedPipeBinding();
            myBinding.MaxBufferPoolSize = Int32.MaxValue;
            myBinding.MaxBufferSize = Int32.MaxValue;
            myBinding.MaxReceivedMessageSize = Int32.MaxValue;
            myBinding.ReceiveTimeout = TimeSpan.MaxValue;

            var channelFactory = new DuplexChannelFactory<IService>(instanceContext, myBinding, new EndpointAddress("net.pipe://localhost/" + GUID));

            try
            {
                _Service = channelFactory.CreateChannel();
                _Service.Connect();
                Log.Information("Browser WCF client connected to plugin service. Guid: {Guid}", GUID);
            }
            catch (Exception e)
            {
                Log.Debug("Couldn't create connection. " + e.Message + " , " + e.StackTrace);
            }
        }

        public void SendMessage(string JSON)
        {
            Log.Debug("Browser message sent to plugin: {Message}", JSON);
            _Service.SendMessage(JSON);
        }
    }
}
