/*
 * Shows supplier sales statistics for a chosen date period, optionally for one branch, in a grid
 * bound to dataSet3. Loading the form fills the branch list. The OK button fills three dataset
 * tables with either the all-branch or the per-branch queries. The toolbar buttons and keyboard
 * shortcuts print the grid, export it to Excel, or expand and collapse all of its levels. Each
 * action catches any exception and passes it to ClassErreur.Erreur with the company name and
 * program version, so a failure is reported but the form stays open.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet3TableAdapters;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_stat_fourn_periode_fam : Form
    {
        
        /// <summary>
        /// These adapters are created here rather than in the designer; only charger uses them, to
        /// fill the article and fam_fourn_ca tables alongside fournisseur_ca.
        /// </summary>
        articleTableAdapter articleTableAdapter = new articleTableAdapter();
        fam_fourn_caTableAdapter fam_fourn_caTableAdapter = new fam_fourn_caTableAdapter();

        public Form_stat_fourn_periode_fam()
        {
            // The colour call comes after InitializeComponent so that the form's controls already
            // exist when the form is passed to it.
            InitializeComponent();

            // couleur
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Runs once on Load: refills the branch list, sets the combo's selected value to -1 and
        /// puts the cursor in the start date so typing can begin at once.
        /// </summary>
        private void raz()
        {
            try
            {
                agenceTableAdapter.Fill(this.dataSet3.agence);
                agence_comboBox1.SelectedValue = -1;

                this.ActiveControl = deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void charger()
        {
            try
            {
                DateTime d1 = deb_ultraDateTimeEditor2.DateTime.Date;
                // d2 is midnight of the day after the end date, so for an end date E every time of
                // day on E falls before d2.
                DateTime d2 = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // Turns off DataSet constraint checks before the related tables are filled one by
                // one, so a row whose related row is not loaded is not rejected.
                dataSet3.EnforceConstraints = false;
                // SelectedValue -1 means no branch is chosen, which covers every branch.
                // A null selection is checked first, since Convert.ToInt32 would turn it into
                // branch 0; it also covers all branches.
                if (agence_comboBox1.SelectedValue == null || Convert.ToInt32(agence_comboBox1.SelectedValue)==-1)
                {
                    fournisseur_caTableAdapter.Fill(dataSet3.fournisseur_ca, d1, d2);
                    fam_fourn_caTableAdapter.Fill(dataSet3.fam_fourn_ca, d1, d2);
                    articleTableAdapter.Fill(dataSet3.article, d1, d2);
                }
                else
                {
                    // The branch id becomes a range of codes: branch 3 gives ag0 = 300 and ag1 =
                    // 400, and both values are passed to every FillBy_agence query.
                    short ag0 = (short)(Convert.ToInt32(agence_comboBox1.SelectedValue) * 100);
                    short ag1 = (short)((Convert.ToInt32(agence_comboBox1.SelectedValue) + 1) * 100);

                    fournisseur_caTableAdapter.FillBy_agence(dataSet3.fournisseur_ca, d1, d2, ag0, ag1);
                    fam_fourn_caTableAdapter.FillBy_agence(dataSet3.fam_fourn_ca, d1, d2, ag0, ag1);
                    articleTableAdapter.FillBy_agence(dataSet3.article, d1, d2, ag0, ag1);
                }

        
               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }


        private void Imprimer()
        {
            try
            {
                // Printing only happens when the grid has at least one top-level row.
                if (ultraGrid.Rows.Count > 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int marge = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    // The title holds the form caption, a line break, the period, and the branch
                    // name only when a branch with value 0 or more is selected; it is used as both
                    // the document name and the centred header.
                    string nom = Text + "\nPériode du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    if (agence_comboBox1.SelectedValue != null && Convert.ToInt32(agence_comboBox1.SelectedValue) >= 0)
                    {
                        nom += " Agence : " + agence_comboBox1.Text;
                    }
                    ultraGridPrintDocument1.DocumentName = nom;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    // Attaching the document to the dialog makes the printer the user picks apply
                    // to this print.
                    printDialog1.Document = ultraGridPrintDocument1;
                    
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                string nom = Text + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                if (agence_comboBox1.SelectedValue != null && Convert.ToInt32(agence_comboBox1.SelectedValue) >= 0)
                {
                    nom += " Agence : " + agence_comboBox1.Text;
                }

                // Slashes from the short dates and the colon after "Agence" are replaced with
                // underscores because Windows file names cannot contain them.
                saveFileDialog1.FileName = nom.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes the computed values of the Marge and Coeff columns instead of their
                    // grid formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void etendre()
        {
            try
            {
                // Passing true expands rows in every band, not just the top level;
                // CollapseAll(true) below does the reverse.
                ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void reduire()
        {
            try
            {
                ultraGrid.Rows.CollapseAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even when a child control has
        /// focus. Ctrl+P prints, Ctrl+X exports, and Escape disposes the form, which closes it.
        /// </summary>
        private void Form_stat_fourn_periode_KeyDown(object sender, KeyEventArgs e)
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
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Dispose();
                }
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Data is loaded only on this click, not when the form opens.
            charger();
        }

        private void Form_stat_fourn_periode_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Both date editors use this handler. Enter is turned into Tab, so focus follows the tab
        /// order from the start date to the end date and then to OK.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void etendre_toolStripButton1_Click(object sender, EventArgs e)
        {
            etendre();
        }

        private void reduire_toolStripButton1_Click(object sender, EventArgs e)
        {
            reduire();
        }
}
}
