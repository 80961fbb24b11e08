/*
 * Shows the staff register as a grid of employments overlapping a chosen date range, with printing
 * and Excel export of that grid. The constructor sets the range to an early fixed start date and
 * today, then loads once; later reloads happen only through the OK button, not when a date
 * changes. Charger rebuilds the table from the database each time and rebinds the grid, and
 * Imprimer and Excel both work on the rows the grid holds from the last load.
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
    /// Registre unique du personnel : chaque emploi (contrat) des salariés entrés avant la fin de
    /// la période et pas sortis avant son début, dans l'ordre des entrées.
    /// </summary>
    public partial class Form_registre_personnel : Form
    {

        public Form_registre_personnel()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // The early start means the first load lists every employment begun up to today.
            deb_ultraDateTimeEditor1.DateTime = new DateTime(1900, 1, 1);
            fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
            Charger();
        }

        /// <summary>
        /// A new ClassBD on each call, built from the connection settings held in Class_var.
        /// </summary>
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
                // An employment is kept when it started on or before fin and either has no end or
                // ends on or after debut, so it overlaps the range: one that ended the day before
                // debut is dropped, one still open is kept. The aliases become the table's column
                // names and so the headers of the grid, print and export. Category and contract
                // use left joins, so an employment lacking them still appears with empty cells.
                bd.Cmd.CommandText = "select pers_nom as [Nom], pers_prenom as [Prénom], pers_civ as [Civilité], sal_nationalite as [Nationalité], pers_date_naiss as [Date de naissance], emp_libelle as [Emploi], ce_libelle as [Catégorie], emp_coef as [Coefficient], cont_libelle as [Contrat], emp_date_debut as [Entrée], emp_date_fin as [Sortie] from emploi inner join salarie on emp_num_sala=sal_id inner join personne on sal_pers=pers_id left join categorie_emploi on ce_code=emp_categorie left join contrat on cont_code=emp_contrat where emp_date_debut<=@fin and (emp_date_fin is null or emp_date_fin>=@debut) order by emp_date_debut, pers_nom";
                // .Date drops any time of day from the editor values, so both bounds compare at
                // midnight.
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Each Civilité value is replaced by what FormFicheSalarie.Civilite returns for
                // it, before binding, so the grid only sees the converted value.
                foreach (DataRow r in dt.Rows)
                {
                    r["Civilité"] = FormFicheSalarie.Civilite(r["Civilité"]);
                }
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
                // With an empty grid nothing happens: no dialog and no message.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGridPrintDocument1.DocumentName = Text;
                    // The centre header repeats the title, with the dates currently in the editors
                    // on a second line.
                    ultraGridPrintDocument1.Header.TextCenter = Text + "\ndu " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Header.TextRight = "édité le " + DateTime.Today.ToShortDateString();
                    // The document is attached to the dialog so the printer chosen there is the
                    // one Print uses; printing runs only on OK.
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
                // The suggested name is the form title with .xlsx, passed through
                // NormaliserNomFichier; cancelling the save dialog exports nothing.
                dossier.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (dossier.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter ex = new UltraGridExcelExporter();
                    // Exports the grid as displayed, with its current rows and column names, into
                    // the chosen file.
                    ex.Export(ultraGrid1, dossier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ok_toolStripButton_Click(object sender, EventArgs e)
        {
            // The only way to reload after changing the dates.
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
