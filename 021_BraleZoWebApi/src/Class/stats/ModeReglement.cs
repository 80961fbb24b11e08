/*
 * Holds an Mr_id with a label, an optional Mr_ordre and Mr_poste, and Mr_inactif stored as text
 * rather than bool.
 */
using System;
using System.Web;
namespace BraleZo.WebApi.Class.stats
{
    public class ModeReglement
    {
        public Int16 Mr_id { get; set; }

        public string Mr_libelle { get; set; }

        public Int16? Mr_ordre { get; set; }

        public string Mr_inactif { get; set; }

        public Int32? Mr_poste { get; set; }
    }
}
