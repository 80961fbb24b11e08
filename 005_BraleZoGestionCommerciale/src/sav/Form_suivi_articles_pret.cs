/*
 * Lists loaned articles in a grid bound to a dataset table that the table adapter fills on load,
 * and lets the user change only their end dates. Each edit to an end date marks its grid row with
 * the tag "O", and saving writes every marked row to the database in one transaction and then
 * refills the table. Print, Excel export and a new-article dialog are reached through the toolbar
 * buttons or through Ctrl+P, Ctrl+X, Ctrl+N and Ctrl+S.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.sav
{
    public partial class Form_suivi_articles_pret : Form
    {
        /// <summary>
        /// Stays true until the first successful fill, so cell updates raised while the grid is
        /// being loaded are not taken as user edits.
        /// </summary>
        bool init = true;

        public Form_suivi_articles_pret()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads the table from the database; the table adapter clears the table before filling
        /// it, so the rows are rebuilt, along with their marks.
        /// </summary>
        private void raz()
        {
            try
            {
                suivi_article_pretTableAdapter.Fill(dataSet_sav.suivi_article_pret);
                init = false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        private void Nvo()
        {
            try
            {
                // The dialog is modal and the list is not refilled when it closes; new rows appear
                // only after the next reload.
                Form_article_pret frm = new Form_article_pret(false, 0);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        public bool Enregistrer()
        {
            // Returns true only when the transaction commits; database errors roll back the open
            // transaction and return false, and the finally block closes the connection on every
            // path.
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Commits the cell still being edited, so its value is in the row and its
                // AfterCellUpdate has set the mark before the rows are scanned.
                ultraGrid.UpdateData();
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                ClassBD.ChargerUtilCour(cBD, Utilisateur.Class_user._id);
                string req = "update article_pret_sav set aps_date_fin=@fin where aps_sav=@sav and aps_art=@art";
                string req1 = "update article_pret set ap_sav=null where ap_id=@art";
                // The three parameters are added once with null values and then reassigned for
                // each row; both statements share this collection, and the second uses only @art.
                cBD.AjouterParam("@fin", DBNull.Value);
                cBD.AjouterParam("@sav", DBNull.Value);
                cBD.AjouterParam("@art", DBNull.Value);
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    // Only rows marked "O" by ultraGrid_AfterCellUpdate are saved; with no marked
                    // rows the transaction commits without running any statement.
                    if (r.Tag != null && r.Tag != DBNull.Value && r.Tag.ToString() == "O")
                    {
                        // For a row with ap_id 7 and ap_sav 12, the first statement sets
                        // aps_date_fin on the link where aps_sav is 12 and aps_art is 7, and the
                        // second clears ap_sav on article 7.
                        cBD.Cmd.Parameters["@fin"].Value = r.Cells["aps_date_fin"].Value;
                        cBD.Cmd.Parameters["@sav"].Value = r.Cells["ap_sav"].Value;
                        cBD.Cmd.Parameters["@art"].Value = r.Cells["ap_id"].Value;
                        cBD.Cmd.CommandText = req;
                        cBD.Cmd.ExecuteNonQuery();
                        cBD.Cmd.CommandText = req1;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }

                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                // Refilling after the commit drops the marks, so saving again does not repeat
                // these updates.
                raz();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (cBD.Trans != null)
                {
                    cBD.Trans.Rollback();
                }
                cBD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }

        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks place the date and the company text below the
                    // centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes are replaced so the title makes a valid file name, for example "SUIVI
                // DES ARTICLES DE PRET.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// The form receives these keys before the grid because KeyPreview is set; keys without
        /// Ctrl are ignored.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_suivi_articles_pret_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // object.Equals compares boxed values and handles nulls, so a date set twice to
                // the same value does not mark the row. A mark is never removed, even if the old
                // date is put back.
                if (init == false && e.Cell.Column.Key == "aps_date_fin" && !object.Equals(e.Cell.OriginalValue, e.Cell.Value))
                {
                    e.Cell.Row.Tag = "O";
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
