using System.ServiceModel;

namespace PrivoNo.CommonLib.WCFInterfaces
{
    /// <summary>
    /// The plug-in's side of the duplex pipe: the browser connects once, then posts each page
    /// message as JSON text.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IClient))]
    public interface IService
    {
        [OperationContract]
        void Connect();

        [OperationContract(IsOneWay = true)]
        void SendMessage(string message);
    }
}
