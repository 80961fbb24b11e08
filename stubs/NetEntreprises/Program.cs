// Stand-in for the net-entreprises DSN web services (authentication, deposit, returns), answering
// on this machine at the address the DSN_Services settings name (default http://127.0.0.1:8095/).
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace NetEntreprises
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string prefixe = args.Length > 0 ? args[0] : "http://127.0.0.1:8095/";
            HttpListener ecoute = new HttpListener();
            ecoute.Prefixes.Add(prefixe);
            ecoute.Start();
            Console.WriteLine("net-entreprises (stand-in) : " + prefixe);
            while (true)
            {
                HttpListenerContext contexte = ecoute.GetContext();
                try
                {
                    Repondre(contexte);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        private static void Repondre(HttpListenerContext contexte)
        {
            string chemin = contexte.Request.Url.AbsolutePath.ToLowerInvariant();
            string corps = LireCorps(contexte.Request);
            Console.WriteLine("{0} {1} ({2} octets)", contexte.Request.HttpMethod, chemin, corps.Length);

            int statut = 200;
            string reponse;
            string type = "application/xml";
            if (chemin.StartsWith("/authentifier/"))
            {
                // A token for any identifiers that name a SIRET; none refused otherwise.
                if (corps.Contains("<siret>"))
                {
                    // The token is random and no later route checks it, so deposits and lists
                    // succeed without authenticating, unlike the real service.
                    reponse = Guid.NewGuid().ToString("N");
                    type = "text/plain";
                }
                else
                {
                    statut = 401;
                    reponse = "";
                }
            }
            else if (chemin.StartsWith("/deposer-dsn/"))
            {
                // Deposit receipt: the flow gets an id and the reception time.
                reponse = string.Format("<depot><idflux>{0}</idflux><date_reception>{1:yyyy-MM-dd}</date_reception><heure_reception>{1:HH:mm:ss}</heure_reception><lignes>{2}</lignes></depot>",
                    Guid.NewGuid().ToString("N"), DateTime.Now, corps.Split('\n').Length);
            }
            else if (chemin.StartsWith("/lister-retours-flux/") || chemin.StartsWith("/lister-retours-declarant/"))
            {
                // Always empty here, whatever flow or declarant is asked, where the real service
                // lists the returns it has produced.
                reponse = "<retours/>";
            }
            else if (chemin.StartsWith("/lister-fiches-declarant/"))
            {
                reponse = "<fiches/>";
            }
            else if (chemin.StartsWith("/telecharger-retour"))
            {
                reponse = "<retour><envoi/></retour>";
            }
            else
            {
                statut = 404;
                reponse = "";
            }

            byte[] octets = Encoding.UTF8.GetBytes(reponse);
            contexte.Response.StatusCode = statut;
            contexte.Response.ContentType = type;
            contexte.Response.ContentLength64 = octets.Length;
            contexte.Response.OutputStream.Write(octets, 0, octets.Length);
            contexte.Response.Close();
        }

        private static string LireCorps(HttpListenerRequest requete)
        {
            if (!requete.HasEntityBody)
                return "";
            Stream flux = requete.InputStream;
            if (string.Equals(requete.Headers["Content-Encoding"], "gzip", StringComparison.OrdinalIgnoreCase))
                flux = new GZipStream(flux, CompressionMode.Decompress);
            using (StreamReader lecteur = new StreamReader(flux))
                return lecteur.ReadToEnd();
        }
    }
}
