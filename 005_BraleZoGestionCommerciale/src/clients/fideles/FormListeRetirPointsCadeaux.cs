/*
 * Lists loyalty-point withdrawals over a chosen date range in a grid, with printing and Excel
 * export. On load, Raz fills the range with the first of the current month through today; the grid
 * stays empty until the OK button runs Charger, which queries the database and copies each row
 * into ultraDataSource1, the grid's data source. Imprimer and Excel work on whatever the grid
 * shows and can be reached from the toolbar or through Ctrl+P and Ctrl+X. Most handlers pass
 * exceptions to RecupErreur.ClassErreur.Erreur instead of letting them escape.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class FormListeRetirPointsCadeaux : Form
    {
        public FormListeRetirPointsCadeaux()
        {
            InitializeComponent();
        }

        void Raz()
        {
            try
            {
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // Going back Day-1 days lands on the 1st: on the 17th, AddDays(-16) gives the 1st
                // of the same month.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                // Focus starts on the start date so the user can type it at once.
                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Charger()
        {
            try
            {
                // Connection settings come from Class_var; the parameters are added before the
                // command text is set and are bound by name.
                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(),
                                          Class_var.Get_catalog(),
                                          Class_var.Get_serveur(),
                                          Class_var.Get_instance());
                //Periode
                DateTime debut, fin;
                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                // The end bound is exclusive (pf_date<@fin), so one day is added to cover the
                // whole end day: with an end date of 10/04, fin is 11/04 00:00 and a row at 10/04
                // 23:59 is kept.
                fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                cBD.AjouterParam("@debut",debut);
                cBD.AjouterParam("@fin",fin);
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                // Only rows with negative pf_points are selected, newest first. The left join
                // keeps rows with no matching sale, leaving CADEAU null; a sale matches only on an
                // exactly equal date and the 'CADEAU FIDELITE' tag.
                cBD.Cmd.CommandText = "select pers_id as ID, pers_nom+' '+pers_prenom as CLIENT, pf_date as DATE, pf_points as POINTS,pf_raison AS RAISON   ,v_libelle as CADEAU " +
                                     " from points_fidelite join personne on pf_client=pers_id " +
                                     " left join vente on v_date=pf_date and v_divers='CADEAU FIDELITE' " +
                                     " where pf_date>=@debut and pf_date<@fin and pf_points<0 " +
                                     " order by pf_date desc ";
                DataTable table = new DataTable();
                cBD.DataAdapter.Fill(table);

                // Clearing first makes each OK click replace the previous results instead of
                // appending to them.
                ultraDataSource1.Rows.Clear();
                foreach (System.Data.DataRow dataRow in table.Rows)
                {
                    // Column names must match both the query aliases and the data source columns
                    // declared for the grid, or the assignment fails and the error handler runs.
                    UltraDataRow r = ultraDataSource1.Rows.Add();
                    r["ID"] = dataRow["ID"];
                    r["CLIENT"] = dataRow["CLIENT"];
                    r["DATE"] = dataRow["DATE"];
                    r["POINTS"] = dataRow["POINTS"];
                    r["RAISON"] = dataRow["RAISON"];
                    r["CADEAU"] = dataRow["CADEAU"];

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Imprimer()
        {
            try
            {
                //Echelle impression
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the left and right header texts below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the dialog is confirmed; cancelling does nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // '/' cannot appear in a file name, so it is replaced by '_' in the suggested
                // name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Colonnes()
        {
            try
            {
                // The grid is handed to Form_affichage_colonnes, and the call waits until that
                // dialog closes.
                Form_affichage_colonnes form = new Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form sees these keys before the focused control because KeyPreview is
                // enabled on it.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler, so Return moves focus to the next control
                // in tab order, as Tab would.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selecting the whole text makes typing replace the date; any failure here is silently
        /// ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Data is loaded only here, never on Load.
            Charger();
        }

        private void FormListeRetirPointsCadeaux_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }
}
