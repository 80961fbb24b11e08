/*
 * Shows stock transfers in a grid bound to the liste_transferts table and lets the user reload,
 * filter, print or export them. _art_id picks the mode: zero loads every transfer and shows the
 * search and period bar, while any other value loads only that article's transfers and hides the
 * bar. Load runs Raz. The OK button reloads a date range through Charger_periode. Typing in the
 * search box narrows the rows already loaded through the binding source filter. Ctrl+P, Ctrl+X and
 * Ctrl+N reach the form's KeyDown because KeyPreview is on, and a transfer window opened from here
 * triggers a reload when it is disposed.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_liste_transferts : Form
    {
        /// <summary>
        /// Zero means no article was given, so the list covers all transfers; any other value
        /// restricts Raz and Charger_periode to this article.
        /// </summary>
        private int _art_id = 0;
        private bool _bl = false;
        public Form_liste_transferts(int art_id)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
        }
        public Form_liste_transferts(int art_id, bool bl)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
            _bl = bl;
        }
        /// <summary>
        /// The adapter clears the table before filling, so each call replaces the grid content
        /// rather than appending to it.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (_art_id == 0)
                {
                    // With no article, this loads the unbounded list with no date restriction.
                    this.liste_transfertsTableAdapter.FillBy_bl_union_transf(this.dataSet_meuble.liste_transferts);
                }
                else
                {
                    ultraGroupBox4.Visible = false;
                    this.liste_transfertsTableAdapter.FillBy_art(this.dataSet_meuble.liste_transferts, _art_id);
                }
                // Both editors are reset to today, so pressing OK right away loads only today's
                // transfers.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }
        private void Nvo()
        {
            try
            {
                // The child receives the same article id, so a new transfer started from an
                // article's list is opened for that article.
                var transfert = new Form_transfert_articles(_art_id);

                // s'abonner à l'événement Disposed de l'enfant
                transfert.Disposed += Transfo_Disposed;

                // lier comme MDI child si l'on est sur mdiParent de type MDI container, sinon ouvrir normalement
                if (this.MdiParent != null)
                {
                    transfert.MdiParent = this.MdiParent;
                }
                transfert.Show();
                transfert.Activate();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }
        /// <summary>
        /// Raz also resets the period editors to today and replaces any period loaded through OK
        /// with the unbounded fill.
        /// </summary>
        private void Transfo_Disposed(object sender, EventArgs e)
        {
            // recharge les données quand l'enfant est fermé / libéré
            this.Raz();
        }
        private void Imprimer()
        {
            try
            {
                // On an empty grid nothing happens and no print dialog is shown.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Sums the displayed text of ta_valeur over the top-level rows, skipping blank
                    // cells; with cells "12,50", "" and "7" under a French culture the total is
                    // 19,50. Text that does not parse as a decimal throws and ends in the error
                    // handler.
                    decimal valtot = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ug in ultraGrid.Rows)
                    {
                        if (ug.Cells["ta_valeur"].Text.Trim().Length > 0)
                            valtot = valtot + Convert.ToDecimal(ug.Cells["ta_valeur"].Text);
                    }
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int markets = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = markets;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = markets;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = markets;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = markets;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks drop the side header texts below the centred
                    // title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Footer.TextRight = "TOTAL VALEUR HT : " + valtot.ToString();
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }
        private void Excel()
        {
            try
            {
                // The suggested file name is the form title with an .xlsx extension.
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }
        private void Filtrer()
        {
            try
            {
                // Quotes are doubled first so the text stays inside the expression's string
                // literal, then LIKE wildcards are escaped. For example, the input 50% gives
                // art_libelle like '%50[%]%', which matches labels containing the literal text
                // "50%".
                listetransfertsBindingSource.Filter = "art_libelle like '%" + Echapper_like(rech_ultraTextEditor1.Text.Trim().Replace("'", "''")) + "%'";
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }
        /// <summary>
        /// Wraps each of [, ], * and % in brackets so DataView LIKE treats it as a literal
        /// character; "a*b" becomes "a[*]b".
        /// </summary>
        private static string Echapper_like(string s)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        private void Charger_periode()
        {
            try
            {
                if (_art_id == 0)
                {
                    // The upper bound is midnight after the end date, so a range from 1 to 22
                    // November is passed as 1 Nov 00:00 and 23 Nov 00:00, covering the whole last
                    // day.
                    this.liste_transfertsTableAdapter.FillBy_bl_union_transf_date(this.dataSet_meuble.liste_transferts,
                    deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                }
                else
                {
                    // In article mode the chosen dates are ignored and the article's full list is
                    // loaded again.
                    ultraGroupBox4.Visible = false;
                    this.liste_transfertsTableAdapter.FillBy_art(this.dataSet_meuble.liste_transferts, _art_id);

                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }
        private void Form_liste_transferts_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void Form_liste_transferts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    // Only Ctrl combinations are handled; any other key passes through untouched.
                    if (e.KeyCode == Keys.P)
                        this.Imprimer();
                    else if (e.KeyCode == Keys.X)
                        this.Excel();
                    else if (e.KeyCode == Keys.N)
                        this.Nvo();
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Charger_periode();
        }

        private void Nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        /// <summary>
        /// Enter moves focus from the start date to the end date, and then to the OK button.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.fin_ultraDateTimeEditor1.Focus();
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.ultraButton1.Focus();
        }
        /// <summary>
        /// Serves both date editors. Selecting all text on entry lets typed digits replace the
        /// whole date, and any failure of the cast or selection is ignored.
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
    }
}
