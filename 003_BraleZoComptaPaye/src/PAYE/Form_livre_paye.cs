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
    /// Livre de paie : un bulletin par ligne (salarié, période, heures, brut, imposable, net,
    /// heures supplémentaires, réduction, charges patronales) sur les payes de la période ; avec
    /// centralise, une ligne par période de paye (totaux de tous les bulletins).
    /// </summary>
    public partial class Form_livre_paye : Form
    {
        bool _centralise;

        public Form_livre_paye(bool centralise)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _centralise = centralise;
            if (_centralise)
            {
                Text = "Livre de paie centralisé";
            }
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
                bd.Cmd.CommandText = _centralise ?
                    "select paye_debut_periode as [Début], paye_fin_periode as [Fin], count(*) as [Bulletins], sum(cotsal_total_heures) as [Heures], sum(cotsal_salaire_brut) as [Brut], sum(cotsal_salaire_imposable) as [Imposable], sum(cotsal_salaire_net) as [Net], sum(cotsal_nb_heures_sup) as [Heures sup], sum(cotsal_mt_heures_sup) as [Mt heures sup], sum(cotsal_base_csg) as [Base CSG], sum(cotsal_reduction_fillon) as [Réduction Fillon], sum(isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0)) as [Charges patronales] from cotisation_sal inner join paye on cotsal_num_paye=paye_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by paye_debut_periode, paye_fin_periode order by paye_debut_periode" :
                    "select pers_nom as [Nom], pers_prenom as [Prénom], paye_debut_periode as [Début], paye_fin_periode as [Fin], cotsal_num_emploi as [Emploi], cotsal_total_heures as [Heures], cotsal_salaire_brut as [Brut], cotsal_salaire_imposable as [Imposable], cotsal_salaire_net as [Net], cotsal_nb_heures_sup as [Heures sup], cotsal_mt_heures_sup as [Mt heures sup], cotsal_base_csg as [Base CSG], cotsal_reduction_fillon as [Réduction Fillon], (isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0)) as [Charges patronales] from cotisation_sal inner join paye on cotsal_num_paye=paye_id inner join salarie on cotsal_num_sala=sal_id inner join personne on sal_pers=pers_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin order by paye_debut_periode, pers_nom, pers_prenom";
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
