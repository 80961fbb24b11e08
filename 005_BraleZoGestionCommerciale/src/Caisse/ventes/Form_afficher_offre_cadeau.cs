using System;
using System.Data;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Offre cadeau atteinte par le ticket : les articles offerts (elem_offre de l'offre), l'article
    /// choisi est rendu dans art_id.
    /// </summary>
    public class Form_afficher_offre_cadeau : Form_liste_choix
    {
        public int art_id;

        public Form_afficher_offre_cadeau(int offre_id, string lib)
        {
            Text = "OFFRE CADEAU";
            titre_label.Text = lib;
            Charger("select art_id, (select min(ra_ref) from ref_article where ra_art=art_id) as \"Référence\", art_libelle as \"Article offert\" " +
                    "from elem_offre join article on art_id=eo_art where eo_offre=@offre order by art_libelle",
                    "@offre", offre_id.ToString());
            Cacher("art_id");
        }

        protected override bool Valider(DataRow ligne)
        {
            if (ligne == null) return false;
            art_id = Convert.ToInt32(ligne["art_id"]);
            return true;
        }
    }
}
