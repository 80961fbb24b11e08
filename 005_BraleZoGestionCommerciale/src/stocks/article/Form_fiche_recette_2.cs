/*
 * Edits the recipe sheet of one article. The sheet has a header (label, yield quantity and unit)
 * stored in fiche_recette and ingredient lines stored in ingredient_recette, which are shown in
 * the grid. Raz loads everything when the form loads. Pressing Enter in a Référence cell runs
 * ChercherArt, which resolves the typed reference to an article and fills the row. Any change to a
 * line's quantity or unit, or to the header yield, reruns CalculRevient, which totals the line
 * costs and divides the total by the yield converted to the article's own unit. The shared init
 * flag stops these recalculations while Raz is binding data. Enregistrer saves the header and
 * ingredients in one transaction and, if the user agrees, writes the computed unit cost into the
 * article, open sales and products.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;
using System.Data.Common;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_fiche_recette_2 : Form
    {
        int _art_id = 0;
        /// <summary>
        /// Search dialog created once and reused for the whole form. Its loaded ref_article table
        /// also serves ChercherArt as a lookup for exact reference matches without opening the
        /// dialog.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        /// <summary>
        /// Capacity of the recipe article, read from its article record; it falls back to 1 when
        /// that field is blank. Together with uniteArt it is the target unit when CalculRevient
        /// converts the header yield.
        /// </summary>
        decimal capaArt = 0;
        /// <summary>
        /// Cost per unit of the recipe article, rounded to 2 decimals. It holds whatever the last
        /// CalculRevient run produced, and Enregistrer writes this value when the user accepts the
        /// price update.
        /// </summary>
        decimal pruhtArt = 0;
        /// <summary>
        /// True while Raz fills the editors and binds the grid. Setting the yield editor raises
        /// ValueChanged, so without this flag CalculRevient would run, and could show messages, on
        /// data that is only half loaded.
        /// </summary>
        bool init = false;
        /// <summary>
        /// Ingredient article that ChercherArt resolved last. It is read only inside that method,
        /// just after it is assigned.
        /// </summary>
        ClassArticle art;

        /// <summary>
        /// Only stores the id here; all database loading waits for the Load event, which calls Raz
        /// once the controls exist.
        /// </summary>
        public Form_fiche_recette_2(int art_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
        }

        /// <summary>
        /// Reloads the whole form in this order: the recipe article (title, capacity and unit),
        /// then the saved header or defaults taken from the article, then the ingredient rows. It
        /// then clears init and either adds a blank line or computes the costs. Any exception is
        /// reported through ClassErreur and ends the reload.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Set before any editor is touched, so the value changes below do not start a
                // recalculation.
                init = true;
                ClassArticle art_temp = new ClassArticle(_art_id, false, null);
                titre_ultraLabel1.Text = art_temp.art_libelle + " " + art_temp.art_capacite.ToString() + " " + art_temp.art_unite;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@art", _art_id);
                // The @art parameter added above stays on the command and is reused by the next
                // two queries.
                bd.Cmd.CommandText = "select art_libelle,art_capacite,art_unite from article where art_id=@art";
                DataTable tb = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tb);
                if (tb.Rows.Count == 0)
                {
                    MessageBox.Show("Article inexistant !");
                    return;
                }
                DataRow art = tb.Rows[0];
                titre_ultraLabel1.Text = art["art_libelle"].ToString() + " " + art["art_capacite"].ToString() + " " + art["art_unite"].ToString();
                Text = " FICHE RECETTE " + titre_ultraLabel1.Text;
                // If the capacity is blank the user is warned, and 1 U is used so that the yield
                // still has a unit to convert to. The capacity label stays empty in this case.
                if (art["art_capacite"].ToString().Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez renseigner unité et capacité de cet article : " + art["art_libelle"].ToString() + " dans la fiche article ! ");
                    capaArt = 1;
                    uniteArt = "U";
                }
                else
                {
                     // The stored capacity text is parsed with Convert.ToDecimal. If it cannot be
                     // parsed, the exception jumps to the catch and the grid is not loaded.
                     capaArt = Convert.ToDecimal(art["art_capacite"].ToString());
                    uniteArt = art["art_unite"].ToString().ToUpper();
                    capaUnitFicheArtLabel.Text = art["art_capacite"].ToString() + " " + art["art_unite"].ToString().ToUpper(); 
                }
                

                bd.Cmd.CommandText = " select fr_art,fr_libelle,fr_qte,fr_unite from fiche_recette where fr_art=@art";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable tb2 = new DataTable();
                bd.DataAdapter.Fill(tb2);
                // A saved header takes precedence over the defaults; only its first row is read.
                if (tb2.Rows.Count > 0)
                {
                    DataRow rw = tb2.Rows[0];
                    libultraTextEditor1.Text = rw["fr_libelle"].ToString();
                    qteultraMaskedEdit1.Value = rw["fr_qte"].ToString();
                    unitultraTextEditor1.Text = rw["fr_unite"].ToString().ToUpper();
                }
                else
                {
                    // With no saved header, the yield defaults to the article's own label,
                    // capacity and unit. For example, an article of 1.5 L starts with yield 1.5
                    // and unit L.
                    libultraTextEditor1.Text = art["art_libelle"].ToString();
                    qteultraMaskedEdit1.Value = art["art_capacite"].ToString();
                    unitultraTextEditor1.Text =  art["art_unite"].ToString().ToUpper();  
                }

                // The column aliases match the keys of the grid columns declared in the designer,
                // so binding fills those columns; Revient HT is not selected and is filled later
                // by CalculRevient. The subquery keeps only the reference with the smallest ra_id
                // for each ingredient, giving one row per ingredient. Because the joins are inner
                // joins, an ingredient with no article or no reference is not shown.
                bd.Cmd.CommandText = " select ic_ingredient as rec_ingredient,art_libelle as LIBELLE, art_capacite as CAPA, art_unite as UNITE,ra_ref as Référence " +
                    " ,art_pruht as Pruht,ic_unite as 'Nouvelle unité', ic_qte as rec_qte " +
                    " from ingredient_recette " +
                    " join article on ic_recette=@art and art_id=ic_ingredient " +
                    " join ref_article on ic_ingredient=ra_art and ra_id in (select min(ra_id) from ref_article where ra_art=ic_ingredient) ";

                DataTable tb3 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tb3);
                ultraGrid.DataSource = tb3;
                // init is cleared before Ajouter_ligne or CalculRevient runs, because
                // CalculRevient does nothing while init is set.
                init = false;
                if (tb3.Rows.Count == 0)
                {
                    Ajouter_ligne();
                }
                else
                {
                    CalculRevient();
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// For each row that has an ingredient id, a unit and a quantity, the quantity is converted
        /// from Nouvelle unité to the ingredient's own unit (using CAPA), multiplied by Pruht and
        /// rounded to 3 decimals away from zero. The result is stored in Revient HT and added to
        /// the total. For example, Pruht 2.00 with a converted quantity of 0.25 gives 0.500.
        /// </summary>
        private void CalculRevient()
        {
            if (!init)
            {
                try
                {
                    decimal rev = 0;
                    foreach (UltraGridRow v in ultraGrid.Rows)
                    {
                        // Rows without an ingredient, such as the blank line added by
                        // Ajouter_ligne, are skipped without a message.
                        if (v.Cells["rec_ingredient"].Text.Trim().Length > 0)
                        {
                            if (v.Cells["Nouvelle unité"].Text.Trim().Length > 0 &&
                                v.Cells["rec_qte"].Text.Trim().Length > 0)
                            {
                                decimal qteConverti = ClassArticle.ConvertirUniteNouvelleVersUniteFiche(
                                    v.Cells["Nouvelle unité"].Text.Trim(),
                                    v.Cells["UNITE"].Text.Trim(), Convert.ToDecimal(v.Cells["rec_qte"].Text.Trim()),
                                     Convert.ToDecimal(v.Cells["CAPA"].Text.Trim()));
                                decimal revientLigne = Math.Round(Convert.ToDecimal(v.Cells["pruht"].Text.Trim()) * qteConverti, 3, MidpointRounding.AwayFromZero);

                                rev += revientLigne;
                                // Writing Revient HT raises AfterCellUpdate, but that handler only
                                // reacts to rec_qte and Nouvelle unité, so this assignment does
                                // not start another recalculation.
                                v.Cells["Revient HT"].Value = revientLigne;
                            }
                            else
                            {
                                // An incomplete row adds nothing to the total. It shows one
                                // message for each missing field, and does so again on every
                                // recalculation.
                                if (v.Cells["Nouvelle unité"].Text.Trim().Length == 0 &&
                                v.Cells["rec_qte"].Text.Trim().Length > 0)
                                {
                                    MessageBox.Show("Vous devez rentrer l'unité de " + v.Cells["LIBELLE"].Text.Trim());
                                }
                                if (v.Cells["rec_qte"].Text.Trim().Length == 0)
                                {
                                    MessageBox.Show("Vous devez rentrer la quantité " + v.Cells["LIBELLE"].Text.Trim());
                                }
                            }
                        }
                    }
                    revientultraLabel2.Text = rev.ToString("0.00");

                    // Divides the total by the header yield converted to the article's unit; for
                    // example, 12.50 over a converted yield of 5 gives 2.50. A converted yield of
                    // zero throws, the exception is reported in the catch below, and the unit cost
                    // label keeps its previous value.
                    pruhtArt = Math.Round(rev / ClassArticle.ConvertirUniteNouvelleVersUniteFiche(unitultraTextEditor1.Text.ToUpper(), uniteArt,
                        Convert.ToDecimal(qteultraMaskedEdit1.Value), capaArt), 2, MidpointRounding.AwayFromZero);

                    revientHTFicheArticleultraLabel7.Text = pruhtArt.ToString();
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                }
            }
            
        }
        /// <summary>
        /// Adds a row only when the grid is empty or its last row already has an ingredient;
        /// otherwise it reuses the blank last row, so pressing Ctrl+N repeatedly never piles up
        /// empty lines. The Id cell that gets activated is not editable, so AfterCellActivate tabs
        /// on to Référence, which comes next in the designer's column order.
        /// </summary>
        private void Ajouter_ligne()
        {
            try
            {
                if (ultraGrid.Rows.Count == 0 || ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["rec_ingredient"].Text.Trim() != "")
                {
                    UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ultraGrid.ActiveCell = row.Cells["rec_ingredient"];
                }
                else
                {
                    ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["rec_ingredient"];
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }            
        }
        /// <summary>
        /// Runs on Enter in a non-empty Référence cell. When exactly one exact match exists in the
        /// loaded references, that match is used directly (quotes are doubled for the DataTable
        /// filter). Otherwise the search dialog opens, prefilled with the typed text. The chosen
        /// article is then checked by type and copied into the row.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                rech.Charger_art();
                if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                        ultraGrid.ActiveCell.Text.Replace("'", "''") + "'").Length == 1)
                {
                    // If the row already holds this same article, focus simply moves on; the row's
                    // Pruht and unit are left unchanged.
                    if (ultraGrid.ActiveRow.Cells["rec_ingredient"].Value != null &&
                        ultraGrid.ActiveRow.Cells["rec_ingredient"].Value != DBNull.Value
                        && Convert.ToInt32(ultraGrid.ActiveRow.Cells["rec_ingredient"].Value) ==
                        Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ultraGrid.ActiveRow.Cells["Référence"].Text.Trim().Replace("'", "''") + "'")[0]["ra_art"]))
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                    ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                        ultraGrid.ActiveCell.Text.Replace("'", "''") + "'")[0]["ra_ref"];
                    ultraGrid.ActiveRow.Cells["rec_ingredient"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" +
                        ultraGrid.ActiveRow.Cells["Référence"].Value.ToString().Replace("'", "''") + "'")[0]["ra_art"];
                    art = new ClassArticle(Convert.ToInt32(ultraGrid.ActiveRow.Cells["rec_ingredient"].Value), false, null);
                }
                else
                {
                    // No exact match, or more than one, opens the dialog. Cancelling it sends
                    // focus back to the Id cell and leaves the row as it was.
                    rech.rech_ultraTextEditor.Text = ultraGrid.ActiveCell.Text;
                    if (rech.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                        ultraGrid.ActiveRow.Cells["rec_ingredient"].Value = rech.art_id;
                        art = new ClassArticle(rech.art_id, false, null);
                    }
                    else
                    {
                        ultraGrid.ActiveCell = ultraGrid.ActiveRow.Cells["rec_ingredient"];
                        return;
                    }
                }

                
                // Articles of type P or M are refused and the row is cleared. Every other type
                // fills the display columns from the article record.
                switch (art.art_type)
                {
                    case "P":
                    case "M":
                        MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !" +
                            "\nIl faut sélectionner l'article unitaire");
                        // Emptying the ingredient id makes CalculRevient and Enregistrer both skip
                        // this row.
                        ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                        ultraGrid.ActiveRow.Cells["rec_ingredient"].Value = DBNull.Value;
                        ultraGrid.ActiveCell = ultraGrid.ActiveRow.Cells["rec_ingredient"];
                        break;
                    default:
                        ultraGrid.ActiveRow.Cells["LIBELLE"].Value = art.art_libelle;
                        ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                        ultraGrid.ActiveRow.Cells["CAPA"].Value = art.art_capacite;
                        ultraGrid.ActiveRow.Cells["UNITE"].Value = art.art_unite;
                        ultraGrid.ActiveRow.Cells["Pruht"].Value = art.art_pruht;
                        // The new unit starts as the ingredient's own unit, so the quantity the
                        // user types next is read in that unit unless it is changed.
                        ultraGrid.ActiveRow.Cells["Nouvelle Unité"].Value = art.art_unite;
                        SendKeys.Send("{TAB}");
                        break;
                }
                
                
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            
        }
        /// <summary>
        /// Asks about the price update before opening the connection, so no transaction is held
        /// open while the dialog waits. In one transaction it writes the header, replaces all
        /// ingredient rows and, if the user said yes, updates the prices. It returns true after
        /// commit and false after any exception.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
            bool maj = false;
            if(MessageBox.Show("Voulez vousmettre à jour le prix de revient de l'article ?","MAJ PRIX REVIENT",
                MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                maj = true;
            }
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Registers the current user on the same connection and transaction before the
                // writes.
                ClassBD.ChargerUtilCour(bd, Class_user._id);             

                bd.AjouterParam("@art", _art_id);
                bd.AjouterParam("@lib", libultraTextEditor1.Text.Trim());
                bd.AjouterParam("@qte", Convert.ToDecimal(qteultraMaskedEdit1.Value));
                bd.AjouterParam("@unite", unitultraTextEditor1.Text);
                bd.AjouterParam("@rec_ingredient", DBNull.Value);
                bd.AjouterParam("@rec_qte", DBNull.Value);

                // A single statement inserts the header on the first save and updates it
                // afterwards, so fiche_recette keeps one row per article.
                bd.Cmd.CommandText = " if not exists ( select fr_art from fiche_recette where fr_art=@art) "+
                " insert into fiche_recette (fr_art,fr_libelle,fr_qte,fr_unite) "+
                " values (@art,@lib,@qte,@unite) "+
                " else "+
                " update fiche_recette set fr_libelle=@lib,fr_qte=@qte,fr_unite=@unite where fr_art=@art ";
                bd.Cmd.ExecuteNonQuery();

                // Delete followed by insert: after this save, the stored ingredient list is
                // exactly the valid rows of the grid.
                bd.Cmd.CommandText = "delete from ingredient_recette where ic_recette=@art";
                bd.Cmd.ExecuteNonQuery();

                // The insert reuses the @unite and @qte parameters that held the header values.
                // Those values are no longer needed once the header statement has run, so each row
                // overwrites them.
                bd.Cmd.CommandText = "insert into ingredient_recette " +
                    " (ic_recette,ic_ingredient,ic_unite,ic_qte) values (@art,@ing,@unite,@qte) ";
                bd.AjouterParam("@ing", DBNull.Value);
                foreach (UltraGridRow g in ultraGrid.Rows)
                {
                    // Rows whose ingredient id is null, DBNull or zero, such as the trailing blank
                    // line, are not saved.
                    if (g.Cells["rec_ingredient"].Value != null &&
                        g.Cells["rec_ingredient"].Value != DBNull.Value && Convert.ToDecimal(g.Cells["rec_ingredient"].Value) > 0)
                    {
                        bd.Cmd.Parameters["@ing"].Value = Convert.ToDecimal(g.Cells["rec_ingredient"].Value);
                        bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(g.Cells["rec_qte"].Value);
                        bd.Cmd.Parameters["@unite"].Value = g.Cells["Nouvelle Unité"].Value.ToString().ToUpper();
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                if(maj)
                {
                    // Total stock quantity of the article, or 0 when it has no stock rows.
                    bd.Cmd.CommandText = "select case when sum(sa_qte) is null then 0 else sum(sa_qte) end as qte from stock_article where sa_art=@art";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    decimal qteStk = Convert.ToDecimal(dt.Rows[0]["qte"]);
                    // @qte is reused once more, now holding the stock quantity. The stock value is
                    // therefore stock times the new cost; for example, 40 × 2.50 = 100.00. The new
                    // cost goes into both art_pruht and art_puaht.
                    bd.Cmd.Parameters["@qte"].Value = qteStk;
                    bd.AjouterParam("@pruht", pruhtArt);
                    bd.Cmd.CommandText = "update article set art_pruht=@pruht,art_puaht=@pruht,art_valeur_stk=@qte*@pruht where art_id=@art";
                    bd.Cmd.ExecuteNonQuery();

                    //update des prix revient dans les caisses non cloturés
                    bd.Cmd.CommandText = "update vente set v_pruht=v_qte*@pruht where v_art=@art and v_caisse in "+
                        " (select cais_id from caisse where cais_date_cloture is null) ";
                    // Only sales in cash registers that have no closing date are recalculated, as
                    // quantity times the new unit cost.
                    bd.Cmd.ExecuteNonQuery();

                    // Copies the new cost to every produit row that points to this article.
                    bd.Cmd.CommandText = "update produit set prod_revient_ht=@pruht where prod_ref_article=@art";
                    bd.Cmd.ExecuteNonQuery();

                }

                // Nothing is written for good until this commit; an exception before it leaves the
                // database as it was for database errors, which the first catch rolls back.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès !");
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null when the connection failed to open, so there is nothing to roll
                // back in that case.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, including after the catches that have already closed the
                // connection.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints only when the grid has rows. Margins use the printing unit of hundredths of an
        /// inch, so 40 is 0.4 inch. The leading line breaks push the company name and the date
        /// below the centred title.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if(ultraGrid.Rows.Count != 0)
                {
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = Text;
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The default file name comes from the window title with "/" replaced, because a slash
        /// cannot appear in a file name. For example, the designer title "FICHE TECHNIQUE /
        /// RECETTE" becomes "FICHE TECHNIQUE _ RECETTE.xlsx".
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form receives these keys even while the grid
        /// has focus. Ctrl+P prints, Ctrl+X exports, Ctrl+N adds a line and Ctrl+S saves; every
        /// other key passes through untouched.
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
                    else
                    {

                        if (e.KeyCode == Keys.X)
                        {
                            Excel();
                        }
                        else
                        {
                            if (e.KeyCode == Keys.N)
                            {
                                Ajouter_ligne();
                            }
                            else
                            {

                                if (e.KeyCode == Keys.S)
                                {
                                    Enregistrer();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_fiche_recette_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Declared here rather than in the designer file; InitializeComponent still creates the
        /// button and wires its Click event.
        /// </summary>
        protected internal ToolStripButton nvo_toolStripButton;
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Ajouter_ligne();
        }

        protected internal ToolStripButton enr_toolStripButton;
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Enter drives keyboard entry. In a non-empty Référence cell it resolves the article; in a
        /// non-empty quantity cell it moves to a new line; in any other cell it behaves like Tab.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.Column.Key == "Référence" && ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        ChercherArt();
                    }
                    else
                    {
                        if (ultraGrid.ActiveCell.Column.Key == "rec_qte" && ultraGrid.ActiveCell.Text.Trim() != "")
                        {
                            // A point typed as the decimal mark is stored with a comma, so "0.5"
                            // becomes "0,5".
                            ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                            
                            Ajouter_ligne();
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        /// <summary>
        /// Editable cells enter edit mode as soon as they are activated; read-only cells are
        /// skipped with Tab. With the designer's column order, keyboard entry visits only
        /// Référence, then Nouvelle unité, then Qté.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {

                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        private void UltraGrid_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Each time the form becomes visible, the cursor is placed in edit mode on the Référence
        /// cell of the last row, which is usually the blank line.
        /// </summary>
        private void Form_fiche_recette_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (Visible && ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void UltraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only the quantity and unit columns drive recalculation, and nothing runs while Raz has
        /// init set.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if(!init)
                {
                    if (e.Cell.Column.Key == "rec_qte" || e.Cell.Column.Key == "Nouvelle unité")
                    {
                        CalculRevient();

                    }
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// A change to the header yield recomputes the unit cost; during Raz the init flag blocks
        /// it.
        /// </summary>
        private void QteultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            CalculRevient();
        }

        /// <summary>
        /// Unit of the recipe article, uppercased, or "U" when its capacity is blank. It is the
        /// target unit when CalculRevient converts the header yield.
        /// </summary>
        string uniteArt = "";


        /// <summary>
        /// Recomputes when the user leaves the unit editor rather than on each keystroke; the
        /// editor accepts at most 2 characters.
        /// </summary>
        private void UnitultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            CalculRevient();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
    }
}
