/*
 * Hosts the web service at the URI given as the first command-line argument.
 */
using System;
using System.ServiceModel.Web;
using System.Threading;

namespace RenneDor.Ezsocio.WebServices
{
    public class Program
    {
        public static void Main(string[] args)
        {
            WebServiceHost host = new WebServiceHost(typeof(OnOWebService), new Uri(args[0]));
            host.Open();
            // Blocks the main thread forever so the host keeps serving.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
