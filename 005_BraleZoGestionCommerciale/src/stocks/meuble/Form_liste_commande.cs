/*
 * Lists the product orders from gestion_commande, newest start date first, in the grid that the
 * base class fills from the query. A bottom button opens a new order (id 0), and a double-click on
 * a row opens that row's order. Both open as a modal dialog, and the grid is reloaded once the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    /// <summary>
    /// Commandes de produits par famille (gestion_commande), les plus récentes d'abord : un
    /// double-clic ouvre la commande (Form_gestion_commande), Nouvelle commande en crée une.
    /// </summary>
    public class Form_liste_commande : STATS.Form_etat_grille
    {
        public Form_liste_commande()
            : base("COMMANDES DE PRODUITS",
                "select gc_id, gc_libelle as Libelle, fam_libelle as Famille, gc_debut as Debut, gc_fin as Fin, gc_clos as Clos " +
                " from gestion_commande left join famille on fam_id=gc_famillle order by gc_debut desc, gc_id desc")
        {
            Button nouvelle = new Button { Text = "Nouvelle commande", Dock = DockStyle.Bottom, Height = 32 };
            nouvelle.Click += (s, e) => Ouvrir(0);
            Controls.Add(nouvelle);
            ultraGrid.DoubleClickRow += (s, e) =>
            {
                // Skips clicks that fall outside a data row and rows whose id is null, so Ouvrir
                // always gets a real gc_id.
                if (e.Row != null && e.Row.Cells["gc_id"].Value != DBNull.Value)
                    Ouvrir(Convert.ToInt32(e.Row.Cells["gc_id"].Value));
            };
        }

        private void Ouvrir(int gc_id)
        {
            using (Form_gestion_commande f = new Form_gestion_commande(gc_id))
                f.ShowDialog();
            // Runs only after the modal dialog has closed, so the list shows whatever was saved or
            // created in it.
            Charger();
        }
    }
}
