/*
 * Builds a per-day closing-stock grid for the articles of one family or one supplier over a chosen
 * date range. Raz prepares the inputs on load. Each OK button calls Charger, which replaces the
 * grid: one column per till closed in the range, one row per article, and in each cell a running
 * balance that starts from the last stock position before the month of the start date. The seven
 * columns built by the designer are kept, and every reload strips the columns added after them.
 * Printing, Excel export and the column dialog all work on whatever the grid holds at that moment.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace BraleZo.GestionCommerciale.stocks.stock {
    public partial class FormStockFinJourFamille : Form {
        public FormStockFinJourFamille() {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Called from Load: sets both dates to today, fills the family and supplier lookup tables
        /// that feed the two combo boxes, and preselects the first family whose label starts with
        /// TABAC, if there is one; otherwise the combo keeps its default selection.
        /// </summary>
        private void Raz() {
            try {
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                familleTableAdapter.Fill(dataSet_article.famille);
                fournisseurTableAdapter.Fill(dataSet_article.fournisseur);

                if (dataSet_article.famille.Select("fam_libelle like 'TABAC%'").Length > 0)
                    famille_comboBox1.SelectedValue = dataSet_article.famille.Select("fam_libelle like 'TABAC%'")[0]["fam_id"];

                ActiveControl = famille_comboBox1;
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        /// <summary>
        /// The flag picks the article filter: true filters by the selected family, false by the
        /// selected supplier; the other combo's value is read but not used in the query. The
        /// running balance for each article is built cell by cell, each cell's result feeding the
        /// next, so the column order (by till id) defines the chronology.
        /// </summary>
        private void Charger(bool famille) {
            try {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // IDbCommand.CommandTimeout is in seconds; the long value leaves room for the many
                // per-article, per-till queries issued below.
                bd.Cmd.CommandTimeout = 5000;

                int fam = Convert.ToInt32(famille_comboBox1.SelectedValue);
                string fam_txt = famille_comboBox1.Text;
                DateTime deb = deb_ultraDateTimeEditor2.DateTime.Date;
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                int fourn = Convert.ToInt32(fourn_comboBox1.SelectedValue);
                string fourn_txt = fourn_comboBox1.Text;

                if (famille) this.Text = "Stock fin jour famille " + fam_txt + " du " + deb.ToShortDateString() + " au " + fin.ToShortDateString();
                else this.Text = "Stock fin jour fournisseur " + fourn_txt + " du " + deb.ToShortDateString() + " au " + fin.ToShortDateString();

                ultraDataSource1.Rows.Clear();

                // Fournisseur through DATE are the seven designer columns; every day column is
                // appended after them, and indexes at or above this count are treated as day
                // columns.
                int nbJoursCommuns = 7;
                // Removes the day columns left by a previous load, so a second click doesn't pile
                // new days onto old ones.
                while (ultraGrid.DisplayLayout.Bands[0].Columns.Count > nbJoursCommuns)
                    ultraGrid.DisplayLayout.Bands[0].Columns.Remove(nbJoursCommuns);

                bd.AjouterParam("@deb", deb);
                // Turns the end date into an exclusive bound: fin 10/04 becomes < 11/04 00:00, so
                // tills closed at any hour of the end day are included.
                fin = fin.AddDays(1);
                bd.AjouterParam("@fin", fin);
                bd.Cmd.CommandText = "select cais_id,cais_fin from caisse where cais_fin>=@deb and cais_fin<@fin order by cais_id asc";

                DataTable cais = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(cais);


                foreach (DataRow r in cais.Rows) {
                    int caisID = Convert.ToInt32(r["cais_id"]);
                    DateTime caisFin = Convert.ToDateTime(r["cais_fin"]);

                    UltraGridColumn c = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                    c.Width = Convert.ToInt32(largeur_colonne_numericUpDown1.Value);
                    c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    c.DataType = ultraGrid.DisplayLayout.Bands[0].Columns["Jour1"].DataType;
                    c.AllowRowSummaries = AllowRowSummaries.True;

                    // The key is the closing date as text followed by the till id, so two tills
                    // closed on the same day keep distinct keys; the date part is parsed back later.
                    c.Key = caisFin.ToShortDateString() + "|" + caisID;
                    // The till id in Tag is what the sales queries read later; the caption shows
                    // only day/month, e.g. a till closed on 5 April reads "5/4".
                    c.Tag = caisID;
                    c.Header.Caption = caisFin.Day + "/" + caisFin.Month;
                }

                bd.AjouterParam("@fam", fam);
                bd.AjouterParam("@fournisseur", fourn);
                bd.Cmd.CommandText = @"select art_id,art_libelle,art_capacite,art_unite,fam_libelle,
pers_nom+' '+pers_prenom as fourn,art_puaht 
from article 
join famille on fam_id=art_famille 
left join fournisseur on art_fournisseur=fourn_id 
left join personne on pers_id=fourn_pers ";

                if (famille) bd.Cmd.CommandText += " where art_famille=@fam ";
                else bd.Cmd.CommandText += " where art_fournisseur=@fournisseur ";

                bd.Cmd.CommandText += @" 
and (art_actif is null or art_actif<>'N') 
and art_code_gestion<>'N' and art_type<>'P' and art_type<>'m' 
order by art_libelle , art_id ";

                DataTable tbl = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tbl);


                foreach (DataRow r in tbl.Rows) {
                    string libArt = r["art_libelle"].ToString();
                    // Appends capacity and unit only when capacity is non-blank and non-zero, e.g.
                    // capacity 75 with unit "cl" gives "label 75 cl".
                    if (r["art_capacite"].ToString().Trim().Length > 0 && Convert.ToDecimal(r["art_capacite"]) != 0) libArt += " " + r["art_capacite".ToString()] + " " + r["art_unite"].ToString();

                    bd.AjouterParam("@art", r["art_id"]);
                    // Still runs with @deb bound to the start date, so this finds the latest
                    // purchase line for the article invoiced on or before the start of the range.
                    bd.Cmd.CommandText = "select top 1 ea_qte,ea_ht,fa_date_facture  from elem_achat inner join  facture_achat on ea_fac=fa_id and ea_art=@art where fa_date_facture<=@deb  order by fa_date_facture desc";
                    DataTable t2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(t2);

                    // Defaults are today's date and the article's stored price; both are replaced
                    // only when a purchase was found with a non-zero quantity, which also keeps
                    // the division below from hitting zero.
                    DateTime dfa = DateTime.Today;
                    decimal puaht = Convert.ToDecimal(r["art_puaht"]);
                    if (t2.Rows.Count > 0 && Convert.ToDecimal(t2.Rows[0]["ea_qte"]) != 0) {
                        dfa = Convert.ToDateTime(t2.Rows[0]["fa_date_facture"]);
                        decimal x2 = Convert.ToDecimal(t2.Rows[0]["ea_qte"]);
                        // Unit price is line total over quantity, rounded to 2 decimals away from
                        // zero: ea_ht 25 for 3 units gives 8.333..., shown as 8.33.
                        puaht = Math.Round(Convert.ToDecimal(t2.Rows[0]["ea_ht"]) / x2, 2, MidpointRounding.AwayFromZero);
                    }

                    UltraDataRow u = ultraDataSource1.Rows.Add();
                    u["ID"] = r["art_id"];
                    u["Article"] = libArt;
                    u["Famille"] = r["fam_libelle"];
                    u["Fournisseur"] = r["fourn"];
                    u["PUAHT"] = puaht;
                    u["DATE"] = dfa;
                }

                if (ultraGrid.Rows.Count > 0) ultraGrid.ActiveRow = ultraGrid.Rows[0];

                // Iterates the grid rows, which mirror the data-source rows just added, and
                // computes every day cell of each article in turn.
                foreach (UltraGridRow row in ultraGrid.Rows) {
                    // First day of the start date's month: deb 15/04 gives 15/04 - 14 days =
                    // 01/04.
                    DateTime dmois = deb.AddDays(-deb.Day + 1);
                    int articleID = Convert.ToInt32(row.Cells["ID"].Value);

                    bd.AjouterParam("@art", articleID);
                    bd.AjouterParam("@debmois", dmois);
                    // Takes every position row on the latest date strictly before that month
                    // start; several rows on that date are summed into one opening quantity.
                    bd.Cmd.CommandText = "select * from position_stock where ps_art=@art and ps_date in (select max(ps_date) from position_stock where ps_art=@art and ps_date<@debmois)";
                    DataTable qte = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(qte);

                    decimal stockDebut = 0;
                    int dernierCompteur = 0;
                    foreach (DataRow r in qte.Rows) {
                        stockDebut += Convert.ToDecimal(r["ps_qte"]);

                        // dmois is moved to the position date, which becomes the lower bound of
                        // the first day's purchase window; the last row's non-blank ps_caisse
                        // becomes the till counter from which sales are counted.
                        dmois = Convert.ToDateTime(r["ps_date"]).Date;

                        if (r["ps_caisse"].ToString().Trim() != "") dernierCompteur = Convert.ToInt32(r["ps_caisse"]);
                    }
                    // With no stock position the opening stock is 0, the counter stays 0, and the
                    // first purchase window starts at the SQL Server minimum date, so all earlier
                    // history is counted.
                    if (qte.Rows.Count == 0) dmois = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                    DateTime dfa = dmois;
                    foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns) {
                        if (c.Index >= nbJoursCommuns) {
                            // Recovers the closing date from the text before "|" in the column
                            // key; it is a date only, so the windows below compare against
                            // midnight of that day.
                            System.DateTime caisFin = Convert.ToDateTime(c.Key.Split('|')[0]);

                            int caisID = Convert.ToInt32(c.Tag);
                            decimal ventes = 0;
                            decimal achats = 0;
                            decimal avoirs = 0;
                            decimal bls = 0;
                            decimal rect = 0;

                            // The first day column counts sales on every till after the
                            // stock-position till up to this column's till, catching the gap
                            // between the position and the range start; later columns count only
                            // their own till.
                            if (c.Index == nbJoursCommuns) {
                                bd.AjouterParam("@caisfin", caisID);
                                bd.AjouterParam("@caisdeb", dernierCompteur);
                                bd.Cmd.CommandText = "select case when  sum(v_qte) is null then 0 else sum(v_qte) end as ventes from vente where v_art=@art and v_caisse>@caisdeb and v_caisse<=@caisfin ";
                            }
                            else {
                                bd.AjouterParam("@cais", caisID);
                                bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte)  end  as ventes from vente where v_art=@art and v_caisse=@cais";
                            }


                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            DataTable vente = new DataTable();
                            bd.DataAdapter.Fill(vente);
                            ventes = Convert.ToDecimal(vente.Rows[0]["ventes"]);

                            // Purchases, credit notes, delivery notes and corrections all use the
                            // window after dfa up to and including caisFin; dfa then advances to
                            // each column's date so consecutive windows don't overlap.
                            bd.AjouterParam("@deb", dfa);
                            bd.AjouterParam("@fin", caisFin);
                            bd.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as achats from elem_achat "
                            + " where ea_art=@art and ea_fac in (select fa_id from facture_achat where fa_doc<>'A'"
                            + " and fa_enregistrement>1000 and fa_date_facture>@deb and fa_date_facture<=@fin) ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            DataTable achat = new DataTable();
                            bd.DataAdapter.Fill(achat);
                            achats = Convert.ToDecimal(achat.Rows[0]["achats"]);

                            bd.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as avoirs from elem_achat "
                            + " where ea_art=@art and ea_fac in (select fa_id from facture_achat where fa_doc='A'"
                            + " and fa_enregistrement>1000 and fa_date_facture>@deb and fa_date_facture<=@fin) ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            DataTable avoir = new DataTable();
                            bd.DataAdapter.Fill(avoir);
                            avoirs = Convert.ToDecimal(avoir.Rows[0]["avoirs"]);

                            bd.Cmd.CommandText = "select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as bls "
                            + " from elem_bon  where eb_art=@art and eb_bon in (select bl_id from bon_livraison where bl_saisi='O'"
                            + " and bl_date_bon>@deb and bl_date_bon<=@fin) ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            DataTable bl = new DataTable();
                            bd.DataAdapter.Fill(bl);
                            bls = Convert.ToDecimal(bl.Rows[0]["bls"]);

                            // When the box is unchecked, corrections stay 0 and the balance
                            // ignores manual stock changes.
                            if (rectif_checkBox1.Checked) {
                                bd.Cmd.CommandText = @"select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as rects from modif_stock_article 
 where msa_art=@art  and msa_date_appli>@deb and msa_date_appli<=@fin ";

                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable rec = new DataTable();
                                bd.DataAdapter.Fill(rec);
                                rect = Convert.ToDecimal(rec.Rows[0]["rects"]);
                            }


                            // Example: opening 10, purchases 5, credit notes 1, delivery notes 2,
                            // corrections 0, sales 4 gives 10 + 5 - 1 + 2 + 0 - 4 = 12, written as
                            // "12" and carried as the next column's opening stock.
                            decimal stockFin = stockDebut + achats - avoirs + bls + rect - ventes;
                            row.Cells[c.Key].Value = stockFin.ToString("0");
                            dfa = caisFin;
                            stockDebut = stockFin;
                        }
                    }
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        /// <summary>
        /// Prints the grid as currently shown; the title (which Charger set to describe the
        /// selection) becomes the centred header, today's date goes on the right and the company
        /// name on the left.
        /// </summary>
        private void Imprimer() {
            try {
                ultraGridPrintDocument1.Grid = ultraGrid;

                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing is printed if the user cancels the printer dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            } catch (Exception er) {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        private void Excel() {
            try {
                // Dates in the title can contain "/", which is not allowed in file names, so it is
                // replaced by "_" in the proposed name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
#pragma warning disable 0618
                    ultraGridExcelExporter1.ExportFormulas = false;
#pragma warning restore 0618
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            } catch (Exception er) {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        private void Colonnes() {
            try {
                // Hands the live grid to the dialog and blocks until it closes, so any column
                // changes apply to this grid directly.
                STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        private void FormStockFinJourFamille_Load(object sender, EventArgs e) {
            this.Raz();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus. The
        /// else binds to the inner if, so only Ctrl+P and Ctrl+X are handled.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.Control)
                    if (e.KeyCode == Keys.P) this.Imprimer();
                    else if (e.KeyCode == Keys.X) this.Excel();
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e) {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e) {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: Enter is turned into Tab so the user moves to the next
        /// field without the mouse.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Enter) SendKeys.Send("{TAB}");
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        /// <summary>
        /// Also shared by both date editors: selects the whole value on entry so typing replaces
        /// it; any failure here is ignored without a report.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e) {
            try {
                ((UltraDateTimeEditor)sender).SelectAll();
            } catch {

            }
        }

        /// <summary>
        /// Enter in the family box jumps to the start date, beginning the keyboard path through the
        /// inputs.
        /// </summary>
        private void Famille_comboBox1_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Enter) deb_ultraDateTimeEditor2.Focus();
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version_assembly);
            }
        }

        /// <summary>
        /// The first OK button loads by family, the one beside the supplier box by supplier.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e) {
            Charger(true);
        }

        private void Ok_fourn_ultraButton1_Click(object sender, EventArgs e) {
            Charger(false);
        }

        private void Col_toolStripButton1_Click(object sender, EventArgs e) {
            Colonnes();
        }
    }
}
