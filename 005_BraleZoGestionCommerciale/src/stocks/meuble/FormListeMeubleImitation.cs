/*
 * Shows the meuble_imitation table (ID and label) in an editable grid, bound through a binding
 * source to a typed dataset filled by a table adapter. On load, Raz fills the table and stores the
 * highest mi_id in idmax. Nvo then adds grid rows numbered from that value, and Enregistrer writes
 * all pending changes back through the adapter. Toolbar buttons and Ctrl shortcuts also print the
 * grid or export it to Excel. Every handler catches its exceptions and logs them with the current
 * company name and Program.maj.
 */
using BraleZo;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public partial class FormListeMeubleImitation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Highest mi_id known to the form. Raz sets it from the loaded rows and Nvo increments it
        /// for each new row; it stays 0 on an empty table, so the first new row gets 1.
        /// </summary>
        public int idmax = 0;

        public FormListeMeubleImitation()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        // remettre cette fiche dans son état d'origine
        private void Raz()
        {
            try
            {
                // The designer sets ClearBeforeFill to true, so reloading replaces the rows
                // instead of appending to them.
                meuble_imitationTableAdapter.Fill(dataSet_meuble.meuble_imitation);
                if (dataSet_meuble.meuble_imitation.Rows.Count > 0)
                {
                    // The filter keeps the rows whose mi_id equals the column maximum, and the
                    // first match is parsed; ids 3, 7 and 5 give idmax 7. The Count check matters
                    // because an empty table would return no rows and [0] would throw.
                    idmax = System.Int32.Parse(dataSet_meuble.meuble_imitation.Select("mi_id>=max(mi_id)")[0]["mi_id"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        // activer un nouvel enregistrement
        private void Nvo()
        {
            try
            {
                // Adds a row to band 0, which goes into the bound meuble_imitation table through
                // the binding source.
                Infragistics.Win.UltraWinGrid.UltraGridRow row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The ID column is NoEdit in the grid, so the id is set only here; with idmax 7
                // the new row gets 8. Each call uses up a number, even if the row is later
                // dropped.
                idmax += 1;
                row.Cells[0].Value = idmax;
                // Activating the label cell raises AfterCellActivate, which puts that cell into
                // edit mode.
                row.Cells[1].Activate();
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        // enregistrer les donnees
        public bool Enregistrer()
        {
            try
            {
                // Commits the cell being edited to the data source first; without this step, the
                // text still being typed would not reach the adapter.
                ultraGrid.UpdateData();
                // Sends the table's inserted, modified and deleted rows to the database.
                meuble_imitationTableAdapter.Update(dataSet_meuble.meuble_imitation);
                // Shown only when neither step throws; any error returns false after logging.
                System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        // imprimer
        private void Imprimer()
        {
            try
            {
                // Printing is skipped when the grid has no rows.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // cree les marge
                    int ep_marge = 40; //marge
                    // The same margin of 40 is used on all four sides; PageSettings measures
                    // margins in hundredths of an inch.
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = ep_marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = ep_marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = ep_marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = ep_marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The title is centred, the date is on the right and the company on the left;
                    // the leading line breaks move the side texts below the title line.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + System.DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        // Excel
        private void Excel()
        {
            try
            {
                // Slashes in the form title are replaced because they cannot appear in a file
                // name; "LISTE IMITATION" becomes "LISTE IMITATION.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        // appel de la fiche colonnes
        private void colonnes()
        {
            try
            {
                // The column display dialog receives this grid, so it works on these columns.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes fo = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(this.ultraGrid);
                fo.ShowDialog();
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        // touches appelle de fonction

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form sees these keys before the grid does.
                // Ctrl+P, X, N and S map to print, export, new and save; the save result is not
                // used.
                if (e.Control)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        // impr_toolStripButton

        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        // excel_toolStripButton

        private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Excel();
        }

        // nvo_toolStripButton

        private void nvo_toolStripButton_Click(object sender, System.EventArgs e)
        {
            Nvo();
        }

        // enr_toolStripButton

        private void enr_toolStripButton_Click(object sender, System.EventArgs e)
        {
            Enregistrer();
        }

        private void FormListeMeubleSpecifique_Load(object sender, System.EventArgs e)
        {
            // Loading fills the grid and sets idmax before any new row can be numbered.
            Raz();
        }

        // passe en mode saisie sans avoir a cliquer

        private void ultraGrid_AfterCellActivate(object sender, System.EventArgs e)
        {
            try
            {
                // The NoEdit ID column cannot enter edit mode, so only the label cell starts
                // editing automatically.
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
