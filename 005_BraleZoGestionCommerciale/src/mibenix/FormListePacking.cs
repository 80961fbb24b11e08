/*
 * Lists the packing lists dated within the period, each with a count of its elem_packing lines and
 * sums of quantity, packages, weight and volume. Double-clicking a row opens that list for
 * editing, and the grid reloads when the editing window closes.
 */
using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Packing lists d'une période : n°, date, fournisseur, conteneur, nombre de lignes et totaux
    /// (quantité, colis, poids, volume) ; un double clic ouvre la liste.
    /// </summary>
    public class FormListePacking : Form_etat_periode
    {
        /// <summary>
        /// Each total is a subquery over the list's own lines, so a list with no lines shows 0
        /// lines and null sums.
        /// </summary>
        public FormListePacking()
            : base("LISTE DES PACKING LISTS",
                "select p.packing_list_id as id, p.pl_numero as numero, p.pl_date as date, isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as fournisseur, p.pl_conteneur as conteneur, "
                + " (select count(*) from elem_packing where ep_packing=p.packing_list_id) as lignes, "
                + " (select sum(ep_qte) from elem_packing where ep_packing=p.packing_list_id) as qte, "
                + " (select sum(ep_colis) from elem_packing where ep_packing=p.packing_list_id) as colis, "
                + " (select sum(ep_poids) from elem_packing where ep_packing=p.packing_list_id) as poids, "
                + " (select sum(ep_volume) from elem_packing where ep_packing=p.packing_list_id) as volume, p.pl_commentaire as commentaire "
                + " from packing_list p left join fournisseur on fourn_id=p.pl_fourn left join personne on pers_id=fourn_pers "
                + " where p.pl_date>=@deb and p.pl_date<@fin order by p.pl_date, p.pl_numero")
        {
            ultraGrid.DoubleClickRow += (s, e) => Ouvrir();
        }

        private void Ouvrir()
        {
            UltraGridRow r = ultraGrid.ActiveRow;
            // A double click with no active row does nothing.
            if (r == null) return;
            // The list's key comes from the "id" alias of the query.
            FormSaisiePacking f = new FormSaisiePacking(System.Convert.ToInt32(r.Cells["id"].Value));
            f.MdiParent = this.MdiParent;
            // Reloads the period once the editing window closes, so changes made there show here.
            f.FormClosed += (s, e) => Charger();
            f.Show();
        }
    }
}
