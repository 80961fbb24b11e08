/*
 * Lists active articles whose stock control and stock movement both fall before two chosen dates,
 * and lets the user zero their stock in one database transaction. Charger fills the
 * article_non_controle table that the grid shows, using one of two queries chosen by company type,
 * and paints red each row that has sales in cash registers not yet closed. Destocker_desactiver
 * then reads only the visible, unfiltered, non-red grid rows and writes the stock changes. The
 * user can drop rows from the grid beforehand to leave them out, since every action works from the
 * current grid rows. Printing, Excel export and column display act on that same grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.divers;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Data.Common;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_liste_art_non_controle : Form
    {
        /// <summary>
        /// Holds the one-row result of the count on the stock table; Charger reads it to decide
        /// whether rows can be painted red.
        /// </summary>
        private DataTable dt_stock = new DataTable();

        public Form_liste_art_non_controle()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the colours are applied to controls that already
            // exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Refills the grid from the two date editors; any exception is passed to
        /// ClassErreur.Erreur, so a failed load leaves the table cleared or partly filled.
        /// </summary>
        private void Charger()
        {
            try
            {
                ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // This count runs before any parameter is added, on the same command object that
                // is then reused for the main query.
                data.Cmd.CommandText = "select count(1) from stock";
                data.DataAdapter.SelectCommand = data.Cmd;
                dt_stock.Clear();
                data.DataAdapter.Fill(dt_stock);

                // The timeout is set on the command that the main query reuses, so it also covers
                // the many NOT IN subqueries below.
                data.DataAdapter.SelectCommand.CommandTimeout = 1000;
                // Only the date part is kept, so with a movement date of 15 March at 14:00, a
                // movement on 15 March at 09:00 still counts as on or after @date_mvt and excludes
                // the article.
                data.AjouterParam("@date_mvt", mvt_ultraDateTimeEditor1.DateTime.Date);
                data.AjouterParam("@date_control", controle_ultraDateTimeEditor1.DateTime.Date);

                dataSet_4.article_non_controle.Clear();

                // The two branches select the same columns, so either one fills the same typed
                // table, but their filters differ.
                if (Class_societe._type_societe == "vetement")
                {

                    // An article is dropped if any of its stock_article rows has a control or a
                    // movement on or after the limits, as well as on any stock change, sale,
                    // purchase invoice or delivery note from those dates. The inner join on
                    // ref_article gives one row per reference, so an article can appear several
                    // times.
                    string req = "SELECT        article.art_id, article.art_libelle, article.art_famille, conditionnement.cond_libelle, stock_article.sa_dernier_mvt, stock_article.sa_date_control, article.art_capacite,    article.art_unite, article.art_rayon, article.art_puaht, article.art_puvttc, article.art_tva, article.art_code_gestion, article.art_date_creation, ref_article.ra_ref,   stock_article.sa_stock, stock_article.sa_qte " +
                                         " ,(select sum(v_qte) from vente join caisse on v_art = art_id and v_caisse = cais_id and cais_date_cloture is null) as ventes " +
                                        " FROM article INNER JOIN  stock_article ON article.art_id = stock_article.sa_art " +
                                        "AND(article.art_date_creation IS NULL OR  (article.art_date_creation < @date_mvt and   article.art_date_creation < @date_control))  and art_id not in (select distinct msa_art from modif_stock_article where msa_date_modif >= @date_control)  and art_id not in (select distinct v_art from vente where v_date >= @date_mvt) " +
                                        " and art_id not in (select distinct ea_art from elem_achat join facture_achat on fa_id = ea_fac and fa_date_facture >= @date_mvt) " +
                                        " and art_id not in  (select distinct eb_art from elem_bon join bon_livraison on bl_id = eb_bon and bl_date_bon >= @date_mvt)" +
                                        " INNER JOIN    ref_article ON article.art_id = ref_article.ra_art LEFT OUTER JOIN   conditionnement ON article.art_conditionnement = conditionnement.cond_id " +
                                        " WHERE(article.art_type <> 'C') AND(article.art_actif = 'O') AND(article.art_id NOT IN   (SELECT        sa_art    FROM            stock_article AS stock_article_1    WHERE(sa_date_control >= @date_control) OR                              (sa_dernier_mvt >= @date_mvt)))";
               
                    data.Cmd.CommandText = req;
                    data.DataAdapter.SelectCommand = data.Cmd;
                    data.DataAdapter.Fill(dataSet_4.article_non_controle);

                }
                else
                {

                    // Here only stock-managed articles ('O') of types other than A, P, M, m, R and
                    // C are kept, and the date limits are tested on each stock_article row, with
                    // NULL dates counting as old. ra_ref takes the reference with the smallest
                    // ra_id, giving one row per article and stock.
                    string req = " SELECT article.art_id, article.art_libelle, article.art_famille, conditionnement.cond_libelle, stock_article.sa_dernier_mvt, stock_article.sa_date_control, " +
                                           " article.art_capacite, article.art_unite, article.art_rayon, article.art_puaht, article.art_puvttc, article.art_tva, article.art_code_gestion, " +
                                           "   article.art_date_creation, " +
                                          " (select ra_ref from ref_article where ra_art = art_id and ra_id in (select min(ra_id) from ref_article where ra_art = art_id)) as ra_ref  , stock_article.sa_stock, stock_article.sa_qte" +
                                         " ,(select sum(v_qte) from vente join caisse on cais_date_cloture is null  and v_caisse = cais_id and v_art = art_id ) as ventes " +
                                         " FROM article INNER JOIN  stock_article ON article.art_id = stock_article.sa_art and art_code_gestion = 'O'  " +
                                        " and art_type<>'A' and art_type<>'P' and art_type<>'M'  and art_type<>'m' and art_type<>'R'  and art_type<>'C' and art_actif = 'O' " +
                                        " and(art_date_creation is null or(art_date_creation < @date_mvt and art_date_creation < @date_control))" +
                                        " and(sa_date_control < @date_control or sa_date_control is null)" +
                                        " and(sa_dernier_mvt < @date_mvt or sa_dernier_mvt is null)" +
                                        " and art_id not in (select distinct msa_art from modif_stock_article where msa_date_modif >= @date_control)" +
                                        " and art_id not in (select distinct v_art from vente where v_date >= @date_mvt)" +
                                        " and art_id not in (select distinct ea_art from elem_achat join facture_achat on fa_id = ea_fac and fa_date_facture >= @date_mvt)" +
                                        " and art_id not in  (select distinct eb_art from elem_bon join bon_livraison on bl_id = eb_bon and bl_date_bon >= @date_mvt) " +
                                      "  LEFT OUTER JOIN   conditionnement ON article.art_conditionnement = conditionnement.cond_id ";

                    data.Cmd.CommandText = req;
                    data.DataAdapter.SelectCommand = data.Cmd;
                    data.DataAdapter.Fill(dataSet_4.article_non_controle);

                }

                // Rows are painted after the fill because the grid builds its rows from the bound
                // table.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // A row turns red only when the stock table is not empty and the summed
                    // quantity sold in open cash registers is present and non-zero; a NULL sum (no
                    // such sale) leaves the row uncoloured.
                    if (dt_stock.Rows.Count > 0 && Convert.ToInt32(dt_stock.Rows[0][0]) > 0 && row.Cells["ventes"].Value != null && row.Cells["ventes"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["ventes"].Value) != 0)
                    {
                        row.Appearance.BackColor = Color.Red;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        /// <summary>
        /// Opens a transaction, loads the current user into the connection, reads each grid row's
        /// art_id, then commits and reports success; it returns true on success and false after any
        /// error.
        /// </summary>
        private bool Supprimer()
        {
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                data.Cmd.Connection.Open();

                // Every command run through data.Cmd from here on belongs to this transaction.
                data.Trans = data.Cmd.Connection.BeginTransaction();
                data.Cmd.Transaction = data.Trans;

                ClassBD.ChargerUtilCour(data, Class_user._id);


                data.AjouterParam("@id", DBNull.Value);

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    int id = Convert.ToInt32(row.Cells["art_id"].Value);

                }

                data.Trans.Commit();
                data.Cmd.Connection.Close();

                MessageBox.Show("Traitement effectué avec succès !");
                return true;
            }
            catch (DbException ex)
            {
                // A database error rolls back the work still pending before the error is reported.
                if (data.Trans != null)
                    data.Trans.Rollback();
                data.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
                return false;
            }
            finally
            {
                data.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Asks whether to deactivate and which date to apply, then, in one transaction, writes a
        /// stock adjustment for each kept article and stock pair, brings stock positions and counts
        /// to zero, and can set art_actif to 'N'. It returns false if the user declines or cancels
        /// at any prompt, before any connection is opened.
        /// </summary>
        private bool Destocker_desactiver()
        {
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                bool desactive = false;

                // The answer is stored and applied per article inside the loop, even to articles
                // whose quantity is already zero.
                if (MessageBox.Show("Voulez vous désactiver ces articles ?", "DESACTIVATION", MessageBoxButtons.YesNo) == DialogResult.Yes) { desactive = true; }

                DateTime date_mvt = DateTime.Now;

                // Choosing an earlier date sets @date, which controls which stock positions are
                // adjusted and the date applied to the stock change; @date_modif stays the current
                // time.
                if (MessageBox.Show("Voulez vous appliquer les modifications à une date antérieure ?", "SELECTION DATE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (Form_choix_mois _f = new Form_choix_mois(true))
                    {
                        if (_f.ShowDialog() == DialogResult.OK)
                        {
                            date_mvt = _f._date;

                            if (MessageBox.Show("Êtes vous sûr(e) de vouloir appliquer les modifications de stock au " + date_mvt.ToShortDateString() + " ?", "CONFIRMATION",
                                  MessageBoxButtons.YesNo) == DialogResult.No)
                            { return false; }
                        }
                        else
                        {
                            return false;
                        }
                    }

                }
                else
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir appliquer les modifications de stock à aujourd'hui ?", "CONFIRMATION",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                    { return false; }
                }

        
                data.Cmd.Connection.Open();

                data.Trans = data.Cmd.Connection.BeginTransaction();
                data.Cmd.Transaction = data.Trans;

                // Loads the current user into the open transaction before any write is made.
                ClassBD.ChargerUtilCour(data, Class_user._id);

                // Adds @qte to the quantity of every position from @date onward and scales the
                // value in proportion. Example: quantity 6, value 30, @qte = -4 gives value
                // 30*(6-4)/6 = 10 and quantity 2. When the quantity is 0, the value becomes the
                // new quantity times the article's art_pruht.
                string req_pos = " update position_stock set ps_valeur=   " +
                                 " case when ps_qte<>0 then  ps_valeur*(ps_qte+@qte)/ps_qte  else  (ps_qte+@qte)*(select art_pruht from article where art_id=ps_art) end " + 
                                 "  ,  ps_qte=ps_qte+@qte  where ps_date>=@date and ps_art=@id and ps_stock=@stock ";

                // Records the adjustment with its quantity, value, applied date, time of change
                // and user.
                string req_msa = " insert into modif_stock_article (msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                            " values (@id,@msa_ref,@stock,@qte,@date,@date_modif,@util,@msa_valeur) ";

                // Sets the counted quantity to zero and marks the stock as controlled at the
                // current time.
                string req_sa = "update stock_article set sa_qte=0,sa_date_control=@date_modif where sa_art=@id and sa_stock=@stock ";

                string req_art = "update article set art_valeur_stk=0  where art_id=@id";
                string req_desac = "update article set art_actif='N'  where art_id=@id";

                // Parameters are created once with placeholder values and reset on each pass, so
                // one command serves all five statements.
                data.AjouterParam("@id", DBNull.Value);
                data.AjouterParam("@date", date_mvt);
                data.AjouterParam("@stock", DBNull.Value);
                data.AjouterParam("@qte", DBNull.Value);
                data.AjouterParam("@util", Class_user._id);
                data.AjouterParam("@date_modif", DateTime.Now);
                data.AjouterParam("@msa_ref", DBNull.Value);

                // Tracks each article and stock pair already handled, so rows repeated by the
                // reference join are processed only once.
                Hashtable liste = new Hashtable();

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Rows the user has hidden or filtered out, and red rows with sales in open
                    // cash registers, are left untouched.
                    if (!row.Hidden && !row.IsFilteredOut && row.Appearance.BackColor != Color.Red)
                    {
                        int id = Convert.ToInt32(row.Cells["art_id"].Value);
                        decimal sa_qte = Convert.ToDecimal(row.Cells["sa_qte"].Value);
                        int stock = Convert.ToInt32(row.Cells["sa_stock"].Value);

                        // Example key: article 12 in stock 3 gives "12_3"; the same article in
                        // stock 4 is processed separately.
                        string cle = id.ToString() + "_" + stock.ToString();

                        if (!liste.Contains(cle))
                        {
                            liste.Add(cle, cle);

                            data.Cmd.Parameters["@id"].Value = id;
                            data.Cmd.Parameters["@stock"].Value = stock;

                            // When the quantity is zero, no stock records are written, so only
                            // deactivation can happen for that pair.
                            if (sa_qte != 0)
                            {
                                data.Cmd.Parameters["@qte"].Value = -sa_qte;

                                ClassArticle art = new ClassArticle(id, false, data);

                                // The value is the negated quantity times the article's art_pruht.
                                // Example: sa_qte 4 and art_pruht 2.5 give -10.
                                data.AjouterParam("@msa_valeur", -sa_qte * art.art_pruht);

                                // The adjustment is logged first, then positions, counted quantity
                                // and stock value follow in that order inside the same
                                // transaction.
                                data.Cmd.CommandText = req_msa;
                                data.Cmd.ExecuteNonQuery();

                                data.Cmd.CommandText = req_pos;
                                data.Cmd.ExecuteNonQuery();

                                data.Cmd.CommandText = req_sa;
                                data.Cmd.ExecuteNonQuery();

                                data.Cmd.CommandText = req_art;
                                data.Cmd.ExecuteNonQuery();
                            }

                            if (desactive)
                            {
                                data.Cmd.CommandText = req_desac;
                                data.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    
                }

                // After the loop, every position of a stock-managed article with zero quantity but
                // a non-zero value is set to value 0. This covers all such articles, not only
                // those handled in the loop.
                data.Cmd.CommandText = "update position_stock set ps_valeur=0 where ps_qte=0 and ps_valeur<>0 and ps_art in " +
                                       " (select art_id from article where art_code_gestion='O')";

                data.Cmd.ExecuteNonQuery();

                data.Trans.Commit();
                data.Cmd.Connection.Close();

                MessageBox.Show("Traitement effectué avec succès !");
                return true;
            }
            catch (DbException ex)
            {
                // Rolls back all adjustments and deactivations of this run together, so none of
                // them is kept after a database error.
                if (data.Trans != null)
                    data.Trans.Rollback();
                data.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
                return false;
            }
            finally
            {
                data.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints only when the grid has rows. The dialog picks the printer, and the header carries
        /// the form title, the current date and the company name.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int tmp = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = tmp;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = tmp;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = tmp;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = tmp;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        /// <summary>
        /// The default file name is the form title plus .xlsx, and the export writes the grid as it
        /// is currently shown.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        /// <summary>
        /// Opens a separate, non-modal window that changes the display of this grid's columns.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes _f = new STATS.Form_affichage_colonnes(ultraGrid);
                _f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X reach the form even when a child control has
        /// focus.
        /// </summary>
        private void Form_liste_art_non_controle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == (Keys.P))
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == (Keys.X))
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Shared by both date editors: Enter is turned into Tab so focus moves on to the next
        /// field.
        /// </summary>
        private void Controle_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return) { SendKeys.Send("{TAB}"); }
        }

        /// <summary>
        /// Deleting rows only takes them out of this selection. Every action works from the current
        /// grid rows, so removed articles are not processed.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own prompt so that only the message below is shown;
                // answering No cancels the deletion.
                e.DisplayPromptMsg = false;

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir éliminer ces lignes de la sélection ?\nElles ne seront pas traitées.", "CONFIRMATION SUPPRESSION",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                { e.Cancel = true; }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version._version);
            }

        }

        private void Raz_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Destocker_desactiver();
        }

        private void Suppr_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        /// <summary>
        /// Loads the families so that the hidden ultraDropDown1 can show fam_libelle for each
        /// fam_id in the art_famille column.
        /// </summary>
        private void Form_liste_art_non_controle_Load(object sender, EventArgs e)
        {
            this.familleTableAdapter.Fill(this.dataSet_4.famille);
        }
    }
}
