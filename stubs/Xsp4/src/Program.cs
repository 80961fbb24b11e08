// Stands in for Mono's xsp4 (Debian's mono-xsp4 4.2 no longer loads under Mono 6.8: its web source
// names TLS types that Mono.Security has dropped). Serves one ASP.NET folder through System.Web:
//   mono Xsp4.exe --address 127.0.0.1 --port 8080 --root <folder>   (assemblies in <folder>/bin)
using System;
using System.IO;
using System.Threading;
using System.Web.Hosting;

namespace BraleZo.Xsp4
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string adresse = "127.0.0.1", racine = ".";
            int port = 8080;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--address") adresse = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--root") racine = args[i + 1];
            }
            racine = Path.GetFullPath(racine);
            var hote = (Hote)ApplicationHost.CreateApplicationHost(typeof(Hote), "/", racine);
            hote.Ecouter("http://" + adresse + ":" + port + "/");
            Console.WriteLine("Listening on http://" + adresse + ":" + port + "/, root " + racine);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
