/*
 * Shows fac_vente_depot invoices in a grid, each with its vente rows beneath it, and lets the user
 * pick one, print receipts, print the table or export it to Excel. The opt value given to the
 * constructor decides which table-adapter queries Raz runs at load or reload. The client text box
 * then narrows the loaded rows through the binding source filter. Raz, Filtrer and the grid's
 * filter and insert events all end in Compter_nb_fac, so the count label follows the visible rows.
 * Double-clicking a row stores its invoice number and client in _num_fac and _cli and ends the
 * dialog with OK, which is how a caller reads the choice.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters;
using System.Drawing.Printing;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.depot
{
    public partial class Form_rech_fac_cli : System.Windows.Forms.Form
    {
        private agenceTableAdapter agenceTableAdapter = new agenceTableAdapter();
        private venteTableAdapter venteTableAdapter = new venteTableAdapter();
        /// <summary>
        /// Invoice number picked by double-click; it keeps its default until Valider runs.
        /// </summary>
        public int _num_fac;
        /// <summary>
        /// These option strings are compared with _opt to choose the queries in Raz; any other
        /// value, including the empty default, loads by client name.
        /// </summary>
        public static string _opt_mag = "mag";
        public string _cli = "";
        public static string _opt_ret = "retour";
        public static string _opt_liv = "liv";
        public static string _opt_deja_liv = "deja";
        /// <summary>
        /// When false, a user close hides the form instead of closing it; see the FormClosing
        /// handler.
        /// </summary>
        private bool _close = true;
        private string _opt = "";
        /// <summary>
        /// Back colour for rows whose fv_num_imp_recu is above zero.
        /// </summary>
        private Color coulDejaImp = Color.SkyBlue;

        /// <summary>
        /// With no option given, _opt stays empty, so Raz loads by client name.
        /// </summary>
        public Form_rech_fac_cli(bool close)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._close = close;
        }
        public Form_rech_fac_cli(bool close, string opt)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._close = close;
            this._opt = opt;
            // With the retour option the three print buttons are hidden; Raz hides them again on
            // every reload.
            if (this._opt == _opt_ret)
            {
                impr_liste_toolStripButton2.Visible = false;
                impr_sel_toolStripButton2.Visible = false;
                impr_tous_toolStripButton2.Visible = false;
            }
        }
        private void Excel()
        {
            try
            {
                // The file name defaults to the form title with slashes replaced by underscores,
                // because a slash cannot appear in a file name, e.g. "Recherche de facture par
                // client.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Reste is computed by a grid formula ([TTC] - [regle]); turning off formula
                    // export writes its values instead.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        public void Raz()
        {
            try
            {
                // agence is filled first because the row loop below reads it to fill the Magasin
                // column.
                this.agenceTableAdapter.Fill(this.dataSet1.agence);
                if (this._opt == _opt_liv)
                {
                    fac_vente_depotTableAdapter.Fillby_non_liv(dataSet1.fac_vente_depot);
                    venteTableAdapter.FillBy_nonliv(dataSet1.vente);
                }
                else if (this._opt == _opt_ret)
                {
                    fac_vente_depotTableAdapter.FillBy_non_retr(dataSet1.fac_vente_depot);
                    venteTableAdapter.FillBy_nonretrait(dataSet1.vente);

                    this.impr_liste_toolStripButton2.Visible = false;
                    this.impr_sel_toolStripButton2.Visible = false;
                    this.impr_tous_toolStripButton2.Visible = false;
                }
                else if (this._opt == _opt_mag)
                {

                    fac_vente_depotTableAdapter.FillBynon_liv_mag(dataSet1.fac_vente_depot);
                    venteTableAdapter.FillBy_non_liv_mag(dataSet1.vente);
                }
                else if (this._opt == _opt_deja_liv)
                {

                    fac_vente_depotTableAdapter.Fill(dataSet1.fac_vente_depot);
                    venteTableAdapter.FillBy_livres(dataSet1.vente);

                }
                else
                {
                    // In the default branch both queries take the trimmed client text. The text
                    // present at load or reload therefore decides what is fetched, while later
                    // typing only filters.
                    fac_vente_depotTableAdapter.FillBy_nom(dataSet1.fac_vente_depot, this.cli_ultraTextEditor1.Text.Trim());
                    venteTableAdapter.FillBy_nom(this.dataSet1.vente, this.cli_ultraTextEditor1.Text.Trim());
                }
                // Rows are expanded so each invoice shows its vente rows.
                this.ultraGrid.Rows.ExpandAll(true);
                foreach (UltraGridRow ug in this.ultraGrid.Rows)
                {
                    // Null and DBNull are checked before converting, since Convert.ToInt16 throws
                    // on DBNull.
                    if (ug.Cells["fv_num_imp_recu"].Value != System.DBNull.Value && ug.Cells["fv_num_imp_recu"].Value != null && Convert.ToInt16(ug.Cells["fv_num_imp_recu"].Value) > 0)
                    {
                        ug.Appearance.BackColor = this.coulDejaImp;
                    }
                    // Reste is TTC minus regle. For example, TTC 500 and regle 300 gives 200,
                    // shown with a red gradient. A negative value gets a blue gradient, and zero
                    // stays plain.
                    if (Convert.ToDecimal(ug.Cells["Reste"].Value) > 0)
                    {
                        ug.Cells["Reste"].Appearance.BackColor2 = Color.Red;
                        ug.Cells["Reste"].Appearance.BackGradientStyle = GradientStyle.HorizontalBump;
                    }
                    else if (Convert.ToDecimal(ug.Cells["Reste"].Value) < 0)
                    {
                        ug.Cells["Reste"].Appearance.BackColor2 = Color.Blue;
                        ug.Cells["Reste"].Appearance.BackGradientStyle = GradientStyle.HorizontalBump;
                    }

                    // The first character of the invoice number is used as an agency id: number
                    // 31520 gives the filter "ag_id=3". If agence has that row, its ag_nom_courant
                    // goes into Magasin; otherwise Magasin stays empty. An empty invoice number
                    // makes Substring throw, which is caught below.
                    if (this.dataSet1.agence.Select("ag_id=" + ug.Cells["fv_fac_num"].Value.ToString().Substring(0, 1)).Length != 0)
                        ug.Cells["Magasin"].Value = this.dataSet1.agence.Select("ag_id=" + ug.Cells["fv_fac_num"].Value.ToString().Substring(0, 1))[0]["ag_nom_courant"].ToString();
                }
                this.Compter_nb_fac();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        public void Filtrer()
        {
            try
            {
                // Prefix match on Client: typing "Dup" keeps clients starting with "Dup". Single
                // quotes are doubled, so "l'Atelier" becomes 'l''Atelier%' and stays a valid
                // filter expression. Empty text yields '%' and keeps every loaded row.
                this.facventedepotBindingSource.Filter = "Client like '" + this.cli_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                this.Compter_nb_fac();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider(int fac_num, string cli)
        {
            try
            {
                this._num_fac = fac_num;
                this._cli = cli;
                // Setting DialogResult on a form shown with ShowDialog closes it. The FormClosing
                // handler lets this close through because DialogResult is no longer None.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// With tous, every row not filtered out whose fv_num_imp_recu is null, DBNull or zero is
        /// printed. Without it, every selected row is printed whatever its counter. Each printed
        /// invoice is also added as a line to a summary list, which is shown and printed once after
        /// the loop.
        /// </summary>
        private void Impr_recu(bool tous)
        {
            try
            {
                Form_liste_impression_recu flir = new Form_liste_impression_recu();
                foreach (UltraGridRow ug in this.ultraGrid.Rows)
                {
                    if (tous && !ug.IsFilteredOut)
                    {
                        if (ug.Cells["fv_num_imp_recu"].Value == null || ug.Cells["fv_num_imp_recu"].Value == System.DBNull.Value || System.Convert.ToInt32(ug.Cells["fv_num_imp_recu"].Value) == 0)
                        {
                            flir.Ajouter_ligne(System.Convert.ToInt32(ug.Cells["fv_fac_num"].Value), ug.Cells["Client"].Value.ToString(), System.Convert.ToDateTime(ug.Cells["fv_date"].Value).Date, System.Convert.ToDateTime(ug.Cells["fv_date_valid"].Value).Date, System.Convert.ToDecimal(ug.Cells["ttc"].Value), System.Convert.ToDecimal(ug.Cells["Reste"].Value));

                            // Each receipt form is created, shown, printed and disposed inside the
                            // loop, one invoice at a time.
                            Form_edit_recu_meuble frm = new Form_edit_recu_meuble(System.Convert.ToInt32(ug.Cells["fv_fac_num"].Value));
                            frm.Show();
                            frm.Imprimer(false);
                            frm.Dispose();
                        }
                    }

                    if (!tous && ug.Selected)
                    {
                        flir.Ajouter_ligne(System.Convert.ToInt32(ug.Cells["fv_fac_num"].Value), ug.Cells["Client"].Value.ToString(), System.Convert.ToDateTime(ug.Cells["fv_date"].Value).Date, System.Convert.ToDateTime(ug.Cells["fv_date_valid"].Value).Date, System.Convert.ToDecimal(ug.Cells["ttc"].Value), System.Convert.ToDecimal(ug.Cells["Reste"].Value));

                        Form_edit_recu_meuble frm = new Form_edit_recu_meuble(System.Convert.ToInt32(ug.Cells["fv_fac_num"].Value));
                        frm.Show();
                        frm.Imprimer(false);
                        frm.Dispose();
                    }


                }

                flir.Show();
                flir.Imprimer();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }


        private void Imprim_liste()
        {
            try
            {

                // Nothing is printed when the grid has no rows.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    int nb_fac = this.ultraGrid.Rows.VisibleRowCount;
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int mar = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mar;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mar;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mar;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mar;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    // The left header uses the visible row count, so rows hidden by the grid's
                    // filters are not counted.
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\nNb de facures : " + nb_fac.ToString();
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        private void Compter_nb_fac()
        {
            try
            {
                // VisibleRowCount leaves out rows hidden by the grid's row filters, so the label
                // matches what is on screen.
                int nb_fac = this.ultraGrid.Rows.VisibleRowCount;
                this.nb_fac_affich_ultraLabel3.Text = nb_fac.ToString();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #region events
        private void Form_rech_fac_cli_Load(object sender, EventArgs e)
        {
            // Load runs Raz, so the rows for the chosen option are fetched when the form first
            // opens.
            this.Raz();
        }

        private void cli_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke refilters the rows already loaded; no new query is run.
            this.Filtrer();
        }

        private void ultraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            this.Valider(System.Convert.ToInt32(e.Cell.Row.Cells["fv_fac_num"].Value), e.Cell.Row.Cells["Client"].Value.ToString());
        }

        private void Form_rech_fac_cli_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A user close with no dialog result, on a form built with close false, is
                // cancelled and the form hidden, so the instance keeps its data and can be shown
                // again. Closes after Valider or for other reasons go ahead.
                if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None && !this._close)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // These are the same colours as in Raz, plus a white start colour and bold text. A
                // value of zero leaves the cell's appearance as it was.
                if (e.Cell.Column.Key == "Reste")
                {
                    if (System.Convert.ToDecimal(e.Cell.Value) > 0)
                    {
                        e.Cell.Appearance.BackColor2 = Color.Red;
                        e.Cell.Appearance.BackColor = Color.White;
                        e.Cell.Appearance.BackGradientStyle = GradientStyle.HorizontalBump;
                        e.Cell.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                    else if (System.Convert.ToDecimal(e.Cell.Value) < 0)
                    {
                        e.Cell.Appearance.BackColor2 = Color.Blue;
                        e.Cell.Appearance.BackColor = Color.White;
                        e.Cell.Appearance.BackGradientStyle = GradientStyle.HorizontalBump;
                        e.Cell.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #endregion
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The reload button reruns the queries for the option and recolours every row.
            this.Raz();
        }

        private void impr_tous_toolStripButton2_Click(object sender, EventArgs e)
        {
            Impr_recu(true);
        }

        private void impr_sel_toolStripButton2_Click(object sender, EventArgs e)
        {
            Impr_recu(false);
        }

        private void impr_liste_toolStripButton2_Click(object sender, EventArgs e)
        {
            Imprim_liste();
        }

        private void ultraGrid_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Compter_nb_fac();
        }

        private void ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            Compter_nb_fac();
        }

        private void Form_rech_fac_cli_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+X reaches this handler even while the grid or
            // text box has focus.
            if (e.Control && e.KeyCode == Keys.X)
                Excel();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
    }
}
