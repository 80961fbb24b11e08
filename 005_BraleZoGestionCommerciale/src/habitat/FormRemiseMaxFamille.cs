/*
 * Lists every family whose fam_poste_produit is positive, next to its maximum discount. The left
 * join leaves the value empty where none is stored. Ecrire rewrites the stored value for one row.
 */
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.stocks.article;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Remise maximum (en %) que la vente habitat accorde sur les articles de chaque famille
    /// (remise_max_famille : rmf_famille, rmf_pourc) ; vide : pas de maximum.
    /// </summary>
    public class FormRemiseMaxFamille : Form_valeurs_famille
    {
        public FormRemiseMaxFamille()
            : base("REMISE MAXIMUM PAR FAMILLE",
                "select fam_id, fam_libelle as Famille, rmf_pourc from famille left join remise_max_famille on rmf_famille=fam_id " +
                " where fam_poste_produit is not null and fam_poste_produit>0 order by fam_libelle",
                "rmf_pourc")
        {
        }

        protected override void Ecrire(ClassBD bd, DataRow r)
        {
            // Deleting first and inserting only when a value is given keeps one row per family on
            // this path, and an emptied cell becomes "no maximum". @fam_id is used here without
            // being set, so it must already be on the command.
            bd.Cmd.CommandText = "delete from remise_max_famille where rmf_famille=@fam_id";
            bd.Cmd.ExecuteNonQuery();
            if (Valeur(r, "rmf_pourc") == System.DBNull.Value) return;
            bd.Cmd.CommandText = "insert into remise_max_famille (rmf_famille, rmf_pourc) values (@fam_id, @pourc)";
            bd.AjouterParam("@pourc", r["rmf_pourc"]);
            bd.Cmd.ExecuteNonQuery();
        }
    }
}
