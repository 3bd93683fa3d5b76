/*
 * Defines the WCF service contract with one Sum operation and forbids sessions on its endpoints.
 */
using System.ServiceModel;

namespace TinyWcfServer
{
    [ServiceContract(Namespace = "http://mydomain.com/system/",
        SessionMode = SessionMode.NotAllowed)]
    public interface IWebService
    {
        [OperationContract]
        int Sum(int a, int b);
    }
}
