/*
 * Lists the employees still employed at the end date of a period together with their stored DIF
 * hours. The grid can be reloaded, printed or exported to Excel. The two date editors get default
 * values in the constructor, and Charger reads them each time OK is pressed. Each row carries
 * sal_id, which a double click passes to the per-employee attestation form, opened without
 * blocking this list.
 */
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
    /// Droits au DIF au 31/12/2014 : les salariés en poste à la date de fin avec leur solde d'heures
    /// de DIF ; un double clic ouvre l'attestation du salarié (Form_solde_diff_31_12_2014).
    /// </summary>
    public partial class Form_tableau_dif : Form
    {

        public Form_tableau_dif()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // The editors start on the first and last day of the year coded here. The grid is
            // loaded at once so it is filled when the form opens.
            deb_ultraDateTimeEditor1.DateTime = new DateTime(2014, 1, 1);
            fin_ultraDateTimeEditor1.DateTime = new DateTime(2014, 12, 31);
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
                // An employee is kept when some job started on or before @fin and either has no
                // end or ends on or after @fin; a job that ended the day before @fin excludes
                // them. The IN subquery returns each employee once, even with several matching
                // jobs. @debut appears only in @debut<=@fin, so a start after the end empties the
                // result, and otherwise the start date does not filter.
                bd.Cmd.CommandText = "select sal_id, pers_nom as [Nom], pers_prenom as [Prénom], sal_date_anciennete as [Ancienneté], sal_dif as [Heures DIF] from salarie inner join personne on sal_pers=pers_id where sal_id in (select emp_num_sala from emploi where emp_date_debut<=@fin and (emp_date_fin is null or emp_date_fin>=@fin)) and @debut<=@fin order by pers_nom, pers_prenom";
                // .Date drops any time part, so the comparisons are made on whole days.
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGridPrintDocument1.DocumentName = Text;
                    // The header centre holds the title and the selected period, the left side the
                    // company's short and legal names, and the right side the day of printing.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog dossier = new SaveFileDialog();
                // The form title, from which the default file name is built, goes through
                // NormaliserNomFichier first.
                dossier.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (dossier.ShowDialog() == DialogResult.OK)
                {
                    // The exporter writes ultraGrid1's rows to the chosen path; cancelling the
                    // dialog writes nothing.
                    UltraGridExcelExporter ex = new UltraGridExcelExporter();
                    ex.Export(ultraGrid1, dossier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                // sal_id is read from the clicked row's cell. The attestation form is shown
                // modeless, so several can be open at once.
                editions.Form_solde_diff_31_12_2014 f = new editions.Form_solde_diff_31_12_2014(Convert.ToInt32(e.Row.Cells["sal_id"].Value));
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reloads with the current editor values; changing a date alone does not refresh the grid.
        /// </summary>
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
