using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class Class_client_credit
    {
        /// <summary>
        /// Contrôle de l'encours du client choisi dans la fiche client avant une vente à crédit :
        /// avec le paramètre « Bloquer si impayé dépasse mt dernière facture »
        /// (FormParamsDivers.vente_bloque_cli_2_fac), le non réglé de ses écritures client ne doit
        /// pas dépasser le montant de sa dernière facture (sinon deux factures au moins restent à
        /// régler) : faux, après un message, quand la vente est bloquée.
        /// </summary>
        public static bool Controler2facsNonReglees(Form_fiche_client_credit fiche, ClassBD bd = null)
        {
            try
            {
                if (!societe_parametres.FormParamsDivers.vente_bloque_cli_2_fac || fiche == null || fiche.num_cli <= 0)
                {
                    return true;
                }
                if (bd == null) bd = NouvelleBd();
                System.Data.DataTable dt = Lire(bd,
                    "select (select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) from ecriture_client "
                    + " where ec_client=@id and ec_exo_cpt is null and (ec_lt<>'A' or ec_lt is null)) as impaye, "
                    + " (select sum(v_ht+v_tva) from vente where v_fac=(select max(fv_fac_num) from facture_vente where fv_cli=@id and fv_type='F')) as derniere",
                    fiche.num_cli);
                decimal impaye = Montant(dt.Rows[0], "impaye");
                decimal derniere = Montant(dt.Rows[0], "derniere");
                if (impaye > 0 && impaye > derniere)
                {
                    MessageBox.Show("Vente à crédit bloquée : le non réglé du client (" + impaye.ToString("N2")
                        + ") dépasse le montant de sa dernière facture (" + derniere.ToString("N2") + ") !");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
