/*
 * Lets a user count a stock as of a chosen date and correct it. For each article picked through a
 * search dialog, one grid row per colour/size reference is added, and its theoretical quantity at
 * that date is rebuilt from the current stock by rolling back later sales, adjustments, transfers,
 * purchases and delivery notes. The counted quantities, summed across any added count columns,
 * give the difference. Drafts are saved to inventaire/elem_inventaire and reopened from the
 * drop-down of unvalidated inventories; validation writes the gaps into stock_article,
 * position_stock, article values and modif_stock_article in one transaction. Raz must run at load
 * before any lookup, because calculer_stock_date reads dt_agence and the stock combo that Raz
 * fills.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;

using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.GestionCommerciale.divers;
using BraleZo.GestionCommerciale;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Misc;


namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public partial class Form_inventaire_date : System.Windows.Forms.Form
    {
        private int stock;
        /// <summary>
        /// Search dialog built once and reused. chercher_code_vet calls raz on it before each use
        /// and reads its _art_id after an OK result.
        /// </summary>
        BraleZo.GestionCommerciale.stocks.vetement.Form_recherche_ref_modele_vetement rech_vet = new BraleZo.GestionCommerciale.stocks.vetement.Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// Agency rows loaded by Raz. calculer_stock_date looks here for the agency whose
        /// ag_stock_vente is the selected stock, to decide whether sales must be rolled back.
        /// </summary>
        DataTable dt_agence = new DataTable();
        /// <summary>
        /// Maps an article key to the grid row index where that article was first added, so picking
        /// it a second time jumps to that row instead of adding rows again. The key is the art_id
        /// as text, or art_id_ra_id in Cherche_coul. Only charger_inv clears it.
        /// </summary>
        Hashtable tab_ref = new Hashtable();
        /// <summary>
        /// Number of count columns. It starts at 1 for the designer's qte_1, and Ajouter_col raises
        /// it before naming the next column, so the first click creates qte_2.
        /// </summary>
        private int nb_col = 1;
        /// <summary>
        /// Inventory id being edited. 0 means not yet saved, which makes Enregistrer allocate a new
        /// id in the agency's range.
        /// </summary>
        private int _num_inv;
        #region le  code généré par le conccepteur 
        /// <summary>
        /// Builds the controls, then passes the form to Class_var.Appliquer_couleur. That call must
        /// follow InitializeComponent so the controls it receives already exist.
        /// </summary>
        public Form_inventaire_date()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        #endregion

        #region Fonctions génériques du programme
        /// <summary>
        /// Loads the reference data the form needs: the stock list behind the combo, the agency
        /// table used for sales lookups and the drop-down of unvalidated drafts. Called once from
        /// Load.
        /// </summary>
        void Raz()
        {
            try
            {
                this.stockTableAdapter.Fill(this.gestion_comm.stock);
                ClassBD usine = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                usine.Cmd.CommandText = "select * from agence";
                usine.DataAdapter.SelectCommand = usine.Cmd;
                // Cleared before filling so a second call replaces the agency rows rather than
                // appending to them.
                dt_agence.Clear();
                usine.DataAdapter.Fill(dt_agence);
                charger_inv_non_valid();
            }
            catch (Exception ex)
            {
                // Every handler in this form logs the full exception, with the company name and
                // Program.maj, through ClassErreur.Erreur instead of rethrowing. A failure
                // therefore leaves the form open in whatever state it had reached.
                ClassErreur.Erreur (ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds one more count column (qte_2, qte_3, …) so an article can be counted in several
        /// passes. ultraGrid_AfterCellUpdate sums every column whose key contains qte_ into
        /// qtes_reel.
        /// </summary>
        void Ajouter_col()
        {
            try
            {
                nb_col++;
                // Once a second count exists, qte_1's header shows its key so the count columns
                // read as a numbered series, and the REEL total column is made visible.
                this.ultraGrid.DisplayLayout.Bands[0].Columns["qte_1"].Header.Caption = "qte_1";
                this.ultraGrid.DisplayLayout.Bands[0].Columns["qtes_reel"].Hidden = false;
                UltraGridColumn colonne = this.ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                colonne.Key = "qte_" + nb_col.ToString();
                colonne.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                colonne.DataType = typeof(decimal);
                colonne.Format = "0";
                // Places the new column after the previous count. qte_1 sits at visible position
                // 7, so qte_2 goes to 7-1+2 = 8 and qte_3 to 9.
                colonne.Header.VisiblePosition = this.ultraGrid.DisplayLayout.Bands[0].Columns["qte_1"].Header.VisiblePosition - 1 + nb_col;
                colonne.Width = 60;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Runs when Enter is pressed in the search box; delegates to chercher_code_vet.
        /// </summary>
        void Recherche()
        {
            try
            {
                chercher_code_vet();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the article search dialog prefilled with the typed text. On OK, an article not yet
        /// in tab_ref is registered and its variants are added as rows; an article already present
        /// goes to art_trouve on its recorded row. Cancelling returns focus to the search box.
        /// </summary>
        void chercher_code_vet()
        {
            try
            {
                string cle = "";
                rech_vet.raz();
                string rech1 = this.rech_ultraTextEditor1.Text.Trim();
                this.rech_vet.rech_ultraTextEditor.Text = rech1;
                if (this.rech_vet.ShowDialog() == DialogResult.OK)
                {
                    int art_id = rech_vet._art_id;
                    cle = art_id.ToString();
                    if (!tab_ref.ContainsKey(cle))
                    {
                        // Registered before ajouter_coul_taille adds rows, so Rows.Count here
                        // equals the index that the article's first variant row will get.
                        tab_ref.Add(cle, this.ultraGrid.Rows.Count);
                        ajouter_coul_taille(art_id);

                    }
                    else
                    {
                        art_trouve((int)tab_ref[cle]);
                    }
                }
                else
                {
                    retour_grille();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }
        /// <summary>
        /// Focuses the grid, activates the heure cell of the active row and opens it for editing.
        /// Cherche_coul calls it after filling a row.
        /// </summary>
        private void activer_gille()
        {
            try
            {
                this.ultraGrid.Focus();
                this.ultraGrid.ActiveRow.Cells["heure"].Activate();
                this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds one grid row per colour/size reference of the article, in colour then size order.
        /// Each row gets its descriptive cells, the counting date, a zero REEL and its theoretical
        /// quantity at that date. Afterwards the qte_1 cell of the first added row is opened for
        /// typing.
        /// </summary>
        private void ajouter_coul_taille(int art_id)
        {
            try
            {
               // The article is loaded once, and its label and pruht are shared by all the variant
               // rows.
               ClassArticle article_tmp = new ClassArticle(art_id, null);
                string art = article_tmp.art_libelle;


                ClassBD usine = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Returns pv_ref (stored in ref_id), ra_ref (shown as Référence) and a colour plus
                // size label. Only references that have a prop_vetement row for this article are
                // returned.
                usine.Cmd.CommandText = "select pv_ref ,ra_ref, coul_libelle+' '+taille_libelle as prop from prop_vetement  join  ref_article on pv_ref=ra_id and pv_art=ra_art and pv_art=@art  join couleur on coul_id=pv_couleur  join taille on pv_taille=taille_id  order by coul_libelle asc , taille_ordre asc "; 
                usine.AjouterParam("@art", art_id);
                usine.DataAdapter.SelectCommand = usine.Cmd;
                DataTable dt = new DataTable();
                usine.DataAdapter.Fill(dt);
                // Keeps the first added row so the cursor can be placed on it. If the query
                // returns no references, row stays null and the activation below throws, which the
                // handler logs.
                UltraGridRow row = null;
                int i = 0;
                foreach (DataRow rsc1 in dt.Rows)
                {
                    UltraGridRow row1 = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    if (i == 0)
                        row = row1;
                    i++;
                    // Each row takes its date from the grid-date editor, which
                    // date_ultraDateTimeEditor1_ValueChanged keeps at the counting date unless the
                    // user edits it.
                    row1.Cells["date"].Value = date_grille_ultraDateTimeEditor1.DateTime;
                    row1.Cells["art_id"].Value = art_id;
                    row1.Cells["art_libelle"].Value = art;
                    row1.Cells["prop"].Value = rsc1["prop"].ToString();
                    row1.Cells["Référence"].Value = rsc1["ra_ref"].ToString();
                    row1.Cells["ref_id"].Value = System.Convert.ToInt32(rsc1["pv_ref"]);
                    row1.Cells["pruht"].Value = article_tmp.art_pruht;
                    // REEL starts at 0, so a variant that is never counted is saved as zero.
                    row1.Cells["qtes_reel"].Value = 0;
                    // Passes row1.Index so calculer_stock_date writes qtes_theo into this row; the
                    // returned value is not used here.
                    calculer_stock_date(art_id,Convert.ToInt32(rsc1["pv_ref"]),Convert.ToDateTime(row1.Cells["date"].Value),row1.Index);
                }
                this.ultraGrid.Focus();
                row.Cells["qte_1"].Activate();
                this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode); //permet d'activer la cellule active cqr la cellule active est quantité

                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }
        /// <summary>
        /// Fills the active row with a single article instead of adding rows. For an article whose
        /// art_type is not V, the key is the art_id and ref_id is set to 0. For a V article,
        /// Form_choix_couleur picks one colour/size reference and the key becomes art_id_ra_id, so
        /// each reference of the same article can occupy its own row. Duplicates go to art_trouve,
        /// and cancelling the colour choice returns focus to the search box.
        /// </summary>
        void Cherche_coul(int art_id)
        {
            try
            {
                string cle = "";
                    ClassArticle article_tmp = new ClassArticle(art_id, null);
                    string art = article_tmp.art_libelle;
                    this.ultraGrid.ActiveRow.Cells["pruht"].Value = article_tmp.art_pruht;
                    if (article_tmp.art_type != "V")
                    {
                        cle = art_id.ToString();
                        if (!tab_ref.ContainsKey(cle))
                        { 
                            tab_ref.Add(cle, this.ultraGrid.ActiveRow.Index);
                            string mm = art;
                            this.ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                            this.ultraGrid.ActiveRow.Cells["art_libelle"].Value = mm;
                            this.ultraGrid.ActiveRow.Cells["Référence"].Value = article_tmp.ref0;
                            // A ref_id of 0 sends calculer_stock_date to its branch that reads the
                            // stock_article quantity without rolling back later movements.
                            this.ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                            activer_gille();

                        }
                        else
                        {
                            art_trouve((int)tab_ref[cle]);
                        }

                    }
                    else
                    {
                        using (BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur frm_coul = new BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur(art_id, art,true))
                        {
                            if (frm_coul.ShowDialog() == DialogResult.OK)
                            {
                                int ra_id = frm_coul._ra_id;
                                // For art_id 12 and ra_id 5 the key is "12_5", distinct from the
                                // plain "12" used for other article types.
                                cle = art_id.ToString() + "_" + ra_id.ToString();
                                if (!tab_ref.ContainsKey(cle))
                                {
                                    tab_ref.Add(cle, this.ultraGrid.ActiveRow.Index);
                                    string coul_libelle = frm_coul._coul_libelle;
                                    string taille_libelle = frm_coul._taille_libelle;
                                    string mm = art + " ";
                                    string prop = coul_libelle + " " + taille_libelle;


                                    this.ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                                    this.ultraGrid.ActiveRow.Cells["art_libelle"].Value = mm;
                                    this.ultraGrid.ActiveRow.Cells["prop"].Value = prop;
                                    this.ultraGrid.ActiveRow.Cells["Référence"].Value = frm_coul._ra_ref;
                                    this.ultraGrid.ActiveRow.Cells["ref_id"].Value = frm_coul._ra_id;
                                    activer_gille();

                                }
                                else
                                {
                                    art_trouve((int)tab_ref[cle]);
                                }
                            }
                            else
                            {
                                retour_grille();
                            }
                        }
                    }
            
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }
        /// <summary>
        /// Tells the user the article is already in the grid, then makes the row recorded in
        /// tab_ref active and selected so the count can be edited there.
        /// </summary>
        void art_trouve(int ligne)
        {
            try
            {
                MessageBox.Show("l'article recherché a déjà été enregistré");
                this.ultraGrid.Focus();
                this.ultraGrid.ActiveRow = this.ultraGrid.Rows[ligne];
                this.ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sends focus back to the search box after a cancelled dialog, ready for the next article.
        /// </summary>
        void retour_grille()
        {
            try
            {
                this.rech_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Rebuilds the quantity the selected stock held at date. It starts from the current
        /// stock_article quantity, adds back later sales and transfers whose origin is this stock,
        /// and subtracts later adjustments, transfers whose destination is this stock, purchases
        /// and delivery notes. The result is written to qtes_theo of grid row ligne and returned.
        /// Example: current 50, sales 4, adjustments +2, origin transfers 5, destination transfers
        /// 3, purchases 10, deliveries 0 gives 50+4-2+5-3-10-0 = 44.
        /// </summary>
        decimal calculer_stock_date(int art_id, int ref_id, DateTime date,int ligne)
        {
            try
            {
                decimal qte;
                qte = 0;

                //requete pour article avec ref_id 
                //récupéreration du stock actuel
                ClassBD usine_tmp = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Read on every call, so a change of stock in the combo affects rows computed
                // afterwards but not rows already in the grid.
                this.stock = System.Convert.ToInt32(this.stk_comboBox1.SelectedValue);
                usine_tmp.AjouterParam("@date", date);
                usine_tmp.AjouterParam("@art", art_id);
                usine_tmp.AjouterParam("@ref", ref_id);
                usine_tmp.AjouterParam("@stock", this.stock);
                int ag_id=-1;
                // A stock that is some agency's ag_stock_vente is a shop, so its sales must be
                // rolled back too; the agency id gives the range of its sub-registers. Example:
                // ag_id 3 gives @sc_deb 300 (inclusive) and @sc_fin 400 (exclusive). The sales
                // query that uses these parameters runs only in this case.
                if (this.dt_agence.Select("ag_stock_vente="+this.stock).Length!=0)
                {
                    ag_id = System.Convert.ToInt32(this.dt_agence.Select("ag_stock_vente=" + this.stock)[0]["ag_id"]);
                    usine_tmp.AjouterParam("@sc_deb", ag_id * 100);
                    usine_tmp.AjouterParam("@sc_fin", (ag_id+1) * 100);
                }

                // A positive ref_id names one colour/size reference and gets the full rollback. 0
                // or less uses only the current article quantity in this stock.
                if (ref_id > 0)//modèle
                {
                    usine_tmp.Cmd.CommandText = "select sa_qte from stock_article where sa_art=@art and sa_ref=@ref and sa_stock=@stock";

                    DataTable dt = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt);
                     // Rows[0] expects a stock_article row for this article, reference and stock.
                     // With none, the indexing throws, and the method logs the error and returns
                     // -1000 without touching the grid.
                     qte = System.Convert.ToDecimal(dt.Rows[0]["sa_qte"]);

                     if (this.dt_agence.Select("ag_stock_vente=" + this.stock).Length != 0)//si c'est un magasin ajouter ventes
                     {
                         //ventes
                         usine_tmp.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte from vente  join caisse on v_caisse=cais_id and cais_date_cloture is not null and v_date>@date and v_sous_caisse>=@sc_deb and v_sous_caisse<@sc_fin and v_art=@art and v_ref=@ref";
                         // Only sales from closed cash registers, dated after date and rung up on
                         // this shop's sub-registers, are counted.
                         DataTable dt3 = new DataTable();
                         usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                         usine_tmp.DataAdapter.Fill(dt3);
                         qte = qte + System.Convert.ToDecimal(dt3.Rows[0]["qte"]);
                     }
                    //sorties
                    usine_tmp.Cmd.CommandText = "select case when sum(msa_qte) is null then 0 else sum(msa_qte) end as qte from modif_stock_article  where msa_date_appli>@date and msa_stock=@stock and msa_art=@art and msa_ref=@ref ";
                    // Each SUM query maps a null sum to 0, so ToDecimal always receives a number
                    // even when no movement matched.
                    DataTable dt0 = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt0);
                    qte = qte - System.Convert.ToDecimal(dt0.Rows[0]["qte"]);

                    //entrées
                    usine_tmp.Cmd.CommandText = "select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte from transfert_article  where ta_date_appli>@date and ta_origine=@stock and ta_art=@art and ta_ref=@ref ";
                    DataTable dt1 = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt1);
                    // All movement filters use a strict greater-than on date, so a movement
                    // stamped exactly at date counts as already in the stock at that moment.
                    qte = qte + System.Convert.ToDecimal(dt1.Rows[0]["qte"]);
                    //sorties
                    usine_tmp.Cmd.CommandText = "select case when sum(ta_qte) is null then 0 else sum(ta_qte) end as qte from transfert_article  where ta_date_appli>@date and ta_destination=@stock and ta_art=@art and ta_ref=@ref ";
                    DataTable dt2 = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt2);
                    qte = qte - System.Convert.ToDecimal(dt2.Rows[0]["qte"]);

                    //achats
                    usine_tmp.Cmd.CommandText = "select case when sum(ea_qte) is null then 0 else sum(ea_qte) end as qte from elem_achat join facture_achat on ea_fac=fa_id  and ea_art=@art and ea_ref=@ref and fa_date_facture>@date and fa_enregistrement>1000 and fa_stock=@stock ";
                    // Only purchase invoices with fa_enregistrement above 1000 and booked to this
                    // stock are rolled back.
                    DataTable dt4 = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt4);
                    qte = qte - System.Convert.ToDecimal(dt4.Rows[0]["qte"]);

                    //bons livraison
                    usine_tmp.Cmd.CommandText = "select case when sum(eb_qte) is null then 0 else sum(eb_qte) end as qte from elem_bon join bon_livraison on eb_bon=bl_id  and eb_art=@art and eb_ref=@ref and bl_date_bon>@date and bl_saisi='O' and bl_stock=@stock ";
                    // Only delivery notes marked bl_saisi 'O' for this stock are rolled back.
                    DataTable dt5 = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt5);
                    qte = qte - System.Convert.ToDecimal(dt5.Rows[0]["qte"]);
                }
                else
                {
                    //calcul récupération quantité 
                    usine_tmp.Cmd.CommandText = "select sa_qte from stock_article where sa_art=@art and sa_stock=@stock";

                    DataTable dt = new DataTable();
                    usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                    usine_tmp.DataAdapter.Fill(dt);
                    qte = System.Convert.ToDecimal(dt.Rows[0]["sa_qte"]);
                }
               // Written only on success; the error path leaves the row's qtes_theo as it was.
               this.ultraGrid.Rows[ligne].Cells["qtes_theo"].Value = qte;
                return qte;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // -1000 is the failure marker. Neither caller in this form reads the return value.
                return -1000;
            }
        }
        /// <summary>
        /// Asks whether the gaps apply at an earlier month. Returns true with that date only after
        /// a second confirmation. On the "no earlier date" branch it returns the user's yes/no
        /// with `date` set to the inventory date.
        /// </summary>
        private bool appliquer_date_anterieure(out DateTime date)
        {
            try
            {
                // date must be assigned on every path because it is an out parameter. Now is the
                // value left on the paths that return false.
                date = DateTime.Now;
                if (MessageBox.Show("Voulez vous appliquer les écarts de stock à une date antérieure ?", "RECTIFICATION DE STOCK A UNE DATE ANTERIEURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Form_choix_mois asks for a month; its _date becomes the application date if
                    // the user confirms it.
                    using (Form_choix_mois frm_date = new Form_choix_mois(true))
                    {
                        if (frm_date.ShowDialog() == DialogResult.OK)
                        {

                            date = frm_date._date;
                            if (MessageBox.Show("Vous voulez appliquer les écarts de stock à partir du " + date.ToShortDateString() + " ?",
                                "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { 
                                return true;
                            }
                            else
                            {
                                date = DateTime.Now;
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                }
                else
                {
                    // Default branch: the gaps apply from the counting date with its time part
                    // dropped.
                    date = date_ultraDateTimeEditor1.DateTime.Date;
                    if (MessageBox.Show("Les écarts de stock vont être appliqués à partir du : " + date_ultraDateTimeEditor1.DateTime.ToShortDateString(), "", MessageBoxButtons.YesNo) == DialogResult.Yes) return true;
                    else return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                date = DateTime.Now;
                return false;
            }
        }
        /// <summary>
        /// Starts a new inventory. _num_inv 0 marks it as unsaved, and the editing tools are
        /// unlocked.
        /// </summary>
        void Nvo()
        {
            try
            {
                this._num_inv = 0;
                debloquer_outills();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Switches the form from choosing an inventory to editing one. The draft drop-down and the
        /// new button are hidden so the session stays on one inventory, while save, validate,
        /// export and print appear and the input panels are enabled.
        /// </summary>
        void debloquer_outills()
        {
            try
            {
                inv_non_valid_toolStripDropDownButton1.Visible = false;
                nvo_toolStripButton.Visible = false;
                enr_toolStripButton1.Visible = true;
                excel_toolStripButton1.Visible = true;
                impr_toolStripButton1.Visible = true;
                ultraGroupBox4.Enabled = true;
                rech_ultraGroupBox1.Enabled = true;
                ultraGroupBox2.Enabled = true;
                valider_toolStripButton1.Visible = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void charger_inv_non_valid()
        {
            try
            {
                ClassBD usine = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Drafts from this screen are inventaire rows with inv_manuel 'D' and no
                // inv_date_traitement, which is exactly what Enregistrer(false) writes.
                usine.Cmd.CommandText = "select * from inventaire where inv_date_traitement is null and inv_manuel='D'";
                DataTable dt = new DataTable();
                usine.DataAdapter.SelectCommand = usine.Cmd;
                usine.DataAdapter.Fill(dt);
                // With no drafts the drop-down is hidden; otherwise each draft becomes one item.
                if (dt.Rows.Count == 0)
                    this.inv_non_valid_toolStripDropDownButton1.Visible = false;
                else
                {
                    foreach (DataRow rsc1 in dt.Rows)
                    {
                        string param = rsc1["inv_libelle"].ToString() + " Stock : " + rsc1["inv_stock"].ToString() + " Date : " + System.Convert.ToDateTime(rsc1["inv_date"]).ToShortDateString() +" Util ( " + rsc1["inv_util"].ToString() + " )";
                        this.inv_non_valid_toolStripDropDownButton1.DropDownItems.Add(param, null, this.inv_non_valid_toolStripMenuItem1_Click);
                        // Sets the Tag on the item just added (the last index) to the inventory
                        // id, which inv_non_valid_toolStripMenuItem1_Click reads back.
                        this.inv_non_valid_toolStripDropDownButton1.DropDownItems[this.inv_non_valid_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = rsc1["inv_id"].ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Converts the clicked item's Tag back to the inventory id and reopens that draft.
        /// </summary>
        private void inv_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                charger_inv(System.Convert.ToInt32(((ToolStripItem)sender).Tag));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Reopens a saved draft. The grid is rebound to the stored lines, which restores only the
        /// first count column. tab_ref is cleared and refilled from the loaded rows.
        /// </summary>
        void charger_inv(int inv_id)
        {
            try
            {
                tab_ref.Clear();
                // Setting _num_inv makes the next save update this inventory instead of allocating
                // a new id.
                this._num_inv = inv_id;

                debloquer_outills();
                ClassBD usine = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                usine.Cmd.CommandText = " select * from inventaire where inv_id=@id";
                usine.AjouterParam("@id", inv_id);
                DataTable dt = new DataTable();
                usine.DataAdapter.SelectCommand = usine.Cmd;
                usine.DataAdapter.Fill(dt);
                usine.Cmd.CommandText = "select * from elem_inventaire where ev_id=@id order by ev_ligne asc";
                DataTable dt1 = new DataTable();
                usine.DataAdapter.SelectCommand = usine.Cmd;
                usine.DataAdapter.Fill(dt1);

                DataRow rsc = dt.Rows[0];

                // The combo's ValueMember is stk_id, so assigning the stored id selects that
                // stock.
                this.stk_comboBox1.SelectedValue =  System.Convert.ToInt32(rsc["inv_stock"]);

                this.date_ultraDateTimeEditor1.DateTime = System.Convert.ToDateTime(rsc["inv_date"]);
                this.lib_ultraTextEditor1.Text =rsc["inv_libelle"].ToString();
                // The aliases rename the stored columns to the grid's keys (ev_qte_re becomes
                // qte_1, ev_qte_th becomes qtes_theo), so the designer layout applies. The inner
                // joins on prop_vetement, couleur, taille and ref_article keep only lines with a
                // full colour/size reference.
                usine.Cmd.CommandText = "select ev_art as art_id,ev_ref as ref_id ,art_libelle  ,ra_ref as Référence, coul_libelle+' '+taille_libelle as prop, art_pruht as pruht,ev_qte_th as qtes_theo,ev_qte_re as qte_1,ev_date as date  from elem_inventaire  join article on ev_art=art_id  join prop_vetement on pv_art=ev_art and ev_ref=pv_ref join couleur on coul_id=pv_couleur  join taille on taille_id=pv_taille  join ref_article on ev_ref=ra_id and ev_art=ra_art where ev_id=@id order by ev_ligne asc "; 
                usine.DataAdapter.SelectCommand = usine.Cmd;
                DataTable dt2 = new DataTable();
                usine.DataAdapter.Fill(dt2);
                // Replaces ultraDataSource1 as the grid's source with the loaded lines.
                this.ultraGrid.DataSource = dt2;


                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    row.Cells["qtes_reel"].Value = row.Cells["qte_1"].Value;
                    // diff is computed from integer conversions of both quantities; for example,
                    // counted 8 and theoretical 10 give -2.
                    row.Cells["diff"].Value = System.Convert.ToInt32(row.Cells["qte_1"].Value) - System.Convert.ToInt32(row.Cells["qtes_theo"].Value);
                    // Only the first row of each article is recorded, matching chercher_code_vet,
                    // where the key points at the article's first variant row.
                    if (!tab_ref.ContainsKey(row.Cells["art_id"].Value.ToString()))
                        tab_ref.Add(row.Cells["art_id"].Value.ToString(), row.Index);
              
                }

                this.ActiveControl = this.rech_ultraTextEditor1;
                this.rech_ultraTextEditor1.Focus();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Saves the inventory as a draft (valid false) or validates it (valid true). Both paths
        /// write the inventaire header and rewrite all its elem_inventaire lines inside one
        /// transaction. Validation also stamps inv_date_traitement and, for each row with a
        /// non-zero diff, pushes the gap into the article value, a modif_stock_article entry,
        /// stock_article and every position_stock snapshot from the application date on. A
        /// successful validation closes the form.
        /// </summary>
        void Enregistrer(bool valid)
        {
            // Holds the row being written; it is prefixed to the logged error so a failure can be
            // traced to its line and article.
            string texte = "";
            ClassBD usine_tmp = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Commits pending grid edits so the cell values read below include what was just
                // typed.
                this.ultraGrid.UpdateData();
                if (!verifs()) return;
                if (valid)
                {
                    // This confirmation and the date choice both happen before the connection is
                    // opened, so declining changes nothing in the database.
                    if (MessageBox.Show("Êtes vous certain de vouloir valider ce document ?\nVous ne pourrez plus revenir dessus.", "VALIDATION", MessageBoxButtons.YesNo) == DialogResult.No) return;

                }
                // Inventory ids are split by agency: agency 2 owns the ids above 200000000 and
                // below 300000000.
                int multi = 100000000;
                DateTime date_appli = date_ultraDateTimeEditor1.DateTime.Date;
                if (valid)
                {
                    // May replace date_appli with the date chosen in appliquer_date_anterieure; a
                    // false result aborts the save.
                    if (appliquer_date_anterieure(out date_appli) == false) return;
                }
                usine_tmp.Cmd.Connection.Open();
                usine_tmp.Trans = usine_tmp.Cmd.Connection.BeginTransaction();
                // Every later statement runs on this one Cmd bound to the transaction, so
                // parameters added below stay on the command and are reused by each statement.
                usine_tmp.Cmd.Transaction = usine_tmp.Trans;
                ClassBD.ChargerUtilCour(usine_tmp, Class_user._id);
                usine_tmp.AjouterParam("@id", _num_inv);
                usine_tmp.AjouterParam("@date_prep", date_ultraDateTimeEditor1.DateTime.Date);
                usine_tmp.AjouterParam("@libelle", lib_ultraTextEditor1.Text.Trim());
                usine_tmp.AjouterParam("@util", Class_user._id);
                usine_tmp.AjouterParam("@stk", Convert.ToInt32(stk_comboBox1.SelectedValue));
                // Null by default, so a plain save leaves the inventory listed as unvalidated.
                // Validation overwrites it with the current time.
                usine_tmp.AjouterParam("@inv_date_traitement", DBNull.Value);

                if (_num_inv == 0)
                {
                    // Finds the highest id already used in this agency's range.
                    usine_tmp.Cmd.CommandText = " select max(inv_id) from inventaire where inv_id>@mat1 and inv_id<@mat2";
                    usine_tmp.AjouterParam("@mat1", Class_params.agence_id * multi);
                    usine_tmp.AjouterParam("@mat2", (Class_params.agence_id + 1) * multi);
                    try
                    {
                        // Example: agency 2 with a maximum of 200000041 gives 200000042.
                        _num_inv =  System.Convert.ToInt32(usine_tmp.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                        // When the range is empty, MAX returns NULL and the conversion throws, so
                        // the first id becomes agence_id × 100000000 + 1, for example 200000001.
                        _num_inv = Class_params.agence_id * multi + 1;
                    }
                    // @id was added earlier with 0; only its value is updated here.
                    usine_tmp.Cmd.Parameters["@id"].Value = _num_inv;
                    usine_tmp.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,  inv_libelle,inv_util,inv_manuel,inv_date_traitement) values (@id,@stk,@date_prep,@libelle,@util,'D',@inv_date_traitement)";
                    if (valid)
                        usine_tmp.Cmd.Parameters["@inv_date_traitement"].Value = DateTime.Now;
                    usine_tmp.Cmd.ExecuteNonQuery();
                }
                else
                {

                    // An existing _num_inv may still have no header row, so this statement inserts
                    // in that case and otherwise updates the header. inv_util is written only on
                    // insert.
                    usine_tmp.Cmd.CommandText = "if not exists (select inv_id from inventaire where inv_id=@id) insert into inventaire (inv_id,inv_stock,inv_date,  inv_libelle,inv_util,inv_manuel,inv_date_traitement) values (@id,@stk,@date_prep,@libelle,@util,'D',@inv_date_traitement) else update inventaire set   inv_stock=@stk,inv_date=@date_prep,  inv_libelle=@libelle  ,inv_date_traitement=@inv_date_traitement  where inv_id=@id";
                    if (valid)
                        usine_tmp.Cmd.Parameters["@inv_date_traitement"].Value = DateTime.Now;
                    usine_tmp.Cmd.ExecuteNonQuery();

                }



                // Lines are always deleted and reinserted from the grid, so after each save the
                // stored lines mirror the grid's rows and order.
                usine_tmp.Cmd.CommandText = "delete from elem_inventaire where ev_id=@id";
                usine_tmp.Cmd.ExecuteNonQuery();


                string requete_l_bon = "insert into elem_inventaire( ev_id,ev_art, ev_ref,ev_qte_th,ev_qte_re,ev_ligne,ev_res,ev_date) " +
                                        " values(@id,@ev_art, @ev_ref,@ev_qte_th,@ev_qte_re,@ev_ligne,@ev_res,@ev_date) ";
                // These parameters are declared once with DBNull, then have their values replaced
                // for each row.
                usine_tmp.AjouterParam("@ev_art", DBNull.Value);
                usine_tmp.AjouterParam("@ev_ref", DBNull.Value);
                usine_tmp.AjouterParam("@ev_qte_th", DBNull.Value);
                usine_tmp.AjouterParam("@ev_qte_re", DBNull.Value);
                usine_tmp.AjouterParam("@ev_ligne", DBNull.Value);
                usine_tmp.AjouterParam("@ev_res", DBNull.Value);
                usine_tmp.AjouterParam("@ev_date", DBNull.Value);
                //position_stock 
                string requete_pos = "update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@ecart*ps_valeur/ps_qte)     else ps_valeur+@valeur end  ,ps_qte=ps_qte+@ecart where ps_art=@ev_art and ps_date>=@date_appli and ps_stock=@stk and ps_ref=@ev_ref";
                // Same update without the reference filter, so it covers every reference of the
                // article in the stock.
                string requete_pos1 = "update position_stock set  ps_valeur =case when ps_qte<>0 then  ps_valeur+(@ecart*ps_valeur/ps_qte)     else ps_valeur+@valeur end  ,ps_qte=ps_qte+@ecart  where ps_art=@ev_art and ps_date>=@date_appli and ps_stock=@stk ";
                // Applies the gap to the stored quantity and records the counting date as the
                // control date.
                string requete_stock_art = "update stock_article set  sa_qte=sa_qte+@ecart,sa_date_control=@date_prep  where sa_art=@ev_art and sa_stock=@stk and sa_ref=@ev_ref";
                string requete_stock_art1 = "update stock_article set  sa_qte=sa_qte+@ecart,sa_date_control=@date_inv  where sa_art=@ev_art and sa_stock=@stk and sa_ref=@ev_ref";
                // Moves the article's total stock value by the gap's value.
                string requete_stock = "update article set art_valeur_stk=art_valeur_stk+@valeur  where art_id=@ev_art";
                // Adjustment record valued through @valeur, used when no average price can be
                // computed.
                string requete_modif_stk = "insert into modif_stock_article  ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                            " values (@ev_art,@ev_ref,@stk,@ecart,@date_appli,@date_prep,@util,@valeur)";

                usine_tmp.AjouterParam("@ecart", DBNull.Value);
                usine_tmp.AjouterParam("@valeur", DBNull.Value);
                // The counting date, unless validation chose an earlier one.
                usine_tmp.AjouterParam("@date_appli", date_appli);
                
                
                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {

                    // Rows without an article id are skipped entirely.
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                    {
                        texte = "ligne :" + row.Index.ToString() + " art=" + row.Cells["art_id"].Value.ToString();
                        usine_tmp.Cmd.CommandText = requete_l_bon;
                        // Line numbers are 1-based and follow the grid's current order.
                        usine_tmp.Cmd.Parameters["@ev_ligne"].Value = row.Index + 1;
                        usine_tmp.Cmd.Parameters["@ev_art"].Value = row.Cells["art_id"].Value;
                        usine_tmp.Cmd.Parameters["@ev_ref"].Value = row.Cells["ref_id"].Value;
                        usine_tmp.Cmd.Parameters["@ev_qte_th"].Value = row.Cells["qtes_theo"].Value;
                        // Reads REEL through its displayed text, which uses format "0", so 7.6
                        // would be shown and stored as 8.
                        usine_tmp.Cmd.Parameters["@ev_qte_re"].Value = System.Convert.ToDecimal(row.Cells["qtes_reel"].Text);
                        usine_tmp.Cmd.Parameters["@ev_date"].Value = row.Cells["date"].Value;
                        usine_tmp.Cmd.ExecuteNonQuery();

                            //calculer le prix moyen
                            if (valid && System.Convert.ToDecimal(row.Cells["diff"].Value) != 0)
                            {
                                usine_tmp.Cmd.Parameters["@ecart"].Value = System.Convert.ToDecimal(row.Cells["diff"].Value);
                                // Value of the gap at the unit purchase price, rounded to cents
                                // away from zero: pruht 12.345 and diff -3 give -37.035, stored as
                                // -37.04.
                                usine_tmp.Cmd.Parameters["@valeur"].Value =System.Math.Round( System.Convert.ToDecimal(row.Cells["pruht"].Value) * System.Convert.ToDecimal(row.Cells["diff"].Value),2,MidpointRounding.AwayFromZero);
                                usine_tmp.Cmd.CommandText = requete_stock;// pour rajouter la valeur à la table article
                                usine_tmp.Cmd.ExecuteNonQuery();


                                decimal px_moy_art = 0;
                                // Reads the article's position rows on exactly the application
                                // date, across all its references and stocks, since neither is
                                // filtered.
                                usine_tmp.Cmd.CommandText = "select ps_qte,ps_valeur from position_stock where ps_art=@ev_art and ps_date=@date_appli";
                                DataTable val = new DataTable();
                                usine_tmp.DataAdapter.SelectCommand = usine_tmp.Cmd;
                                usine_tmp.DataAdapter.Fill(val);
                                if (val.Rows.Count > 0)
                                {
                                decimal qte_art = 0;
                                decimal valeur_art = 0;
                                foreach (DataRow rtn in val.Rows)
                                {
                                qte_art += System.Convert.ToDecimal(rtn["ps_qte"]);
                                valeur_art += System.Convert.ToDecimal(rtn["ps_valeur"]);
                                 }
                                // Average unit value = total value / total quantity: 10 units
                                // worth 100 and 5 worth 80 give 180/15 = 12. A zero total quantity
                                // leaves the average at 0.
                                if (qte_art != 0)
                                    px_moy_art = valeur_art / qte_art;
                                }
                                // With an average, the adjustment is valued at average × gap;
                                // otherwise requete_modif_stk values it at pruht × gap through
                                // @valeur.
                                if (px_moy_art != 0)
                                {
                                    usine_tmp.AjouterParam("@pruht0", px_moy_art);
                                    usine_tmp.Cmd.CommandText = "insert into modif_stock_article  ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                        " values (@ev_art,@ev_ref,@stk,@ecart,@date_appli,@date_prep,@util,@pruht0*@ecart)";
                                }
                                else
                                {
                                usine_tmp.Cmd.CommandText = requete_modif_stk;// pour modif stock
                                }

                                
                                
                                usine_tmp.Cmd.ExecuteNonQuery();

                                //position_stock 
                                if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value)
                                {
                                    // Rows with a reference update that reference's stock line and
                                    // its position snapshots.
                                    usine_tmp.Cmd.CommandText = requete_stock_art;
                                    usine_tmp.Cmd.ExecuteNonQuery();

                                    usine_tmp.Cmd.CommandText = requete_pos;
                                    usine_tmp.Cmd.ExecuteNonQuery();

                                }
                                else
                                {
                                    // Rows without a reference use requete_stock_art1 and
                                    // requete_pos1, the latter without a reference filter.
                                    usine_tmp.Cmd.CommandText = requete_stock_art1;
                                    usine_tmp.Cmd.ExecuteNonQuery();
                                    usine_tmp.Cmd.CommandText = requete_pos1;
                                    usine_tmp.Cmd.ExecuteNonQuery();
                                }
                            }


                    }
                }



      
                // Commits only after every row has been written; an exception before this point
                // leaves nothing committed.
                usine_tmp.Trans.Commit();
                usine_tmp.Cmd.Connection.Close();
                if (!valid)
                    MessageBox.Show("Enregistrement effectué avec succès!");
                else
                {
                    MessageBox.Show("Validation effectuée avec succès !");
                    // After a successful validation the form is disposed, so a validated inventory
                    // cannot be edited further here.
                    this.Dispose();
               }
            }
            catch (System.Data.Common.DbException ex)
            {

                // Trans is null if the failure happened before BeginTransaction.
                if (usine_tmp.Trans != null)
                    usine_tmp.Trans.Rollback();
                usine_tmp.Cmd.Connection.Close();
                ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
               


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {
                // Runs on every path, including the early returns taken before the connection was
                // opened.
                usine_tmp.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// Checks the header before saving: a stock must be selected, and the label must have at
        /// least 3 characters after trimming (the editor caps it at 15). Each row with no REEL
        /// value gets qte_1 set to 0. On a failed check it focuses the offending control and
        /// returns false.
        /// </summary>
        private bool verifs()
        {
            try
            {
                this.ultraGrid.UpdateData();


                if (stk_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock !");
                    stk_comboBox1.Focus();
                    return false;
                }
                if (lib_ultraTextEditor1.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Vous devez entrer un libellé d'au moins 3 lettres !");
                    lib_ultraTextEditor1.Focus();
                    return false;
                }
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["qtes_reel"].Value == null || row.Cells["qtes_reel"].Value == DBNull.Value)
                    {
                        row.Cells["qte_1"].Value = 0;
                    }
                }

                // Pushes the zeros written above into the grid's data before Enregistrer reads it.
                this.ultraGrid.UpdateData();
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1, which the designer sets to fit one page
        /// wide. The header shows the form title in the centre, today's date on the right and the
        /// company on the left. Nothing happens on an empty grid or if the print dialog is
        /// cancelled.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Margins of 40 hundredths of an inch on every side.
                    int xx = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = xx;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = xx;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = xx;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = xx;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString() ;
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK) this.ultraGridPrintDocument1.Print();

                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // The default file name comes from the form title, with slashes replaced because
                // they cannot appear in a file name.
                this.saveFileDialog1.FileName =  this.Text.Replace("/", "_")  + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cell values are exported, not grid formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                 }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region event generiques
        #region Evènements propres au form
        /// <summary>
        /// Loads stocks, agencies and drafts as soon as the form opens.
        /// </summary>
        private void Form_inventaire_date_Load(object sender, EventArgs e)
        {
            Raz();
        }
        #endregion

        #region Evènements propres au Toolbar


       

        /// <summary>
        /// Starts a fresh inventory session.
        /// </summary>
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }
        #endregion

        #region  evènements propres au usercontrol 
        #region Evènements propres au TextEditor 
        /// <summary>
        /// Enter in the search box opens the article search.
        /// </summary>
        private void rech_ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                Recherche();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }
        }

        /// <summary>
        /// Enter in the grid. On the Diff cell of the last row, the search box is cleared and
        /// focused for the next article. Elsewhere Enter acts like Tab, and on a heure cell the
        /// theoretical stock is first recomputed for the row's date plus that time.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid.ActiveCell.Column.Key == "diff" && ultraGrid.ActiveCell.Row.Index == this.ultraGrid.Rows.Count - 1)
                    {
                        this.rech_ultraTextEditor1.Text = "";
                        this.rech_ultraTextEditor1.Focus();
                    }
                    else
                    {
                        if (ultraGrid.ActiveCell.Column.Key == "heure")
                            calculer_stock_date(System.Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["art_id"].Value), System.Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["ref_id"].Value), Convert.ToDateTime(this.ultraGrid.ActiveRow.Cells["date"].Text + " " + this.ultraGrid.ActiveRow.Cells["heure"].Text), ultraGrid.ActiveRow.Index);
                        
                        // SendKeys queues a Tab so the grid's own navigation moves to the next
                        // cell.
                        SendKeys.Send("{TAB}");
                    }


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// A cell that cannot be edited is skipped with another Tab, so Enter and Tab stop only on
        /// editable cells such as qte_1 and the added count columns.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (!(ultraGrid.ActiveCell.CanEnterEditMode))
                {
                    SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #endregion



        #endregion
        #endregion

        /// <summary>
        /// Toolbar buttons run the same actions as the shortcuts handled in
        /// Form_inventaire_date_KeyDown.
        /// </summary>
        private void col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ajouter_col();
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
        /// Draft save: the inventory stays listed as unvalidated and can be reopened.
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }

        /// <summary>
        /// Validation path, also reachable with F1.
        /// </summary>
        private void valider_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the focused control: Ctrl+P prints, Ctrl+X
        /// exports, Ctrl+S saves and F1 validates, whatever control has focus.
        /// </summary>
        private void Form_inventaire_date_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer(false);
                }
                if (e.KeyCode == Keys.F1)
                    Enregistrer(true);

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter walks the header fields in order: stock, counting date, label, then the search
        /// box.
        /// </summary>
        private void stk_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    this.date_ultraDateTimeEditor1.Focus();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    this.lib_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    this.rech_ultraTextEditor1.Focus();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the grid-date editor at the counting date with the time zeroed, so rows added
        /// afterwards default to midnight of that day. Changes to the grid-date editor do not flow
        /// back.
        /// </summary>
        private void date_ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.date_grille_ultraDateTimeEditor1.DateTime = this.date_ultraDateTimeEditor1.DateTime.Date;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Whenever a count cell changes, REEL becomes the sum of all non-empty qte_ columns in
        /// that row, and Diff becomes REEL minus the theoretical quantity. The keys qtes_theo and
        /// qtes_reel contain qtes_ rather than qte_, so they are never summed, and writing
        /// qtes_reel does not re-enter the sum.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key.Contains("qte_"))
                {
                    decimal qte_tmp = 0;
                    foreach (UltraGridColumn co in this.ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (co.Key.Contains("qte_") && e.Cell.Row.Cells[co.Key].Value!=null && e.Cell.Row.Cells[co.Key].Value!=DBNull.Value)
                            qte_tmp += System.Convert.ToDecimal(e.Cell.Row.Cells[co.Key].Value);
                    }
                    e.Cell.Row.Cells["qtes_reel"].Value = qte_tmp;
                    // Example: qte_1 5 and qte_2 3 against a theoretical 10 give REEL 8 and Diff
                    // -2. The theoretical value goes through ToInt32, which rounds halves to even,
                    // so 10.5 becomes 10.
                    e.Cell.Row.Cells["diff"].Value = qte_tmp - System.Convert.ToInt32(e.Cell.Row.Cells["qtes_theo"].Value);
               
                }

            
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
