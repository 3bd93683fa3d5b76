/*
 * Implements the addition contract; PerCall mode builds a new instance for every incoming request.
 */
using System.ServiceModel;

namespace TinyWcfServer
{
    [ServiceBehavior(Namespace = "http://mydomain.com/system/",
        InstanceContextMode = InstanceContextMode.PerCall)]
    class WebService : IWebService
    {
        public int Sum(int a, int b)
        {
            return a + b;
        }
    }
}
