// Stand-in for the CashDro cash machine (a device) and its web service Cashdro3WS: an HTTPS
// endpoint on this machine (port = argument 1, 8443 by default; the IP setting of the till,
// cashDroIp, names 127.0.0.1:PORT) answering the operations BraleZo sends to
// /Cashdro3WS/index.php?operation=... A started operation is taken at acknowledgeOperationId and
// ends two seconds later as if the customer had put in (sale) or taken out (payment) the exact
// amount; finishOperation ends or cancels it at once; askMovements lists the ended operations.
// The TLS certificate is self-signed, made with openssl on first start (cashdro.pfx beside the
// program).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CashDroMachine
{
    /// <summary>
    /// Keeps every operation in one in-memory dictionary, which is lost when the process stops, and
    /// reads or changes it only inside Repondre under a single lock, because each connection is
    /// served on a pool thread. An operation goes from Q to E at acknowledgeOperationId, then to F
    /// either when askOperation polls two seconds or more later or when finishOperation arrives;
    /// one cancelled before that ends with zero totals. Each connection carries one request: only
    /// the query string of its request line is read, the headers are skipped, any body is ignored,
    /// and the answer closes the connection.
    /// </summary>
    internal class Operation
    {
        public string Id;
        public int Type;
        public long Montant;
        public string PosId;
        public string PosUser;
        public string Etat = "Q";
        public DateTime Debut;
        public DateTime Fin;
        public long TotalIn;
        public long TotalOut;
        public bool Importee;
    }

    internal static class Machine
    {
        private static readonly object verrou = new object();
        private static readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
        private static int compteur;

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8443;
            X509Certificate2 certificat = Certificat(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cashdro.pfx"));
            TcpListener ecoute = new TcpListener(IPAddress.Loopback, port);
            ecoute.Start();
            Console.WriteLine("CashDro stand-in: https://127.0.0.1:" + port + "/Cashdro3WS/index.php");
            while (true)
            {
                TcpClient client = ecoute.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Servir(client, certificat));
            }
        }

        private static X509Certificate2 Certificat(string pfx)
        {
            if (!File.Exists(pfx))
            {
                string cle = Path.GetTempFileName(), cert = Path.GetTempFileName();
                Executer("openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -days 3650 -keyout \"" + cle + "\" -out \"" + cert + "\"");
                Executer("openssl", "pkcs12 -export -inkey \"" + cle + "\" -in \"" + cert + "\" -out \"" + pfx + "\" -passout pass:cashdro -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
                File.Delete(cle);
                File.Delete(cert);
            }
            return new X509Certificate2(File.ReadAllBytes(pfx), "cashdro");
        }

        private static void Executer(string programme, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo(programme, arguments) { UseShellExecute = false, RedirectStandardError = true }))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(programme + " " + arguments);
            }
        }

        private static void Servir(TcpClient client, X509Certificate2 certificat)
        {
            try
            {
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream(), false))
                {
                    ssl.AuthenticateAsServer(certificat, false, SslProtocols.Tls12, false);
                    StreamReader lecteur = new StreamReader(ssl, Encoding.ASCII);
                    string ligne = lecteur.ReadLine() ?? "";
                    string entete;
                    while (!string.IsNullOrEmpty(entete = lecteur.ReadLine())) { }
                    string[] parties = ligne.Split(' ');
                    string cible = parties.Length > 1 ? parties[1] : "/";
                    int q = cible.IndexOf('?');
                    NameValueCollection requete = HttpUtility.ParseQueryString(q >= 0 ? cible.Substring(q + 1) : "");
                    string corps = Repondre(requete);
                    byte[] octets = Encoding.UTF8.GetBytes(corps);
                    byte[] tete = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + octets.Length + "\r\nConnection: close\r\n\r\n");
                    ssl.Write(tete, 0, tete.Length);
                    ssl.Write(octets, 0, octets.Length);
                    ssl.Flush();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
        }

        private static string Reponse(string code, object data)
        {
            return JsonConvert.SerializeObject(new JObject { ["code"] = code, ["data"] = data is JToken ? (JToken)data : new JValue(data) });
        }

        internal static string Repondre(NameValueCollection r)
        {
            string operation = r["operation"] ?? "";
            Console.WriteLine(operation + " " + (r["operationId"] ?? ""));
            lock (verrou)
            {
                Operation op;
                switch (operation)
                {
                    case "doTest":
                        return Reponse("1", "testOk");
                    case "startOperation":
                        JObject parametres = JObject.Parse(r["parameters"] ?? "{}");
                        op = new Operation
                        {
                            Id = "operation_" + (++compteur),
                            Type = Convert.ToInt32(r["type"], CultureInfo.InvariantCulture),
                            Montant = Convert.ToInt64((string)parametres["amount"] ?? "0", CultureInfo.InvariantCulture),
                            PosId = r["posid"] ?? "",
                            PosUser = r["posuser"] ?? ""
                        };
                        operations[op.Id] = op;
                        return Reponse("1", op.Id);
                    case "acknowledgeOperationId":
                        if (!operations.TryGetValue(r["operationId"] ?? "", out op)) return Reponse("0", "operation inconnue");
                        op.Etat = "E";
                        op.Debut = DateTime.Now;
                        return Reponse("1", "");
                    case "askOperation":
                        if (!operations.TryGetValue(r["operationId"] ?? "", out op))
                        {
                            return Reponse("1", new JObject { ["withError"] = "1", ["message"] = "", ["operation"] = new JObject { ["state"] = "I" } }.ToString(Formatting.None));
                        }
                        if (op.Etat == "E" && DateTime.Now >= op.Debut.AddSeconds(2))
                        {
                            Terminer(op, true);
                        }
                        return Reponse("1", new JObject
                        {
                            ["withError"] = "0",
                            ["message"] = "",
                            ["operation"] = new JObject
                            {
                                ["operationid"] = op.Id,
                                ["state"] = op.Etat,
                                ["total"] = (op.TotalIn - op.TotalOut).ToString(CultureInfo.InvariantCulture),
                                ["totalin"] = op.TotalIn.ToString(CultureInfo.InvariantCulture),
                                ["totalout"] = op.TotalOut.ToString(CultureInfo.InvariantCulture),
                                ["posid"] = op.PosId
                            }
                        }.ToString(Formatting.None));
                    case "finishOperation":
                        if (!operations.TryGetValue(r["operationId"] ?? "", out op)) return Reponse("0", "operation inconnue");
                        Terminer(op, r["type"] == "1");
                        return Reponse("1", "");
                    case "setOperationImported":
                        if (!operations.TryGetValue(r["operationId"] ?? "", out op)) return Reponse("0", "operation inconnue");
                        op.Importee = true;
                        return Reponse("1", "");
                    case "askPendingOperations":
                        return Reponse("1", new JArray(operations.Values.Where(o => o.Etat == "F" && !o.Importee).Select(o => o.Id)).ToString(Formatting.None));
                    case "getPiecesCurrency":
                        return Reponse("1", "{}");
                    case "getAlerts":
                    case "getDiagnosis":
                    case "getPendingPrintReports":
                    case "markReportAsPrinted":
                        return Reponse("1", "");
                    case "askMovements":
                        return Reponse("1", Mouvements(r).ToString(Formatting.None));
                    default:
                        return Reponse("0", "operation inconnue : " + operation);
                }
            }
        }

        /// <summary>
        /// Une vente (type 4) finie a reçu le montant, un paiement (type 3) l'a rendu ; une
        /// opération annulée rend ce qui était entré (rien ici).
        /// </summary>
        private static void Terminer(Operation op, bool fini)
        {
            if (op.Etat == "F") return;
            if (fini)
            {
                if (op.Type == 3) op.TotalOut = op.Montant; else op.TotalIn = op.Montant;
            }
            op.Etat = "F";
            op.Fin = DateTime.Now;
        }

        private static JObject Mouvements(NameValueCollection r)
        {
            DateTime debut = DateTime.ParseExact(r["fromDate"] ?? "", "yyyy-MM-dd_HH:mm:ss", CultureInfo.InvariantCulture);
            DateTime fin = DateTime.ParseExact(r["toDate"] ?? "", "yyyy-MM-dd_HH:mm:ss", CultureInfo.InvariantCulture);
            HashSet<int> types = new HashSet<int>(JArray.Parse(string.IsNullOrEmpty(r["operationType"]) ? "[{\"Id\":3},{\"Id\":4}]" : r["operationType"]).Select(t => (int)t["Id"]));
            string posuser = r["posuser"] ?? "";
            JArray mouvements = new JArray();
            foreach (Operation op in operations.Values.Where(o => o.Etat == "F" && o.Fin >= debut && o.Fin <= fin && types.Contains(o.Type) && (posuser == "" || o.PosUser == posuser)))
            {
                mouvements.Add(new JObject
                {
                    ["Name"] = "Efectivo",
                    ["Amount"] = (op.TotalIn + op.TotalOut).ToString(CultureInfo.InvariantCulture),
                    ["Type"] = op.Type,
                    ["PosId"] = op.PosId,
                    ["PosUser"] = op.PosUser,
                    ["AmountIn"] = op.TotalIn,
                    ["AmountOut"] = op.TotalOut,
                    ["Count"] = "1"
                });
            }
            return new JObject { ["movements"] = mouvements };
        }
    }
}
