using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest.MENUS_RESERVATIONS.devis
{
    /// <summary>
    /// Liste des devis de location faits sur la période ; un double-clic choisit le devis
    /// (dl_id) et ferme la liste avec DialogResult.OK.
    /// </summary>
    public class FormListeDevis : Form_liste_periode
    {
        public int dl_id = 0;

        public FormListeDevis()
        {
            Text = "Liste des devis";
            deb_ultraDateTimeEditor.DateTime = DateTime.Today.AddMonths(-1);
        }

        protected override string Requete()
        {
            return "select dl_id, dl_date, pers_nom, pers_prenom, dl_categorie, dl_debut_loc, dl_fin_loc, dl_montant_ttc, dl_remise_ttc"
                + " from devis_location left join client_credit on cc_id=dl_client left join personne on pers_id=cc_pers"
                + " where dl_date>=@deb and dl_date<@fin order by dl_id desc";
        }

        protected override void Ouvrir(UltraGridRow ligne)
        {
            dl_id = Convert.ToInt32(ligne.Cells["dl_id"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
