/*
 * Console host that opens a WCF ServiceHost for WebService, keeps it listening until Enter is
 * pressed, then closes it.
 */
using System;
using System.ServiceModel;

namespace TinyWcfServer
{
    class Server
    {
        static void Main(string[] args)
        {
            try
            {
                ServiceHost serviceHost;
                serviceHost = new ServiceHost(typeof(WebService));
                serviceHost.Open();
                Console.WriteLine("Service started. Press <enter> to stop.");
                Console.ReadLine();

                serviceHost.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.StackTrace);
                // Waits for Enter so the error text stays readable before the console exits.
                Console.ReadLine();
            }
        }
    }

}
