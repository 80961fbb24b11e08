// Stand-in for Microsoft SQL Server: a TDS endpoint on 127.0.0.1 that hands the work to PostgreSQL 15,
// and the SQL Server Browser (UDP 1434) that gives its TCP port for any instance name.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BraleZo.SqlServer
{
    static class Program
    {
        static int Reglage(string nom, int defaut) => int.TryParse(Environment.GetEnvironmentVariable(nom), out var v) ? v : defaut;

        static void Main()
        {
            int port = Reglage("BRALEZO_SQL_PORT", 1433);
            Executeur.PgPort = Reglage("BRALEZO_PG_PORT", 15432);
            try { Executeur.PreparerBase("master"); } catch (Exception x) { Console.Error.WriteLine(x.Message); }
            new Thread(() => Navigateur(Reglage("BRALEZO_SQL_BROWSER_PORT", 1434), port)) { IsBackground = true }.Start();
            // Only the loopback address is listened on, so clients on other machines cannot reach
            // this endpoint, whereas SQL Server can listen on every address that is configured for
            // TCP.
            var ecoute = new TcpListener(IPAddress.Loopback, port);
            ecoute.Start();
            Console.Error.WriteLine("SQL Server (stand-in) écoute sur 127.0.0.1:" + port + ", PostgreSQL sur le port " + Executeur.PgPort);
            while (true)
            {
                var c = ecoute.AcceptTcpClient();
                new Thread(() => new Session(c).Servir()) { IsBackground = true }.Start();
            }
        }

        /// <summary>SQL Server Browser: answers CLNT_UCAST_INST / CLNT_BCAST_EX with the TCP port.</summary>
        static void Navigateur(int portUdp, int portTcp)
        {
            try
            {
                using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, portUdp));
                while (true)
                {
                    var de = new IPEndPoint(IPAddress.Any, 0);
                    var req = udp.Receive(ref de);
                    if (req.Length == 0 || req[0] < 2 || req[0] > 4) continue;
                    // Any instance name gets the same TCP port, and the reply always has a fixed
                    // server name and version, whereas the SQL Server Browser answers only for
                    // installed instances and reports each instance's own details.
                    var inst = req[0] == 4 && req.Length > 1 ? Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
                    var texte = "ServerName;BRALEZO;InstanceName;" + inst + ";IsClustered;No;Version;10.50.1600.1;tcp;" + portTcp + ";;";
                    var o = Encoding.ASCII.GetBytes(texte);
                    var rep = new byte[o.Length + 3];
                    rep[0] = 5; rep[1] = (byte)o.Length; rep[2] = (byte)(o.Length >> 8);
                    Array.Copy(o, 0, rep, 3, o.Length);
                    udp.Send(rep, rep.Length, de);
                }
            }
            catch (Exception x) { Console.Error.WriteLine("Browser SQL (UDP " + portUdp + ") : " + x.Message); }
        }
    }
}
