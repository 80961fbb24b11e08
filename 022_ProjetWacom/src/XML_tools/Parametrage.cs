/*
 * Settings holder in which each public property reads and writes its own private field with no
 * checks. Parametrage_reseau reads nom_instance_sql, Ip_distant and Port from it to prefill its
 * boxes.
 */
namespace XML_tools
{
    public class Parametrage
    {
        private string _mac_address;
        private int _parametrage;
        private string _nom_serveur_wacom;
        private bool _presence_wacom;
        private int _version;
        private string _nom_instance_sql;
        private string _catalogue_sql;
        private string _Ip_distant;
        private string _port;

        /// <summary>
        /// _catalogue_sql and _port are not set here, so they start as null; Ip_distant starts
        /// empty, which Parametrage_reseau treats as local mode.
        /// </summary>
        public Parametrage()
        {
            _mac_address = string.Empty;
            _parametrage = 0;
            _presence_wacom = false;
            _nom_serveur_wacom = string.Empty;
            _version = 0;
            _nom_instance_sql = string.Empty;
            _Ip_distant = string.Empty;
        }

        public int version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string mac_address
        {
            get { return _mac_address; }
            set { _mac_address = value; }
        }

        public string nom_serveur_wacom
        {
            get { return _nom_serveur_wacom; }
            set { _nom_serveur_wacom = value; }
        }

        public bool presence_wacom
        {
            get { return _presence_wacom; }
            set { _presence_wacom = value; }
        }

        /// <summary>
        /// Backed by _parametrage, not by a field named after the property.
        /// </summary>
        public int  parametrage_poste
        {
            get { return _parametrage; }
            set { _parametrage = value; }
        }

        public string nom_instance_sql
        {
            get{return _nom_instance_sql;}
            set{_nom_instance_sql=value;}
        }

        public string catalogue_sql
        {
            get { return _catalogue_sql; }
            set { _catalogue_sql = value; }
        }

        public string Ip_distant
        {
            get { return _Ip_distant; }
            set { _Ip_distant = value; }
        }
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
    }
}
