/*
 * Describes one inventory zone: its name, creation date, optional count and validation dates, and
 * the counter and entry agent. It owns the counted lines of that zone.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class inventaire_zone
    {
        public inventaire_zone()
        {
            // The line collection starts empty, so a new zone can take lines at once.
            this.elem_inventaire_zone = new HashSet<elem_inventaire_zone>();
        }

        public int iz_id { get; set; }
        public string iz_zone { get; set; }
        public System.DateTime iz_date_creation { get; set; }
        public Nullable<System.DateTime> iz_date_comptage { get; set; }
        public string iz_compteur { get; set; }
        public Nullable<short> iz_agent_saisie { get; set; }
        public Nullable<System.DateTime> iz_date_valid { get; set; }
        public Nullable<int> iz_inventaire { get; set; }

        /// <summary>
        /// The getter is internal, so this user is readable only inside this assembly.
        /// </summary>
        public virtual utilisateur utilisateur { internal get; set; }
        public virtual ICollection<elem_inventaire_zone> elem_inventaire_zone { get; set; }
    }
}
