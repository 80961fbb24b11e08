/*
 * Turns a barcode-terminal count file into a stock inventory. It reads reference lines, looks up
 * each reference's article and theoretical stock, shows real and theoretical quantities side by
 * side in the grid, and saves the inventory with its stock corrections in one transaction. On
 * load, Raz settles the inventory date and, when exactly one stock exists, the stock too, then
 * calls Charger; otherwise the Valider button calls Charger once a stock is chosen. Charger fills
 * the grid from the file and the database, and Enregistrer later reads that grid back. The
 * date_invent, _fin_mois and _stock values fixed before Charger decide which query it runs and how
 * Enregistrer updates stock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinCalcManager;
using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks.inventaire;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.inventaire.cipher;
using BraleZo.GestionCommerciale.divers;
using Class_societe = BraleZo.ComptaPaye.Class_societe;


namespace BraleZo.GestionCommerciale.stocks.scanpal
{
    public partial class Form_traitement_scanpal : Form
    {
        private int _stock = 1;
        /// <summary>
        /// Path of the scan file read by Charger. Enregistrer does not use it: it deletes the scan
        /// file by a path built from _cipher.
        /// </summary>
        private string fichier;
        /// <summary>
        /// References from the file that matched no query row, mapped to their summed quantity, for
        /// the warning list Charger shows at the end.
        /// </summary>
        private Hashtable tab_ref_non_trouv = new Hashtable();
        /// <summary>
        /// Stays date_nulle until Raz sets it. Charger compares it with today to pick its query,
        /// and Enregistrer stores today instead if it is still date_nulle.
        /// </summary>
        private DateTime date_invent = Class_constantes.date_nulle;
        /// <summary>
        /// Set only by the three-argument constructor; at save it selects which scan file is
        /// deleted, the one in the cipher folder or the one under Form_scanpal.rep.
        /// </summary>
        private bool _cipher=false;
        /// <summary>
        /// Set when the user picks a month-end count in Raz. Charger then reads the saved stock
        /// position at that date, and Enregistrer also creates the position row at the application
        /// date when it is missing.
        /// </summary>
        private bool _fin_mois=false;
        /// <summary>
        /// Set by Appliquer_date_anterieure when the user confirms an earlier application date.
        /// Enregistrer then writes only the inventory lines and hands the stock changes to
        /// FormApplicationDateAnterieureNegatif.
        /// </summary>
        private bool applique_date_anter=false;
        /// <summary>
        /// The title is the path with every "scanpal" and ".txt" removed; Replace works on the
        /// whole string, so a folder name containing "scanpal" loses it too.
        /// </summary>
        public Form_traitement_scanpal(string nom_fic, int stock)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            fichier = nom_fic;
            this.titre_ultraLabel1.Text = "Traitement Inventaire du " + nom_fic.Replace("scanpal", "").Replace(".txt", "");
            _stock = stock;
        }

        /// <summary>
        /// Same as the first constructor plus the cipher flag, which only changes the file deleted
        /// by Enregistrer.
        /// </summary>
        public Form_traitement_scanpal(string nom_fic, int stock,bool cipher)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            fichier = nom_fic;
            this.titre_ultraLabel1.Text = "Traitement Inventaire du " + nom_fic.Replace("scanpal", "").Replace(".txt", "");
            _stock = stock;
            _cipher = cipher;
        }

        /// <summary>
        /// Runs on Load and must settle date_invent before Charger, since Charger picks its query
        /// from it. With exactly one stock row, the user chooses between now and a free date, and
        /// the stock is taken automatically so Charger runs at once. With any other count, the user
        /// chooses between now and month-end, then picks a stock and presses Valider.
        /// </summary>
        private void Raz()
        {
            try
            {
                // For the "vetement" company type each reference is a colour/size variant, so
                // colour and size are shown and capacity, unit and management code hidden; Charger
                // then adds one grid row per reference.
                if ("vetement" == Class_societe._type_societe)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["art_capacite"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["art_unite"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["art_code_gestion"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Couleur"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Taille"].Hidden = false;
                }
                // Loads the stock list that feeds the combo; its row count decides both which date
                // question is asked and whether the stock is chosen automatically.
                this.stockTableAdapter.FillBySANSTOUT(this.dataSet_stock.stock);
                
                if (this.dataSet_stock.stock.Rows.Count == 1)
                {
                    // Single-stock case. A date from this dialog never sets _fin_mois, so any date
                    // other than today leads Charger to rebuild stock from closed tills.
                    if (MessageBox.Show("Inventaire effectué à l'instant ?", "DATE INVENTAIRE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        Form_date_inventaire_scanne fr = new Form_date_inventaire_scanne();
                        if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            date_invent =fr._date;
                            date_inv_ultraDateTimeEditor1.DateTime = date_invent;
                        }
                        else
                        {
                            // Setting DialogResult here cancels the load; returning skips Charger,
                            // and VisibleChanged closes the form once it is shown.
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            return;
                        }
                    }
                    else
                    {
                        date_invent = DateTime.Today;
                        date_inv_ultraDateTimeEditor1.DateTime = date_invent;
                    }
                }
                else
                {
                    // Answering No leads to a month-end count. Cancelling the month choice
                    // closes the form, and the rest of Raz still runs on it.
                    if (MessageBox.Show("Traitement inventaire effectué à l'instant ? [Oui] ou fin de mois [Non]", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        // Form_choix_mois, built with true, returns its date in _date; that date
                        // becomes date_invent and so the ps_date matched by Charger's month-end
                        // query.
                        using (Form_choix_mois fc = new Form_choix_mois(true))
                        {
                            if (fc.ShowDialog() == DialogResult.OK)
                            {
                                date_invent = fc._date;
                                this.date_inv_ultraDateTimeEditor1.DateTime = date_invent;
                                _fin_mois = true;
                            }
                            else
                                this.Close();
                        }
                    }
                    else
                    {
                        date_invent = DateTime.Today;
                        this.date_inv_ultraDateTimeEditor1.DateTime = date_invent;
                    }
                    
                }
                
                // Only a lone stock is taken automatically; with several stocks the grid stays
                // empty until Valider_ultraButton1_Click loads it.
                if (this.dataSet_stock.stock.Rows.Count == 1)
                {
                    _stock =Convert.ToInt32( this.dataSet_stock.stock.Rows[0]["stk_id"]);
                    this.valid_ultraButton1.Visible = false;
                    Charger();
                }
                
            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and Program.maj rather than rethrown, so
                // the form stays open after a failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            // Holds the reference and line number of the last line with a comma, so a quantity
            // that fails to parse can be found in the file from the error log; it is built before
            // the quantity is parsed.
            string mess = "";
            try
            {
                bool ancien = false;
                if (File.Exists(fichier.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    StreamReader sr = new StreamReader(fichier);
                    Hashtable tab_ref = new Hashtable();
                    int i = 0;
                    // Example: lines "A1,2", "A1" and "B7,3" give A1=3 and B7=3. Text after the
                    // first comma goes through Convert.ToDecimal with the current culture, and a
                    // line without a comma counts as one unit.
                    while (!sr.EndOfStream)
                    {
                        i++;
                        string ligne = sr.ReadLine();
                        string ref_referen = "";
                        decimal quantite;
                        quantite = 0;
                        //RECUPERATION DE LA REFERENCE ET DE LA QUANTITE
                        if (ligne.Contains(","))
                        {
                            int num_tab = ligne.IndexOf(",");
                            ref_referen = ligne.Substring(0, num_tab);
                            mess = "refer=" + ref_referen + "qte=" + quantite.ToString() + " ligne=" + i.ToString();
                            quantite = Convert.ToDecimal(ligne.Substring(num_tab + 1, ligne.Length - num_tab - 1));
                        }
                        else
                        {
                            ref_referen = ligne;
                            quantite = 1;
                        }
                        //cumul des quantites par reference dans une hashtable
                        if (!tab_ref.ContainsKey(ref_referen))
                        {
                            tab_ref.Add(ref_referen, quantite);
                        }
                        else
                        {
                            tab_ref[ref_referen] = (decimal)tab_ref[ref_referen] + quantite;
                        }
                    }
                    sr.Close();
                    //chargement des articles depuis la base de donnee et ajout au tableau de traitement
                    DataTable dt_agence =new DataTable();
                    BD.Cmd.CommandText="select * from agence";
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt_agence);
                    
                    // A count dated today is compared with current stock_article quantities less
                    // the sales of tills still open. Any other date needs either a month-end
                    // position or a rebuild from movements after that date.
                    if (date_invent == DateTime.Today)
                    {
                        if ("vetement" == Class_societe._type_societe)
                        {
                            // No agency sells from this stock, so its sales count as 0.
                            if (dt_agence.Select("ag_stock_vente=" + _stock.ToString()).Length == 0)
                            {
                                BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                                    ",art_pruht,fam_libelle,sa_qte,ra_id,taille_libelle,coul_libelle,  0 as ventes  " +
                                    "from article join famille on art_famille=fam_id" +
                                    " join ref_article on ra_art=art_id and ra_ref=@ref" +
                                    " join prop_vetement on pv_art=art_id and pv_ref=ra_id join taille on taille_id=pv_taille join couleur on pv_couleur=coul_id" +
                                    " join stock_article on sa_art=art_id and sa_stock=@stock and sa_ref=ra_id";
                            }
                            else
                            {
                                // Sub-tills of agency n are numbered from n*100 up to but not
                                // including (n+1)*100; for agency 3, sales with v_sous_caisse 300
                                // to 399 count. These two parameters are added before @date,
                                // @stock and @ref.
                                int agence_orig = Convert.ToInt32(dt_agence.Select("ag_stock_vente=" + _stock.ToString())[0]["ag_id"]);
                                BD.AjouterParam("@caismin", agence_orig * 100);
                                BD.AjouterParam("@caismax", (agence_orig + 1) * 100);
                                BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                                    ",art_pruht,fam_libelle,sa_qte,ra_id,taille_libelle,coul_libelle, " +
                                    "(select sum(v_qte) from vente join caisse on v_caisse=cais_id and cais_date_cloture is null " +
                                    " and v_art=art_id and v_ref=ra_id and v_sous_caisse>=@caismin and v_sous_caisse<@caismax) as ventes " +
                                    " from article join famille on art_famille=fam_id" +
                                    " join ref_article on ra_art=art_id and ra_ref=@ref" +
                                    " join prop_vetement on pv_art=art_id and pv_ref=ra_id join taille on taille_id=pv_taille join couleur on pv_couleur=coul_id" +
                                    " join stock_article on sa_art=art_id and sa_stock=@stock and sa_ref=ra_id";
                            }
                        }
                        else
                        {
                            // A lone stock, or the stock named by Class_params.stock_vente_id, has
                            // its open-till sales subtracted; any other stock takes 0 sales.
                            if (this.dataSet_stock.stock.Rows.Count == 1)
                            {
                                BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                                    ",art_pruht,fam_libelle,sa_qte, " +
                                    "(select sum(v_qte) from vente join caisse on v_caisse=cais_id and cais_date_cloture is null and v_art=art_id ) as ventes " +
                                   " from article join famille on art_famille=fam_id" +
                                    " join stock_article on sa_art=art_id and sa_stock=@stock" +
                                    " join ref_article on ra_art=art_id and ra_ref=@ref ";

                            }
                            else
                            {
                                //verifier si le stock est le stock de vente
                                if (Class_params.stock_vente_id == _stock)
                                {
                                    BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                                    ",art_pruht,fam_libelle,sa_qte, " +
                                    "(select sum(v_qte) from vente join caisse on v_caisse=cais_id and cais_date_cloture is null and v_art=art_id ) as ventes " +
                                   " from article join famille on art_famille=fam_id" +
                                    " join stock_article on sa_art=art_id and sa_stock=@stock" +
                                    " join ref_article on ra_art=art_id and ra_ref=@ref ";
                                }
                                else
                                {
                                    BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                                    ",art_pruht,fam_libelle,sa_qte,  0 as ventes  " +
                                   " from article join famille on art_famille=fam_id" +
                                    " join stock_article on sa_art=art_id and sa_stock=@stock" +
                                    " join ref_article on ra_art=art_id and ra_ref=@ref ";
                                }
                            }
                        }

                    }
                    else
                    {
                        if (_fin_mois)
                        {
                            // The month-end query reads the saved position instead of
                            // stock_article. Its quantity becomes sa_qte, and its unit cost is
                            // value over quantity, falling back to art_puaht when the quantity is
                            // 0.
                            BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                            ", case when ps_qte=0 then art_puaht else ps_valeur/ps_qte end as art_pruht,fam_libelle,ps_qte as sa_qte " +
                            " from article join famille on art_famille=fam_id" +
                            " join position_stock on ps_art=art_id and ps_stock=@stock and ps_date=@date" +
                            " join ref_article on ra_art=art_id and ra_ref=@ref ";
                        }
                        else
                        {
                            // For another past date, stock is rebuilt only if every till up to
                            // that date is closed, so the end of the latest closed till is read
                            // first.
                            BD.Cmd.CommandText = "select max(cais_fin) as fin from caisse where cais_date_cloture is not null";
                            DataTable dt_caisse = new DataTable();
                            BD.DataAdapter.SelectCommand = BD.Cmd;
                            BD.DataAdapter.Fill(dt_caisse);
                            if (dt_caisse.Rows.Count > 0 && dt_caisse.Rows[0]["fin"].ToString().Trim() != "")
                            {
                                DateTime fin_cais = Convert.ToDateTime(dt_caisse.Rows[0]["fin"]);
                                if (date_invent.Date > fin_cais.Date)
                                {
                                    MessageBox.Show("La caisse dont la date correspond a l'inventaire doit etre cloturée avant de pouvoir poursuivre !");
                                    // Setting DialogResult on a shown form closes it.
                                    // VisibleChanged also closes a form found with Cancel.
                                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                    return;
                                }
                                // ancien marks this query. Its extra columns (achats, bls, modifs,
                                // ta_orig, ta_dest) sum each kind of movement dated after the
                                // inventory date, with 0 in place of a null sum, so Charger can
                                // undo them from the current quantity.
                                ancien = true;
                                BD.Cmd.CommandText = "select art_id,art_libelle,art_capacite,art_unite,art_code_gestion,art_type  " +
                                    ",art_pruht,fam_libelle,sa_qte, (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente join caisse on v_caisse=cais_id " +
                                    "and cais_date_cloture is not null and v_art=art_id and v_date>@date) as ventes " +
                                    ", (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat join facture_achat on ea_fac=fa_id and fa_date_facture>@date " +
                                    "and ea_art=art_id and fa_enregistrement>10000 and fa_stock=@stock) as achats " +
                                    ", (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon join bon_livraison on eb_bon=bl_id and bl_date_bon>@date " +
                                    "and eb_art=art_id and bl_saisi='O' and bl_stock=@stock) as bls " +
                                    ", (select case when sum(msa_qte) is null then 0 else sum(msa_qte) end from modif_stock_article where msa_date_appli>@date " +
                                    "and msa_art=art_id and msa_stock=@stock) as modifs " +
                                    ", (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_date_appli>@date " +
                                    "and ta_art=art_id and ta_origine=@stock) as ta_orig " +
                                    ", (select case when sum(ta_qte) is null then 0 else sum(ta_qte) end from transfert_article where ta_date_appli>@date " +
                                    "and ta_art=art_id and ta_destination=@stock) as ta_dest " +
                                   " from article join famille on art_famille=fam_id" +
                                    " join stock_article on sa_art=art_id and sa_stock=@stock" +
                                    " join ref_article on ra_art=art_id and ra_ref=@ref ";

                            }
                            else
                            {
                                MessageBox.Show("probleme dans la détermination de la derniere caisse cloturée !");
                            }
                        }
                    }


                    // Parameters are added after the query text is chosen. @ref starts as DBNull
                    // and gets each reference in turn, so one command serves every lookup.
                    BD.AjouterParam("@date", date_invent);
                    BD.AjouterParam("@stock", _stock);
                    BD.AjouterParam("@ref", System.DBNull.Value);
                    Hashtable tab_art = new Hashtable();
                    DataTable dt_article = new DataTable();
                    foreach (string cle in tab_ref.Keys)
                    {
                        // Clearing before each fill makes row 0 the current reference's first
                        // match; any further matches are ignored.
                        dt_article.Clear();
                        BD.Cmd.Parameters["@ref"].Value = cle;
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt_article);
                        if (dt_article.Rows.Count == 0)
                        {
                            // An unknown reference keeps its quantity for the warning list and
                            // adds nothing to the grid.
                            tab_ref_non_trouv.Add(cle, tab_ref[cle]);
                        }
                        else
                        {
                            DataRow dr = dt_article.Rows[0];
                            //si l'article est deja dans le tableau (meme si pas la meme référence) ajout au tableau
                            //ajout de la ligne dans la grille uniquement si pas deja dans grille
                            UltraGridRow ugr = null;
                            // Outside the clothing type, all references of one article share a
                            // grid row. tab_art maps art_id to that row's index, later references
                            // add their quantity to stk_reel, and the Référence cell keeps the
                            // first one. Example: two barcodes of article 12 scanned 4 and 2 times
                            // give one row with stk_reel 6.
                            if ("vetement" != Class_societe._type_societe)
                            {
                                if (!tab_art.ContainsKey(dr["art_id"].ToString()))
                                {
                                    ugr = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    tab_art.Add(dr["art_id"].ToString(), ugr.Index);

                                    ugr.Cells["Référence"].Value = cle;
                                    ugr.Cells["art_id"].Value = dr["art_id"];
                                    ugr.Cells["art_libelle"].Value = dr["art_libelle"];
                                    ugr.Cells["art_capacite"].Value = dr["art_capacite"];
                                    ugr.Cells["art_unite"].Value = dr["art_unite"];
                                    ugr.Cells["Famille"].Value = dr["fam_libelle"];
                                    ugr.Cells["art_pruht"].Value = dr["art_pruht"];
                                    ugr.Cells["stk_reel"].Value = tab_ref[cle];
                                }
                                else
                                {
                                    // The stored index is used to find the row again; this relies
                                    // on rows not being reordered or removed while Charger runs.
                                    ugr = ultraGrid.Rows[((int)tab_art[dr["art_id"].ToString()])];
                                    ugr.Cells["stk_reel"].Value = (decimal)tab_ref[cle] + Convert.ToDecimal(ugr.Cells["stk_reel"].Value);
                                }
                            }
                            else
                            {
                                // Clothing gets one row per reference, carrying ra_id so that
                                // Enregistrer updates that variant's own stock line.
                                ugr = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ugr.Cells["Référence"].Value = cle;
                                ugr.Cells["art_id"].Value = dr["art_id"];
                                ugr.Cells["art_libelle"].Value = dr["art_libelle"];
                                ugr.Cells["art_capacite"].Value = dr["art_capacite"];
                                ugr.Cells["art_unite"].Value = dr["art_unite"];
                                ugr.Cells["Famille"].Value = dr["fam_libelle"];
                                ugr.Cells["art_pruht"].Value = dr["art_pruht"];
                                ugr.Cells["stk_reel"].Value = tab_ref[cle];
                                ugr.Cells["ra_id"].Value = dr["ra_id"];
                                ugr.Cells["Couleur"].Value = dr["coul_libelle"];
                                ugr.Cells["Taille"].Value = dr["taille_libelle"];
                            }
                            // Theoretical stock starts from the quantity the query returned,
                            // either current stock or the month-end position. For a count dated
                            // today, open-till sales are then subtracted: 10 in stock with 4 sold
                            // gives 6.
                            decimal sa_qte = Convert.ToDecimal(dr["sa_qte"]);
                            // On a past date, sales are added back only for the sales stock. The "ventes" column
                            // must be non-empty, and a null sum of sales skips it. The month-end
                            // query has no "ventes" column, so the _fin_mois test must come before
                            // the column is read.
                            if (!_fin_mois && dr["ventes"].ToString().Trim() != "")
                            {
                                // Going back from today to the inventory date, sales since then
                                // are added back, but only on the sales stock. Purchases, delivery
                                // notes and stock changes are taken off, outgoing transfers are
                                // added back and incoming ones taken off. Example on the sales
                                // stock: sa_qte 10, ventes 2, achats 5, bls 0, modifs 1, ta_orig
                                // 3, ta_dest 0 gives 10+2-5-0-1+3-0 = 9.
                                if (ancien)
                                    sa_qte += (Class_params.stock_vente_id == _stock ? Convert.ToDecimal(dr["ventes"]) : 0) - Convert.ToDecimal(dr["achats"])
                                        - Convert.ToDecimal(dr["bls"]) - Convert.ToDecimal(dr["modifs"])
                                        + Convert.ToDecimal(dr["ta_orig"]) - Convert.ToDecimal(dr["ta_dest"]);
                                else
                                    sa_qte -= Convert.ToDecimal(dr["ventes"]);
                            }
                            // For a repeated article outside clothing, this rewrites stk_th with
                            // the result of the latest reference's lookup.
                            ugr.Cells["stk_th"].Value = sa_qte;

                        }

                    }
                    // Shown after the loop, so the grid is already filled when the list opens.
                    if (tab_ref_non_trouv.Count > 0)
                    {
                        MessageBox.Show("Attention il y a des références entrées dans le scanpal qui n'ont pas été trouvées dans le stock !");
                        Form_liste_ref_non_stock liste = new Form_liste_ref_non_stock(tab_ref_non_trouv);
                        liste.ShowDialog();
                    }

                }
                else
                {
                    MessageBox.Show("Le fichier n'a pas été trouvé ! Traitement annulé ");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(mess + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for confirmation and an application date, then in one transaction writes the
        /// inventory header and one line per grid row. Unless an earlier date was chosen, it also
        /// applies each non-zero gap to stock, article value and later positions. Any exception
        /// logs the error, rolls back and leaves the form open.
        /// </summary>
        private void Enregistrer()
        {
            if (MessageBox.Show("Traitement de l'inventaire terminé ?\nVous ne pourrez plus revenir dessus !\nVoulez vous continuer ?", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                
                // Replaced by Appliquer_date_anterieure with either now or the chosen month's
                // date; only its date part is stored.
                DateTime date_appl =System.DateTime.Now;
                Class_inventaire date_inventaire = new Class_inventaire();
                // A false result, from any No or cancelled dialog, saves nothing.
                if (Appliquer_date_anterieure(out date_appl))
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        // The next inventory id is max+1, read inside the transaction; an empty
                        // table gives 0, so the first inventory gets id 1.
                        BD.Cmd.CommandText = "select case when max(inv_id) is null then 0 else max(inv_id) end from inventaire";
                        BD.Cmd.Connection.Open();
                        BD.Trans = BD.Cmd.Connection.BeginTransaction();
                        BD.Cmd.Transaction = BD.Trans;
                        // Registers the current user on this connection before any write.
                        ClassBD.ChargerUtilCour(BD, Class_user._id);
                        int id = Convert.ToInt32(BD.Cmd.ExecuteScalar()) + 1;
                        // insertion des EN-TETES
                        BD.Cmd.CommandText = "insert into inventaire  (inv_id,inv_stock,inv_date,inv_libelle,inv_date_traitement,inv_util,inv_manuel)  " +
                            "values (@inv_id,@inv_stock,@inv_date,@inv_libelle,@inv_date_traitement,@inv_util,@inv_manuel) ";
                        BD.AjouterParam("@inv_id", id);
                        // A count that Raz never dated is stored as today.
                        if (date_invent == Class_constantes.date_nulle)
                            date_invent = DateTime.Today;
                        BD.AjouterParam("@inv_stock", _stock);
                        BD.AjouterParam("@inv_date", date_invent);
                        BD.AjouterParam("@inv_libelle", "scanné");
                        BD.AjouterParam("@inv_date_traitement", DBNull.Value);
                        BD.AjouterParam("@inv_util", Class_user._id);
                        BD.AjouterParam("@inv_manuel", "N");
                        BD.Cmd.ExecuteNonQuery();
                        // The in-memory Class_inventaire mirrors the saved header and lines; it is
                        // passed on only when an earlier application date was chosen.
                        date_inventaire.Liste_elements = new List<Class_elem_inventaire>();
                        date_inventaire.Date_inventaire = date_invent;
                        date_inventaire.Date_application=date_appl.Date;
                        date_inventaire.Libelle = "scanné";
                        date_inventaire.Stock = _stock;
                        date_inventaire.Id = id;
                        //Insertion des ELEMENTS
                        BD.AjouterParam("@ev_art", DBNull.Value);
                        BD.AjouterParam("@ev_ref", DBNull.Value);
                        BD.AjouterParam("@ev_qte_th", DBNull.Value);
                        BD.AjouterParam("@ev_qte_re", DBNull.Value);
                        BD.AjouterParam("@ev_ligne", DBNull.Value);
                        BD.AjouterParam("@ev_date", DBNull.Value);
                        BD.AjouterParam("@ev_res", DBNull.Value);
                        BD.AjouterParam("@ecart", DBNull.Value);
                        BD.AjouterParam("@val", DBNull.Value);
                        BD.AjouterParam("@date_modif", System.DateTime.Now);
                        BD.AjouterParam("@date_appli", date_appl.Date);
                        BD.AjouterParam("@qte", DBNull.Value);
                        BD.AjouterParam("@vale", DBNull.Value);
                        int num=0;
                        foreach (UltraGridRow ugr in ultraGrid.Rows)
                        {
                            Class_elem_inventaire elem_inv = new Class_elem_inventaire();
                            date_inventaire.Liste_elements.Add(elem_inv);
                            
                            BD.Cmd.Parameters["@ev_ref"].Value = ugr.Cells["ra_id"].Value;
                            BD.Cmd.Parameters["@ev_art"].Value = ugr.Cells["art_id"].Value;
                            BD.Cmd.Parameters["@ev_qte_th"].Value = ugr.Cells["stk_th"].Value;
                            BD.Cmd.Parameters["@ev_qte_re"].Value = ugr.Cells["stk_reel"].Value;
                            // Line numbers follow grid order, starting at 1 for the first row.
                            BD.Cmd.Parameters["@ev_ligne"].Value = ugr.Index + 1;
                            elem_inv.Art_id=Convert.ToInt32(ugr.Cells["art_id"].Value);
                            elem_inv.Ligne=num=ugr.Index+1;
                            elem_inv.Designation = (ugr.Cells["art_libelle"].Text.Trim() + " " + ugr.Cells["art_capacite"].Text.Trim() + " " + ugr.Cells["art_unite"].Text.Trim()).Trim();
                            elem_inv.Qte_reelle = Convert.ToDecimal(ugr.Cells["stk_reel"].Value);
                            elem_inv.Qte_theo = Convert.ToDecimal(ugr.Cells["stk_th"].Value);
                            bool ref_utilisee=false;
                            // Rows without a reference, which are all rows outside clothing since
                            // Charger fills ra_id only there, send DBNull. Only a positive ra_id
                            // makes the later updates match sa_ref or ps_ref as well as the
                            // article.
                            if(BD.Cmd.Parameters["@ev_ref"].Value==null)
                                BD.Cmd.Parameters["@ev_ref"].Value=DBNull.Value;
                            if (BD.Cmd.Parameters["@ev_ref"].Value != null && BD.Cmd.Parameters["@ev_ref"].Value != DBNull.Value
                                    && Convert.ToInt32(BD.Cmd.Parameters["@ev_ref"].Value)>0)
                            {
                                ref_utilisee = true;
                                elem_inv.Ref_id = Convert.ToInt32(ugr.Cells["ra_id"].Value);
                            }
                            BD.Cmd.CommandText="insert into elem_inventaire" + 
                                "         (ev_id,ev_art,ev_ref,ev_qte_th,ev_qte_re,ev_ligne,ev_date,ev_res)  values " + 
                                "(@inv_id,@ev_art,@ev_ref,@ev_qte_th,@ev_qte_re,@ev_ligne,@ev_date,@ev_res) ";
                            BD.Cmd.ExecuteNonQuery();
                            
                            //modifications de stocks si écart
                            if (!applique_date_anter)
                            {
                                // The gap is real minus theoretical: 7 counted against 10 expected
                                // gives -3, valued at -3 times art_pruht.
                                decimal ecart = (Convert.ToDecimal(ugr.Cells["stk_reel"].Value) - Convert.ToDecimal(ugr.Cells["stk_th"].Value));
                                BD.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(ugr.Cells["stk_reel"].Value);
                                BD.Cmd.Parameters["@vale"].Value = Convert.ToDecimal(ugr.Cells["stk_reel"].Value) * Convert.ToDecimal(ugr.Cells["art_pruht"].Value);
                                if (ecart != 0)
                                {
                                    BD.Cmd.Parameters["@ecart"].Value = ecart;
                                    decimal valeur = ecart * Convert.ToDecimal(ugr.Cells["art_pruht"].Value);
                                    BD.Cmd.Parameters["@val"].Value = valeur;
                                    //ajout des ecarts dans l'historique des ecarts
                                    BD.Cmd.CommandText = "insert into modif_stock_article " +
                                        " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                        " values (@ev_art,@ev_ref,@inv_stock,@ecart,@date_appli,@date_modif,@inv_util,@val)";
                                    BD.Cmd.ExecuteNonQuery();
                                    if (ref_utilisee)
                                    {
                                        // Quantity and control date change together; with a
                                        // reference, only that variant's stock line is touched.
                                        BD.Cmd.CommandText = @" update stock_article set sa_qte=sa_qte+@ecart,sa_date_control=@inv_date " +
                                        " where sa_art=@ev_art and sa_stock=@inv_stock and sa_ref=@ev_ref";
                                        BD.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        BD.Cmd.CommandText = @" update stock_article set sa_qte=sa_qte+@ecart,sa_date_control=@inv_date " +
                                        " where sa_art=@ev_art and sa_stock=@inv_stock ";
                                        BD.Cmd.ExecuteNonQuery();
                                    }
                                    // The article's total stock value moves by the same valued
                                    // gap.
                                    BD.Cmd.CommandText = @" update article set art_valeur_stk=art_valeur_stk+@val where art_id=@ev_art";
                                    BD.Cmd.ExecuteNonQuery();
                                    //rajout position_stock
                                    if (ref_utilisee)
                                    {
                                        // Every position from the application date onward gets the
                                        // gap. A position holding stock has its value scaled to
                                        // keep its unit cost: ps_qte 10 worth 50 with a gap of -2
                                        // becomes 8 worth 40. A position with zero quantity has
                                        // the valued gap added instead.
                                        BD.Cmd.CommandText = "update position_stock set " +
                                            " ps_valeur =case when ps_qte<>0 then " +
                                            " ps_valeur+(@ecart*ps_valeur/ps_qte) " +
                                            "    else ps_valeur+@val end  " +
                                            ",ps_qte=ps_qte+@ecart " +
                                            " where ps_art=@ev_art and ps_date>=@date_appli and ps_stock=@inv_stock and ps_ref=@ev_ref";
                                        BD.Cmd.ExecuteNonQuery();
                                        if (_fin_mois)
                                        {
                                            // For a month-end count, a position row is created at
                                            // the application date if none exists, holding just
                                            // the gap and its value.
                                            BD.Cmd.CommandText = "if  not exists (select ps_art from position_stock where ps_art=@ev_art " +
                                            "and  ps_date=@date_appli and ps_stock=@inv_stock and ps_ref=@ev_ref ) " +
                                            " insert into position_stock (ps_art, ps_date, ps_stock, ps_ref,ps_qte,ps_valeur) " +
                                            " values (@ev_art,@date_appli,@inv_stock,@ev_ref,@ecart,@val ) ";
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        BD.Cmd.CommandText = "update position_stock set " +
                                            " ps_valeur =case when ps_qte<>0 then " +
                                            " ps_valeur+(@ecart*ps_valeur/ps_qte) " +
                                            "    else ps_valeur+@val end  " +
                                            ",ps_qte=ps_qte+@ecart " +
                                            " where ps_art=@ev_art and ps_date>=@date_appli and ps_stock=@inv_stock";
                                        BD.Cmd.ExecuteNonQuery();
                                        if (_fin_mois)
                                        {
                                            BD.Cmd.CommandText = "if  not exists (select ps_art from position_stock where ps_art=@ev_art " +
                                            "and  ps_date=@date_appli and ps_stock=@inv_stock  ) " +
                                            " insert into position_stock (ps_art, ps_date, ps_stock,ps_qte,ps_valeur) " +
                                            " values (@ev_art,@date_appli,@inv_stock,@ecart,@val ) ";
                                            BD.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                                else
                                {
                                    // A zero gap only refreshes the control date.
                                    if (ref_utilisee)
                                    {
                                        BD.Cmd.CommandText = @" update stock_article set sa_date_control=@inv_date " +
                                        " where sa_art=@ev_art and sa_stock=@inv_stock and sa_ref=@ev_ref";
                                        BD.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        BD.Cmd.CommandText = @" update stock_article set sa_date_control=@inv_date " +
                                        " where sa_art=@ev_art and sa_stock=@inv_stock ";
                                        BD.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        // After the loop, every article of this inventory gets the inventory date
                        // as control date, matched by article id alone; this also runs when an
                        // earlier date was chosen.
                        BD.Cmd.CommandText = "update stock_article set sa_date_control=@inv_date " +
                            " where sa_art in (select ev_art from elem_inventaire where ev_id=@inv_id)";
                        BD.Cmd.ExecuteNonQuery();
                        // The scan file is deleted before commit, so if the delete throws, the
                        // catch rolls the whole inventory back.
                        if (_cipher)
                            File.Delete("cipher\\scanpal.txt".Replace('\\', Path.DirectorySeparatorChar));
                        else
                            File.Delete((Form_scanpal.rep + "scanpal.txt").Replace('\\', Path.DirectorySeparatorChar));
                        BD.Trans.Commit();
                        BD.Cmd.Connection.Close();
                        // For a today application, ClassArticle.RecalculPump runs from today and
                        // the form closes. For an earlier date, the saved inventory goes to
                        // FormApplicationDateAnterieureNegatif, and this form closes with OK only
                        // when that form returns OK.
                        if (!applique_date_anter)
                        {
                            MessageBox.Show("Mise a jour effectuée avec succès !");
                            ClassArticle.RecalculPump(true, DateTime.Today);
                            this.Close();
                        }
                        else
                        {
                            using (FormApplicationDateAnterieureNegatif fday = new FormApplicationDateAnterieureNegatif(date_inventaire))
                            {
                                if (fday.ShowDialog() == DialogResult.OK)
                                {
                                    MessageBox.Show("Inventaire validé avec succès !");
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                    this.Close();
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        // BD.Trans is null if the failure happened before BeginTransaction; the
                        // finally closes the connection again.
                        if (BD.Trans != null)
                            BD.Trans.Rollback();
                        BD.Cmd.Connection.Close();
                    }
                    finally
                    {
                        BD.Cmd.Connection.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the user confirms either today or an earlier month, and returns that
        /// choice in date: Now for today, or the month date from Form_choix_mois. Only the
        /// earlier-date path sets applique_date_anter, and the field then keeps that value for the
        /// life of the form. Every false return leaves date at Now.
        /// </summary>
        private bool Appliquer_date_anterieure(out DateTime date)
        {
            try
            {
                date = System.DateTime.Now;
                if (MessageBox.Show("Voulez vous appliquer les écarts de stock à une date antérieure ?",
                    "RECTIFICATION DE STOCK A UNE DATE ANTERIEURE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (Form_choix_mois fc = new Form_choix_mois(true))
                    {

                        if (fc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            date = fc._date;
                            if (System.Windows.Forms.MessageBox.Show("Vous voulez appliquer les écarts de stock à partir du " + date.ToShortDateString() + " ?", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                applique_date_anter = true;
                                return true;
                            }
                            else
                            {
                                date = System.DateTime.Now;
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("Les écarts de stock vont être appliqués à partir d'aujourd'hui", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
                date = System.DateTime.Now;
                return false;
            }
        }
        /// <summary>
        /// Prints nothing when the grid is empty. Margins of 40 are in hundredths of an inch. The
        /// header shows the title in the middle, the print date on the right and the company on the
        /// left, and the grid is fitted to one page wide.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count > 0)
                {
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = this.ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // The default file name is the title with "/" replaced, since that character
                // cannot appear in a file name.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // With formulas off, the export writes the computed Ecart values instead of
                    // the grid formula.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form whatever control has focus; Ctrl+S
        /// saves exactly like the toolbar button.
        /// </summary>
        private void Form_traitement_scanpal_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Raz settles the date and, where possible, the stock before the form is first shown.
        /// </summary>
        private void Form_traitement_scanpal_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Takes the chosen stock's stk_id, or 0 when nothing is selected because Convert.ToInt32
        /// of null gives 0. It then hides the button and locks the combo, so Charger, which only
        /// appends rows, runs once for this form.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                _stock = Convert.ToInt32( stock_comboBox1.SelectedValue);
                this.valid_ultraButton1.Visible = false;
                stock_comboBox1.Enabled = false;
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_traitement_scanpal_VisibleChanged(object sender, EventArgs e)
        {
            // Load runs before the form first becomes visible, so a Cancel set during Raz or
            // Charger is already in DialogResult by the time this check runs.
            if (this.Visible)
            {
                // A form cancelled while still loading, for example when a till is not yet closed,
                // is closed as soon as it becomes visible.
                if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    this.Close();
                }
            }
        }

    }
}
