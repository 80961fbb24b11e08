/*
 * Shows the meuble_style_copie table in an editable grid and lets the user add, save, print and
 * export its rows. On load, Raz fills the table and stores the highest msc_id in idmax. Nvo adds a
 * row numbered from idmax, and Enregistrer writes grid edits back through the table adapter.
 * Toolbar buttons and Ctrl shortcuts call the same methods. Errors are caught locally and passed
 * to ClassErreur with the current company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale.stocks.meuble {
    public partial class FormListeMeubleStyleCopie : Form {
        public FormListeMeubleStyleCopie() {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        string nvolib = "";
        /// <summary>
        /// Highest msc_id known to the form. Nvo increments it before use, so ids 3 and 7 give
        /// idmax 7 and the next new row gets 8. With an empty table it stays 0, so the first new
        /// row gets 1.
        /// </summary>
        public int idmax = 0;
        void Raz() {
            try {
                // ClearBeforeFill is set in the designer, so this replaces the table's rows rather
                // than appending to them.
                meuble_style_copieTableAdapter.Fill(dataSet_meuble.meuble_style_copie);

                if (dataSet_meuble.meuble_style_copie.Rows.Count > 0) {
                    // The filter keeps the rows whose msc_id equals the column maximum, and the
                    // first of them supplies the value.
                    idmax = Convert.ToInt32(dataSet_meuble.meuble_style_copie.Select("msc_id>=max(msc_id)")[0]["msc_id"]);
                }
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Nvo() {
            try {
                // Band 0 is bound to the binding source, so the new row is also added to the
                // dataset table and is included in the next Update.
                Infragistics.Win.UltraWinGrid.UltraGridRow row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                idmax++;
                row1.Cells[0].Value = idmax;
                // Activating the label cell raises AfterCellActivate, which opens the cell for
                // typing straight away.
                row1.Cells[1].Activate();
                if (nvolib.Length > 0) {
                    Nvo();
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[1].Value = nvolib;
                }
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        public bool Enregistrer() {
            try {
                // Commits the cell being edited to the data source. Otherwise its pending value
                // would not be in the table when Update runs.
                ultraGrid.UpdateData();
                // Sends the table's inserted, changed and deleted rows to the database through the
                // adapter's commands.
                meuble_style_copieTableAdapter.Update(dataSet_meuble.meuble_style_copie);
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            } catch (System.Data.Common.DbException Db) {
                BraleZo.RecupErreur.ClassErreur.Erreur(Db.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }
        void Imprimer() {
            try {
                // With no rows, neither the print dialog nor printing happens.
                if (ultraGrid.Rows.Count != 0) {
                    // Page margins are measured in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int size = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = size;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = size;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = size;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = size;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side texts below the centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK) {
                        ultraGridPrintDocument1.Print();
                    }
                }
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Excel() {
            try {
                // Slashes in the form title are replaced because they cannot appear in a file
                // name. The title "LISTE STYLE COPIE" becomes "LISTE STYLE COPIE.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void colonnes() {
            try {
                Form_affichage_colonnes frm = new Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// KeyPreview is enabled, so the form sees these keys even while the grid has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.Control) {
                    if (e.KeyCode == Keys.P) {
                        Imprimer();
                    } else if (e.KeyCode == Keys.X) {
                        Excel();
                    } else if (e.KeyCode == Keys.N) {
                        Nvo();
                    } else if (e.KeyCode == Keys.S) {
                        Enregistrer();
                    }
                }
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e) {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e) {
            Excel();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e) {
            Nvo();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e) {
            Enregistrer();
        }

        private void FormListeMeubleSpecifique_Load(object sender, EventArgs e) {
            Raz();
        }
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e) {
            try {
                // The ID column is NoEdit, so activating one of its cells does not enter edit
                // mode.
                if (ultraGrid.ActiveCell.CanEnterEditMode) {
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            } catch (Exception an) {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
