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
    /// Déclarations mensuelles et trimestrielles : pour chaque période de paye, les bases et les
    /// montants des cotisations (URSSAF, CSG-CRDS, chômage, retraite complémentaire) de tous les
    /// bulletins.
    /// </summary>
    public partial class Form_decl_mens_trim : Form
    {

        public Form_decl_mens_trim()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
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
                bd.Cmd.CommandText = "select paye_debut_periode as [Début], paye_fin_periode as [Fin], count(*) as [Salariés], sum(cotsal_salaire_brut) as [Brut], sum(cotsal_tranche_a) as [Tranche A], sum(cotsal_base_csg) as [Base CSG], sum(isnull(cotsal_mt_maladie_po,0) + isnull(cotsal_mt_maladie_pp,0)) as [Maladie], sum(isnull(cotsal_mt_vieillesse_po_plaf,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0)) as [Vieillesse plafonnée], sum(isnull(cotsal_mt_vieillesse_po_deplaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0)) as [Vieillesse déplafonnée], sum(isnull(cotsal_mt_alloc_fam_pp,0)) as [Allocations familiales], sum(isnull(cotsal_mt_at_pp,0)) as [Accident du travail], sum(isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0)) as [FNAL], sum(isnull(cotsal_mt_csg_ded_impo_po,0) + isnull(cotsal_mt_csg_non_ded_impo_po,0) + isnull(cotsal_mt_crds_po,0)) as [CSG CRDS], sum(isnull(cotsal_mt_ass_chomage_po,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_ags_pp,0)) as [Chômage AGS], sum(isnull(cotsal_mt_arcco_non_cadre_1_po,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_po,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_po,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_po,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_po,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_po,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0)) as [Retraite complémentaire], sum(cotsal_reduction_fillon) as [Réduction Fillon] from cotisation_sal inner join paye on cotsal_num_paye=paye_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by paye_debut_periode, paye_fin_periode order by paye_debut_periode";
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
