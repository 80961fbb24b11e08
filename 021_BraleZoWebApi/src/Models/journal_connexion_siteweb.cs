/*
 * Logs one website connection event for a user: the user id, date, connection string and session
 * index.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class journal_connexion_siteweb
    {
        public short journal_conn_util_id { get; set; }
        public System.DateTime journal_conn_date { get; set; }
        public string journal_conn_connexion { get; set; }
        public int journal_conn_index_session { get; set; }
        public virtual utilisateur utilisateur { get; set; }
    }
}
