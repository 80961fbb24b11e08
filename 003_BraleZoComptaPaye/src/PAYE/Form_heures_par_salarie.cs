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
    /// Heures travaillées par salarié sur les payes de la période : heures de base, total,
    /// heures supplémentaires, nombre de bulletins.
    /// </summary>
    public partial class Form_heures_par_salarie : Form
    {

        public Form_heures_par_salarie()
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
                bd.Cmd.CommandText = "select pers_nom as [Nom], pers_prenom as [Prénom], count(*) as [Bulletins], sum(cotsal_heures_base) as [Heures de base], sum(cotsal_total_heures) as [Total heures], sum(cotsal_nb_heures_sup) as [Heures sup] from cotisation_sal inner join paye on cotsal_num_paye=paye_id inner join salarie on cotsal_num_sala=sal_id inner join personne on sal_pers=pers_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by pers_nom, pers_prenom, sal_id order by pers_nom, pers_prenom";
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
