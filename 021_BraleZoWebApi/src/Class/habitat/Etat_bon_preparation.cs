/*
 * State lookup row for preparation notes with an Int16 id, a label and an optional Int32
 * Ebp_couleur.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.habitat
{
    public class Etat_bon_preparation
    {
        public Int16 Ebp_id { get; set; }
        public String Ebp_libelle { get; set; }
        public Int32? Ebp_couleur { get; set; }
    }
}
