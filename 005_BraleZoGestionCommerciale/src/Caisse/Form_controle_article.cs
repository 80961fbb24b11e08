/*
 * Lets the user check stock counts for a till, entering counted closing quantities in a grid and
 * turning any non-zero gap into a sale. Load runs Raz, which fills the suivi_article table either
 * from its table adapter for the till or, in the sales-only mode set by the three-argument
 * constructor, from a built SQL query over articles and sales. The grid's unbound Ecart column is
 * computed by a formula that Raz may replace. Valider then writes everything in one database
 * transaction: in normal mode it upserts each row into suivi_article, and in both modes rows with
 * a non-zero Ecart become sale lines and cash payments passed to Norme.ClassVente.CreerVente.
 * Printing and Excel export work on the grid as shown.
 */
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_controle_article : Form
    {
        /// <summary>
        /// Till number; used as the filter when loading and as the key when saving. Valider also
        /// targets the record one below it.
        /// </summary>
        private int caisse;
        /// <summary>
        /// Sub-till number; 0 unless the three-argument constructor sets it. In sales-only mode, a
        /// value above 0 narrows the sales sum to that sub-till.
        /// </summary>
        private int sous_caisse;
        /// <summary>
        /// When true, the form compares recorded sales with actual sales instead of working from
        /// opening, purchases and closing stock.
        /// </summary>
        private bool vente_uniqt;

        /// <summary>
        /// Leaves sous_caisse at 0 and vente_uniqt at false, so the form runs in the
        /// opening/purchases/closing mode.
        /// </summary>
        public Form_controle_article(int caisse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
        }

        /// <summary>
        /// Sets up the form for either mode; passing true for ventes_uniq selects the sales-only
        /// comparison that Raz and Valider branch on.
        /// </summary>
        public Form_controle_article(int caisse, int sous_caisse, bool ventes_uniq)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            this.vente_uniqt = ventes_uniq;
        }

        /// <summary>
        /// Loads the grid data for the chosen mode and seeds each row so that Ecart starts at zero
        /// until the user edits a closing value. Exceptions are reported through ClassErreur and
        /// are not rethrown.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (vente_uniqt == false)
                {
                    // The adapter is set with ClearBeforeFill, so this replaces any rows already
                    // loaded for this till.
                    suivi_articleTableAdapter.Fill(gestion_comm.suivi_article, this.caisse);
                    // With nothing to follow, the form shows a message and disposes itself during
                    // Load, so it closes before it is ever used.
                    if (gestion_comm.suivi_article.Rows.Count == 0)
                    {
                        MessageBox.Show("Pas d'article sélectionné pour le suivi !");
                        this.Dispose();
                        return;
                    }
                    // The grid is bound to the same table, so its rows now match the filled data.
                    foreach (UltraGridRow ug in ultraGrid1.Rows)
                    {
                        // Copies the stored values into the unbound decimal columns Ouverture and
                        // Achats, which the Ecart formula and Calcul_fermeture read.
                        ug.Cells["Ouverture"].Value = ug.Cells["suiv_art_ouverture"].Value;
                        ug.Cells["Achats"].Value = ug.Cells["suiv_art_achat"].Value;

                        // Presets closing stock to the theoretical value, so with the designer
                        // formula ([Ouverture]+[Achats]-[Ventes])-[suiv_art_fermeture] Ecart
                        // begins at 0. Example: Ouverture 10, Achats 5, Ventes 3 gives 12. If the
                        // user then enters 10, Ecart becomes 2.
                        Calcul_fermeture(ug.Index);
                    }
                }
                else
                {
                    // Makes the form taller for the family-sorted list this mode shows.
                    this.Height = 600;
                    BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Lists each article with its family name, a zero placeholder closing value
                    // and its summed sales quantity for this till. The left join keeps articles
                    // with no sales, whose Ventes is then null.
                    string req = " select fam_libelle as Famille, art_id,art_libelle  , 0 as suiv_art_fermeture "
                      + "  , sum(v_qte) as Ventes  from  article  "
                      + "  join famille on fam_id=art_famille  "
                      + "  left join vente on art_id=v_art   "
                      + "  and v_caisse=@caisse ";
                    // The sub-till condition goes inside the join's ON clause and is added only
                    // for a positive sub-till, so 0 means all sub-tills of the till.
                    if (sous_caisse > 0)
                    {
                        req += " and v_sous_caisse=@sous_caisse ";
                    }
                    // Keeps articles flagged art_controler='O' or whose family has fam_stat='O',
                    // and treats a null art_actif as active.
                    req += " where  ( art_controler='O' or  fam_stat='O'  ) and  "
                      + " (art_actif is null or art_actif='O' ) " 
                      + " group by art_id,art_libelle, fam_libelle order by fam_libelle , art_libelle ";

                    bd.Cmd.CommandText = req;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.AjouterParam("@caisse", caisse);
                    // Added even when the query text does not use @sous_caisse.
                    bd.AjouterParam("@sous_caisse", sous_caisse);
                    // Fills the same typed table the grid is bound to, so the query's column
                    // aliases must match its column names, such as art_id, art_libelle,
                    // suiv_art_fermeture and Ventes.
                    bd.DataAdapter.Fill(gestion_comm.suivi_article);

                    // In this mode the gap is actual sales minus recorded sales. Example: Ventes 4
                    // and an entered 6 give Ecart 2.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Ecart"].Formula = " [suiv_art_fermeture] - [ventes] ";

                    // Hides every stock column that has no meaning when only sales are compared,
                    // using one chained assignment.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["suiv_art_ouverture"].Hidden =
                        ultraGrid1.DisplayLayout.Bands[0].Columns["suiv_art_achat"].Hidden = 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Ouverture"].Hidden =
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Achats"].Hidden = true;

                    // Famille is not declared in the designer band; it is available here because
                    // the query returns it.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Famille"].Header.VisiblePosition = 0;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Famille"].CellActivation
                        = Activation.NoEdit;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["Ventes"].Header.Caption = "Ventes enregistrées";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["suiv_art_fermeture"].Header.Caption = "Ventes réelles";

                    // Starts actual sales equal to recorded sales, so every Ecart is 0 until the
                    // user edits a row.
                    foreach (UltraGridRow ug in ultraGrid1.Rows)
                    {
                        ug.Cells["suiv_art_fermeture"].Value = ug.Cells["Ventes"].Value;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets the row's closing value to Ouverture plus Achats minus Ventes, counting DBNull
        /// cells as 0. In sales-only mode it does nothing, so a user-entered closing value is never
        /// overwritten there.
        /// </summary>
        private void Calcul_fermeture(int index)
        {
            try
            {
                if (vente_uniqt == false)
                {
                    decimal total = 0;
                    if (ultraGrid1.Rows[index].Cells["Ouverture"].Value != DBNull.Value)
                    {
                        total += Convert.ToDecimal(ultraGrid1.Rows[index].Cells["Ouverture"].Value);
                    }
                    if (ultraGrid1.Rows[index].Cells["Achats"].Value != DBNull.Value)
                    {
                        total += Convert.ToDecimal(ultraGrid1.Rows[index].Cells["Achats"].Value);
                    }
                    if (ultraGrid1.Rows[index].Cells["Ventes"].Value != DBNull.Value)
                    {
                        total -= Convert.ToDecimal(ultraGrid1.Rows[index].Cells["Ventes"].Value);
                    }
                    // Writing this cell also changes the Ecart result, since the formula reads
                    // suiv_art_fermeture.
                    ultraGrid1.Rows[index].Cells["suiv_art_fermeture"].Value = total;
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Marks the dialog as cancelled before disposing it, so a caller using ShowDialog receives
        /// Cancel.
        /// </summary>
        private void Annuler()
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saves the check and records gaps as sales inside a single transaction on one ClassBD
        /// connection. A successful commit sets DialogResult to OK, and any exception triggers a
        /// rollback and sets it to Cancel.
        /// </summary>
        private void Valider()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Neutral defaults for the many CreerVente arguments this form does not use.
                int gescom_app_version = 0;
                bool gescom_app_mobile = false;
                decimal gescom_app_coefprix = 0;
                string gescom_app_portabilite = "";
                int gescom_app_fidelite = 0;
                bool gescom_forcer_bl = false;
                long gescom_app_rceau_id = 0;
                string gescom_app_rceau_cfm = "";
                // Sale lines and payments are built in parallel, and each pair shares the same
                // index value.
                List<Norme.Class_ligne_vente> le = new List<Norme.Class_ligne_vente>();
                List<Norme.Reglement> leg = new List<Norme.Reglement>();

                int index = 0;
                decimal montant = 0;
                int index_vente = 0;
                int gescom_bl = 0;

                DateTime verr = DateTime.Now;

                // Everything from here on runs on this connection and transaction, including the
                // work inside CreerVente, which receives the same bd.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                DateTime aujourdhui = DateTime.Now;
                // Saves each visible row and, where Ecart is non-zero, queues a sale line for it.
                foreach (UltraGridRow ug in this.ultraGrid1.Rows)
                {

                    if (vente_uniqt == false)
                    {
                        // Clearing here matters because the previous row's parameters would
                        // otherwise remain on the shared command.
                        bd.Cmd.Parameters.Clear();
                        bd.Cmd.CommandText = "if not exists (select suiv_art_caisse from suivi_article where  suiv_art_caisse=@suiv_art_caisse and suiv_art_article=@suiv_art_article) "
                        + " insert into suivi_article (suiv_art_caisse,suiv_art_article, "
                        + " suiv_art_ouverture,suiv_art_achat,suiv_art_fermeture) "
                        + " values (@suiv_art_caisse,@suiv_art_article, "
                        + " @suiv_art_ouverture,@suiv_art_achat,@suiv_art_fermeture) "
                        + " else update suivi_article "
                        + " set "
                        + " suiv_art_ouverture=@suiv_art_ouverture,suiv_art_achat=@suiv_art_achat,suiv_art_fermeture=@suiv_art_fermeture "
                        + " where "
                        + " suiv_art_caisse=@suiv_art_caisse and suiv_art_article=@suiv_art_article ";
                        // Insert-or-update keyed on till and article. Null or DBNull values are
                        // stored as 0.
                        bd.AjouterParam("@suiv_art_caisse", this.caisse);
                        bd.AjouterParam("@suiv_art_article", ug.Cells["art_id"].Value);
                        if (ug.Cells["Ouverture"].Value != null && ug.Cells["Ouverture"].Value != DBNull.Value)
                        {
                            bd.AjouterParam("@suiv_art_ouverture", Convert.ToDecimal(ug.Cells["Ouverture"].Value));
                        }
                        else
                        {
                            bd.AjouterParam("@suiv_art_ouverture", 0);
                        }
                        if (ug.Cells["Achats"].Value != null && ug.Cells["Achats"].Value != DBNull.Value)
                        {
                            bd.AjouterParam("@suiv_art_achat", Convert.ToDecimal(ug.Cells["Achats"].Value));
                        }
                        else
                        {
                            bd.AjouterParam("@suiv_art_achat", 0);
                        }
                        if (ug.Cells["suiv_art_fermeture"].Value != null && ug.Cells["suiv_art_fermeture"].Value != DBNull.Value)
                        {
                            bd.AjouterParam("@suiv_art_fermeture", Convert.ToDecimal(ug.Cells["suiv_art_fermeture"].Value));
                        }
                        else
                        {
                            bd.AjouterParam("@suiv_art_fermeture", 0);
                        }
                        bd.Cmd.ExecuteNonQuery();
                        // remettre à jour l'ouverture du jour prochain
                        bd.Cmd.CommandText = " update suivi_article "
                        + " set "
                        + " suiv_art_fermeture=@suiv_art_ouverture "
                        + " where "
                        + " suiv_art_caisse=@suiv_caisse and suiv_art_article=@suiv_art_article ";
                        // The second statement keeps the parameters of the first,
                        // @suiv_art_ouverture and @suiv_art_article, and adds @suiv_caisse. It
                        // sets the closing value of the till numbered one lower to this row's
                        // opening value.
                        bd.AjouterParam("@suiv_caisse", this.caisse - 1);

                        bd.Cmd.ExecuteNonQuery();
                    }

                    // vente si écart

                    if (ug.Cells["Ecart"].Value != DBNull.Value
                        && Convert.ToDecimal(ug.Cells["Ecart"].Value) != 0)
                    {
                        // The sale part only needs fresh parameters and does not depend on the
                        // suivi_article statements above.
                        bd.Cmd.Parameters.Clear();

                        // Looks the article up in the cached article table; taking [0] assumes the
                        // article is present there.
                        DataRow dr = Class_params.data.gestion_comm1.article.Select(
                                          "art_id=" + ug.Cells["art_id"].Value.ToString())[0];
                        // The unit price passed on is the article's art_pruht rounded to 2
                        // decimals, while the amount uses the selling price including tax,
                        // art_puvttc.
                        decimal pv_ht = Math.Round(Convert.ToDecimal(dr["art_pruht"]), 2, MidpointRounding.AwayFromZero);
                        decimal pv_ttc = Convert.ToDecimal(dr["art_puvttc"]);
                        decimal mnt_ttc = Convert.ToDecimal(ug.Cells["Ecart"].Value) * pv_ttc;

                        // calcul montant ht
                        decimal mnt_ht = mnt_ttc;
                        // déduction tva sauf taux non perçu
                        if (!Class_params.dt_tva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                        {
                            // Removes VAT at the article's rate. Example: Ecart 2, art_puvttc 12
                            // and a 20% rate give mnt_ttc 24 and mnt_ht 24/1.2 = 20.00. Rates
                            // whose label contains NP keep mnt_ht equal to mnt_ttc.
                            mnt_ht = Math.Round(
                                            mnt_ht
                                            / (1 + Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        }

                        // requete insert vente
                        index++;

                        // A negative gap gives a negative quantity and negative amounts, so the
                        // sign of Ecart carries into the sale.
                        decimal qt1 = Convert.ToDecimal(ug.Cells["Ecart"].Value);

                        int tva_st = Convert.ToInt16(dr["art_tva"]);

                        // The label is cut to at most 20 characters. The TTC minus HT difference
                        // goes in the argument marked as remise. Example from above: 24 - 20 = 4.
                        Norme.Class_ligne_vente le1 = new Norme.Class_ligne_vente(
                        Convert.ToInt32(ug.Cells["art_id"].Value)
                        , 0
                        , ug.Cells["art_libelle"].Value.ToString().Substring(0, Math.Min(ug.Cells["art_libelle"].Value.ToString().Length, 20))
                        , Convert.ToInt16(dr["art_famille"])
                        , qt1
                        , pv_ht
                        , mnt_ht
                        // remise
                        , mnt_ttc - mnt_ht
                        , tva_st
                        // taxe 1
                        , decimal.Zero
                        , 0
                        , -1, 0
                        , index
                        , bd
                        , dr["art_type"].ToString()
                        , Convert.ToDecimal(dr["art_puvttc"]));

                        le.Add(le1);

                        // Each gap line is settled in cash for its full amount including tax,
                        // linked by the same index.
                        Norme.Reglement reg = new Norme.Reglement(
                            1
                          , mnt_ttc
                          , "ESPECES"
                          , false
                          , index
                          , 0);
                        leg.Add(reg);
                    }
                }

                // CreerVente is called only when at least one row has a non-zero Ecart; otherwise
                // only the suivi_article writes are committed.
                if (le.Count > 0)
                {
                    int gescom_app_numerofacture = 0;
                    int gescom_app_numerobl = 0;
                    Int64 gescom_app_bon = 0;

                    DateTime bon_du = aujourdhui;
                    int bon_duree = 0;
                    int bon_cadeau = 0;

                    int service_client = Class_params.stock_vente_id;

                    List<Norme.Class_cheq_encaiss> cheq = null;
                    int vente_livrer = 0;
                    gescom_app_portabilite = "";
                    string[] famille_ecart = null;
                    int deja_ecart = 0;

                    // requete commande menu
                    List<Norme.Class_menu> lm = null;
                    Norme.Class_commande_menu com_menu = null;
                    string numtable = "";
                    int nbpers_table = 0;
                    decimal mont_remise_menu = 0;
                    //fin requete commande menu
                    string recup_bon_achat = "";
                    int bon_achat = 0;
                    int divers = 0;
                    int date_garantie = 0;
                    int magasin_livraison = 0;
                    int dispatch_livraison = 0;
                    string tel_client = "";
                    string comment_garantie = "";

                    gescom_app_version = 0;
                    gescom_bl = 0;
                    index_vente = 0;

                    // Hands the open transactional connection to the static ClassVente, so the
                    // sale is written in the same transaction as the stock rows.
                    Norme.ClassVente.bd = bd;
                    if (!Norme.ClassVente.CreerVente(
                        false, 
                        Class_user._id, 
                        this.caisse, 
                        sous_caisse, 
                        out verr,
                        gescom_bl,
                        vente_livrer,
                        gescom_app_portabilite,
                        gescom_app_version, 
                        bon_du, 
                        gescom_app_mobile, 
                        gescom_app_coefprix,
                        bon_duree, 
                        bon_cadeau, 
                        service_client,
                        le, 
                        leg, 
                        cheq, 
                        famille_ecart, 
                        deja_ecart, 
                        lm, 
                        com_menu,
                        numtable,
                        nbpers_table,
                        montant,
                        mont_remise_menu,
                        gescom_app_fidelite,
                        recup_bon_achat,
                        bon_achat,
                        divers,
                        date_garantie,
                        gescom_forcer_bl,
                        magasin_livraison,
                        dispatch_livraison,
                        tel_client,
                        comment_garantie,
                        gescom_app_rceau_id, 
                        gescom_app_rceau_cfm, 
                        out gescom_app_numerofacture, 
                        out gescom_app_numerobl, 
                        out gescom_app_bon, 
                        ref index_vente, 
                        null, 
                        "Déstockage inventaire"
                        ))
                    {
                        // A false result leaves without Commit and without setting DialogResult;
                        // the finally block still closes the connection.
                        return;
                    }


                }

                // Commit happens only after all rows and the sale succeed, so suivi_article writes
                // and the sale are kept or dropped together.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                DialogResult = DialogResult.OK;
                return;
            }
            catch (System.Exception ex)
            {
                // Trans may be null if the failure happened while opening the connection or
                // beginning the transaction.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur("ERREUR ! Enregistrement annulé\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
                // Runs on every path, including after the early return and after the catch has
                // already closed the connection.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid as currently laid out, fitted to one page wide by the designer setting
        /// FitWidthToPages = 1.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid1;

                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and company text below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + (System.DateTime.Today.ToShortDateString());
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK) 
                {
                    // Sets the grid's gradient background to plain white just before printing; it
                    // stays white on screen afterwards.
                    ultraGrid1.DisplayLayout.Appearance.BackColor = ultraGrid1.DisplayLayout.Appearance.BackColor2 = Color.White;
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file whose suggested name is the form title, normalised by
        /// NormaliserNomFichier.
        /// </summary>
        private void Excel()
        {
            try
            {
                // A local dialog and a new exporter are used rather than the designer's
                // saveFileDialog1 and ultraGridExcelExporter1 fields.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter exp = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // Computed columns such as Ecart are written as values rather than as Excel
                    // formulas.
                    exp.ExportFormulas = false;
                    exp.Export(this.ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loading data on Load means Raz may dispose the form before it is shown, when no article
        /// is followed.
        /// </summary>
        private void Form_controle_article_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        /// <summary>
        /// Gives entry-style navigation: editable cells open for typing at once, and read-only
        /// cells are skipped by sending a Tab key press.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            // si la cellule activée est modifiable on passe en mode édition,
            // sinon on passe à la cellule suivante

            try
            {
                if (ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    // SendKeys queues the Tab for the focused control, which then activates the
                    // next cell and raises this handler again.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Recomputes the closing value only when the stored opening or purchase columns change.
        /// Edits to the closing value itself leave it as typed.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "suiv_art_ouverture" || e.Cell.Column.Key == "suiv_art_achat")
            {
                Calcul_fermeture(e.Cell.Row.Index);
            }
        }

        /// <summary>
        /// Enter moves down the closing column instead of across the row. On the last row's closing
        /// cell it moves focus to Valider instead.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid1.ActiveCell.Column.Key == "suiv_art_fermeture" &&
                       ultraGrid1.ActiveCell.Row.Index == ultraGrid1.Rows.Count - 1)
                    {
                        valid_ultraButton1.Focus();
                    }
                    else
                    {
                        // Stops the grid's own Enter handling so only the custom move below
                        // happens.
                        e.SuppressKeyPress = true;

                        // On the last row but in another column, Enter jumps to that row's closing
                        // cell.
                        if (ultraGrid1.ActiveCell.Row.Index == this.ultraGrid1.Rows.Count - 1)
                            this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index].Cells["suiv_art_fermeture"].Activate();
                        else
                            this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index + 1].Cells["suiv_art_fermeture"].Activate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs every time the form gets focus, so returning to it resets the active cell to the
        /// first row's closing value.
        /// </summary>
        private void Form_controle_article_Activated(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Focus();
                    ultraGrid1.Rows[0].Cells["suiv_art_fermeture"].Activate();
                }
            }
            catch (System.Exception ex)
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

        /// <summary>
        /// Turns a typed period into a comma, so numbers typed with a period are entered with a
        /// comma as the decimal separator.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while the grid has focus.
        /// Ctrl+P prints and Ctrl+X exports.
        /// </summary>
        private void Form_controle_article_KeyDown(object sender, KeyEventArgs e)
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
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
