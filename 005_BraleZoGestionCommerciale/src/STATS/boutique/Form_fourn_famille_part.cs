/*
 * Shows, for a chosen date range, each family's purchases with its suppliers listed under it and
 * each supplier's share in percent. The share column is computed by the grid formula in the
 * designer: the supplier's HT times 100 divided by the parent family's HT. The user picks dates
 * and presses Valider. charger_donnees then fills both dataset tables and expands the grid, and
 * cacher_lignes keeps only the first N suppliers per family, with N taken from the numeric editor.
 * Printing, Excel export and the amount-column toggle work on whatever the grid currently shows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.Printing;


namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_fourn_famille_part : Form
    {
       
        // constructeur
        public Form_fourn_famille_part()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        // raz
        void raz()
        {
            try
            {
                // The start date defaults to two months before today. The end date is not set
                // here, so the grid stays empty until Valider is pressed.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(-2);

                this.ActiveControl = deb_ultraDateTimeEditor1;
                deb_ultraDateTimeEditor1.SelectAll();
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // charger_donnees
        void charger_donnees()
        {
            try
            {
                // The upper bound is midnight of the day after the end date. For a range of 01/03
                // to 31/03 the bounds are 01/03 00:00 and 01/04 00:00, so times during 31/03 still
                // fall below the bound. Both adapters have ClearBeforeFill set, so each reload
                // replaces the rows instead of appending to them.
                this.cA_FOURN_FAMTableAdapter.FillBy_date(this.dataSet_3.CA_FOURN_FAM, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));//charge CA_FOURN_FAM
                this.achats_famTableAdapter.FillBy_date(this.dataSet_3.achats_fam, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Expanding every family makes its supplier rows visible under it before the cap
                // is applied.
                ultraGrid1.Rows.ExpandAll(true);

                // Freshly loaded rows are visible, so the per-family cap must be applied again
                // after every fill.
                cacher_lignes();
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // cacher_lignes
        void cacher_lignes()
        {
            try
            {
                foreach (UltraGridRow row_maitre in ultraGrid1.Rows)
                {
                    // The counter restarts for each family, so the cap applies per family. With
                    // the editor at 6 and a family of 9 suppliers, rows 7 to 9 are hidden.
                    int i = 0;
                    foreach (UltraGridRow row_detail in row_maitre.ChildBands[0].Rows)
                    {
                        i++;
                        // The editor allows 0 to 10. At 0 every supplier row is hidden.
                        if (i > Convert.ToInt32(ultraNumericEditor1.Value))
                        {
                            row_detail.Hidden = true;
                        }
                        else
                        {
                            // Un-hiding here matters when the cap is raised, since rows hidden by
                            // a lower earlier value must reappear.
                            row_detail.Hidden = false;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        // imprimer
        void Imprimer()
        {
            try
            {
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int margin_val = 40;
                this.ultraGridPrintDocument1.DocumentName = "PART DE MARCHE DES FOURNISSEURS PAR FAMILLE ";
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin_val;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin_val;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin_val;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin_val;
                this.ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks start the date and company text two lines lower than the
                // centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.ultraGridPrintDocument1.Print();
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //envoyer vers EXCEL
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = "PART DE MARCHE DES FOURNISSEURS PAR FAMILLE.xls";
                // Cancelling the dialog skips the export and leaves no file.
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.Export(this.ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //Form_Load
        private void Form_fourn_famille_part_Load(object sender, EventArgs e)
        {
            raz();
        }

        // deb_ultraDateTimeEditor1_KeyDown
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the start date moves focus to the end date.
                if (e.KeyCode == Keys.Enter)
                    fin_ultraDateTimeEditor1.Focus();
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // fin_ultraDateTimeEditor1_KeyDown
        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                    valid_ultraButton1.Focus();
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // valid_ultraButton1_KeyDown
        private void valid_ultraButton1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        // valid_ultraButton1_Click
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {charger_donnees();}
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // impr_toolStripButton1_Click
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        // ultraNumericEditor1_ValueChanged
        private void ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            // Changing the cap re-hides rows on the data already loaded, without querying again.
            cacher_lignes();
        }

        // toolStripButton1_Click
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus.
        /// </summary>
        private void Form_fourn_famille_part_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                // Suppressing the key stops the focused editor from also acting on Ctrl+P or
                // Ctrl+X.
                e.SuppressKeyPress = true;
                Imprimer();
                return;
            }
            else if (e.KeyCode == Keys.X && e.Control)
            {
                e.SuppressKeyPress = true;
                Excel();
                return;
            }
        }

        private void montant_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // _montant starts false, which matches the designer, where the supplier HT column
                // is hidden. Each click flips it and shows or hides that column to match.
                if (_montant)
                {
                    _montant = false;
                    // Bands[1] is the supplier band. The family-level HT column stays hidden in
                    // both states, and the percentage still uses it.
                    ultraGrid1.DisplayLayout.Bands[1].Columns["HT"].Hidden = true;
                }
                else
                {
                    _montant = true;
                    ultraGrid1.DisplayLayout.Bands[1].Columns["HT"].Hidden = false;
                }
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
    }
}
