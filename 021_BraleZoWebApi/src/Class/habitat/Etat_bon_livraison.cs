/*
 * State lookup row with an Int16 id, a label and an optional Int32 Ebl_couleur.
 */
using System;

namespace BraleZo.WebApi.Class.habitat
{
    public class Etat_bon_livraison
    {
        public Int16 Ebl_id { get; set; }
        public String Ebl_libelle { get; set; }
        public Int32? Ebl_couleur { get; set; }
    }
}
