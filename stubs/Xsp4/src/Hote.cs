// Stands in for Mono's xsp4: lives in the ASP.NET application domain and hands every request that
// an HttpListener receives to HttpRuntime.
using System;
using System.Net;
using System.Threading;
using System.Web;

namespace BraleZo.Xsp4
{
    public class Hote : MarshalByRefObject
    {
        private HttpListener ecoute;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Ecouter(string prefixe)
        {
            ecoute = new HttpListener();
            ecoute.Prefixes.Add(prefixe);
            ecoute.Start();
            new Thread(Boucle) { IsBackground = true }.Start();
        }

        private void Boucle()
        {
            while (ecoute.IsListening)
            {
                HttpListenerContext contexte = ecoute.GetContext();
                ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        HttpRuntime.ProcessRequest(new Requete(contexte));
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                        contexte.Response.Abort();
                    }
                });
            }
        }
    }
}
