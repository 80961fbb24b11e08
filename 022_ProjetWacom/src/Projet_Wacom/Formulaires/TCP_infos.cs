/*
 * Plain data holder grouping an id, MAC and IP addresses, network name, instance and port as
 * settable properties.
 */
using System.Windows.Forms;
using XML_tools;
using Mes_controls;
using System.Net.NetworkInformation;

namespace Projet_Wacom.Formulaires
{
    public class TCP_infos
    {
        public int id { get; set; }
        public string mac_adresse { get; set; }
        public string ip_adresse { get; set; }
        public string nom_reseau { get; set; }
        public string instance { get; set; }
        public string port { get; set; }
    }
}
