/*
 * Shows the quantities sold by size and colour for the articles of one chosen family over a date
 * range. Loading the form fills the family list behind the combo box; the OK button then fills the
 * article table and its size and colour sales table in dataSet_vetement, which the grid shows as
 * parent rows with child rows. Printing and Excel export take the grid as it is, under a title
 * built from the family text and the two dates. Every step sends its errors to ClassErreur.Erreur
 * with the company name and version instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.STATS.vetements
{
    public partial class Form_qte_vente_taille_couleur : Form
    {
        /// <summary>
        /// Only charger uses this adapter, to fill the sales table.
        /// </summary>
        datasets.DataSet_vetementTableAdapters.vente_taille_coulTableAdapter vente_taille_coulTableAdapter = new datasets.DataSet_vetementTableAdapters.vente_taille_coulTableAdapter();
        public Form_qte_vente_taille_couleur()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Fills gestion_comm.famille, which feeds fam_comboBox1 through familleBindingSource; if
        /// it fails, the form still opens with an empty family list.
        /// </summary>
        private void raz()
        {
            try
            {
                this.familleTableAdapter.Fill(this.gestion_comm.famille);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString()
                   , Class_societe._nom_courant + " v." + Class_version.version);
            }
        }

        private void charger()
        {
            try
            {
                // SelectedItem is null when the list is empty or nothing is chosen, so no query
                // runs without a family.
                if (fam_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir une famille !");
                    return;
                }

                // Both fills use the same family id converted to Int16; the articles are the top
                // band of the grid and the sales rows are its child band through the
                // FK_article_vente_taille_coul relation.
                articleTableAdapter.FillBy_fam(this.dataSet_vetement.article, Convert.ToInt16(fam_comboBox1.SelectedValue));
                // Both dates are cut to midnight and the end moves one day later. For example,
                // 01/03 to 31/03 passes 01/03 00:00 and 01/04 00:00, so sales made during the last
                // chosen day are still below the upper bound.
                vente_taille_coulTableAdapter.Fillby_famille_date(this.dataSet_vetement.vente_taille_coul
                  , deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1), Convert.ToInt16(fam_comboBox1.SelectedValue));
                // Expands every row and its descendants, so the size and colour lines show without
                // clicking.
                this.ultraGrid1.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString()
                    , Class_societe._nom_courant + " v." + Class_version.version);
            }
        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no message.
                if (this.ultraGrid1.Rows.Count != 0)
                {
                    string title = "VENTES PAR TAILLE ET COULEUR FAMILLE : "
                       + this.fam_comboBox1.Text
                       + " Période du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString()
                       + " au " + fin_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();
                    // Print margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int marges = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                    ultraGridPrintDocument1.DocumentName = title;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks place the date and the company text below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant
                        + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString()
                    , BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_version.version);
            }
        }

        private void Excel()
        {
            try
            {
                string fich = "VENTES PAR TAILLE ET COULEUR FAMILLE : "
                      + this.fam_comboBox1.Text
                      + " Période du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString()
                      + " au " + fin_ultraDateTimeEditor2.DateTime.Date.ToShortDateString();
                // Slashes from the dates and the colon in the title are not allowed in file names,
                // so "Période du 01/03" becomes "Période du 01_03".
                saveFileDialog1.FileName = fich.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString()
                    , BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_version.version);
            }
        }
        #region evenements 
        private void Form_qte_vente_taille_couleur_Load(object sender, EventArgs e)
        {
            raz();
        }
        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }
        private void imp_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        #endregion evenements

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control; only Ctrl+P
        /// and Ctrl+X do anything.
        /// </summary>
        private void Form_qte_vente_taille_couleur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString()
                    , Class_societe._nom_courant + " v." + Class_version.version);
            }
        }
    }
}
