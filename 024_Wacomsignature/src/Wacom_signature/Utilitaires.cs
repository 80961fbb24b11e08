/*
 * Static helpers that build SQL Server connection strings for two catalogs and test each one with
 * a small query. They also list the IPv4 addresses of active network interfaces, find the IPv4
 * address behind a given MAC address, put colons into a MAC string, and split an integer into the
 * powers of two it contains. Each check method depends on its matching string builder, and both
 * interface-listing methods share the entry format ip#mac#name. No method keeps state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Wacom_signature
{
    internal static class Utilitaires
    {
        /// <summary>
        /// permet de tester la connexion sur la base;
        /// </summary>
        public static bool checkconnexion(string adress_ip,string instance)
        {
          var   maconnexion_string1 = connexion_string_v2(adress_ip, instance);
            // Any failure, whether an unreachable server, a bad login or a failing query, ends in
            // the catch and returns false. The method returns true only after the query has run.
            try
            {
                using (SqlConnection co= new SqlConnection(maconnexion_string1))
                {
                    SqlCommand cmd = new SqlCommand("select 1", co);
                    co.Open();
                    // The value returned by select 1 is ignored, because reaching the next line
                    // without an exception is the test.
                    cmd.ExecuteScalar();
                    return true;
                }
                
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// permet de tester la connexion sur la base des images
        /// </summary>
        public static bool checkconnexion_donnimage(string adress_ip,string instance,string port)
        {
          // This is the same test as checkconnexion, but it targets the DONNEES_IMAGES catalog and
          // accepts an optional port.
          var  maconnexion_string1 = connexion_string_Donneesim(adress_ip, instance,port);
            try
            {
                using (SqlConnection co = new SqlConnection(maconnexion_string1))
                {
                    SqlCommand cmd = new SqlCommand("select 1", co);
                    co.Open();
                    cmd.ExecuteScalar();
                    return true;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Create Connection String for data_images base;
        /// </summary>
        internal static string connexion_string_Donneesim(string adresse_ip, string instance, string port)
        {
            string my_port = port;
            // The port is joined to the server name with a comma, as in "host\instance,port". An
            // empty port adds nothing.
            if (my_port != String.Empty)
            {
                my_port = "," + my_port;
            }

            // With an empty address the server becomes localhost, and the port prepared above goes
            // unused. Otherwise DBMSSOCN selects TCP/IP. For example, host, SQLEXPRESS and 1433
            // give Data Source=host\SQLEXPRESS,1433.
            if (adresse_ip == String.Empty)
            {
                return "Data Source=localhost\\" + instance + ";Initial Catalog=DONNEES_IMAGES;User id=clients;Password=<password>;";
            }
            else
            {
                return "Data Source=" + adresse_ip + "\\" + instance + my_port + ";Network Library = DBMSSOCN;Initial Catalog=DONNEES_IMAGES;User id=clients;Password=<password>;";
            }
        }
        /// <summary>
        /// This follows the same pattern as connexion_string_Donneesim, but for the
        /// gestion_commerciale catalog and with no port.
        /// </summary>
        internal static string connexion_string_v2(string adresse_ip, string instance)
        {
            if (adresse_ip == String.Empty)
            {
                return "Data Source=localhost\\" + instance + ";Initial Catalog=gestion_commerciale;User id=clients;Password=<password>;";
            }
            else
            {
                return "Data Source=" + adresse_ip + "\\" + instance + ";Network Library = DBMSSOCN;Initial Catalog=gestion_commerciale;User id=clients;Password=<password>;";
            }
        }
        /// <summary>
        /// The path is used as the data source unchanged, with no catalog and no user id.
        /// </summary>
        internal static string connexion_string(string path)
        {
            string mycon = "Data Source=" + path + ";Persist Security Info=False;Password=<local-db-password>";
            return mycon;
        }
        /// <summary>
        ///  Get All adresse  Ipv4 For Connected interfaces 
        /// </summary>
        internal static List<string> GetLocalIPv4(NetworkInterfaceType _type)
        {
            // Each entry has the form ip#mac#name, with the MAC written as
            // PhysicalAddress.ToString gives it, hex digits with no separators. An interface with
            // several IPv4 addresses adds one entry per address.
            List<string> ipAddrList = new List<string>();
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            ipAddrList.Add(ip.Address.ToString() + "#" + item.GetPhysicalAddress().ToString() + "#" + item.Name);
                        }
                    }
                }
            }
            return ipAddrList;
        }
        /// <summary>
        /// Get All adresse  Ipv4 For Connected interfaces 
        /// </summary>
        internal static List<string> GetLocalIPv4()
        {
            // This works like the overload above, except that it accepts both wireless and
            // Ethernet interfaces instead of a single given type.
            List<string> ipAddrList = new List<string>();

            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211
                    || item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    if (item.OperationalStatus == OperationalStatus.Up)
                    {
                        foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                        {
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                ipAddrList.Add(ip.Address.ToString() + "#" + item.GetPhysicalAddress().ToString()+"#"+ item.Name);
                            }
                        }
                    }
                }

            }
            return ipAddrList;
        }
        /// <summary>
        /// Récuperer l'adresse Ip associée a l'adresse mac pour la communication Serie-Reception
        /// </summary>
        internal static string GetIPbyMacaddress(string mac)
        {
            string myip = string.Empty;
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {

                // mac must equal PhysicalAddress.ToString exactly, which means hex digits with no
                // separators. A colon form such as one produced by Formatage_mac_adresse will not
                // match.
                if (item.GetPhysicalAddress().ToString() == mac)
                {
                    if (item.OperationalStatus == OperationalStatus.Up)
                    {
                        foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                        {
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                // Returns the first IPv4 address of the first running interface
                                // with that MAC. If no such interface or address exists, the loop
                                // ends and the empty string is returned.
                                return ip.Address.ToString();
                            }
                        }
                    }
                }
            }
            return myip;
        }
        internal static string Formatage_mac_adresse(string s)
        {
            string mymac = s;
            int index = 0;
            // A colon goes in after every two characters of the input, and index counts the colons
            // already inserted so each position shifts right. For example, AABBCC gets a colon at
            // 2, giving AA:BBCC, then one at 4+1=5, giving AA:BB:CC.
            for (int i = 2; i < s.Length; i += 2)
            {
                mymac = mymac.Insert(i + index++, ":");
            }
            return mymac;
        }

        internal static List<int> decode_binaire(int val)
        {
            List<int> myvals = new List<int>();
            int x = val;
            int max = 0;
            // Each pass removes the highest set bit, so the list holds bit positions from highest
            // to lowest, and zero or negative input gives an empty list. For example, 13 gives 3
            // (13-8=5), then 2 (5-4=1), then 0.
            while (x>0)
            {
                 max= (int)(Math.Log(x) / Math.Log(2.0));//traitement logarithmique
                myvals.Add(max);//ajout de la puissance de 2 à la liste
                x = x - (1 << max);//déduit de a valeur pour le calcul suivant
            }
            return myvals;
        }
    }
}
