/*
 * Declares the ISIS import window's controls and constructor, the reference tables it caches from
 * the database, and the parsing of the cash-register export files. Raz reloads the families and
 * the cached tables, then calls RazClients and RazArticles. RemplirVentes and ArticleDuCode later
 * match file lines against those tables. ChargerVentes asks for the sales file, the payments file
 * and, if the box is ticked, the breakage file through LireFichier. It fills the three grids with
 * RemplirVentes and calls VerifierPbmsVentes only when that succeeds. Unmatched barcodes are
 * marked "O" in "PBM EAN", and the grid click handlers use that mark to offer a manual article
 * choice.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Module1 = BraleZo.GestionCommerciale.Program;

namespace BraleZo.GestionCommerciale.divers.ImportIsis
{
    /// <summary>
    /// Ce qui manquait à la fenêtre d'import ISIS : les contrôles que son InitializeComponent
    /// crée, le constructeur, les tables de la base qu'elle consulte (clients, articles,
    /// références, prix, familles, comptes société, liaisons familles ISIS) et la lecture du
    /// fichier des ventes, des règlements et des casses/périmés.
    /// </summary>
    public partial class FormImportIsis
    {
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ventes_ultraGrid2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ventes_ultraDataSource1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinGrid.UltraGrid regl_ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource regl_ultraDataSource1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Infragistics.Win.UltraWinGrid.UltraGrid perim_ultraGrid3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource perim_ultraDataSource1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private System.Windows.Forms.CheckBox CASSE_checkBox1;
        private Infragistics.Win.Misc.UltraLabel progr_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraLabel tot_credit_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel tot_regl_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel tot_ventes__ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton enr_ventes_ultraButton6;
        private Infragistics.Win.Misc.UltraButton charger_ventes_ultraButton2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinGrid.UltraGrid cli_ultraGrid3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource cli_ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton enr_clients_ultraButton4;
        private Infragistics.Win.Misc.UltraButton charger_cli_ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private Infragistics.Win.UltraWinGrid.UltraGrid articles_ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource art_ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.CheckBox art_garder_fam_isis_checkBox1;
        private Infragistics.Win.Misc.UltraButton art_fam_appliq_ultraButton1;
        private System.Windows.Forms.ComboBox art_fam_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.Misc.UltraButton enr_art_ultraButton4;
        private Infragistics.Win.Misc.UltraButton charger_art__ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinGrid.UltraGrid famille_ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource fam_ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton enregistrer_familles_ultraButton1;
        private Infragistics.Win.Misc.UltraButton charger_fam_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.UltraWinGrid.UltraGrid codes_lies_ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource code_ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraButton enr_codes_ultraButton1;
        private Infragistics.Win.Misc.UltraButton codes_articles_ultraButton2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Drawing.Size ClientSize;
        private System.Drawing.Font Font;

        /// <summary>Lignes déjà connues de la base : elles ne sont pas créées de nouveau.</summary>
        private Color coul_ignore = Color.LightGreen;

        /// <summary>Longueur maximale d'un libellé d'article (colonne art_libelle).</summary>
        private int long_max_lib_art = 255;

        /// <summary>
        /// Holds cc_id and cc_pers from client_credit. RazClients replaces it with a new table
        /// instead of merging into it.
        /// </summary>
        private DataTable dt_client = new DataTable();
        /// <summary>
        /// dt_art and dt_ref together map a barcode to an article in ArticleDuCode. RazArticles
        /// reloads both, along with the dated prices in dt_prix_vente.
        /// </summary>
        private DataTable dt_art = new DataTable();
        private DataTable dt_ref = new DataTable();
        private DataTable dt_prix_vente = new DataTable();
        /// <summary>
        /// Holds the families flagged fam_compte_societe='O'. dt_liaisons_familles holds all of
        /// famille_isis. Raz reloads both.
        /// </summary>
        private DataTable dt_cpt_soc = new DataTable();
        private DataTable dt_liaisons_familles = new DataTable();
        /// <summary>
        /// RemplirVentes matches cashier names in the sales file against util_login here, and
        /// payment labels against mr_libelle in dt_mode_regl.
        /// </summary>
        private DataTable dt_util = new DataTable();
        private DataTable dt_mode_regl = new DataTable();

        /// <summary>
        /// These dialogs stay null until a grid click handler first needs one, then they are kept
        /// and reused. rech loads its articles only once, on creation.
        /// </summary>
        private Form_grille_familles fam = null;
        private Form_rech_art_vente rech = null;
        private BraleZo.GestionCommerciale.caisse.Form_grille_compte_societe cpt_soc = null;

        public FormImportIsis()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// avance la progress bar de 1
        /// </summary>
        private void AvancerBarre()
        {
            // PerformStep adds the bar's Step. Refresh repaints at once, because the loading loops
            // run on the UI thread without yielding.
            progressBar1.PerformStep();
            progressBar1.Refresh();
        }

        private static ClassBD NouvelleBD()
        {
            // Each call builds a new ClassBD from Class_var's current settings, so the form keeps
            // no connection between reads.
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Only CommandText is replaced, so one ClassBD can run several reads in turn, as Raz does.
        /// Each call returns a new table, so callers overwrite their field with it.
        /// </summary>
        private static DataTable Lire(ClassBD bd, string requete)
        {
            DataTable dt = new DataTable();
            bd.Cmd.CommandText = requete;
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Remet la fenêtre à vide : grilles vidées, familles, liaisons ISIS, comptes société,
        /// utilisateurs, modes de règlement, clients et articles relus de la base.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Only these four sources are cleared here. RazClients and RazArticles, called
                // below, clear the client, article and linked-code grids.
                ventes_ultraDataSource1.Rows.Clear();
                regl_ultraDataSource1.Rows.Clear();
                perim_ultraDataSource1.Rows.Clear();
                fam_ultraDataSource1.Rows.Clear();
                tot_credit_ultraLabel11.Text = "0";
                tot_ventes__ultraLabel9.Text = "0";
                tot_regl_ultraLabel10.Text = "0";

                // The typed family table is refilled first. Famille_ultraGrid1_AfterCellUpdate
                // looks family ids up in it.
                familleTableAdapter.Fill(dataSet_article.famille);

                ClassBD bd = NouvelleBD();
                dt_liaisons_familles = Lire(bd, "select * from famille_isis");
                dt_cpt_soc = Lire(bd, "select fam_id, fam_libelle, fam_poste_charge from famille where fam_compte_societe='O'");
                dt_util = Lire(bd, "select util_id, util_login from utilisateur");
                dt_mode_regl = Lire(bd, "select mr_id, mr_libelle from mode_reglement");

                // These two calls have their own try/catch. If anything above throws, control
                // jumps to the catch below and clients and articles are not reloaded.
                RazClients();
                RazArticles();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }

        /// <summary>
        /// Vide la grille des clients et relit les comptes clients existants (cc_id).
        /// </summary>
        private void RazClients()
        {
            try
            {
                cli_ultraDataSource1.Rows.Clear();
                dt_client = Lire(NouvelleBD(), "select cc_id, cc_pers from client_credit");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }

        /// <summary>
        /// Vide les grilles des articles et des codes liés et relit les articles, leurs
        /// références et leurs prix datés.
        /// </summary>
        private void RazArticles()
        {
            try
            {
                art_ultraDataSource1.Rows.Clear();
                code_ultraDataSource1.Rows.Clear();
                ClassBD bd = NouvelleBD();
                // Only these columns are read. ArticleDuCode filters on art_id, and the grid code
                // reads art_libelle.
                dt_art = Lire(bd, "select art_id, art_libelle, art_famille, art_pruht, art_puvttc, art_tva, art_type from article");
                dt_ref = Lire(bd, "select ra_art, ra_id, ra_ref from ref_article");
                dt_prix_vente = Lire(bd, "select pv_art, pv_date_application, pv_date_fin, pv_paht from prix_vente");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }

        #region VENTES

        /// <summary>
        /// Choix d'un fichier de la caisse ISIS (texte séparé par des ';', une ligne d'en-tête).
        /// Rend null quand l'utilisateur annule.
        /// </summary>
        private string[] LireFichier(string titre)
        {
            openFileDialog1.Title = titre;
            // Cancelling returns null, and ChargerVentes then stops the whole load.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            string[] lignes = File.ReadAllLines(openFileDialog1.FileName);
            progr_ultraLabel11.Text = "Chargement des fichiers : " + titre;
            progr_ultraLabel11.Refresh();
            progressBar1.Minimum = 0;
            // The maximum counts the header line. RemplirVentes sets Maximum and Value again
            // before each of its loops.
            progressBar1.Maximum = lignes.Length;
            progressBar1.Value = 0;
            return lignes;
        }

        /// <summary>
        /// Identifiant d'un ticket dans les fichiers : caisse, jour et numéro du ticket, car les
        /// numéros de ticket repartent à chaque caisse.
        /// </summary>
        private static string IdTicket(string caisse, DateTime date, string ticket)
        {
            // For caisse " 3 ", ticket "0125 " and any date, the result is "3-yyyyMMdd-0125", with
            // that day's digits. Only the day is used, so the time of the sale does not matter.
            // Leading zeros stay because the fields are only trimmed.
            return caisse.Trim() + "-" + date.ToString("yyyyMMdd") + "-" + ticket.Trim();
        }

        /// <summary>
        /// L'article dont une référence vaut ean (ref_article), ou null.
        /// </summary>
        private DataRow ArticleDuCode(string ean)
        {
            // Single quotes are doubled so a code containing ' still forms a valid filter. When
            // several references match, only the first is used.
            DataRow[] refs = dt_ref.Select("ra_ref='" + ean.Replace("'", "''") + "'");
            if (refs.Length == 0)
            {
                return null;
            }
            // ra_art is placed unquoted, so the article id is compared as a number. A reference
            // whose article is not in dt_art gives null.
            DataRow[] arts = dt_art.Select("art_id=" + refs[0]["ra_art"]);
            return arts.Length > 0 ? arts[0] : null;
        }

        /// <summary>
        /// Charge le fichier des lignes de vente, celui des règlements et, quand « casse et
        /// périmés » est coché, celui des casses et périmés, puis les vérifie. Chaque fichier a une
        /// ligne d'en-tête puis une ligne par enregistrement, champs séparés par des ';' :
        /// ventes : caisse;ticket;date;caissier;ean;libellé;qté;CA HT;TVA;remise;code TVA;client
        /// règlements : caisse;ticket;date;mode de règlement;montant
        /// casse : ean;produit;qté;caisse;code caissier;motif
        /// </summary>
        private void ChargerVentes()
        {
            try
            {
                // The files are asked for in this order. Cancelling any of them returns before the
                // grids are touched, so the previous contents stay.
                string[] ventes = LireFichier("Fichier des VENTES");
                if (ventes == null)
                {
                    return;
                }
                string[] regls = LireFichier("Fichier des REGLEMENTS");
                if (regls == null)
                {
                    return;
                }
                string[] casses = null;
                // When the box is unticked, casses stays null. RemplirVentes then fills no
                // breakage rows but still clears that grid.
                if (CASSE_checkBox1.Checked)
                {
                    casses = LireFichier("Fichier des CASSES ET PERIMES");
                    if (casses == null)
                    {
                        return;
                    }
                }

                // A false result means RemplirVentes has already reported the error, so no check
                // is run.
                if (RemplirVentes(ventes, regls, casses))
                {
                    VerifierPbmsVentes(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }

        /// <summary>
        /// Remplit les grilles des ventes, des règlements et des casses avec les lignes des
        /// fichiers (la première ligne de chacun est l'en-tête) ; casses peut être null.
        /// </summary>
        private bool RemplirVentes(string[] ventes, string[] regls, string[] casses)
        {
            // Column positions are 1-based and every read uses key - 1. For example, key_v_ean = 5
            // reads t[4].
            int key_v_caisse = 1, key_v_ticket = 2, key_v_date = 3, key_v_caissier = 4, key_v_ean = 5, key_v_libelle = 6,
                key_v_qte = 7, key_v_caht = 8, key_v_tva = 9, key_v_remise = 10, key_v_code_tva = 11, key_v_client = 12;
            int key_r_caisse = 1, key_r_ticket = 2, key_r_date = 3, key_r_libelle = 4, key_r_montant = 5;
            int key_p_ean = 1, key_p_produit = 2, key_p_qte = 3, key_p_caisse = 4, key_p_caissier = 5, key_p_motif = 6;
            // Declared outside the try so the catch can report it. The three loops share it, so it
            // holds the line reached in whichever file was being read.
            int ligne = 0;
            try
            {
                // All three grids are cleared first, even when casses is null, so no breakage rows
                // from an earlier load remain.
                ventes_ultraDataSource1.Rows.Clear();
                regl_ultraDataSource1.Rows.Clear();
                perim_ultraDataSource1.Rows.Clear();

                progressBar1.Maximum = ventes.Length;
                progressBar1.Value = 0;
                // Starting at 1 skips the header line. Blank lines are skipped, but the bar still
                // advances for them.
                for (ligne = 1; ligne < ventes.Length; ligne++)
                {
                    AvancerBarre();
                    if (ventes[ligne].Trim().Length == 0)
                    {
                        continue;
                    }
                    string[] t = ventes[ligne].Split(';');
                    // The row is added before its fields are converted. A conversion that throws
                    // leaves that partial row in the grid and ends the whole load through the
                    // catch.
                    UltraDataRow row = ventes_ultraDataSource1.Rows.Add();
                    // Convert.ToDateTime and Convert.ToDecimal below parse with the current
                    // culture.
                    DateTime date = Convert.ToDateTime(t[key_v_date - 1].Trim());
                    row["CAISSE"] = Convert.ToInt16(t[key_v_caisse - 1].Trim());
                    row["NB TICKET"] = Convert.ToInt32(t[key_v_ticket - 1].Trim());
                    row["DATE"] = date;
                    row["CAISSIER"] = t[key_v_caissier - 1].Trim();
                    row["EAN"] = t[key_v_ean - 1].Trim();
                    row["LIBELLE"] = t[key_v_libelle - 1].Trim();
                    // Dots become commas before parsing, so a value written "12.50" in the file is
                    // read as 12,50 under a comma-decimal culture.
                    row["QTE"] = Convert.ToDecimal(t[key_v_qte - 1].Trim().Replace(".", ","));
                    row["CAHT"] = Convert.ToDecimal(t[key_v_caht - 1].Trim().Replace(".", ","));
                    row["TVA"] = Convert.ToDecimal(t[key_v_tva - 1].Trim().Replace(".", ","));
                    // An empty discount field gives 0 instead of a parse error.
                    row["REMISE"] = t[key_v_remise - 1].Trim().Length > 0 ? Convert.ToDecimal(t[key_v_remise - 1].Trim().Replace(".", ",")) : 0;
                    row["CODE TVA"] = Convert.ToInt16(t[key_v_code_tva - 1].Trim());
                    // The client field is optional: a line with only 11 fields gets an empty
                    // client, and 12 or more fields read t[11].
                    row["CLIENT"] = t.Length >= key_v_client ? t[key_v_client - 1].Trim() : "";
                    // The untrimmed caisse and ticket fields are passed here, because IdTicket
                    // trims them itself.
                    row["ID TICKET"] = IdTicket(t[key_v_caisse - 1], date, t[key_v_ticket - 1]);

                    // When no article matches, "ID ART" and "LIB BRALEZO" stay unset and "O" marks
                    // the row. The ClickCell handlers open the article search only for rows marked
                    // this way.
                    DataRow art = ArticleDuCode(row["EAN"].ToString());
                    if (art != null)
                    {
                        row["ID ART"] = art["art_id"].ToString();
                        row["LIB BRALEZO"] = art["art_libelle"].ToString();
                        row["PBM EAN"] = "";
                    }
                    else
                    {
                        row["PBM EAN"] = "O";
                    }

                    // Le caissier du fichier est l'utilisateur de même nom.
                    foreach (DataRow util in dt_util.Rows)
                    {
                        // The comparison ignores case. The login is trimmed here, and the file
                        // value was trimmed above. The first match wins, and with no match "ID
                        // UTIL" stays unset.
                        if (util["util_login"].ToString().Trim().ToUpper() == row["CAISSIER"].ToString().ToUpper())
                        {
                            row["ID UTIL"] = util["util_id"].ToString();
                            break;
                        }
                    }
                }

                progressBar1.Maximum = regls.Length;
                progressBar1.Value = 0;
                // Numbering assumes that a ticket's payment lines follow one another. Tickets A,
                // A, B, A get 1, 2, 1, 1, because the last A no longer follows the previous A.
                string ticket_prec = "";
                int num_ligne = 0;
                for (ligne = 1; ligne < regls.Length; ligne++)
                {
                    AvancerBarre();
                    if (regls[ligne].Trim().Length == 0)
                    {
                        continue;
                    }
                    string[] t = regls[ligne].Split(';');
                    UltraDataRow row = regl_ultraDataSource1.Rows.Add();
                    DateTime date = Convert.ToDateTime(t[key_r_date - 1].Trim());
                    string id_ticket = IdTicket(t[key_r_caisse - 1], date, t[key_r_ticket - 1]);
                    // Numéro du règlement dans son ticket, à partir de 1.
                    num_ligne = id_ticket == ticket_prec ? num_ligne + 1 : 1;
                    ticket_prec = id_ticket;
                    row["DATE"] = date;
                    row["LIBELLE"] = t[key_r_libelle - 1].Trim();
                    row["MONTANT"] = Convert.ToDecimal(t[key_r_montant - 1].Trim().Replace(".", ","));
                    row["ID TICKET"] = id_ticket;
                    row["LIGNE"] = num_ligne.ToString();
                    row["PBM TICKET"] = "";
                    // Le mode de règlement du fichier est celui de même libellé.
                    foreach (DataRow mr in dt_mode_regl.Rows)
                    {
                        // This matches like the cashier lookup above: trimmed, ignoring case,
                        // first match only. With no match, "ID REGL" stays unset.
                        if (mr["mr_libelle"].ToString().Trim().ToUpper() == row["LIBELLE"].ToString().ToUpper())
                        {
                            row["ID REGL"] = mr["mr_id"].ToString();
                            break;
                        }
                    }
                }

                if (casses != null)
                {
                    progressBar1.Maximum = casses.Length;
                    progressBar1.Value = 0;
                    for (ligne = 1; ligne < casses.Length; ligne++)
                    {
                        AvancerBarre();
                        if (casses[ligne].Trim().Length == 0)
                        {
                            continue;
                        }
                        string[] t = casses[ligne].Split(';');
                        UltraDataRow row = perim_ultraDataSource1.Rows.Add();
                        row["EAN"] = t[key_p_ean - 1].Trim();
                        row["PRODUIT"] = t[key_p_produit - 1].Trim();
                        row["QTE"] = Convert.ToDecimal(t[key_p_qte - 1].Trim().Replace(".", ","));
                        // The register number is kept as text here, while the sales grid stores it
                        // as Int16.
                        row["CAISSE"] = t[key_p_caisse - 1].Trim();
                        row["CODE CAISSIER"] = t[key_p_caissier - 1].Trim();
                        // The reason field is optional. Lines with fewer than 6 fields get an
                        // empty reason.
                        row["MOTIF"] = t.Length >= key_p_motif ? t[key_p_motif - 1].Trim() : "";
                        // The same barcode lookup as for sales lines. Here only "ART ID" is
                        // filled, and unmatched rows are marked "O".
                        DataRow art = ArticleDuCode(row["EAN"].ToString());
                        if (art != null)
                        {
                            row["ART ID"] = art["art_id"].ToString();
                            row["PBM EAN"] = "";
                        }
                        else
                        {
                            row["PBM EAN"] = "O";
                        }
                    }
                }

                // After all loops the label goes back to its prefix without a file name, which
                // LireFichier had appended.
                progr_ultraLabel11.Text = "Chargement des fichiers :";
                return true;
            }
            catch (Exception ex)
            {
                // The 0-based loop index plus one gives the file's line number, counting the
                // header. For example, index 3 is reported as "ligne 4". Returning false makes
                // ChargerVentes skip the check.
                ClassErreur.Erreur("ligne " + (ligne + 1).ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
                return false;
            }
        }

        #endregion
    }
}
