// Stand-in for the Cashlogy cash machine (a device): it watches the folder that the settings name
// (argument 1, else the cashlogy_dossier element of confgestcomm.xml in the working folder), takes
// each payment order NUMTICKET.azk that BraleZo.Cashlogy drops there, and after a short while
// answers NUMTICKET.rep "OK;amount in cents" as if the customer had paid it all; an order
// cancelled by NUMTICKET.ann is answered "KO;annulation".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;

namespace CashlogyMachine
{
    internal static class Machine
    {
        private static int Main(string[] args)
        {
            string dossier = args.Length > 0 ? args[0] : DossierConfiguration("confgestcomm.xml");
            if (string.IsNullOrWhiteSpace(dossier))
            {
                Console.Error.WriteLine("usage: CashlogyMachine.exe DOSSIER (or cashlogy_dossier in confgestcomm.xml)");
                return 1;
            }
            int delai_ms = args.Length > 1 ? int.Parse(args[1]) : 1000;
            Directory.CreateDirectory(dossier);
            Console.WriteLine("Cashlogy stand-in: " + dossier);
            Dictionary<string, KeyValuePair<DateTime, string>> en_cours = new Dictionary<string, KeyValuePair<DateTime, string>>();
            while (true)
            {
                foreach (string ordre in Directory.GetFiles(dossier, "*.azk"))
                {
                    string ticket = Path.GetFileNameWithoutExtension(ordre);
                    string[] champs = File.ReadAllText(ordre, Encoding.UTF8).Trim().Split(';');
                    File.Delete(ordre);
                    string montant = champs.Length > 1 ? champs[1] : "0";
                    en_cours[ticket] = new KeyValuePair<DateTime, string>(DateTime.Now.AddMilliseconds(delai_ms), montant);
                    Console.WriteLine("ticket " + ticket + ": " + montant + " cents");
                }
                foreach (string ticket in new List<string>(en_cours.Keys))
                {
                    string annulation = Path.Combine(dossier, ticket + ".ann");
                    if (File.Exists(annulation))
                    {
                        File.Delete(annulation);
                        Repondre(dossier, ticket, "KO;annulation");
                        en_cours.Remove(ticket);
                    }
                    else if (DateTime.Now >= en_cours[ticket].Key)
                    {
                        Repondre(dossier, ticket, "OK;" + en_cours[ticket].Value);
                        en_cours.Remove(ticket);
                    }
                }
                Thread.Sleep(100);
            }
        }

        private static void Repondre(string dossier, string ticket, string texte)
        {
            string temp = Path.Combine(dossier, ticket + ".rep.tmp");
            File.WriteAllText(temp, texte, Encoding.UTF8);
            File.Move(temp, Path.Combine(dossier, ticket + ".rep"));
            Console.WriteLine("ticket " + ticket + ": " + texte);
        }

        private static string DossierConfiguration(string fichier)
        {
            if (!File.Exists(fichier)) return "";
            XmlDocument doc = new XmlDocument();
            doc.Load(fichier);
            XmlNodeList noeuds = doc.GetElementsByTagName("cashlogy_dossier");
            return noeuds.Count > 0 ? noeuds[0].InnerText.Trim() : "";
        }
    }
}
