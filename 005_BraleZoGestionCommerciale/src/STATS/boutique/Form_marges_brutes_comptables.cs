/*
 * Computes gross margin per product family over a span of whole months, from accounting entries
 * and stock snapshots. On load, Raz checks whether several families share a product or charge
 * account, which sets regrouper_familles, and proposes a period ending on the latest stock date.
 * The OK button runs Charger, which snaps the dates to month bounds, queries each family's sales,
 * purchases and opening and closing stock, merges families sharing a product account when the flag
 * is set, binds the grid and fills the total labels. The grid's own formulas give each row's
 * margin figures. Imprimer copies the total labels into the page footer, so the footer shows
 * whatever the last Charger wrote.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Drawing.Printing;
using Infragistics.Win.Printing;
namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_marges_brutes_comptables : Form
    {
        /// <summary>
        /// Set to true only by Raz and never reset, so once families are found sharing an account,
        /// every later Charger merges them.
        /// </summary>
        bool regrouper_familles;
        public Form_marges_brutes_comptables()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the designer-built controls already exist
            // when colors are applied.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Runs once on load, before any data is shown: it sets regrouper_familles and fills both
        /// date editors. Any failure is reported through the error handler and leaves the editors
        /// as they were.
        /// </summary>
        void Raz()
        {
            BraleZo.BD.ClassBD req = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                //test partage poste
                req.Cmd.CommandText = "select * from famille where fam_poste_produit is not null order by fam_poste_produit";
                req.DataAdapter.SelectCommand = req.Cmd;
                DataTable selfamille = new DataTable();
                req.DataAdapter.Fill(selfamille);
                bool partage_poste = false;
                int prec_poste_produit=0, prec_poste_charge=0 ;
                // Rows are sorted by product account, so equal product accounts are adjacent and
                // caught by comparing each row with the previous one. Charge accounts are compared
                // only with the previous row's in that same order. For example, two families both
                // on account 70100000 set partage_poste.
                foreach (DataRow r in selfamille.Rows)
                {
                    // A DBNull value turns into an empty string, so rows without an account are
                    // skipped and keep the previous value for the next comparison.
                    if (r["fam_poste_produit"].ToString().Trim().Length > 0)
                    {
                        if (prec_poste_produit == Convert.ToInt32(r["fam_poste_produit"]))
                        {
                            partage_poste = true;
                        }
                        prec_poste_produit = Convert.ToInt32(r["fam_poste_produit"]);
                    }
                    if (r["fam_poste_charge"].ToString().Trim().Length > 0)
                    {
                        if (prec_poste_charge == Convert.ToInt32(r["fam_poste_charge"]))
                        {
                            partage_poste = true;
                        }
                        prec_poste_charge = Convert.ToInt32(r["fam_poste_charge"]);
                    }
                }
                if (partage_poste)
                {
                    MessageBox.Show("Une ou plusieurs familles on été trouvées avec meme poste de charge ou de produit\nDes familles vont donc  être regroupées...");
                    regrouper_familles = true;
                }

                req.Cmd.CommandText = "select  max(ps_date)   from position_stock join article on ps_art=art_id and art_type<>'C' ";
                // The connection is opened here because ExecuteScalar needs an open connection,
                // while DataAdapter.Fill above opens and closes it on its own.
                req.Cmd.Connection.Open();
                // Takes the latest snapshot date among articles whose type is not 'C'. If no
                // snapshot exists, max returns NULL, the conversion throws, and the editors stay
                // unset.
                DateTime dt = Convert.ToDateTime(req.Cmd.ExecuteScalar());
                fin_ultraDateTimeEditor2.DateTime = dt;
                // The start is the first day of the end date's month, built as a day-first string
                // and parsed with the current culture.
                deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/" + dt.Month.ToString() + "/" + dt.Year.ToString());
                this.ActiveControl = deb_ultraDateTimeEditor1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // Close also runs when the failure happened before Open; closing a connection that
                // is already closed does nothing.
                req.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Fills the grid for the chosen period. It needs Raz to have run first, since
        /// regrouper_familles decides whether rows are merged.
        /// </summary>
        void Charger()
        {
            try
            {
                //bornage des dates
                DateTime deb = Convert.ToDateTime("01/" + deb_ultraDateTimeEditor1.DateTime.Date.Month.ToString() + "/" + deb_ultraDateTimeEditor1.DateTime.Date.Year.ToString());
                // Whatever day was typed, the start is moved back to the first of its month and
                // written back so the user sees the bound actually used.
                deb_ultraDateTimeEditor1.DateTime = deb;
                // First day of the following month minus one day gives the last day of the end
                // month; a February end date in a leap year yields the 29th.
                DateTime fin = Convert.ToDateTime("01/" + fin_ultraDateTimeEditor2.DateTime.AddMonths(1).Month.ToString() + "/" + fin_ultraDateTimeEditor2.DateTime.AddMonths(1).Year.ToString()).AddDays(-1);
                fin_ultraDateTimeEditor2.DateTime = fin;

                // Since both dates are snapped to whole months, choosing the same month for both
                // passes; only an end month earlier than the start month is rejected.
                if (fin <= deb)
                {
                    MessageBox.Show("La date de fin doit être supérieure à la date de début !");
                    deb_ultraDateTimeEditor1.Focus();
                    return;
                }
                this.Text = "MARGES BRUTES COMPTABLES DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                BraleZo.BD.ClassBD req = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                req.AjouterParam("@deb", deb);
                // Entries are matched with ec_date_ecr < @fin, so passing the next day includes
                // every entry of the last day, whatever its time part.
                req.AjouterParam("@fin", fin.AddDays(1));
                // Opening stock is the snapshot dated the day before the period starts, and
                // closing stock is the one dated its last day; stock only counts if a snapshot
                // exists on exactly those days, otherwise the column is NULL.
                req.AjouterParam("@deb_stk", deb.AddDays(-1));
                req.AjouterParam("@fin_stk", fin);
                DataTable seldata = new DataTable();
                req.Cmd.CommandText = "select fam_id,fam_libelle,fam_poste_produit " +
                         " ,(select sum( case when ec_deb_cred='C' then ec_montant else -ec_montant end) from ecriture_comptable   where ec_poste>=fam_poste_produit and ec_poste<fam_poste_produit+100 and ec_date_ecr>=@deb and ec_date_ecr<@fin   ) as ventes " +
                         " , (select sum( case when ec_deb_cred='D' then ec_montant else -ec_montant end) from ecriture_comptable     where ec_poste>=fam_poste_charge and ec_poste<fam_poste_charge+100  and ec_date_ecr>=@deb and ec_date_ecr<@fin  ) as achats " +

                          " , (select sum(ps_valeur) from position_stock join article on ps_art=art_id and art_famille=fam_id   and art_type<>'A'  and art_type<>'P'  and art_type<>'M'  and art_type<>'m'  and art_type<>'R' " +
                             " and (fam_poste_produit >= 70000000 or fam_poste_produit is null) and(art_code_gestion = 'O' or(art_code_gestion = 'N'))  and ps_date=@deb_stk) as stk_dep " +

                          " , (select sum(ps_valeur) from position_stock join article on ps_art=art_id and art_famille=fam_id   and art_type<>'A'  and art_type<>'P'  and art_type<>'M'  and art_type<>'m'  and art_type<>'R' " +
                             " and (fam_poste_produit >= 70000000 or fam_poste_produit is null) and(art_code_gestion = 'O' or(art_code_gestion = 'N'))    and ps_date=@fin_stk) as stk_fin " +
                          " from famille where (fam_poste_produit is  null or fam_poste_produit>=70000000) order by fam_libelle asc,fam_id asc ";
                // Sales are credits minus debits over the 100 accounts starting at the family's
                // product account (70100000 covers 70100000 to 70100099); purchases are debits
                // minus credits over the same range from the charge account. Only families with no
                // product account, or one of at least 70000000, are listed.
                req.DataAdapter.SelectCommand = req.Cmd;
                req.DataAdapter.Fill(seldata);
                // Rows are taken in product account order, and consecutive rows sharing an account
                // are merged into one. Families without a product account are carried over as
                // they are.
                if (regrouper_familles)
                {
                    // seldata is emptied but keeps its columns, and families without a product
                    // account go back in first, unchanged.
                    DataTable dttmp = seldata.Copy();
                    seldata.Clear();
                    foreach (DataRow rsans in dttmp.Select("fam_poste_produit is null"))
                        seldata.ImportRow(rsans);
                    // Zero means no group has started yet, so the first row never triggers a
                    // flush.
                    int id_poste_prec = 0;
                    decimal sommestk_dep = 0, sommestk_fin = 0;
                    string libfams = "";
                    DataRow pre = null;
                    int nb = 0;
                    foreach (DataRow rposte in dttmp.Select("fam_poste_produit is not null", "fam_poste_produit asc"))
                    {
                        // When the account changes, the previous group is written out through its
                        // last row, pre. Sales are the same for every row of a group because they
                        // depend only on the product account; purchases are kept from that last
                        // row's charge account; stock is summed because it belongs to each family.
                        if (id_poste_prec != 0 && id_poste_prec != Convert.ToInt32(rposte["fam_poste_produit"]))
                        {
                            pre["stk_dep"] = sommestk_dep;
                            pre["stk_fin"] = sommestk_fin;
                            pre["fam_libelle"] = libfams;
                            // A merged row gets fam_id 0; a group of one keeps its own id. For
                            // example, families A and B on the same account become one row "A+B"
                            // with id 0 and their stocks added together.
                            if (nb > 1)
                            {
                                pre["fam_id"] = 0;
                            }
                            seldata.ImportRow(pre);
                            sommestk_dep = 0; sommestk_fin = 0; libfams = ""; nb = 0;
                        }
                        // Families with no snapshot have NULL stock and add nothing to the sum.
                        if(rposte["stk_dep"].ToString().Trim().Length>0)
                        sommestk_dep += Convert.ToDecimal(rposte["stk_dep"]);
                        if (rposte["stk_fin"].ToString().Trim().Length > 0)
                            sommestk_fin += Convert.ToDecimal(rposte["stk_fin"]);
                        if (libfams.Trim().Length > 0)
                            libfams += "+";
                        libfams += rposte["fam_libelle"].ToString();
                        id_poste_prec = Convert.ToInt32(rposte["fam_poste_produit"]);
                        // Changes to pre affect only the copy, so nothing reaches seldata until
                        // ImportRow copies the finished row.
                        pre = rposte;
                        nb++;
                    }
                    // The last group has no following account change to trigger a flush, so it is
                    // written out after the loop.
                    pre["stk_dep"] = sommestk_dep;
                    pre["stk_fin"] = sommestk_fin;
                    pre["fam_libelle"] = libfams;
                    if (nb > 1)
                    {
                        pre["fam_id"] = 0;
                    }
                    seldata.ImportRow(pre);
                }
                System.Windows.Forms.BindingSource bindingSource1 = new BindingSource { DataSource = seldata };
                // Merged rows were appended after the others, so sorting by label puts them back
                // in alphabetical order for display.
                bindingSource1.Sort = "fam_libelle asc";
                ultraGrid.DataSource = bindingSource1;
                #region ADD TOTAUX
                decimal cumul_achat = 0, cumul_vente = 0,cumul_stk_dep=0,cumul_stk_fin=0;           
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow inx in ultraGrid.Rows)
                {
                    if (inx.Cells["achats"].Value != null && inx.Cells["achats"].Value != DBNull.Value)
                    {
                        cumul_achat += Convert.ToDecimal(inx.Cells["achats"].Value);
                    }
                    if (inx.Cells["ventes"].Value != null && inx.Cells["ventes"].Value != DBNull.Value)
                    {
                        cumul_vente += Convert.ToDecimal(inx.Cells["ventes"].Value);
                    }
                    if (inx.Cells["stk_dep"].Value != null && inx.Cells["stk_dep"].Value != DBNull.Value)
                    {
                        cumul_stk_dep += Convert.ToDecimal(inx.Cells["stk_dep"].Value);
                    }
                    if (inx.Cells["stk_fin"].Value != null && inx.Cells["stk_fin"].Value != DBNull.Value)
                    {
                        cumul_stk_fin += Convert.ToDecimal(inx.Cells["stk_fin"].Value);
                    }
                }
                // With no rows the labels keep their previous text. Totals are computed from
                // summed amounts, not from the row percentages. With opening stock 1000, purchases
                // 500, closing stock 800 and sales 1000, the cost of sales is 700, the margin 300,
                // %MARGE 300*100/700 = 42.86 and %MARQUE 30.00.
                if (ultraGrid.Rows.Count > 0)
                {
                    achats_ultraLabel.Text = "ACHATS : " + cumul_achat.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    ventes_ultraLabel.Text = "VENTES : " + cumul_vente.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    stk_dep_ultraLabel.Text = "STK DEPART : " + cumul_stk_dep.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    stk_fin_ultraLabel.Text = "STK FIN : " + cumul_stk_fin.ToString("N", System.Globalization.CultureInfo.CurrentCulture);                
                    decimal marge = cumul_vente - (cumul_stk_dep + cumul_achat - cumul_stk_fin);
                    marge_ultraLabel.Text = "MARGE : " + marge.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    // A zero cost of sales, or zero sales on the next line, shows 0 instead of
                    // dividing by zero.
                    pourc_marge_ultraLabel.Text = "% MARGE : " + ((cumul_stk_dep + cumul_achat - cumul_stk_fin) != 0 ? Math.Round(marge*100/ (cumul_stk_dep + cumul_achat - cumul_stk_fin), 2, MidpointRounding.AwayFromZero) : 0m).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    pourc_marque_ultraLabel.Text = "% MARQUE : " + (cumul_vente != 0 ? Math.Round(marge * 100 / cumul_vente, 2, MidpointRounding.AwayFromZero) : 0m).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    
                }

                #endregion
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Prints the grid only if it has rows. The footer repeats the total label texts, so they
        /// must have been filled by Charger for it to be meaningful.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    int margins = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margins;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margins;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margins;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margins;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks start the left and right header text two lines
                    // lower.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Footer.TextCenter = "TOTAUX : " + this.stk_dep_ultraLabel.Text + " " + this.achats_ultraLabel.Text + " " + this.ventes_ultraLabel.Text + " " + stk_fin_ultraLabel.Text+ " " + marge_ultraLabel.Text + " " + pourc_marge_ultraLabel.Text + " " + pourc_marque_ultraLabel.Text;
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // The title contains short dates with slashes, which are not allowed in file
                // names, so they are replaced to build the default name.
                saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula columns are written as computed values rather than as spreadsheet
                    // formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false; 
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_marges_brutes_comptables_Load(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+P and Ctrl+X reach this handler whichever control
        /// has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        /// <summary>
        /// Shared by both date editors: Enter acts as Tab, moving from the start date to the end
        /// date and then to the next tab stop.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
