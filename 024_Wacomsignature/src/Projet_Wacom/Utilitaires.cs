/*
 * Static helpers for SQL Server access and the local network. The connection-string builders
 * choose localhost when the address is exactly String.Empty and a TCP/IP network source otherwise,
 * each with a fixed catalog; checkconnexion probes a server through one of them. Other helpers
 * list or look up IPv4 addresses of interfaces that are up, reformat a MAC string, and split an
 * integer into bit positions.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.SqlClient;


namespace Projet_Wacom
{
    static class Utilitaires
    {
       



        #region Reseaux_LOCAL



        /// <summary>
        /// Verify if connexion is ok. 
        /// </summary>
        /// <param name="adress_ip"></param>
        /// <param name="instance"></param>
        /// <returns></returns>
        internal static bool checkconnexion(String adress_ip, String instance)
        {
            bool etat = false;

            // Only the gestion_commerciale catalog is probed, so a server that is reachable but
            // lacks that catalog or refuses the login counts as unreachable.
            string myconnexion_string = connexion_string_v2(adress_ip, instance);         

            try
            {
                using (SqlConnection sqlconnexion = new SqlConnection(myconnexion_string))
                {
                    const string Requete_check = @"select 1";
                    using (SqlCommand commande = new SqlCommand(Requete_check, sqlconnexion))
                    {
                        // Opening the connection and running a trivial scalar query checks both
                        // the connection and the login; an exception from building, opening or
                        // querying lands in the catch and yields false.
                        sqlconnexion.Open();
                        commande.ExecuteScalar();
                    return true;

                    }
                }    
            }
            catch (Exception)
            {
                return etat;
            }
        }

       
        /// <summary>
        /// A null address does not equal String.Empty, so it takes the network branch; DBMSSOCN
        /// selects the TCP/IP network library.
        /// </summary>
        internal static string connexion_string_Donneesim(String adresse_ip,String instance)
        {
            if (adresse_ip == String.Empty)
                //connexion_locale
                return @"Data Source=localhost\" + instance + ";Initial Catalog=DONNEES_IMAGES;User id=clients;Password=YOUR_PASSWORD;";
            else
                // connexion_reseau
                return @"Data Source=" + adresse_ip + @"\" + instance + ";Network Library = DBMSSOCN;Initial Catalog=DONNEES_IMAGES;User id=clients;Password=YOUR_PASSWORD;";
        }

        internal static string connexion_string_v2(String adresse_ip,String instance)
        {
            if(adresse_ip==String.Empty)
                //connexion_locale
                return @"Data Source=localhost\"+instance+ ";Initial Catalog=gestion_commerciale;User id=clients;Password=YOUR_PASSWORD;";
            else
                // connexion_reseau
                return @"Data Source=" + adresse_ip + @"\" + instance + ";Network Library = DBMSSOCN;Initial Catalog=gestion_commerciale;User id=clients;Password=YOUR_PASSWORD;";
        }


        #endregion

       

        #region Fichier_tampons

        /// <summary>
        /// Unlike the builders above, this uses the given path itself as the data source, with no
        /// server, instance or catalog.
        /// </summary>
        internal static string connexion_string(string path)
        {
            return @"Data Source=" + path + @";Persist Security Info=False;Password=YOUR_FILE_PASSWORD";
        }

        #endregion

        #region ADRESSES IP


        /// <summary>
        /// Retourne une liste des ipv4
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetLocalIPv4(NetworkInterfaceType _type)
        {
            // Each IPv4 address of each matching interface that is up becomes one entry,
            // address#MAC#interface name; an interface with two IPv4 addresses gives two entries,
            // and no match gives an empty list.
            List<String> liste = new List<string>();

            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                       liste.Add(ip.Address.ToString() +"#"+item.GetPhysicalAddress().ToString()+"#"+item.Name);
                        }
                    }
                }
            }
            return liste;
        }
        /// <summary>
        /// Same listing as the overload above, but it accepts both Wireless80211 and Ethernet
        /// interfaces, so loopback and other types are skipped.
        /// </summary>
        internal static List<string> GetLocalIPv4()
        {
            List<String> liste = new List<string>();

            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
               if((item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || item.NetworkInterfaceType == NetworkInterfaceType.Ethernet) && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                        liste.Add(ip.Address.ToString() +"#"+item.GetPhysicalAddress().ToString()+"#"+item.Name);
                        }
                    }
                }
            }
            return liste;
        }

        /// <summary>
        /// Retourne l'adresse.v4 a partir d'une adresse mac
        /// </summary>
        /// <param name="mac"></param>
        /// <returns></returns>
        internal static string GetIPbyMacaddress(string mac)
        {
            // Returns the first IPv4 address of the first up interface whose PhysicalAddress text
            // equals mac exactly, else an empty string; that text has no separators, so a
            // colon-separated string never matches.
            string ip_trouve = string.Empty;
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.GetPhysicalAddress().ToString() == mac  && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                        return ip.Address.ToString();
                        }
                    }
                }
            }
            return ip_trouve;
        }

        /// <summary>
        /// Inserts a colon after every two characters, with a shifting each insert point past the
        /// colons already added: for 001A2B, i=2 gives 00:1A2B, i=4 inserts at 5 giving 00:1A:2B,
        /// and the loop stops at 6, leaving no trailing colon.
        /// </summary>
        internal static string Formatage_mac_adresse(string s)     {

            string formatee = s;
            int a = 0;
            for (int i = 2; i < s.Length; i = i + 2)
                formatee = formatee.Insert(i + a++, ":");
            return formatee;   
       }

        #endregion

        #region DATEBASE

        /// <summary>
        /// Decomposer un chiffre en puissance de 2
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        internal static List<int> decode_binaire(int code)
        {
            List<int> _liste = new List<int>(); int reste = code; int valeur = 0;
            while (reste > 0)
            {
                // Each pass takes the highest set bit through a base-2 logarithm and subtracts it:
                // for 13, log2 is about 3.7 so 3, leaving 5; then 2, leaving 1; then 0, so the
                // list is 3, 2, 0. Zero or a negative code returns an empty list.
                valeur = (int)(Math.Log(reste) / Math.Log(2));
                _liste.Add(valeur);
                reste = reste - (1 << valeur);
            }
            return _liste;
        }

        #endregion
    }
}
