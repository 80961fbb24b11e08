/*
 * Shows and edits a preparation slip for one customer order in a grid, and turns it into a
 * delivery. Raz runs on Load and either builds the slip (ChargerBon) or, in composition mode,
 * lists each order article with its components (ChargerCompo). Both loaders start from the client
 * text that ChargerInfos writes; ChargerInfos also sets the static num_cli, which
 * VerifSoldeCautionClient then reads. A first slip is built from the order by
 * CreationBonPreparation, and Enregistrer rewrites the slip's element and remark rows from the
 * grid inside one transaction. ValiderSortie compares prepared with needed quantities, may call
 * Reliquat to put shortfalls on a new slip, saves, then marks the slip validated and copies the
 * prepared lines into a delivery.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using System.Drawing;
using System.Collections;
using System.Drawing.Drawing2D;
using BraleZo;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormBonPreparation : Form
    {
        #region Variables
        /// <summary>
        /// Order id, set by every constructor. It keys all order queries and is written into new
        /// slip and delivery rows.
        /// </summary>
        int bon_commande;
        /// <summary>
        /// Slip id. Zero or less means the slip is not known yet: ChargerBon resolves it from the
        /// order, and Enregistrer inserts a row and stores the new id here. The two-argument
        /// constructor sets it directly.
        /// </summary>
        int bon_preparation;
        /// <summary>
        /// Set when the loaded slip already has a validation date. Enregistrer, Reliquat,
        /// ValiderSortie and Supprimer then refuse to act.
        /// </summary>
        bool deja_valid;
        /// <summary>
        /// Set by ChargerBon when the loaded slip row is flagged 'O' as a remainder slip; the group
        /// box title gets " - RELIQUAT " at the same time.
        /// </summary>
        bool reliquat;
        /// <summary>
        /// Set after Reliquat commits. A second call on the same form, whether direct or through
        /// ValiderSortie, then does not create another remainder slip.
        /// </summary>
        bool creation_reliquat;
        /// <summary>
        /// Composition mode. Raz loads ChargerCompo instead of ChargerBon, and Enregistrer returns
        /// false without writing anything.
        /// </summary>
        bool compo_article;
        /// <summary>
        /// Client block built by ChargerInfos. It is shown in the info box and reused by Imprimer
        /// at the end of the left print header.
        /// </summary>
        string infos = "";
        /// <summary>
        /// DESIGNATION text of the header row inserted before the first article that carries a
        /// remark. ChargerBon paints rows holding exactly this text with coul_surmesure.
        /// </summary>
        string st_surmesure = "SUR MESURE";
        Color coul_surmesure = Color.LightBlue;
        /// <summary>
        /// REF marker of a row that holds a remark for the article just above it. Enregistrer and
        /// Reliquat recognise remark rows by this exact text.
        /// </summary>
        string st_dim = "DIM";
        Color coul_dim = Color.LightYellow;
        /// <summary>
        /// Static, so every open instance shares it. ChargerInfos writes it from the order's
        /// client, so whichever order was loaded last decides the value read next.
        /// </summary>
        static int num_cli;
        /// <summary>
        /// Set by VerifSoldeCautionClient when the client is over its limit and locked.
        /// FormBonPreparation_VisibleChanged then disposes the form.
        /// </summary>
        bool bloquer;
        /// <summary>
        /// Filled with the tva table by ChargerEtats. It is cleared before each fill, so a reload
        /// does not append to the rows from a previous fill.
        /// </summary>
        DataTable dt_tva = new DataTable();
        /// <summary>
        /// Row colours of the quantity check. Red marks an empty prepared quantity at validation,
        /// green means equal, orange means short and crimson means over; VerifDispo uses white for
        /// an empty prepared quantity.
        /// </summary>
        Color coul_qte_rien_2 =  Color.Red;
        Color coul_qte_ok =  Color.LightGreen;
        Color coul_qte_insuff =  Color.Orange;
        Color coul_qte_sup =  Color.Crimson ;
        Color coul_qte_rien = Color.White;
        #endregion

        #region Methodes
        /// <summary>
        /// Plain slip mode. bon_preparation stays 0, so ChargerBon finds the slip through the order
        /// or builds one from it.
        /// </summary>
        public FormBonPreparation(int num_bon_commande)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            bon_commande = num_bon_commande;

        }
        /// <summary>
        /// Opens one given slip by its id. Reliquat uses this constructor to show the remainder
        /// slip it has just created.
        /// </summary>
        public FormBonPreparation(int num_bon_commande,int bon_prep)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            bon_commande = num_bon_commande;
            bon_preparation = bon_prep;
        }

        /// <summary>
        /// With compo_article true, the form opens as the read-only composition view;
        /// ToolStripButton1_Click creates it this way.
        /// </summary>
        public FormBonPreparation(int num_bon_commande, bool compo_article)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            bon_commande = num_bon_commande;
            this.compo_article = compo_article;
        }
        /// <summary>
        /// Resets and loads the form, and runs from Load. States are loaded before the slip so that
        /// the combo already has its items when ChargerBon sets SelectedValue. The caution check
        /// runs last because num_cli is only set by ChargerInfos inside the chosen loader. Its
        /// return value is ignored here; only the bloquer flag it may set matters.
        /// </summary>
        void Raz()
        {
            try
            {
                deja_valid= false;
                // Window title and group box title both show the order number, e.g. "BON DE
                // PREPARATION - COMMANDE 1234" for order 1234.
                this.Text =  ultraGroupBox5.Text = "BON DE PREPARATION - COMMANDE " + bon_commande.ToString();

                ChargerEtats();
                // The combo starts with no selection. ChargerBon selects a stored state only when
                // the slip row has one, so a new slip keeps a null state unless the user picks
                // one.
                etat_comboBox1.SelectedItem = null;
                // Users above level 4 lose the delete and states buttons. Supprimer also checks
                // the level itself and returns above level 3.
                if (Class_user._niveau > 4)
                {
                    suppr_toolStripButton1.Visible = false;
                    etats_toolStripButton1.Visible = false;
                }

                // Composition mode hides every editing and validation control and recolours the
                // boxes and the grid header. It hides the prepared quantity, stock and manual
                // columns, and header clicks select instead of sorting on several columns.
                if (compo_article)
                {
                    Text = ultraGroupBox5.Text = "COMPOSITION ARTICLES - COMMANDE " + bon_commande.ToString();
                    non_dispo_ultraButton1.Visible = false;
                    valid_sortie_date_ultraButton1.Visible = false;
                    etats_toolStripButton1.Visible = false;
                    suppr_toolStripButton1.Visible = false;
                    enr_toolStripButton.Visible = ajout_toolStripButton1.Visible = etat_comboBox1.Visible = ultraLabel1.Visible = commentaire_textBox1.Visible = ultraLabel2.Visible = false;
                    ultraGroupBox5.ContentAreaAppearance.BackColor2 = ultraGroupBox5.HeaderAppearance.BackColor2 = ultraGroupBox2.ContentAreaAppearance.BackColor2 = Color.Yellow;
                    ultraGrid.DisplayLayout.Override.HeaderAppearance.BackColor2 = ultraGrid.DisplayLayout.Override.HeaderAppearance.BackColor = Color.OrangeRed;
                    ultraGrid.DisplayLayout.Bands[0].Columns["QTE_PREP"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["STOCK"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["DISPO"].Hidden = true;
                    toolStripButton1.Visible = false;
                    ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
                    ChargerCompo();
                }
                else
                {
                    ChargerBon();
                }

                // num_cli is read here after the loader has run, so it refers to this order's
                // client when the loader reached ChargerInfos without error.
                VerifSoldeCautionClient(num_cli, false, null);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Fills the state combo, the VAT table and the two read-only date editors for this order.
        /// Etats calls it again after the states dialog closes, so that list edits show at once.
        /// </summary>
        void ChargerEtats()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // State 2 is left out of the list because ValiderSortie writes it itself when the
                // slip becomes a delivery, so users cannot pick it by hand.
                bd.Cmd.CommandText = "select * from etat_bon_preparation where ebp_id<>2";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                etat_comboBox1.DataSource = dt;
                etat_comboBox1.ValueMember = "ebp_id";
                etat_comboBox1.DisplayMember = "ebp_libelle";
                dt_tva.Clear();
                bd.Cmd.CommandText = "select * from tva";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_tva);
                bd.Cmd.CommandText = "select * from info_compl_bon_commande_habitat where icbc_bon=@bc";
                // The @bc parameter is added only after the two queries without parameters have
                // run, and it is used by the third.
                bd.AjouterParam("@bc", bon_commande);
                DataTable dt_icbc = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_icbc);
                // With no extra-info row, the date editors keep their default value, and Imprimer
                // prints that value.
                if (dt_icbc.Rows.Count > 0)
                {
                    // Empty or null dates are skipped, because Convert.ToDateTime cannot parse an
                    // empty string.
                    if (dt_icbc.Rows[0]["icbc_date_livr"].ToString().Trim().Length > 0)
                    { dateLivrUltraDateTimeEditor.DateTime  = Convert.ToDateTime(  dt_icbc.Rows[0]["icbc_date_livr"] );}
                    if (dt_icbc.Rows[0]["icbc_date_pose"].ToString().Trim().Length > 0)
                    { datePoseUltraDateTimeEditor1.DateTime = Convert.ToDateTime(dt_icbc.Rows[0]["icbc_date_pose"]); }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        public static void ChargerInfos(int bon_commande,ref string infos)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@bc", bon_commande);
                // The delivery person and client_client_info are left joins, so an order without
                // them still returns one row with those columns null.
                string cmd =
                      " select bc_date,bc_cli,bc_date_valid,icbc_date_pose as date_pose ,icbc_date_livr as date_livr, bc_vendeur  " +
                      " ,icbc_commercial,vend_libelle,icbc_date_validite,icbc_adr_livr,icbc_ref_num_dossier,icbc_prise_cote_ok,icbc_poseur_perso  " +
                      " ,pcli.pers_nom+' '+pcli.pers_prenom as clinom  " +
                      " ,pcli.pers_adr1 as cliadr1,pcli.pers_adr2 as cliadr2,pcli.pers_cpost as clicpost,pcli.pers_bdis as clibdis , pcli.pers_tel as clitel , pcli.pers_gsm as cligsm  " +
                      " ,pliv.pers_nom+' '+pliv.pers_prenom as livnom  " +
                      " ,pliv.pers_adr1 as livadr1,pliv.pers_adr2 as livadr2,pliv.pers_cpost as livcpost,pliv.pers_bdis as livbdis  , pliv.pers_tel as livtel, pliv.pers_gsm as livgsm  " +
                        " , cci_commercial_origine  " +
                      " from bon_commande  " +
                       " join info_compl_bon_commande_habitat on icbc_bon=bc_id  " +
                      " join client_credit on bc_cli=cc_id  " +
                      " join personne as pcli on pcli.pers_id=cc_pers  " +
                      " join commercial on cm_id=icbc_commercial join vendeur on cm_vendeur=vend_id   " +
                      " left join personne as pliv on icbc_adr_livr=pliv.pers_id  " +
                      " left join client_client_info on cci_bc=bc_id  " +
                      " where bc_id=@bc " ;
                bd.Cmd.CommandText = cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                cmd =  " select combc_comm from commentaire_bon_commande where combc_bc=@bc order by combc_ligne" ;
                bd.Cmd.CommandText = cmd;
                DataTable dt_comm = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_comm);

                cmd =
                      " select pcli.pers_nom+' '+pcli.pers_prenom as clinom  " +
                      " ,pcli.pers_adr1 as cliadr1,pcli.pers_adr2 as cliadr2,pcli.pers_cpost as clicpost,pcli.pers_bdis as clibdis, pcli.pers_tel as clitel, pcli.pers_gsm as cligsm  " +
                      " ,cci_bc_origine  " +
                      " from client_client_info   " +
                        " join personne as pcli on pers_id=cci_personne  " +
                      " where cci_bc=@bc " ;
                bd.Cmd.CommandText = cmd;
                DataTable dt_info = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_info);
                
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    infos = "Client : "  + dr["clinom"].ToString();
                    num_cli = Convert.ToInt32(dr["bc_cli"]);
                    // The delivery block replaces the client's own address when either a delivery
                    // name or a first delivery address line is non-empty. Otherwise the client's
                    // address and phones are used.
                    if (dr["livnom"].ToString().Trim().Length > 0 || dr["livadr1"].ToString().Trim().Length > 0)
                    {
                        infos += "\nAdresse de livraison : " + dr["livnom"].ToString();
                        infos += "\n" + dr["livadr1"].ToString().Trim();
                        // A second address line is added only when it is non-empty, so no blank
                        // line appears in the text.
                        if (dr["livadr2"].ToString().Trim().Length > 0)
                            infos += "\n" + dr["livadr2"].ToString().Trim();
                        infos += "\n" + dr["livcpost"].ToString().Trim() + " " + dr["livbdis"].ToString().Trim();
                        infos += "\nTel : " + dr["livtel"].ToString() + " GSM : " + dr["livgsm"].ToString();
                    }
                    else
                    {
                        infos += "\n" + dr["cliadr1"].ToString().Trim();
                        if (dr["cliadr2"].ToString().Trim().Length > 0)
                            infos += "\n" + dr["cliadr2"].ToString().Trim();
                        infos += "\n" + dr["clicpost"].ToString().Trim() + " " + dr["clibdis"].ToString().Trim();
                        infos += "\nTel : " + dr["clitel"].ToString() + " GSM : " + dr["cligsm"].ToString();
                    }

                    // The seller's label is the default. A non-empty original commercial from
                    // client_client_info overrides it.
                    string comm = dr["vend_libelle"].ToString().Trim();
                    if (dr["cci_commercial_origine"].ToString().Trim().Length > 0)
                        comm = dr["cci_commercial_origine"].ToString().Trim();

                    infos += "\n\nCommercial : " + comm;

                    // The final-client block is added only for order ids below 1000000 that have a
                    // client_client_info row, and only that query's first row is used.
                    if (bon_commande < 1000000 && dt_info.Rows.Count>0)
                    {
                        DataRow dri = dt_info.Rows[0];
                        infos += "\n\nBon de commande d' origine : " + dri["cci_bc_origine"].ToString();
                        infos += "\nClient final : " + dri["clinom"].ToString();
                        infos += "\n" + dri["cliadr1"].ToString().Trim();
                        if (dri["cliadr2"].ToString().Trim().Length > 0)
                            infos += "\n" + dri["cliadr2"].ToString().Trim();
                        infos += "\n" + dri["clicpost"].ToString().Trim() + " " + dri["clibdis"].ToString().Trim();
                        infos += "\nTel : " + dri["clitel"].ToString() + " GSM : " + dri["cligsm"].ToString();
                    }
                  
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Loads the slip grid. With no known slip id it looks up slips by order, otherwise by id.
        /// A slip row with an empty state is treated as never worked on and is rebuilt from the
        /// order like a missing slip; any other slip has its stored elements and remarks read back.
        /// In both cases a blank row and a SUR MESURE header come before the first article with a
        /// remark, and a DIM remark row follows each such article.
        /// </summary>
        void ChargerBon()
        {
            try
            {
                ChargerInfos(bon_commande, ref infos);
                infos_richTextBox1.Text = infos;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // bon_preparation is 0 in plain slip mode and positive when a specific slip was
                // asked for, e.g. the remainder slip opened by Reliquat.
                if (bon_preparation <= 0)
                {
                    bd.Cmd.CommandText = "select * from bon_preparation where bp_bon_commande=@bc ";
                    bd.AjouterParam("@bc", bon_commande);
                }
                else
                {
                    bd.Cmd.CommandText = "select * from bon_preparation where bp_id=@bp_id ";
                    bd.AjouterParam("@bp_id", bon_preparation);
                }

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                bool recreer = false;
                // An empty bp_etat is what CreerBonPreparation stores, so a slip created in bulk
                // but never saved from here is shown freshly from the order. Its id is kept, so
                // Enregistrer updates that row instead of inserting a second one.
                if (dt.Rows.Count > 0 && dt.Rows[0]["bp_etat"].ToString().Trim().Length == 0)
                {
                    recreer = true;
                    bon_preparation = Convert.ToInt32(dt.Rows[0]["bp_id"]);
                }
                // Fresh build runs when nothing is saved and no slip id was given, or when a slip
                // must be rebuilt. Prepared quantity starts equal to the needed quantity, and both
                // go through ArrondirSup50Centieme as CreerBonPreparation stores them. DISPO
                // starts unticked.
                if ((dt.Rows.Count == 0 && !(bon_preparation > 0)) || recreer)// cas sans enregistrement initial la 1ere fois on affiche par article commandés
                {
                    List<ClassArticlepreparation> l_prep;
                    CreationBonPreparation(bon_commande, out l_prep);
                    int i = 0;
                    foreach (ClassArticlepreparation c in l_prep)
                    {
                        // i makes the header go in once. CreationBonPreparation puts every article
                        // with a remark after all the others, so the header separates the two
                        // groups.
                        if (c.Remarque != null && c.Remarque.Trim().Length > 0 && i == 0)
                        {
                            ultraDataSource1.Rows.Add();
                            ultraDataSource1.Rows.Add()["DESIGNATION"] = st_surmesure;
                            i++;
                        }
                        UltraDataRow dr = ultraDataSource1.Rows.Add();
                        dr["Id"] = c.Art_id;
                        dr["REF"] = c.Ref;
                        dr["DESIGNATION"] = c.Designation;
                        dr["QTE"] = Class_params.ArrondirSup50Centieme(c.Qte);
                        dr["QTE_PREP"] = Class_params.ArrondirSup50Centieme(c.Qte);
                        dr["FAMILLE"] = c.Famille;
                        dr["RAYON"] = c.Rayon;
                        dr["STOCK"] = c.Stock;
                        dr["DISPO"] = false;

                        // The remark row follows its article directly, so Enregistrer can store it
                        // under that article's ordre.
                        if (c.Remarque != null && c.Remarque.Trim().Length > 0)
                        {
                            UltraDataRow dr_r = ultraDataSource1.Rows.Add();
                            dr_r["REF"] = st_dim;
                            dr_r["DESIGNATION"] = c.Remarque.Trim();
                        }
                    }
                }
                else
                {
                    // Several slips can exist for one order, e.g. remainder slips. The last row
                    // returned gives the id, state, validation date and remainder flag.
                    if (bon_preparation == 0)
                    {
                        bon_preparation = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["bp_id"]);
                    }
                    if (dt.Rows[dt.Rows.Count - 1]["bp_etat"].ToString().Trim().Length > 0)
                    {
                        etat_comboBox1.SelectedValue = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["bp_etat"]);
                    }
                    // A validation date only sets deja_valid after the message. The grid still
                    // loads and stays editable on screen, but every save path then refuses.
                    if (dt.Rows[dt.Rows.Count - 1]["bp_date_valid"].ToString().Trim().Length > 0)
                    {
                        MessageBox.Show("Bon de préparation déjà validé !");
                        deja_valid = true;
                    }
                    if (dt.Rows[dt.Rows.Count - 1]["bp_reliquat"].ToString().ToUpper() == "O")
                    {
                        reliquat = true;
                        ultraGroupBox5.Text += " - RELIQUAT ";
                    }
                    // Elements come back in ordre, the same numbering Enregistrer and
                    // CreerBonPreparation write, so the grid keeps the saved order.
                    bd.Cmd.CommandText = " select ebp_bon,ebp_ordre,ebp_art,ebp_qte,ebp_dispo,ebp_qte_prep from elem_bon_preparation " +
                    " where ebp_bon=@bp_id order by ebp_ordre ";
                    DataTable dt_elem = new DataTable();
                    bd.AjouterParam("@bp_id", bon_preparation);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_elem);
                    bd.Cmd.CommandText = " select rbp_bon,rbp_ordre,rbp_remarque from remarque_bon_preparation " +
                   " where rbp_bon=@bp_id order by rbp_ordre ";
                    DataTable dt_rem = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_rem);
                    int i_r = 0;
                    foreach (DataRow c in dt_elem.Rows)
                    {
                        // Same header rule as the fresh build, but here a remark stored with this
                        // element's ordre decides it.
                        if (dt_rem.Select("rbp_ordre=" + c["ebp_ordre"].ToString()).Length > 0 && i_r==0) 
                        {
                            ultraDataSource1.Rows.Add();
                            ultraDataSource1.Rows.Add()["DESIGNATION"] = st_surmesure;
                            i_r++;
                        }
                        ClassArticle art = new ClassArticle(Convert.ToInt32(c["ebp_art"]), true, bd);
                        bd.Cmd.CommandText =  " select   fam_libelle  " +
                              " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                              " ,(select sray_libelle from sous_rayon where sray_id=" +
                              "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                              " from  article join famille on art_famille=fam_id " +
                               " left join colis_article on ca_art=art_id " +
                              " where art_id=@artid ";
                        bd.AjouterParam("@artid", art.art_id);
                        DataTable dt_art = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_art);
                        DataRow dr_art = dt_art.Rows[0];
                        // RAYON becomes "shelf - sub-shelf" when the sub-shelf label is non-empty,
                        // otherwise just the shelf label.
                        string rayon = dr_art["rayon"].ToString();
                        if (dr_art["sous_rayon"].ToString().Trim().Length > 0)
                            rayon += " - " + dr_art["sous_rayon"].ToString().Trim();

                        // An empty stored prepared quantity loads as 0, not as an empty cell, so
                        // this path never leaves QTE_PREP blank.
                        Decimal qte, qte_prep; qte = Convert.ToDecimal(c["ebp_qte"]);
                        qte_prep = 0; if (c["ebp_qte_prep"].ToString().Trim().Length > 0)
                        { qte_prep = Convert.ToDecimal(c["ebp_qte_prep"]); }
                        string dispo = c["ebp_dispo"].ToString().Trim();
                        UltraDataRow dr = ultraDataSource1.Rows.Add();
                        dr["Id"] = art.art_id;
                        dr["REF"] = art.ref0;
                        dr["DESIGNATION"] = art.libelle_complet;
                        dr["QTE"] = qte;
                        dr["FAMILLE"] = dr_art["fam_libelle"].ToString();
                        dr["RAYON"] = rayon;
                        dr["STOCK"] = art._art_stk_tot;
                        dr["QTE_PREP"] = qte_prep;
                        // 'M' in ebp_dispo shows as a ticked manual box, and any other value shows
                        // unticked. Enregistrer writes 'M' back for ticked rows.
                        if (dispo.ToString().ToUpper() == "M")
                        { dr["DISPO"] = true; }
                        else
                        { dr["DISPO"] = false; }
                        // Costs are unit cost times quantity. With art_pruht 4.20, QTE 3 and
                        // QTE_PREP 2, REVIENT is 12.60 and REVIENT_PREP is 8.40.
                        dr["REVIENT"] = art.art_pruht * qte;
                        dr["REVIENT_PREP"] = art.art_pruht * qte_prep;
                        dr["PUVTTC"] = art.art_puvttc;

                        // The first remark with this ordre goes directly under its article, so a
                        // later save keys it back to the same article.
                        if (dt_rem.Select("rbp_ordre=" + c["ebp_ordre"].ToString()).Length > 0)
                        {
                            UltraDataRow dr_r = ultraDataSource1.Rows.Add();
                            dr_r["REF"] = st_dim;
                            dr_r["DESIGNATION"] = dt_rem.Select("rbp_ordre=" + c["ebp_ordre"].ToString())[0]["rbp_remarque"].ToString().Trim();
                        }
                    }
                }
                // Colouring goes through the grid rows because appearance belongs to the grid, not
                // to the data source. It runs after all rows have been added.
                foreach (UltraGridRow c in ultraGrid.Rows)
                {
                    if (c.Cells["DESIGNATION"].Text.Trim() == this.st_surmesure)
                    {
                        c.Appearance.BackColor = coul_surmesure;
                    }
                }
                // VerifDispo then colours every article row by comparing QTE_PREP with QTE.
                VerifDispo();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
           
        }

        /// <summary>
        /// Composition view of the order. Each order line gets a blank row, then its article with
        /// cost, line total and margin, then one row per component found by
        /// ChercherComposantUnitaire. Nothing here is written to the database.
        /// </summary>
        void ChargerCompo()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].Columns["REVIENT_PREP"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["MARGE"].Hidden = false;
                ultraGrid.DisplayLayout.Bands[0].Columns["PUVTTC"].Hidden = false;
                // PUVTTC is reused to show the order line's ebc_ht amount, which is why its
                // caption changes.
                ultraGrid.DisplayLayout.Bands[0].Columns["PUVTTC"].Header.Caption = "Mt HT";

                ChargerInfos(bon_commande, ref infos);
               
                infos_richTextBox1.Text = infos;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@bc", bon_commande);
                string cmd = " select ebc_art,art_type,ebc_qte,art_libelle,ebc_ht " +
                 " ,(select ra_ref from ref_article where ra_art=ebc_art) as ref " +
                 " from elem_bon_commande " +
                 " join article on art_id=ebc_art " +
                 " where ebc_bc=@bc order by ebc_ligne ";

                bd.Cmd.CommandText = cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                foreach (DataRow c in dt.Rows)
                {
                    ultraDataSource1.Rows.Add();
                    // Order-line row. FAMILLE is not set on it, and the final loop uses that to
                    // tell it apart from component rows.
                    UltraDataRow rt = ultraDataSource1.Rows.Add();
                    rt["Id"] = c["ebc_art"];
                    rt["REF"] = c["ref"];
                    rt["DESIGNATION"] = c["art_libelle"];
                    rt["QTE"] = c["ebc_qte"];
                    int artid = Convert.ToInt32(c["ebc_art"]);
                    Decimal qte = Convert.ToDecimal(c["ebc_qte"]);
                    // Loaded with false, as in AfterCellUpdate, whereas slip loading passes true;
                    // only the unit cost is read from it here.
                    ClassArticle a = new ClassArticle(Convert.ToInt32(c["ebc_art"]), false, bd);

                    rt["REVIENT"] = a.art_pruht * qte;
                    rt["PUVTTC"] = Convert.ToDecimal( c["ebc_ht"]);
                    // MARGE is line HT minus total cost. With ebc_ht 500, art_pruht 120 and
                    // ebc_qte 3, REVIENT is 360 and MARGE is 140.
                    rt["MARGE"] = Convert.ToDecimal(c["ebc_ht"]) - (a.art_pruht * qte);

                    // Each order line gets a new table, so each line lists only its own components
                    // with the quantities that ChercherComposantUnitaire stores for qte units.
                    Hashtable ht= new Hashtable ();
                    BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat.ChercherComposantUnitaire
                        (artid,ht,bd,qte);

                    // Keys are cast to int and values converted to decimal, so the table is
                    // expected to map article ids to quantities.
                    foreach (int codeart in ht.Keys)
                    {
                        UltraDataRow dt_d = ultraDataSource1.Rows.Add();
                        ClassArticle c_a = new ClassArticle(codeart, false, bd);
                        Decimal qted = Convert.ToDecimal(ht[codeart]);

                        dt_d["Id"] = c_a.art_id;
                        dt_d["REF"] = c_a.ref0;
                        dt_d["DESIGNATION"] = c_a.libelle_complet;
                        dt_d["QTE"] = qted;

                        cmd = " select   fam_libelle  " +
                          " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                          " ,(select sray_libelle from sous_rayon where sray_id=" +
                          "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                          " from  article join famille on art_famille=fam_id " +
                           " left join colis_article on ca_art=art_id " +
                          " where art_id=@artid ";

                        bd.Cmd.CommandText = cmd;
                        bd.AjouterParam("@artid", codeart);
                        DataTable dtarticle = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtarticle);
                        // Rows[0] needs the article to exist with a family. The inner join to
                        // famille returns no row otherwise, the indexer throws, and the catch ends
                        // the load.
                        DataRow dr = dtarticle.Rows[0];

                        string rayon = dr["rayon"].ToString();
                        if (dr["sous_rayon"].ToString().Trim().Length > 0)
                            rayon += " - " + dr["sous_rayon"].ToString().Trim();

                        dt_d["FAMILLE"] = dr["fam_libelle"];
                        dt_d["RAYON"] = rayon;
                    }

                }
                // Order-line rows are the ones with an id but no family. They are underlined and
                // greyed so the component rows read as their children.
                foreach (UltraGridRow c in ultraGrid.Rows)
                {
                    if (c.Cells["FAMILLE"].Text.Trim().Length == 0  && c.Cells["ID"].Text.Trim().Length >0 )
                    {
                        c.Cells["DESIGNATION"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                        c.Appearance.BackColor = Color.LightGray;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Creates a first slip for an order without opening the form. Returns false for a
        /// cancelled order, when any slip already exists for the order (with a message if message
        /// is true), or on error. Otherwise it stores the header with a null state and one element
        /// per prepared component, all in one transaction. The null state makes ChargerBon rebuild
        /// the view from the order when the slip is first opened.
        /// </summary>
        public static bool CreerBonPreparation(int boncommande_id, bool message)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@bc", boncommande_id);
                bd.Cmd.CommandText = "select icbc_annule from info_compl_bon_commande_habitat where icbc_bon=@bc ";
                DataTable dticbc = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dticbc);
                // Rows[0] needs the order's extra-info row. Without it the indexer throws and the
                // outer catch returns false.
                if (dticbc.Rows[0]["icbc_annule"].ToString().Trim() == "O")
                {
                    return false;
                }
                bd.Cmd.CommandText = "select * from bon_preparation where bp_bon_commande=@bc ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Any slip counts, remainder slips included, so this method creates at most the
                // first slip of an order.
                if (dt.Rows.Count > 0)
                {
                    if (message)
                        MessageBox.Show("Le bon de préparation associé à la commande " + boncommande_id.ToString() + " existe déjà.\nCréation annulée");
                    return false;
                }
                List<ClassArticlepreparation> l_prep;
                // The list is built before the connection opens, using its own ClassBD. Its return
                // code is not checked, and the cancelled case was already handled above.
                CreationBonPreparation(boncommande_id, out l_prep);
                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                    // The next id is the current maximum plus one, read inside the transaction.
                    // With ids up to 41 the new slip gets 42, and an empty table gives 1.
                    bd.Cmd.CommandText = " select case when max(bp_id) is null then 0 else max(bp_id) end as maxid from  bon_preparation";
                    int idpreparation = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                    bd.AjouterParam("@bp_id", idpreparation);
                    bd.Cmd.CommandText = " insert into bon_preparation (bp_id,bp_bon_commande,bp_etat,bp_date) " +
                    " values (@bp_id,@bp_bon_commande,@bp_etat,@bp_date) ";
                    bd.AjouterParam("@bp_bon_commande", boncommande_id);
                    bd.AjouterParam("@bp_date", DateTime.Today);
                    bd.AjouterParam("@bp_etat", DBNull.Value);
                    bd.Cmd.ExecuteNonQuery();

                    // ordre runs from 1 in list order. A remark shares its article's ordre so that
                    // ChargerBon can place it back under that article.
                    int i = 0;
                    foreach (ClassArticlepreparation c in l_prep)
                    {
                        i++;
                        bd.AjouterParam("@ebp_ordre", i);
                        bd.AjouterParam("@ebp_art", c.Art_id);
                        bd.AjouterParam("@ebp_qte", Class_params.ArrondirSup50Centieme(c.Qte));
                        // Prepared quantity is stored equal to the needed quantity, as in the
                        // fresh build of ChargerBon.
                        bd.AjouterParam("@ebp_qte_prep", Class_params.ArrondirSup50Centieme(c.Qte));
                        bd.AjouterParam("@ebp_dispo", System.DBNull.Value);
                        bd.Cmd.CommandText = " insert into  elem_bon_preparation " +
                      "  (ebp_bon,ebp_ordre,ebp_art,ebp_qte,ebp_dispo,ebp_qte_prep) " +
                      " values (@bp_id,@ebp_ordre,@ebp_art,@ebp_qte,@ebp_dispo,@ebp_qte_prep) ";
                        bd.Cmd.ExecuteNonQuery();

                        if (c.Remarque != null && c.Remarque.Trim().Length > 0)
                        {
                            bd.Cmd.CommandText = "insert into remarque_bon_preparation " +
                            "(rbp_bon,rbp_ordre,rbp_remarque) values (@bp_id,@ebp_ordre,@rem) ";
                            bd.AjouterParam("@rem", c.Remarque.Trim());
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }

                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    if (message)
                        MessageBox.Show("Enregistrement effectué avec succès!");
                    return true;

                }
                catch (DbException ex)
                {
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();

                    ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Lists what must be prepared for an order, expanded to components. Returns 0 on success
        /// and -1 for a cancelled order or an error. listeprep is assigned before the try, so it is
        /// never null; when -1 comes back it may be empty or partly filled.
        /// </summary>
        public static int CreationBonPreparation(int bon_commande, out List<ClassArticlepreparation> listeprep)
        {
            listeprep = new List<ClassArticlepreparation>();
            try 
            {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.AjouterParam("@bc", bon_commande);
            bd.Cmd.CommandText= "select icbc_annule from info_compl_bon_commande_habitat where icbc_bon=@bc ";
            DataTable dticbc = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dticbc);
            if (dticbc.Rows[0]["icbc_annule"].ToString().Trim() == "O")
            {
                    return -1;
            }
            // First pass covers order lines that are not comment lines, excluding family 24.
            // Quantities are summed per article, so an article ordered on two lines is expanded
            // once with its total.
            string cmd = " select ebc_art,art_type,sum(ebc_qte) as ebc_qte " +
             " from elem_bon_commande " +
             " join article on art_id=ebc_art " +
            " and art_famille<>24" +
        " where ebc_bc=@bc and ebc_ligne not in  (select combc_ligne  from commentaire_bon_commande where combc_bc=@bc )" +
       " group by art_type,ebc_art";
            bd.Cmd.CommandText = cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);

            // One table is shared by every line of this pass, so a component reached from several
            // articles ends up under a single key.
            Hashtable ht= new Hashtable ();
            foreach (DataRow c in dt.Rows)
            {
                int artid = Convert.ToInt32(c["ebc_art"]);
                decimal qte = Convert.ToDecimal(c["ebc_qte"]);
                BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat.ChercherComposantUnitaire
                    (artid, ht, bd, qte);
            }

            // Each component costs an article load plus a label query, so the work grows with the
            // number of distinct components.
            foreach (int codeart in ht.Keys)
            {
                ClassArticle c_a = new ClassArticle(codeart, true, bd);
                bd.Cmd.CommandText = " select   fam_libelle  " +
                  " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                  " ,(select sray_libelle from sous_rayon where sray_id=" +
                  "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                  " from  article join famille on art_famille=fam_id " +
                   " left join colis_article on ca_art=art_id " +
                  " where art_id=@artid ";

                bd.AjouterParam("@artid", codeart);
                DataTable dtarticle = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtarticle);
                DataRow dr = dtarticle.Rows[0];

                string rayon = dr["rayon"].ToString();
                if (dr["sous_rayon"].ToString().Trim().Length > 0)
                    rayon += " - " + dr["sous_rayon"].ToString().Trim();

                // Stock is the article's total stock at build time. ChargerBon shows it but never
                // compares it with the quantities.
                ClassArticlepreparation cap = new ClassArticlepreparation()
                {
                    Art_id = codeart,
                    Ref = c_a.ref0,
                    Designation = c_a.libelle_complet,
                    Qte = Convert.ToDecimal(ht[codeart]),
                    Stock = c_a._art_stk_tot,
                    Famille = dr["fam_libelle"].ToString().Trim(),
                    Rayon = rayon.Trim(),
                };
                listeprep.Add(cap);
            }
            // LINQ's OrderBy is stable, so the second sort by Rayon keeps the Famille order inside
            // equal shelves. The result is sorted by shelf, then by family.
            listeprep = listeprep.OrderBy(c => c.Famille).OrderBy(c => c.Rayon).ToList();
            // ajout des commentaires des articles spéciaux
            cmd = " select ebc_art,art_type,ebc_qte,combc_comm " +
              " from elem_bon_commande " +
              " join article on art_id=ebc_art " +
         " join commentaire_bon_commande on combc_bc=@bc and ebc_ligne=combc_ligne " +
        " where ebc_bc=@bc ";
            bd.Cmd.CommandText = cmd;
            dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);

            // Second pass expands each commented line on its own with a new table, and its
            // components carry the comment as Remarque. They are appended after the sort, so they
            // stay at the end of the list in query order.
            foreach (DataRow c in dt.Rows)
            {
                ht = new Hashtable();
                int artid = Convert.ToInt32(c["ebc_art"]);
                decimal qte = Convert.ToDecimal(c["ebc_qte"]);
                BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat.ChercherComposantUnitaire
                    (artid, ht, bd, qte);
                foreach (int codeart in ht.Keys)
                {
                    ClassArticle c_a = new ClassArticle(codeart, true, bd);
                    bd.Cmd.CommandText = " select   fam_libelle  " +
                  " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                  " ,(select sray_libelle from sous_rayon where sray_id=" +
                  "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                  " from  article join famille on art_famille=fam_id " +
                   " left join colis_article on ca_art=art_id " +
                  " where art_id=@artid ";

                    bd.AjouterParam("@artid", codeart);
                    DataTable dtarticle = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtarticle);
                    DataRow dr = dtarticle.Rows[0];

                    string rayon = dr["rayon"].ToString();
                    if (dr["sous_rayon"].ToString().Trim().Length > 0)
                        rayon += " - " + dr["sous_rayon"].ToString().Trim();

                    ClassArticlepreparation cap = new ClassArticlepreparation()
                    {
                        Art_id = codeart,
                        Ref = c_a.ref0,
                        Designation = c_a.libelle_complet,
                        Qte = Convert.ToDecimal(ht[codeart]),
                        Stock = c_a._art_stk_tot,
                        Famille = dr["fam_libelle"].ToString().Trim(),
                        Rayon = rayon.Trim(),
                        Remarque = c["combc_comm"].ToString().Trim(),
                    };
                    listeprep.Add(cap);
                }
            }
            return 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
        }

        /// <summary>
        /// Saves the grid as the slip. It refuses in composition mode and on a validated slip. In
        /// one transaction it creates the slip row when no id is known, or else updates only the
        /// state. It then deletes all element and remark rows of the slip and inserts them again
        /// from the grid, so rows removed from the grid also leave the database. Returns true after
        /// commit; mess controls the success message, and ValiderSortie passes false.
        /// </summary>
        public bool Enregistrer(bool mess)
        {
            if (compo_article)
                return false;
            if (deja_valid)
            {
                MessageBox.Show("Bon de préparation déjà validé !");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes any pending cell edit into the data source so the last typed quantity is
                // read below.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if (bon_preparation <= 0)
                {
                    bd.Cmd.CommandText = "select * from bon_preparation where bp_bon_commande=@bc ";
                    bd.AjouterParam("@bc", bon_commande);
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // On the creation path, an existing slip for this order stops the save before
                    // any insert. The finally block closes the connection.
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("Le bon de préparation associé à la commande " + bon_commande.ToString() + " existe déjà.\nCréation annulée");
                        return false;
                    }

                    bd.Cmd.CommandText = " select case when max(bp_id) is null then 0 else max(bp_id) end as maxid from  bon_preparation";
                    // Same max-plus-one numbering as CreerBonPreparation. The new id is kept in
                    // the field, so the next save takes the update path.
                    bon_preparation = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                    bd.AjouterParam("@bp_id", bon_preparation);
                    bd.Cmd.CommandText = " insert into bon_preparation (bp_id,bp_bon_commande,bp_etat,bp_date) " +
                    " values (@bp_id,@bp_bon_commande,@bp_etat,@bp_date) ";
                }
                else
                {
                    // Update path changes only the state; the order link and the creation date of
                    // an existing slip stay as stored.
                    bd.Cmd.CommandText = " update bon_preparation set bp_etat=@bp_etat " +
                     " where bp_id=@bp_id ";
                }
                bd.AjouterParam("@bp_id", bon_preparation);
                bd.AjouterParam("@bp_bon_commande", bon_commande);
                bd.AjouterParam("@bp_date", DateTime.Today);
                // No selection stores a null state. ChargerBon reads a null state as a slip to
                // rebuild from the order the next time it opens.
                if (etat_comboBox1.SelectedItem != null)
                {
                    bd.AjouterParam("@bp_etat", Convert.ToInt32(etat_comboBox1.SelectedValue));
                }
                else
                {
                    bd.AjouterParam("@bp_etat", DBNull.Value);
                }
                bd.Cmd.ExecuteNonQuery();

                // Remarks are deleted before elements, then both are reinserted from the grid, so
                // the stored slip always mirrors the grid's current rows.
                bd.Cmd.CommandText = " delete from remarque_bon_preparation where rbp_bon=@bp_id ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = " delete from elem_bon_preparation where ebp_bon=@bp_id ";
                bd.Cmd.ExecuteNonQuery();
                bd.AjouterParam("@ebp_dispo", DBNull.Value);
                int i = 0;
                // Only rows with a positive id become elements and advance ordre; blank, SUR
                // MESURE and DIM rows do not. A DIM row with text is saved as a remark under the
                // current @ebp_ordre, which is the ordre of the article just above it.
                foreach (UltraGridRow c in ultraGrid.Rows)
                {
                    if (c.Cells["Id"].Text.Trim().Length > 0 && Convert.ToInt32(c.Cells["Id"].Text) > 0)
                    {
                        i++;
                        bd.AjouterParam("@ebp_ordre", i);
                        bd.AjouterParam("@ebp_art", Convert.ToInt32(c.Cells["ID"].Text));
                        bd.AjouterParam("@ebp_qte", Convert.ToDecimal(c.Cells["QTE"].Text));
                        // A ticked DISPO box is stored as 'M'; an unticked or null box is stored
                        // as null.
                        if (c.Cells["DISPO"].Value != DBNull.Value)
                        {
                            if ((bool)c.Cells["DISPO"].Value)
                            {
                                bd.AjouterParam("@ebp_dispo", "M");
                            }
                            else
                            {
                                bd.AjouterParam("@ebp_dispo", DBNull.Value);
                            }
                        }
                        else
                        {
                            bd.AjouterParam("@ebp_dispo", DBNull.Value);
                        }

                        // A dot in the text becomes a comma before parsing, matching the KeyPress
                        // handler. An empty prepared quantity is saved as 0.
                        if (c.Cells["QTE_PREP"].Text.Trim().Length > 0)
                            bd.AjouterParam("@ebp_qte_prep",
                                Convert.ToDecimal(c.Cells["QTE_PREP"].Text.Replace(".", ",")));
                        else
                            bd.AjouterParam("@ebp_qte_prep", 0);

                        bd.Cmd.CommandText = " insert into  elem_bon_preparation " +
                      "  (ebp_bon,ebp_ordre,ebp_art,ebp_qte,ebp_dispo,ebp_qte_prep) " +
                      " values (@bp_id,@ebp_ordre,@ebp_art,@ebp_qte,@ebp_dispo,@ebp_qte_prep) ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else if (c.Cells["REF"].Text == st_dim && c.Cells["DESIGNATION"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.CommandText = "insert into remarque_bon_preparation " +
                            "(rbp_bon,rbp_ordre,rbp_remarque) values (@bp_id,@ebp_ordre,@rem) ";
                        bd.AjouterParam("@rem",c.Cells["DESIGNATION"].Text.Trim());
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                if (mess)
                    MessageBox.Show("Enregistrement effectué avec succès!");
                return true;

            }
            catch (DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Creates a remainder slip, flagged 'O', holding the part of each article that was not
        /// prepared. QTE 5 with QTE_PREP 3 gives a remainder line of 2, and equal quantities give
        /// no line. The whole creation rolls back if any prepared quantity is empty or larger than
        /// needed. On success creation_reliquat is set, and inside an MDI parent the new slip opens
        /// in its own form.
        /// </summary>
        public bool Reliquat(bool mess)
        {
            // Commits any pending cell edit before the checks, so the quantities read below are
            // the ones on screen.
            ultraGrid.UpdateData();
            if (deja_valid)
            {
                MessageBox.Show("Bon de préparation déjà validé !");
                return false;
            }
            if (creation_reliquat)
            {
                MessageBox.Show("Bon de reliquat déjà créé !");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                bd.Cmd.CommandText = " select case when max(bp_id) is null then 0 else max(bp_id) end as maxid from  bon_preparation";
                // Same max-plus-one id as the other creation paths, read inside this transaction.
                int idpreparation = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                bd.AjouterParam("@bp_id", idpreparation);
                bd.Cmd.CommandText = " insert into bon_preparation (bp_id,bp_bon_commande,bp_etat,bp_date,bp_reliquat) " +
                " values (@bp_id,@bp_bon_commande,@bp_etat,@bp_date,'O') ";
                bd.AjouterParam("@bp_bon_commande", bon_commande);
                bd.AjouterParam("@bp_date", DateTime.Today);
                bd.AjouterParam("@bp_etat", DBNull.Value);
                bd.Cmd.ExecuteNonQuery();

               
                int i = 0;
                Decimal qte = 0;
                Decimal qte_prep = 0;
                foreach (UltraGridRow c in ultraGrid.Rows)
                {
                    // Every row with id text counts, including lines added by AjouterLigne.
                    if (c.Cells["Id"].Text.Trim().Length > 0)
                    {
                        qte = Convert.ToDecimal(Convert.ToDecimal(c.Cells["QTE"].Text));
                        qte_prep = 0;
                        if (c.Cells["QTE_PREP"].Text.Trim().Length > 0)
                        { qte_prep = Convert.ToDecimal(c.Cells["QTE_PREP"].Text.Replace(".",",")); }
                        else
                        {
                            MessageBox.Show("Une ou plusieurs quantités préparées non renseignées !!! Creation reliquat annulée.");
                            bd.Trans.Rollback(); 
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                        // ordre advances only for short articles, so remainder lines are numbered
                        // 1, 2, ... without gaps.
                        if (qte_prep < qte)
                        {
                            i++;
                            bd.AjouterParam("@ebp_ordre", i);
                            bd.AjouterParam("@ebp_art", Convert.ToInt32(c.Cells["ID"].Text));
                            bd.AjouterParam("@ebp_qte", qte - qte_prep);

                            bd.Cmd.CommandText = " insert into  elem_bon_preparation   (ebp_bon,ebp_ordre,ebp_art,ebp_qte) " +
                            " values (@bp_id,@ebp_ordre,@ebp_art,@ebp_qte)";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // An over-prepared article aborts the creation, and the rollback also
                        // removes the lines already inserted for earlier rows.
                        if (qte_prep > qte)
                        {
                            MessageBox.Show("Une ou plusieurs quantités préparées supérieures à la quantité nécessaire !!! Creation reliquat annulée.");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                    }
                    else if (qte_prep < qte && c.Cells["REF"].Text == st_dim && c.Cells["DESIGNATION"].Text.Trim().Length > 0)
                    {
                        // A DIM remark is copied only when the last article row read was short.
                        // qte and qte_prep still hold that row's values, and @ebp_ordre still
                        // names its remainder line.
                        bd.Cmd.CommandText = "insert into remarque_bon_preparation " +
                           "(rbp_bon,rbp_ordre,rbp_remarque) values (@bp_id,@ebp_ordre,@rem) ";
                        bd.AjouterParam("@rem", c.Cells["DESIGNATION"].Text.Trim());
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                creation_reliquat = true;
                if (mess)
                    MessageBox.Show("Création nouveau bon de reliquat effectué avec succès!");

                // This form and the new one stay open side by side. Without an MDI parent the new
                // form is created but not shown.
                FormBonPreparation f = new FormBonPreparation(bon_commande, idpreparation);
                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                    f.Show();
                }
                return true;

            }
            catch (DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Warns when the client's unpaid balance has reached its authorised maximum. With a
        /// positive limit and Impayé at or above it, a Yes/No box appears and No returns false.
        /// With cc_caution 1000, Impayé 1000 warns and 999.99 does not, and a zero limit never
        /// warns. A locked client also sets bloquer; livr adds the delivery question, and errors
        /// return false.
        /// </summary>
        private bool VerifSoldeCautionClient(int numcli, bool livr, ClassBD bd)
        {
            bool b = true;
            try
            {
                // This reads the numcli parameter. Callers pass num_cli right after ChargerInfos
                // has run for this order.
                Class_client_credit cc = new Class_client_credit(numcli, bd, true);
                string msg = "Attention , ce client a un montant autorisé maximum de : " + cc.cc_caution
               + "€.\nHors son solde est de : " + cc.Impayé + "€.\nIl ne devrait pas y avoir de nouvelle préparation hors accord express ...";
                if (livr)
                {
                    msg += "\nÊtes vous sûr(e) de vouloir créer un bon de livraison ??";
                }
                // The lock adds its line to the message and sets bloquer before the box appears,
                // so the form closes when shown whatever the user answers.
                if (cc.cc_caution > 0 && cc.Impayé >= cc.cc_caution)
                {
                    if (cc.cc_verrou == "O")
                    {
                        msg += "\nL'accès est verrouillé, vous ne pouvez pas voir le bon de préparation...";
                        bloquer = true;
                    }
                    if (MessageBox.Show(msg, "SOLDE CLIENT NON AUTORISE",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        b = false;
                    }
                }
                return b;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Turns the slip into a delivery, in this order: reload the client text, caution check,
        /// confirmation, quantity check with row colours, and an optional remainder slip. It then
        /// saves through Enregistrer in its own transaction, and a second transaction marks the
        /// slip validated with state 2, creates the delivery header and copies the prepared lines.
        /// On success the form disposes itself.
        /// </summary>
        public bool ValiderSortie()
        {
            if (deja_valid)
            {
                MessageBox.Show("Bon de préparation déjà validé !");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Refreshes num_cli for this order before the caution check, because another
                // instance may have changed the static since this form loaded.
                ChargerInfos(bon_commande, ref infos);
                if (!VerifSoldeCautionClient(num_cli, true,bd))
                {
                    return false;
                }
                // Validation cannot be undone from this form, since deja_valid blocks every save
                // path once the validation date is stored.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce bon de préparation ? Vous ne pourrez plus revenir dessus !",
                    "CONFIRMATION", MessageBoxButtons.YesNo ) == DialogResult.No)
                {
                    MessageBox.Show("Validation annulée...");
                    return false;
                } 

                bool b = true;
                // Any empty prepared quantity stops validation at once with a red row. Mismatches
                // only clear b and are collected over all rows, each keeping its colour.
                foreach (UltraGridRow c in ultraGrid.Rows)
                {
                    if (c.Cells["Id"].Text.Trim().Length > 0)
                    {
                        Decimal qte = Convert.ToDecimal(c.Cells["QTE"].Text.Replace(".", ","));
                        if (c.Cells["QTE_PREP"].Text.Trim().Length > 0)
                        {
                            Decimal qte_prep;
                            qte_prep = Convert.ToDecimal(c.Cells["QTE_PREP"].Text.Replace(".", ","));
                            if (qte_prep == qte)
                            {
                                c.Appearance.BackColor = coul_qte_ok;
                            }
                            else if (qte_prep > qte)
                            {
                                c.Appearance.BackColor = coul_qte_sup;
                                b = false;
                            }
                            else if (qte_prep < qte)
                            {
                                c.Appearance.BackColor = coul_qte_insuff;
                                b = false;
                            }
                        }
                        else
                        {
                            c.Appearance.BackColor = coul_qte_rien_2;
                            b = false;
                            MessageBox.Show("Une ou plusieurs quantités préparées n'ont pas été remplies , vous devez toutes les remplir !!\nValidation annulée");
                            return false;
                        }
                    }
                }
                if (!b)
                {
                    if (MessageBox.Show("Des articles n'ont pas été préparés en quantité suffisantes, un reliquat sera donc créé avec les articles manquants !!",
                    "CONFIRMATION RELIQUAT", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Validation en bon de livraison annulée...");
                        return false;
                    }
                    // A remainder already made from this form is not made again. Reliquat(false)
                    // skips its success message but still opens the new slip.
                    if (!creation_reliquat)
                    {
                        if (!this.Reliquat(false))
                        {
                            MessageBox.Show("Problème création reliquat , validation en bon de livraison annulée...");
                            return false;
                        }
                    }
                }
                // Enregistrer commits the grid first, so the copy below reads the saved prepared
                // quantities from elem_bon_preparation.
                if (Enregistrer(false))
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // State 2 is the value left out of the combo by ChargerEtats; the validation
                    // date set here is what ChargerBon later reads as already validated.
                    bd.Cmd.CommandText = "update bon_preparation set bp_date_valid=@bp_date_valid,bp_etat=2 where bp_id=@bp_id";
                    bd.AjouterParam("@bp_date_valid", DateTime.Now);
                    bd.AjouterParam("@bp_id", bon_preparation);
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = " insert into bon_livraison_commande (blc_bon_commande) " +
                    " values (@blc_bon_commande) select scope_identity() ";
                    bd.AjouterParam("@blc_bon_commande", bon_commande);
                    // The new delivery id is the identity that its own insert gave.
                    int blc_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.AjouterParam("@blc_id", blc_id);
                    // Lines with a zero prepared quantity are not delivered. The delivered
                    // quantity is ebp_qte_prep, and the ordre and manual flag carry over.
                    bd.Cmd.CommandText = " insert into elem_bon_livraison  (ebl_bon,ebl_ordre,ebl_art,ebl_qte,ebl_dispo) " +
                     " select @blc_id,ebp_ordre,ebp_art,ebp_qte_prep,ebp_dispo  " +
                    "  from elem_bon_preparation where ebp_bon=@bp_id and ebp_qte_prep<>0 ";
                    bd.Cmd.ExecuteNonQuery();

                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                this.Dispose();
                return true;
            }
            catch (DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Deletes the slip row by id after confirmation. Above level 3 it returns with no message,
        /// and a validated slip is refused. The statement targets bon_preparation only.
        /// </summary>
        void Supprimer()
        {
            try
            {
                if (Class_user._niveau > 3)
                {
                    return;
                }

                if (deja_valid)
                {
                    MessageBox.Show("Bon de préparation déjà validé , vous ne pouvez pas le supprimer...");
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce bon de préparation ?", "CONFIRMATION SUPRESSION",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        bd.Cmd.CommandText = " delete from  bon_preparation " +
                      "  where bp_id=@bp_id ";
                        bd.AjouterParam("@bp_id", bon_preparation);
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Suppression effectuée avec succès!");
                    }
                    catch (DbException ex)
                    {
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Prints the grid through the print dialog with a header built from the form title, the
        /// company, the dates and the client text.
        /// </summary>
        void Imprimer()
        {
            try
            {
                // Rebinds the grid each time, although the designer already links the print
                // document to it.
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Set up some margins for the page.
                int margin = 40;
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                // Set up the document's name. Used for the header, and if the print job is canceled it
                // will be displayed in the print spooler.
                ultraGridPrintDocument1.DocumentName =
                    this.Text;

                // Set up the document header.          
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The right header shows today's date, pushed down two lines to sit below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" +
                    Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                // The left header that reaches the printout holds the delivery and fitting dates,
                // then the client block from infos.
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" +
                    "Date livraison : " + dateLivrUltraDateTimeEditor.DateTime.ToShortDateString()+
                    "  -  Date pose : " + datePoseUltraDateTimeEditor1.DateTime.ToShortDateString() + "\n" +infos;

                printDialog1.Document = ultraGridPrintDocument1;

                // Nothing is hidden or recoloured when the dialog is cancelled.
                DialogResult diag = printDialog1.ShowDialog();


                if (diag == DialogResult.OK)
                {
                    // Cost and manual columns are hidden and row colours are reset to white so
                    // they do not print. These changes stay on the grid after printing.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn dispo = ultraGrid.DisplayLayout.Bands[0].Columns["DISPO"];
                    bool hide1 = ultraGrid.DisplayLayout.Bands[0].Columns["REVIENT"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["REVIENT_PREP"].Hidden = true; dispo.Hidden = hide1;

                    foreach (UltraGridRow c in ultraGrid.Rows)
                    {
                        c.Appearance.BackColor = Color.White;
                    }

                    ultraGridPrintDocument1.Print();


                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the state editor modally, then reloads the states so any changes show in the
        /// combo. ChargerEtats also refills dt_tva and the dates.
        /// </summary>
        void Etats()
        {
            try
            {
                FormEtatBon f = new FormEtatBon();
                f.ShowDialog();
                ChargerEtats();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Colours article rows: equal quantities green, over crimson, short orange, and an empty
        /// prepared quantity white. Rows without an id are skipped. Parsing uses the same
        /// dot-to-comma swap as the save paths.
        /// </summary>
        void VerifDispo()
        {
            try
            {
                bool b = true;
                foreach (UltraGridRow c in ultraGrid.Rows)
                {
                    if (c.Cells["Id"].Text.Trim().Length > 0)
                    {
                        Decimal qte = Convert.ToDecimal(c.Cells["QTE"].Text.Replace(".", ","));
                        if (c.Cells["QTE_PREP"].Text.Trim().Length > 0)
                        {
                            Decimal qte_prep = Convert.ToDecimal(c.Cells["QTE_PREP"].Text.Replace(".", ","));
                            if (qte_prep == qte)
                            {
                                c.Appearance.BackColor = coul_qte_ok;
                            }
                            else if (qte_prep > qte)
                            {
                                c.Appearance.BackColor = coul_qte_sup;
                            }
                            else if (qte_prep < qte)
                            {
                                c.Appearance.BackColor = coul_qte_insuff;
                            }
                        }
                        else
                        { c.Appearance.BackColor = coul_qte_rien; }
                    }
                }
                if (!b)
                {
                    non_dispo_ultraButton1.Visible = true;
                }
                else
                {
                    non_dispo_ultraButton1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
       
        /// <summary>
        /// Adds an article chosen in the search form as a new grid row, with DISPO ticked and
        /// REVIENT set to the unit cost. QTE and QTE_PREP stay empty for the user to fill. For
        /// habitat companies the search opens with option_vendable "T". Nothing is stored until
        /// Enregistrer runs.
        /// </summary>
        void AjouterLigne()
        {
                try
                {
                    using  (BraleZo.GestionCommerciale.Form_rech_art_vente f = new Form_rech_art_vente(false))
                    {
                        if (Class_societe._type_societe == "habitat")
                            f.option_vendable = "T";
                        f.Charger_art();
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The article is loaded with true, like the slip loaders, so the same
                            // fields feed REF, DESIGNATION, STOCK and REVIENT.
                            ClassArticle a = new ClassArticle(f.art_id, true);
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            string cmd = " select   fam_libelle  " +
                          " ,(select ray_libelle from rayon where ray_id=art_rayon) as rayon " +
                          " ,(select sray_libelle from sous_rayon where sray_id=" +
                          "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                          " from  article join famille on art_famille=fam_id " +
                           " left join colis_article on ca_art=art_id " +
                          " where art_id=@artid ";

                            bd.Cmd.CommandText = cmd;
                            bd.AjouterParam("@artid", a.art_id);
                            DataTable dtarticle = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dtarticle);
                            DataRow dr = dtarticle.Rows[0];

                            string rayon = dr["rayon"].ToString();
                            if (dr["sous_rayon"].ToString().Trim().Length > 0)
                                rayon += " - " + dr["sous_rayon"].ToString().Trim();
                            UltraDataRow rt = ultraDataSource1.Rows.Add();
                            rt["Id"] = a.art_id;
                            rt["REF"] = a.ref0;
                            rt["DESIGNATION"] = a.libelle_complet;
                            rt["FAMILLE"] = dr["fam_libelle"].ToString();
                            rt["RAYON"] = rayon;
                            rt["STOCK"] = a._art_stk_tot;
                            rt["DISPO"] = true;
                            rt["REVIENT"] = a.art_pruht;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
        }
        /// <summary>
        /// Hands the grid to the column display dialog, which runs modally.
        /// </summary>
        void Colonnes()
        {
            try
            {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes f = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes (ultraGrid);
            
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Evenements

        /// <summary>
        /// KeyPreview is on for the form, so Ctrl+P and Ctrl+S reach this handler even while the
        /// grid has focus. Ctrl+S saves and shows the success message.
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer(true);
                    }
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




        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        private void Valid_sortie_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ValiderSortie();
        }

        

        private void Etats_toolStripButton1_Click(object sender, EventArgs e)
        {
            Etats();
        }
        /// <summary>
        /// All loading happens on Load rather than in the constructors, so the controls exist
        /// before the grid and the combo are filled.
        /// </summary>
        private void FormBonPreparation_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Non_dispo_ultraButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes REVIENT_PREP after a prepared quantity edit: 2.5 prepared of an article with
        /// unit cost 12 gives 30. The article is loaded again on every edit. Rows without an id and
        /// emptied cells are left unchanged.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // QTE PREP UPDATE
                if (e.Cell.Column.Key == "QTE_PREP")
                {
                    if (e.Cell.Row.Cells["Id"].Text.Trim().Length > 0)
                    {
                        if (e.Cell.Text.Length > 0)
                        {
                            ClassArticle a = new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["Id"].Text), false);
                            e.Cell.Row.Cells["REVIENT_PREP"].Value = Convert.ToDecimal(e.Cell.Text) * a.art_pruht;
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
        /// Enter in QTE_PREP moves down to the next row's QTE_PREP, so quantities can be typed down
        /// the column. On the last row a Tab is sent instead.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (ultraGrid.ActiveRow != null)
                    {
                        if (ultraGrid.ActiveCell.Column.Key == "QTE_PREP")
                        {
                            if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                            {
                                ultraGrid.ActiveCell = ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Cells["QTE_PREP"];
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }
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
        /// Non-editable cells are skipped by sending Tab, so activation walks on to the next
        /// editable cell. Editable cells go straight into edit mode.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A typed dot becomes a comma, so quantities are entered with a decimal comma, the same
        /// form the parsing code produces with its own dot-to-comma swap.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// Editing QTE needs confirmation. Answering No cancels the update, and the cell keeps its
        /// value.
        /// </summary>
        private void UltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "QTE")
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier la quantité nécessaire ?", "CONFIRMATION MODIF QUANTIT NECESSAIRE",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ajout_toolStripButton1_Click(object sender, EventArgs e)
        {
            AjouterLigne();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        /// <summary>
        /// Opens the composition view for the same order in a new form, inside the same MDI parent
        /// when there is one.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                FormBonPreparation f = new FormBonPreparation(bon_commande, true);
                if (this.MdiParent != null)
                    f.MdiParent = this.MdiParent;
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the grid's own prompt with one naming the first row to delete (row selection is
        /// single) and defaulting to No. The row leaves the database only when Enregistrer rewrites
        /// the slip.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg= false;
                if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer cette ligne ? \n" + e.Rows[0].Cells["DESIGNATION"].Text +
                    " qté préparée " + e.Rows[0].Cells["QTE_PREP"].Text+ "\nElle sera perdue à jamais si vous enregistrez le Bon ...",
                    "SUPRESSION DANGEREUSE", MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void col_toolStripButton2_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Disposes the form when it becomes visible with bloquer set, so the slip of a locked
        /// client does not stay on screen.
        /// </summary>
        private void FormBonPreparation_VisibleChanged(object sender, EventArgs e)
        {
            try 
            {

                if (this.Visible && bloquer)
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        #endregion
        #endregion

    }
}
