using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.stocks.article;

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Majoration des prix de vente : pourcentage et montant unitaire ajoutés au prix de chaque
    /// famille (fam_majoration_pourc, fam_majoration_unitaire), les familles de vente seules.
    /// </summary>
    public class Form_majorations : Form_valeurs_famille
    {
        public Form_majorations()
            : base("MAJORATION DES PRIX DE VENTE",
                "select fam_id, fam_libelle as Famille, fam_majoration_pourc, fam_majoration_unitaire from famille " +
                " where fam_poste_produit is not null and fam_poste_produit>0 order by fam_libelle",
                "fam_majoration_pourc", "fam_majoration_unitaire")
        {
        }

        protected override void Ecrire(ClassBD bd, DataRow r)
        {
            bd.Cmd.CommandText = "update famille set fam_majoration_pourc=@pourc, fam_majoration_unitaire=@unit where fam_id=@fam_id";
            bd.AjouterParam("@pourc", Valeur(r, "fam_majoration_pourc"));
            bd.AjouterParam("@unit", Valeur(r, "fam_majoration_unitaire"));
            bd.Cmd.ExecuteNonQuery();
        }
    }
}
