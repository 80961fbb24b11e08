using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Bons de commande clients pas encore livrés ni facturés (bon_commande sans date de
    /// validation) : le bon choisi est chargé dans l'écran de vente qui a ouvert la liste, pour
    /// être facturé (facturer) ou modifié.
    /// </summary>
    public class Form_liste_bon_commande : Form_liste_choix
    {
        /// <summary>
        /// Le bon chargé est facturé par la vente (sinon il est modifié).
        /// </summary>
        public bool facturer;
        private Form_vente vente;

        /// <summary>
        /// La liste s'ouvre hors de la fenêtre principale (mdi_parent), au-dessus de la vente.
        /// </summary>
        public Form_liste_bon_commande(int caisse, int sous_caisse, Form mdi_parent, Form_vente vente)
        {
            this.vente = vente;
            Text = "BONS DE COMMANDE";
            titre_label.Text = "BONS DE COMMANDE CLIENTS";
            Charger("select bc_id as \"N°\", bc_date as \"Date\", bc_date_liv as \"Livraison\", " +
                    "rtrim(coalesce(pers_nom,'')) + ' ' + rtrim(coalesce(pers_prenom,'')) as \"Client\", " +
                    "coalesce((select sum(ebc_ht+ebc_tva) from elem_bon_commande where ebc_bc=bc_id),0) as \"Montant\" " +
                    "from bon_commande left join client_credit on cc_id=bc_cli left join personne on pers_id=cc_pers " +
                    "where bc_date_valid is null order by bc_date desc");
        }

        protected override bool Valider(DataRow ligne)
        {
            if (ligne == null || vente == null || vente.IsDisposed) return false;
            vente.Charger_bon_commande(Convert.ToInt32(ligne["N°"]), false, facturer);
            vente.Activate();
            return true;
        }
    }
}
