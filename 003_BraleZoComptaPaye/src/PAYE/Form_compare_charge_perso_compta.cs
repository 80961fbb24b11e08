using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Comparaison des charges de personnel de la paye et de la comptabilité : pour chaque période
    /// de paye, le brut des bulletins et le solde des comptes 641, les charges patronales et le
    /// solde des comptes 645, et leurs écarts.
    /// </summary>
    public partial class Form_compare_charge_perso_compta : Form
    {

        public Form_compare_charge_perso_compta()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
            Charger();
        }

        /// <summary>
        /// La comparaison sur la période du debut au fin (édition des bulletins).
        /// </summary>
        public Form_compare_charge_perso_compta(DateTime debut, DateTime fin)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = debut;
            fin_ultraDateTimeEditor1.DateTime = fin;
            Charger();
        }

        ClassBD Bd()
        {
            return new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
        }

        /// <summary>
        /// Relit la table pour la période des deux dates (bornes comprises).
        /// </summary>
        void Charger()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select paye_debut_periode as [Début], paye_fin_periode as [Fin], (select isnull(sum(cotsal_salaire_brut),0) from cotisation_sal where cotsal_num_paye=paye_id) as [Brut paye], (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64100000 and ec_poste<64200000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Comptes 641], (select isnull(sum(cotsal_salaire_brut),0) from cotisation_sal where cotsal_num_paye=paye_id) - (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64100000 and ec_poste<64200000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Ecart 641], (select isnull(sum(isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0)),0) from cotisation_sal where cotsal_num_paye=paye_id) as [Charges paye], (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64500000 and ec_poste<64600000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Comptes 645], (select isnull(sum(isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0)),0) from cotisation_sal where cotsal_num_paye=paye_id) - (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64500000 and ec_poste<64600000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Ecart 645] from paye where paye_debut_periode>=@debut and paye_debut_periode<=@fin order by paye_debut_periode";
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 602);
            }
        }

        void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = Text + "\ndu " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Header.TextRight = "édité le " + DateTime.Today.ToShortDateString();
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 602);
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog dossier = new SaveFileDialog();
                dossier.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (dossier.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter ex = new UltraGridExcelExporter();
                    ex.Export(ultraGrid1, dossier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 602);
            }
        }

        private void ok_toolStripButton_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void imprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton_Click(object sender, EventArgs e)
        {
            Excel();
        }
    }
}
