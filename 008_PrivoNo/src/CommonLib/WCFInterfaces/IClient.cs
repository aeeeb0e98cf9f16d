using System.ServiceModel;

namespace PrivoNo.CommonLib.WCFInterfaces
{
    /// <summary>
    /// The browser's side of the duplex pipe: the plug-in sends events as JSON text.
    /// </summary>
    public interface IClient
    {
        [OperationContract(IsOneWay = true)]
        void SendCallbackMessage(string message);
    }
}
