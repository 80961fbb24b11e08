/*
 * Shows every repair request ("retouche") in a grid, with its item lines ("elem_retouche") nested
 * under it through the FK_retouche_elem_retouche relation of DataSet_vetement. raz reloads both
 * tables from their table adapters. It runs on load and again after each modal Form_fiche_retouche
 * closes, whether that form was opened empty by Nvo or for the selected request by modifier, so
 * the grid shows what the fiche saved. Toolbar buttons and Ctrl shortcuts (KeyPreview is on) lead
 * to the same private methods, and each catches its own exceptions and reports them through
 * ClassErreur.Erreur.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.vetement.retouche;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    public partial class Form_gestion_retouche : Form
    {
        /// <summary>
        /// Created here rather than in the designer. It fills the child table that holds the item
        /// lines of each request.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_retoucheTableAdapter elem_retoucheTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_retoucheTableAdapter();

        public Form_gestion_retouche()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the form's controls already exist when the form
            // is passed in.
            Class_var.Appliquer_couleur(this);
        }

        private void Form_gestion_retouche_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void raz()
        {
            try
            {
                // Child rows are cleared before their parents, so no item line is left pointing at
                // a removed request.
                dataSet_vetement.elem_retouche.Clear();
                dataSet_vetement.retouche.Clear();
                // The parent table is filled before the child table, so each item line finds its
                // request row when it is loaded.
                retoucheTableAdapter.Fill(dataSet_vetement.retouche);
                this.elem_retoucheTableAdapter.Fill(this.dataSet_vetement.elem_retouche);
                // Expands every request so its item lines are visible without clicking.
                ultraGrid.Rows.ExpandAll(true);
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {
            try
            {
                Form_fiche_retouche fgp = new Form_fiche_retouche();
                fgp.ShowDialog();
                // Reloads after the dialog closes, whatever its result, so any saved change shows
                // in the grid.
                raz();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void modifier()
        {
            try
            {
                if (ultraGrid.Selected.Rows.Count > 0)
                {
                    // Only the first selected row is used, and its ret_id identifies the request
                    // that the fiche opens.
                    Form_fiche_retouche fgp = new Form_fiche_retouche(Convert.ToInt32(ultraGrid.Selected.Rows[0].Cells["ret_id"].Value));
                    fgp.ShowDialog();
                    raz();
                }
                else
                {
                    MessageBox.Show("Aucune ligne sélectionnée");
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
        }

        private void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens, not even the print dialog.
                if (ultraGrid.Rows.Count > 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives a 0.4-inch
                    // margin on every side.
                    int _marg = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _marg;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the date and the company text below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // A "/" cannot appear in a file name, so it becomes "_". The current title gives
                // "GESTION DES RETOUCHES.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_gestion_retouche_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl combinations are handled. Other keys pass through with no effect.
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        modifier();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void modif_toolStripButton1_Click(object sender, EventArgs e)
        {
            modifier();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }
    }
}
