/*
 * Checks a cash register before or during its closing. It lists the day's payments and cash
 * movements in dataGridView1 to work out how much cash should be in the drawer, and lists the
 * other payment modes in dataGridView2. One constructor handles a whole register: it runs
 * consistency, meter-index and sub-register checks, then Charger_elements, Elements_caisse,
 * Apports_cheques_portefeuille and Reports_cheques_portefeuille. The other constructor handles one
 * sub-register: it goes through Controler_index_sous_caisse, Billettage and
 * Charger_elements_sous_caisse. The fields caisse, sous_caisse (-1 for a whole register),
 * tot_caisse, tab and cloture are shared by all these steps. Activated offers the closing once,
 * and FormClosing marks a sub-register as controlled and may print it.
 */
using BraleZo.Utilisateur;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using static BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_controle_caisse : Form
    {
        // 31/10/2019
        public static DateTime date_impaye = Convert.ToDateTime("25/03/2013");
        /// <summary>
        /// num de la caisse en cours de controle
        /// </summary>
        int caisse = 0;
        /// <summary>
        /// Indique si le controle des index doit etre effectué
        /// </summary>
        bool index = false;
        /// <summary>
        /// Dit si c'est une cloture
        /// </summary>
        bool cloture = false;
        /// <summary>
        /// Indique le montant total de la caisse
        /// </summary>
        decimal tot_caisse = 0;
        /// <summary>
        /// boléen de controle de sortie
        /// </summary>
        bool sortie = false;
        /// <summary>
        /// boléen de controle
        /// </summary>
        bool quest = false;
        /// <summary>
        /// montant total de la caisse avant report et appport
        /// </summary>
        decimal tot_caisse_47 = 0;
        /// <summary>
        /// Indique le nombre de produits à suivre
        /// </summary>
        int qte_suivi = 0;
        /// <summary>
        /// Indique qu'on a eu un edit
        /// </summary>
        bool edit = false;
        /// <summary>
        /// Form pour billetage
        /// </summary>
        GestionCommerciale.caisse.outils.Form_billetage_2 bil;
        /// <summary>
        /// La date de fin de la caisse
        /// </summary>
        DateTime date_fin;
        /// <summary>
        /// Indique que l'editon est déja faite
        /// </summary>
        bool deja_imprimer = false;

        /// <summary>
        /// Constructeur pour appel caisse
        /// </summary>
        /// <param name="num_caisse"></param>
        /// <param name="index">controle des index est obligatoire ou pas?</param>
        ///  <param name="cloture">s'agit il d'une cloture ?</param>
        public Form_controle_caisse(int num_caisse, bool index, bool cloture, bool forcer_control)
        {
            // InitializeComponent must come first, because the lines below set properties on
            // designer controls such as panel1, modif_date_toolStripButton1 and the hidden
            // recalculation menu item.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            // Debut suivi

            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("fr-FR");
            // calcul du nb articles à suivre
            qte_suivi = (int)suivi_articleTableAdapter1.ScalarQuery_qte_article_a_controler();

            // FIN suivi



            caisse = num_caisse;
            // The window title takes the register number. The title label gets a fuller text a few
            // lines below.
            Text = "CONTROLE DE LA CAISSE N° " + this.caisse;
            // 31/10/2019
            date_fin = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
            // date_fin must be set before this call, because Jaugeage uses it for the
            // month-boundary reminder. sous_caisse still holds its default -1 here, so Jaugeage's
            // reminder branch (sous_caisse <= 0) is reached.
            Jaugeage();
            // The end date is read three times from the cached caisse table. If no cached row has
            // this cais_id, indexing [0] throws and the exception leaves the constructor, because
            // there is no try block here.
            titre_ultraLabel1.Text = "CONTROLE DE LA CAISSE N° " + caisse + " DU " + Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]).ToLongDateString() + " à " + Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]).ToShortTimeString() + "H";
            // The parameter shadows the field, so every later test of index in this constructor
            // reads the parameter. Only the field keeps it for the rest of the form.
            this.index = index;
            // The designer creates the date-change button hidden. Only the whole-register
            // constructor shows it; the sub-register constructor leaves it hidden.
            modif_date_toolStripButton1.Visible = true;
            // The fuel-quantity recalculation item, hidden by the designer, is shown only to users
            // whose _niveau is below 4.
            if (Class_user._niveau < 4)
            {
                // 31/10/2019
                recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Visible = true;
            }
            // Panel visibility is only adjusted outside a closing; during a closing panel1 keeps
            // its designer visibility. The right test comes second, so it can re-show a panel the
            // level test hid. Example: threshold 3 and user level 5 hide the panel, but
            // ua_caisse_non_clot set to true shows it again.
            if (!cloture)
            {
                // A threshold of 0 or less turns the level test off, so nobody loses the totals
                // panel through this rule.
                if (Class_params._niveau_visu_total_ventes > 0 && Class_user._niveau > Class_params._niveau_visu_total_ventes)
                {
                    panel1.Visible = false;
                }
                if ((bool)tab_droits["ua_caisse_non_clot"])
                {
                    panel1.Visible = true;
                }
            }
            // Runs the static consistency checks. They report anomalies through message boxes, and
            // for a register that is already closed they call Application.Exit.
            Controler_problemes(num_caisse);
            // Both the meter-index check and the sub-register check must pass. Otherwise the form
            // disposes itself, and a caller can see that through IsDisposed before showing it.
            if(Verifier_indexes_caisses())
            {
                // Verifier_sous_caisses only blocks when sub-registers are enabled; it then
                // requires every sub-register of this register to be marked controlled.
                if (Verifier_sous_caisses() == true)
                {
                    // The closing flag is stored only once the checks have passed. Activated reads
                    // it later to decide whether to offer the closing, and Charger_elements can
                    // still reset it.
                    this.cloture = cloture;
                    //charactère de controle 3.0.3.3
                    if (index)
                    {
                        // controle de l'index obligatoire
                        if (Controler_index() == false)
                        {
                            // A cancelled fuel reading or article control ends the form without
                            // loading anything. The early return skips Charger_elements.
                            Dispose();
                            return;
                        }
                    }
                    else
                    {
                        // In station mode, forcer_control or cloture skip the question through
                        // short-circuit evaluation, so the controls run without asking. Otherwise
                        // the user chooses.
                        if (Class_params.station)
                        {
                            // The question box is built only when both forcer_control and cloture
                            // are false.
                            if ((forcer_control || cloture || MessageBox.Show("Voulez vous refaire les contôle des articles sensibles ?", "CONTROLE", MessageBoxButtons.YesNo) == DialogResult.Yes))
                            {
                                if (Controler_index() == false)
                                {
                                    // As in the mandatory branch, cancelling an optional control
                                    // the user asked for also disposes the form.
                                    Dispose();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // en mode magasin on propose que si un article a des contrôles à faire
                            if (qte_suivi > 0)
                            {
                                // In shop mode the offer only appears when qte_suivi, counted at
                                // the start of the constructor, is above zero.
                                if (MessageBox.Show("Voulez vous refaire les contôle des articles sensibles ?", "CONTROLE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    if (Controler_index() == false)
                                    {
                                        Dispose();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // This is reached only when every check and control above succeeded. It shows
                    // the portfolio cheque dialog, fills both grids and checks the gift cheques.
                    Charger_elements();

                }
                else
                    Dispose();
            }
            else
                Dispose();
            }

        /// <summary>
        /// Fixed level threshold used in sub-register mode and when printing. Users whose _niveau
        /// is above 4 have the totals panel hidden, the form closed after printing, and an
        /// automatic printout when closing.
        /// </summary>
        int niveau_visu = 4;

        /// <summary>
        /// Constructeur pour contrôle de sous caisse
        /// </summary>
        public Form_controle_caisse(int num_caisse, int sous_caisse)
        {
            // Same first steps as the other constructor: controls are created before colours and
            // visibility are applied.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            // In this mode neither the consistency checks nor the sub-register checks run.
            // Everything below works on one sub-register of the register.
            caisse = num_caisse;
            // sous_caisse must be set before Jaugeage. With a positive number, Jaugeage skips its
            // reminder branch, which only runs when sous_caisse <= 0.
            this.sous_caisse = sous_caisse;
            // 31/10/2019
            date_fin = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
            // date_fin is set just above, as Jaugeage needs it whenever its reminder branch runs.
            Jaugeage();
            // The fuel recalculation item is unlocked by the same level rule as in the
            // whole-register constructor.
            if (Class_user._niveau < 4)
            {
                // 31/10/2019
                recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Visible = true;
            }
            // Here the fixed niveau_visu (4) is used instead of the company parameter. Example: a
            // user of level 5 (> 4) does not see the totals panel.
            if (niveau_visu > 0 && Class_user._niveau > niveau_visu)
            {
                panel1.Visible = false;
            }
            // A sub-register control window cannot be minimised or maximised.
            MinimizeBox = false;
            MaximizeBox = false;
            Text = "CONTROLE DE LA CAISSE N° " + caisse + " (CONTROLE SOUS CAISSE) ";
            // The title shows the sub-register number first, then the register it belongs to.
            titre_ultraLabel1.Text = "CONTROLE DE LA SOUS CAISSE N° " + sous_caisse + " DE LA CAISSE " + caisse;
            // The movement entries are hidden in this mode. Their handlers open their forms with
            // sub-register 0 and reload the whole-register view through Charger_elements.
            mvts_toolStripDropDownButton1.Visible = false;
            // Drives the rest of the sub-register flow: fuel reading, article control, cash
            // counting and loading. Any of these can dispose the form before it is shown.
            Controler_index_sous_caisse();
        }

        /// <summary>
        /// Finds this register's sales that are charged to a company account and also carry a
        /// payment mode, which Controler_problemes treats as blocking. Returns true when there are
        /// none. On a listed anomaly or on any exception it returns false.
        /// </summary>
        private static bool VerifCompteSocReglement(int caisse)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Rows match when v_imput is set, positive and not the central customer account,
                // v_modp is set, and v_ht is non-zero. Together these make a sale charged to an
                // account that was also paid.
                bd.Cmd.CommandText =
                    "select * from vente where v_caisse=@caisse and " +
                    "v_imput is not null and  " +
                    "v_imput<>@centr " +
                    "and v_imput> 0 and v_modp is not null and v_ht<>0 ";
                // The central customer account number comes from the accounting parameters. Sales
                // imputed to it are not reported.
                bd.AjouterParam("@centr", ComptaPaye.Class_parametres.poste_client_centralisateur);
                bd.AjouterParam("@caisse", caisse);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable t = new DataTable();
                bd.DataAdapter.Fill(t);
                // With no matching rows the method returns true without any message.
                if (t.Rows.Count > 0)
                {
                    string texte = "";
                    foreach (DataRow dr in t.Rows)
                    {
                        DateTime d = Convert.ToDateTime(dr["v_date"]);
                        // Each offending sale adds one line with its label, short date and long
                        // time, formatted by the current culture.
                        texte = texte + "\n" + dr["v_libelle"] + " " + d.ToShortDateString() + " " + d.ToLongTimeString();
                    }
                    // All offending lines are shown in one box, then false tells
                    // Controler_problemes to stop.
                    MessageBox.Show("Les lignes suivantes présentent un problème... elles sont enregistrées en compte société mais présentent un mode de règlement : " +
                                    texte);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and Program.maj, the same way as
                // in every method of this form. The caller then gets false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);                
                return false;
            }
        }

        /// <summary>
        /// Affiche les ventes contre passées
        /// </summary>
        private void VentesContrePassees()
        {
            // Opens the list of reversed sales for this register, without blocking this form.
            try
            {
                // A form that disposed itself while being built is not shown.
                GestionCommerciale.caisse.ventes.FormVisuContrepasse fp = new caisse.ventes.FormVisuContrepasse(caisse);
                if (!fp.IsDisposed)
                {
                    // The list joins the MDI parent only when this form is itself an MDI child;
                    // otherwise it opens as a free window.
                    if (MdiParent != null)
                    {
                        fp.MdiParent = MdiParent;
                    }
                    fp.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Opération changement de mode de reglement annulée!\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Looks for gaps in the sale sequence numbers of each till post. It only runs when the
        /// controle_sequence parameter is on. message1 chooses how a clean result is reported: a
        /// message box (menu entry) or a note in the title (Load).
        /// </summary>
        private void ControlerSequences(bool message1)
        {
            try
            {
                if (societe_parametres.FormParamsDivers.controle_sequence)
                {
                    // With the _import_isis parameter the user can skip the control; answering No
                    // returns before any query.
                    if (Class_params._import_isis)
                    {
                        if (MessageBox.Show("Controle des séquences ?", "Controle des séquences ?", MessageBoxButtons.YesNo) ==
                            DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Missing numbers from all posts are gathered in one list, without the post
                    // they belong to.
                    List<long> sequences_manquantes = new List<long>();
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Each row of compteur supplies one c_poste, and the sequences are checked
                    // separately for each post.
                    bd.Cmd.CommandText = "select * from compteur";
                    DataTable compteurs = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(compteurs);
                    bd.AjouterParam("@caisse", caisse);
                    // The window starts two days before the register's end date, so sales of the
                    // days just before this register are checked along with all sales of the
                    // register itself.
                    bd.AjouterParam("@deb", date_fin.Date.AddDays(-2));
                    foreach (DataRow compteur in compteurs.Rows)
                    {
                        bd.AjouterParam("@poste", compteur["c_poste"]);
                        // Only sales with an agency and a positive v_id_seq are checked, in
                        // ascending order, so gaps show up as jumps between neighbouring rows.
                        bd.Cmd.CommandText = "select v_id_seq from vente where (v_date>=@deb  or v_caisse=@caisse) AND V_agence is not null and v_id_seq>0 and v_poste=@poste order by v_id_seq asc ";
                        DataTable sequences = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(sequences);
                        // Resetting to 0 for each post means the first number of a post is never
                        // compared with anything. Gaps before it are not reported.
                        long precedent = 0;
                        foreach (DataRow seq in sequences.Rows)
                        {
                            long num_seq = Convert.ToInt64(seq["v_id_seq"]);
                            // Gap filling, example: 5, 6, 9 adds 7 and 8. A repeated number such
                            // as 5, 5 adds nothing, because the while condition 6 < 5 is false.
                            if (precedent != 0 && precedent + 1 != num_seq)
                            {
                                while (precedent + 1 < num_seq)
                                {
                                    precedent++;
                                    sequences_manquantes.Add(precedent);
                                }
                            }
                            // Every row moves the reference forward, including the first one.
                            precedent = num_seq;
                        }
                    }
                    // With no gap, the menu entry gets a confirmation box and the automatic run
                    // from Load only appends a note to the title.
                    if (sequences_manquantes.Count == 0)
                    {
                        if (message1)
                        {
                            MessageBox.Show("Controle OK. Pas de sequence manquante dans les ventes. ");
                        }
                        else
                        {
                            Text += " - Controle des sequences des ventes ok";
                        }
                    }
                    else
                    {
                        string texte = "";
                        foreach (long l in sequences_manquantes)
                        {
                            // Numbers are joined with a trailing comma, for example "7,8,".
                            texte += l + ",";
                        }
                        MessageBox.Show("Il manque des sequences : " + texte);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Controle les problemes potentiels d'une caisse avc comptant et non comptant
        /// </summary>
        /// <returns>OK ou pas pour cloturer</returns>
        public static bool Controler_problemes(int caisse)
        {
            // Static, so it can be called with just a register number. Returns false as soon as
            // one blocking anomaly is reported (already closed, sales differ from payments, credit
            // sale with payment, company-account sale with payment) or on any exception. A future
            // end date only warns.
            try
            {
                // The register row is read from the database, not from the cached dataset used by
                // the constructors.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@caisse", caisse);
                bd.Cmd.CommandText = "select * from caisse where cais_id=@caisse";
                DataTable caisses = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(caisses);
                // When no row matches, the closing-state and date checks are skipped and the
                // payment checks below still run.
                if (caisses.Rows.Count > 0)
                {
                    DataRow cais = caisses.Rows[0];
                    // A non-blank cais_date_cloture means the register is already closed. The
                    // whole application then exits, not just this form.
                    if (cais["cais_date_cloture"].ToString().Trim() != "")
                    {
                        MessageBox.Show("Cette caisse a déjà été cloturée !!! Vous ne pouvez pas la cloturer 2 fois !!!");
                        Application.Exit();
                        return false;
                    }
                    // An end date later than today only warns; the method goes on with the other
                    // checks.
                    if (Convert.ToDateTime(cais["cais_fin"]).Date > DateTime.Today)
                    {
                        MessageBox.Show("La date de fin de caisse est supérieure à la date du jour !!! ce n'est pas normal !\nVous devriez modifier la date de la caisse pour la date de fin réelle !");
                    }
                }
                // All payment consistency checks are skipped when _facturation_immediate is on.
                // The method then returns true.
                if (Class_params._facturation_immediate == false)
                {
                    // With _reglement, the total of paid sales (v_ht + v_tva where v_modp is set)
                    // must equal the sum of regl_montant for the register. The CASE turns an empty
                    // SUM into 0, so an empty register compares 0 with 0 and passes.
                    if (Class_params._reglement)
                    {
                        bd.Cmd.CommandText =
                            "select  case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  as comptant from vente where v_modp is not null and v_caisse=@caisse";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable vc = new DataTable();
                        bd.DataAdapter.Fill(vc);
                        decimal total_caisse_vt1 = Convert.ToDecimal(vc.Rows[0]["comptant"]);
                        bd.Cmd.CommandText =
                            "select case when sum(regl_montant) is null then 0 else sum(regl_montant)  end as comptant from reglement where regl_caisse=@caisse";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable reg = new DataTable();
                        bd.DataAdapter.Fill(reg);
                        // The comparison is exact: a difference of 0.01 already blocks.
                        if (Convert.ToDecimal(reg.Rows[0]["comptant"]) != total_caisse_vt1)
                        {
                            MessageBox.Show(
                                "Montant des ventes différent des règlements !\nVeuillez vérifier les lignes saisies et cherchez l'erreur.\nNE CLOTUREZ PAS CETTE CAISSE ! \nPrévenez votre fournisseur pour qu'il puisse corriger cette anomalie");
                            return false;
                        }
                    }
                    // When _client_divers is 0, a paid sale with either a delivery note (v_bl) or
                    // an invoice (v_fac) is an anomaly. Otherwise only a delivery note counts.
                    if (Class_params._client_divers == 0)
                    {
                        bd.Cmd.CommandText =
                            "select * from vente where v_modp is not null and ( v_bl is not null or v_fac is not null) and v_caisse=@caisse";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt_ventes_bl_fac = new DataTable();
                        bd.DataAdapter.Fill(dt_ventes_bl_fac);
                        if (dt_ventes_bl_fac.Rows.Count > 0)
                        {
                            string texte = "";
                            foreach (DataRow dr in dt_ventes_bl_fac.Rows)
                            {
                                // Each anomaly adds a line with the sale's raw date value and its
                                // label.
                                texte = texte + "\n" + dr["v_date"] + " : " + dr["v_libelle"];
                            }
                            MessageBox.Show(
                                "Des ventes à crédit avec règlement ont été trouvées ceci est une anomalie !\n" +
                                texte + "\nNE CLOTUREZ PAS CETTE CAISSE ! \nPrévenez votre fournisseur pour qu'il puisse corriger cette anomalie");
                            return false;
                        }
                    }
                    else
                    {
                        bd.Cmd.CommandText =
                            "select * from vente where v_modp is not null and ( v_bl is not null ) and v_caisse=@caisse";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt_ventes_bl = new DataTable();
                        bd.DataAdapter.Fill(dt_ventes_bl);
                        if (dt_ventes_bl.Rows.Count > 0)
                        {
                            string texte = "";
                            foreach (DataRow dr in dt_ventes_bl.Rows)
                            {
                                texte = texte + "\n" + dr["v_date"] + " : " + dr["v_libelle"];
                            }
                            MessageBox.Show(
                                "Des ventes à crédit avec règlement ont été trouvées ceci est une anomalie !\n" +
                                texte + "\nNE CLOTUREZ PAS CETTE CAISSE ! \nPrévenez votre fournisseur pour qu'il puisse corriger cette anomalie");
                            return false;
                        }
                    }
                    // The company-account check runs last and only in this branch, so it is also
                    // skipped under immediate invoicing.
                    if (VerifCompteSocReglement(caisse) == false)
                        return false;

                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Controle l'index en fonction du parametragr saisi dans parametres
        /// </summary>
        bool Controler_index()
        {
            // Runs the per-register controls in a fixed order: fuel meter readings (station only),
            // then sensitive articles. Any dialog that does not return OK makes it return false,
            // and the caller then disposes the form.
            try
            {
                if (Class_params.station)
                {
                    GestionCommerciale.caisse.Form_releve_carbu form_releve_Carbu =
                        new caisse.Form_releve_carbu(caisse);
                    // Closing the fuel reading dialog any way other than OK ends the control at
                    // once, before the article control.
                    if (form_releve_Carbu.ShowDialog() != DialogResult.OK)
                        return false;
                }
                // When the parameter requires controlling sensitive articles on sales, the article
                // control runs with sub-register 0 and the third argument true, whatever qte_suivi
                // holds.
                if (societe_parametres.FormParamsDivers.controle_art_sensibles_ventes)
                {
                    GestionCommerciale.caisse.Form_controle_article form_controle_article =
                        new caisse.Form_controle_article(caisse, 0, true);
                    if (form_controle_article.ShowDialog() != DialogResult.OK)
                        return false;
                }
                else
                {
                    // 10/02/2020 si les articles sensibles sont à contrôler on passe par le controle de l'article

                    if (qte_suivi > 0)
                    {
                        // Otherwise the plain single-argument overload runs, and only when the
                        // constructor counted articles to follow.
                        GestionCommerciale.caisse.Form_controle_article form_controle_article = new
                            caisse.Form_controle_article(this.caisse);
                        if (form_controle_article.ShowDialog() != DialogResult.OK)
                            return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Controle les index de sous_caisse en fonction du parametrage saisi dans parametres
        /// </summary>
        void Controler_index_sous_caisse()
        {
            // Controls one sub-register and chains into Billettage. The sub-register row is loaded
            // into dt_sc first, because Billettage reads its sc_controle flag.
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from sous_caisse where sc_caisse=@caisse and sc_id=@sous_caisse";
                bd.AjouterParam("@caisse", caisse);
                bd.AjouterParam("@sous_caisse", sous_caisse);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // dt_sc is not cleared, so it relies on this method running only once, from the
                // constructor.
                bd.DataAdapter.Fill(dt_sc);
                // The fuel reading is only asked in station mode from users whose _niveau is below
                // _non_corrige_sous_caisse. Users at or above that level go straight to counting.
                if (Class_params.station && Class_user._niveau < Class_params._non_corrige_sous_caisse)
                {
                    GestionCommerciale.caisse.Form_releve_carbu form_releve_Carbu =
                        new caisse.Form_releve_carbu(caisse, sous_caisse);
                    // After the readings, the sensitive-article control runs with the sub-register
                    // number. Its result is not checked, so counting goes on whatever it returns.
                    if (form_releve_Carbu.ShowDialog() == DialogResult.OK)
                    {
                    if (societe_parametres.FormParamsDivers.controle_art_sensibles_ventes)
                    {
                        GestionCommerciale.caisse.Form_controle_article form_controle_article = new
                            GestionCommerciale.caisse.Form_controle_article(caisse, sous_caisse, true);
                        form_controle_article.ShowDialog();
                    }
                        Billettage();
                        // For these levels the form closes right after counting, so the user never
                        // sees the totals. base.Dispose does not raise FormClosing, so the closing
                        // handler is run first to mark the sub-register controlled.
                        if (Class_params._niv_max_bloc_negatif > 0 && Class_user._niveau >= Class_params._niv_max_bloc_negatif && Class_user._niveau >= Class_params._niv_max_pas_modif_caisse)
                        {
                            edit = true;
                            Form_controle_caisse_FormClosing(this, new FormClosingEventArgs(CloseReason.None, false));
                            base.Dispose();
                        }
                    }
                    else
                    {
                        // Cancelling the fuel readings disposes the form through the base class,
                        // and no counting or loading takes place.
                        base.Dispose();
                    }
                }
                else
                {
                    // Without readings, counting starts directly.
                    Billettage();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs the cash counting for the sub-register and then loads its figures. With
        /// billetage_remise_banque, the float is counted and the bank deposit is entered. Otherwise
        /// the float is counted only under some rules, and the sales cash is counted when
        /// _billetage_auto is on.
        /// </summary>
        void Billettage()
        {
            try
            {
                // gere que la remise en banque doit se faire avec mvt de caisse syst avec source spécifique
                if (societe_parametres.FormParamsDivers.billetage_remise_banque)
                {
                    MessageBox.Show("Vous devez retirer votre fond de caisse !\nPour cela vous aller vous aider du billetage fond de caisse", "VERIFICATION FOND DE CAISSE");
                    // This count uses the float overload (true, 3, "FOND DE CAISSE"). Its result
                    // is not checked before the deposit form opens.
                    caisse.outils.Form_billetage_2 bil1 = new caisse.outils.Form_billetage_2(Class_user._id, caisse, sous_caisse, true, 3, "FOND DE CAISSE");
                    bil1.ShowDialog();
                    // lancer ici la remise out
                    caisse.mvts.Form_versement_banque verstb2 = new caisse.mvts.Form_versement_banque(caisse, false, sous_caisse);
                    verstb2.ShowDialog();
                    Charger_elements_sous_caisse();
                }
                else
                {
                    // The float count is asked when the company type is "vetement" or
                    // _controle_fond_de_caisse is on, and also one of: level 5 or more, no row for
                    // the sub-register, or sc_controle not "O". Example: a level 3 user on a
                    // sub-register already marked "O" is not asked again, a level 6 user is.
                    if ((Class_societe._type_societe == "vetement" || Class_params._controle_fond_de_caisse) 
                        && (Class_user._niveau >= 5 || dt_sc.Rows.Count <= 0 || (dt_sc.Rows[0]["sc_controle"].ToString().Trim().ToUpper() == "O") == false)
                        )
                    {
                        // 2018/09/17 on ne demande le fond de caisse qu'en mode sous caisse si l'utilisateur n'est pas admin
                        MessageBox.Show("Vous devez retirer votre fond de caisse !\nPour cela vous aller vous aider du billetage fond de caisse", "VERIFICATION FOND DE CAISSE");
                        caisse.outils.Form_billetage_2 bil1 =
                            new caisse.outils.Form_billetage_2(Class_user._id, caisse, sous_caisse, true, 3, "FOND DE CAISSE");
                        bil1.ShowDialog();
                        // The float sheet is printed for one company matched by name, or whenever
                        // _controle_fond_de_caisse is on. It is shown before Imprimer is called
                        // and disposed right after.
                        if (Class_societe._nom_courant.ToUpper().Contains("DRAVAZA") || Class_params._controle_fond_de_caisse == true)
                        {
                            bil1.Show();
                            bil1.Imprimer(true, false);
                            bil1.Dispose();
                        }
                        MessageBox.Show("Vous allez maintenant compter le reste des espèces ( sans le fond de caisse ) ",
                            "COMPTAGE DES ESPECES");
                    }
                    // With automatic counting the sales count form is kept in the bil field.
                    // Without it, the figures load directly.
                    if (Class_params._billetage_auto)
                    {
                        bil = new caisse.outils.Form_billetage_2(Class_user._id, caisse, sous_caisse, "", "VENTES");
                        // A counting form that disposed itself while being built leads to no
                        // loading at all.
                        if (!bil.IsDisposed)
                        {
                            // With vente_telecollecte_billetage_auto the figures load whatever the
                            // counting dialog returns.
                            if (societe_parametres.FormParamsDivers.vente_telecollecte_billetage_auto)
                            {
                                bil.ShowDialog();
                                Charger_elements_sous_caisse();
                            }
                            else
                            {
                                // Otherwise only an OK count loads the figures; cancelling the
                                // count closes this form.
                                if (bil.ShowDialog() == DialogResult.OK)
                                {
                                    Charger_elements_sous_caisse();
                                }
                                else
                                {
                                    Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        Charger_elements_sous_caisse();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Procedure pour charger et afficher les éléments de la caisse controlée
        /// </summary>
        void Charger_elements()
        {
            try
            {
                // The portfolio cheque dialog is modal and shown on every call, including each
                // reload after a movement entry.
                Form_reports_cheques_portefeuilles_echus();
                // Rebuilds both grids and the register totals from the database.
                Elements_caisse();
                if (cloture == false)
                {
                    // The F1 hint in the group title is shown outside a closing, in station mode
                    // or when an unknown-article id is set. KeyDown checks the same condition
                    // before opening the corrections.
                    if (Class_params.station || Class_params.id_article_inconnu > 0)
                    {
                        tele_ultraGroupBox1.Text = " F1 pour corriger les telecollectes ";
                    }
                }
                // 1.0.0.92 cheque cadeau à controler quand règlement défini
                if (VerifChequeKdo() == false)
                    cloture = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Verification des cheques cadeau encaissé dans l'onglet « ventes cheques kdo ». 
        /// </summary>
        bool VerifChequeKdo()
        {
            // Compares the payments made with the gift cheque payment mode against the gift
            // cheques returned to this register. It returns false on a mismatch or on an
            // exception, and true when the mode is not set (0 or less).
            try
            {
                if (Class_params._cheq_kdo_reglement > 0)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.AjouterParam("@caisse", caisse);
                    // SUMs are wrapped in CASE so that no rows gives 0 and both sides stay
                    // comparable.
                    bd.Cmd.CommandText = "select case when sum(regl_montant) is null then 0 else sum(regl_montant) end  as mt from reglement  where regl_caisse=@caisse and regl_mode=@mode";
                    // The payment-mode parameter is added after the query text is set; the value
                    // is bound when the command runs.
                    bd.AjouterParam("@mode", Class_params._cheq_kdo_reglement);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable tt = new DataTable();
                    bd.DataAdapter.Fill(tt);
                    decimal regl = Convert.ToDecimal(tt.Rows[0]["mt"]);
                    // Gift cheques are matched by kdo_caisse_retour, the register where they came
                    // back, not by sale.
                    bd.Cmd.CommandText = "select case when sum(kdo_montant) is null then 0 else sum(kdo_montant) end  as mt from cheque_cadeau  where kdo_caisse_retour=@caisse";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_cheques_cadeau = new DataTable();
                    bd.DataAdapter.Fill(dt_cheques_cadeau);
                    decimal kado_enr = Convert.ToDecimal(dt_cheques_cadeau.Rows[0]["mt"]);
                    // The comparison is exact. Example: payments 50.00 and recorded cheques 45.00
                    // give the message and false, so Charger_elements drops the closing flag.
                    if (kado_enr != regl)
                    {
                        MessageBox.Show("Probleme difference entre somme des montants cheque cadeau enregistrés : " + kado_enr + " et montant des reglements de ce type : " + regl + " !\n Cloture annulée ! Veuillez prévenir votre fournisseur !");
                        return false;
                    }
                    // sinon c'est ok
                    return true;
                    
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Procedure pour charger et afficher les éléments de la sous caisse controlée
        /// </summary>
        void Charger_elements_sous_caisse()
        {
            try
            {
                // Refills both grids for the sub-register. The telecollecte group is then labelled
                // or hidden depending on the user's level.
                Elements_sous_caisse();
                if (cloture == false)
                {
                    if (Class_params.station || Class_params.id_article_inconnu > 0)
                    {
                        // The F1 hint is only shown to users who may correct the telecollecte,
                        // that is, whose level is below _non_corrige_sous_caisse.
                        if (Class_user._niveau < Class_params._non_corrige_sous_caisse)
                        {
                            tele_ultraGroupBox1.Text = " F1 pour corriger les telecollectes ";
                        }
                    }
                }

                // 19/10/2018 9 pour empecher pompiste de corriger telecol : cela cree des articles inconnus et positifs : ex CB1
                if ((Class_params._niv_max_pas_modif_caisse > 0 && Class_user._niveau >= Class_params._niv_max_pas_modif_caisse) || Class_user._niveau >= Class_params._non_corrige_sous_caisse)
                {
                    // The whole group is hidden at or above either threshold.
                    // _niv_max_pas_modif_caisse only counts when positive,
                    // _non_corrige_sous_caisse always counts. Example: with
                    // _non_corrige_sous_caisse at 5, a level 6 user does not see the telecollecte.
                    tele_ultraGroupBox1.Visible = false;
                }
            }
            catch (Exception ex)
            {
               ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Affiche les chèques portefeuille reportés des caisses précédentes
        /// </summary>
        void Form_reports_cheques_portefeuilles_echus()
        {
            try
            {
                // Opens the due portfolio cheques dialog modally with true as the second argument.
                // The menu entry opens the same form with false.
                caisse.Form_reports_cheque_portefeuilles_echus frm = new caisse.Form_reports_cheque_portefeuilles_echus(caisse,true);
                if (!frm.IsDisposed)
                {                    
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Procedure à la fois de calcul des apports et des mises à jour correspondantes suivant paramètres et de remplissage du dataGridView
        /// </summary>
        void Apports_cheques_portefeuille()
        {
            // on prend les chèques portefeuille sur la caisse précedente et les chéques échus qui sont reportés à la caisse actuelle
            // ne s'effectue que si les paramètres correspondants sont respectés
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Called from Elements_caisse after the day total, only when carry-overs are enabled.
            // It reads portfolio cheques carried from the previous register and those dealt with
            // on this one, and shows the incoming ones in the grid. It also adds their effect to
            // the tot_caisse field and rewrites this register's generated T/X, T/Z and Z/X
            // movements in one transaction.
            try
            {
                bd.AjouterParam("@caisse", caisse);
                bd.Cmd.CommandText = " select 'A' as code, mc_code,mc_mode_p,sum( mc_montant) as mc_montant ,null as mc_libelle from mvt_caisse  where mc_caisse in " +
                    " (select max(cais_id) from caisse where cais_id<@caisse) and mc_code='Z' and  mc_mode_p='X'  group by mc_code,mc_mode_p   " +
                    " union all " +
                     " select 'B' as code, mc_code,mc_mode_p, mc_montant,mc_libelle from mvt_caisse  where mc_caisse in " +
                    " (select max(cais_id) from caisse where cais_id<@caisse) and mc_code='Z' and  mc_mode_p='Z'   " +
                    " union all "+
                     " select 'I' as code, mc_code,mc_mode_p, mc_montant,mc_libelle from mvt_caisse  where mc_caisse in " +
                    " (select max(cais_id) from caisse where cais_id=@caisse) and mc_code='I' "+
                      " union all "+
                 " select 'D' as code, mc_code,mc_mode_p, sum(mc_montant),null as  mc_libelle from mvt_caisse  where mc_caisse=@caisse  " +
                 " and mc_code='Z' and  mc_mode_p='Z'   group by mc_code,mc_mode_p  "    

                        ;
                DataTable lignes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(lignes);

                // Adds a C row for each T/X movement of this register with reference 99999. Fill
                // appends these to the same table.
                bd.Cmd.CommandText = "   select 'C' as code, mc_code,mc_mode_p, mc_montant,mc_libelle from mvt_caisse  where mc_caisse=@caisse "+
               " and mc_code='T' and  mc_mode_p='X' and mc_ref='99999'  ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(lignes);

                // Fill opened and closed the connection by itself. The transaction needs the
                // connection opened explicitly.
                bd.Cmd.Connection.Open();
                // on supprime les apports et reports à la cloture de la caisse 
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // 26/11/2019 amélioration où on enregistre les code 'T' et 'Z' pas encore faits
                bd.Cmd.CommandText = "delete from mvt_caisse where  mc_caisse=@caisse  and mc_code='T' and  (mc_mode_p='X' or mc_mode_p='Z') and mc_ref is null ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from mvt_caisse where  mc_caisse=@caisse  and mc_code='Z' and  mc_mode_p='X' and mc_ref is null ";
                bd.Cmd.ExecuteNonQuery();
                // on insert les apports et reports qui seront mis à jour sur la caisse d'après
                bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste)";
                // Every column parameter starts as null. The loop and the final inserts only
                // overwrite label, code, mode, amount and reference.
                bd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                bd.AjouterParam("@mc_date_mvt", DateTime.Now);
                bd.AjouterParam("@mc_util", Class_user._id);
                bd.AjouterParam("@mc_libelle", DBNull.Value);
                bd.AjouterParam("@mc_client", DBNull.Value);
                bd.AjouterParam("@mc_montant", DBNull.Value);
                bd.AjouterParam("@mc_mode_p", DBNull.Value);
                bd.AjouterParam("@mc_ref", DBNull.Value);
                bd.AjouterParam("@mc_code", DBNull.Value);
                bd.AjouterParam("@mc_imput_cpt", DBNull.Value);
                bd.AjouterParam("@mc_transf", DBNull.Value);
                bd.AjouterParam("@mc_poste", Class_params.num_poste);
                // Totals for the rows written after the loop: totApport becomes one T/X movement,
                // totReport one Z/X movement.
                decimal totApport = 0;// total des apports de chèques portefeuille
                decimal totReport = 0;// total des reports de chèques
                decimal retrait = 0;
                foreach (DataRow lig in lignes.Rows)
                {
                    switch (lig["code"].ToString())
                    {
                        // The previous register's portfolio cheques come into this one. They count
                        // as cash brought in and, until banked, as an amount carried on again.
                        case "A":
                            // report chèque portefeiulle de caisse precedente    
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport chèques portefeuille : ";
                            totApport += Convert.ToDecimal(lig["mc_montant"]);
                            totReport += Convert.ToDecimal(lig["mc_montant"]);
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["mc_montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["mc_montant"]);
                            break;
                        // Each expired cheque the previous register passed on is written as a T/Z
                        // movement on this register and added to the total. It is not added to
                        // totReport.
                        case "B":
                            // report cheque echu avec saisie manuelle, on l'ajout dans le mvt de caisse et pas en mémoire
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport chèque échu " + lig["mc_libelle"].ToString() + " : ";
                            bd.Cmd.Parameters["@mc_ref"].Value = DBNull.Value;
                            bd.Cmd.Parameters["@mc_libelle"].Value = lig["mc_libelle"].ToString();
                            bd.Cmd.Parameters["@mc_code"].Value = "T";
                            bd.Cmd.Parameters["@mc_mode_p"].Value = "Z";
                            bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(lig["mc_montant"]);
                            bd.Cmd.ExecuteNonQuery();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["mc_montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["mc_montant"]);
                            break;
                        // A C row adds to the carry-over and to the total alike.
                        case "C":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Retrait chèque échu " + lig["mc_libelle"].ToString() + " : ";
                            totReport += Convert.ToDecimal(lig["mc_montant"]);
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["mc_montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["mc_montant"]);
                            retrait += Convert.ToDecimal(lig["mc_montant"]);
                            break;
                        case "D":
                            // report chèque portefeiulle -> impayé de caisse precedente     
                            totReport -= Convert.ToDecimal(lig["mc_montant"]);
                            break;
                        case "I":
                            // chèques portefeuille passés en impayés sur cette caisse
                            totReport -= Convert.ToDecimal(lig["mc_montant"]);
                            break;
                        // Every code of the union has a case, so this row would only appear if the
                        // queries returned an unexpected code.
                        default:
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = " Cas : " + lig["code"].ToString() + " non traité !";
                            break;
                    }
                }
                // Fin des reports
                // report des chèques portefeuilles en cours et encore en caisse
                if (totApport != 0)
                {
                    bd.Cmd.Parameters["@mc_ref"].Value = DBNull.Value;
                    bd.Cmd.Parameters["@mc_libelle"].Value = "App. Chèques portefeuille";
                    bd.Cmd.Parameters["@mc_code"].Value = "T";
                    bd.Cmd.Parameters["@mc_mode_p"].Value = "X";
                    bd.Cmd.Parameters["@mc_montant"].Value = totApport;
                    bd.Cmd.ExecuteNonQuery();
                }

                // The Z/X movement written here has a null reference. Reports_cheques_portefeuille
                // then reads it as "Reports Chèques portefeuille" and subtracts it from the total.
                if (totReport != 0)
                {
                    // report des chèques qui n'ont pas été déposés à caisse precedente
                    bd.Cmd.Parameters["@mc_libelle"].Value = "Rep. Chèques portefeuille";
                    bd.Cmd.Parameters["@mc_code"].Value = "Z";
                    bd.Cmd.Parameters["@mc_mode_p"].Value = "X";
                    bd.Cmd.Parameters["@mc_montant"].Value = totReport;
                    bd.Cmd.ExecuteNonQuery();
                }
                // Both deletes and all inserts are committed together. An exception before this
                // point reaches the catch without a commit.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
            }



            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The finally block closes the connection on both paths, including after the
                // explicit close above.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Procédure de calcul des reports et mises à jour fichiers suivant le paramétrage
        /// </summary>
        void Reports_cheques_portefeuille()
        {
            // Shows this register's carry-overs (Z/X and Z/Z movements) as negative lines and
            // subtracts them from the tot_caisse field. For "meuble" companies it first rewrites
            // the 99999-referenced Z/X movements from the encashed cheques due after the
            // register's end date, so those cheques stay out of the cash to count.
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                // 31/10/2019
                bd.AjouterParam("@fin", date_fin.Date);
                bd.AjouterParam("@caisse", caisse);
                if (Class_societe._type_societe == "meuble")
                {
                    // on empeche les chèques portefeuille datés dans le futur d'etre crédités 18/04/2018
                    try
                    {
                        // Only cheques of this register whose due date is set and later than the
                        // end date are taken.
                        bd.Cmd.CommandText = "select * from cheque_encaiss where ch_caisse=@caisse and ch_date_echeance is not null and ch_date_echeance>@fin";
                        DataTable dt_cheques = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_cheques);

                        // 29/10/2019
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Only the rows this block generates (reference 99999) are removed before
                        // they are rebuilt.
                        bd.Cmd.CommandText = " delete from mvt_caisse where mc_code='Z' and mc_mode_p='X' and mc_ref='99999' and  mc_caisse=@caisse";
                        bd.Cmd.ExecuteNonQuery();
                        // Each row is dated at the register's end date with user 0, post 0, code
                        // Z, mode X and reference 99999. That is the marker Elements_caisse leaves
                        // out of its totals and this method shows as "Mise en chèque
                        // portefeuille".
                        bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@caisse,null,@fin,0,@lib,@ch_client,  @ch_montant,'X',99999,'Z',null,null,0)";
                        bd.AjouterParam("@lib", DBNull.Value);
                        bd.AjouterParam("@ch_client", DBNull.Value);
                        bd.AjouterParam("@ch_montant", DBNull.Value);
                        Hashtable avoir_cheque = new Hashtable();
                        foreach (DataRow ligne in dt_cheques.Rows)
                        {
                            // Example: a 25-character name keeps its first 20 characters.
                            string ch_nom = ligne["ch_nom"].ToString().Trim();
                            // les champ ch_nom peuvent etre trop longs et ne pas inserer on limite à 20
                            if (ch_nom.Length > 20)
                                ch_nom = ch_nom.Substring(0, 20);
                            bd.Cmd.Parameters["@lib"].Value = ch_nom;
                            bd.Cmd.Parameters["@ch_client"].Value = ligne["ch_client"];
                            bd.Cmd.Parameters["@ch_montant"].Value = ligne["ch_montant"];
                            bd.Cmd.ExecuteNonQuery();
                        }
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                    }
                    catch (DbException ex)
                    {
                        // On a database error the transaction is rolled back. Other exceptions are
                        // only logged, and the finally block closes the connection either way.
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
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
                // Runs for every company type. It reads the Z/Z and Z/X movements of this
                // register, including the ones Apports_cheques_portefeuille has just committed.
                bd.Cmd.CommandText = "select mc_code,mc_mode_p, mc_montant,mc_libelle,mc_ref from mvt_caisse  where "+
                    "mc_caisse=@caisse and ((mc_code='Z' and mc_mode_p='Z')  or (mc_code='Z' and mc_mode_p='X' ))"; ;
                 DataTable mvt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(mvt);
                    foreach (DataRow lig in mvt.Rows)
                    {
                        if (lig["mc_mode_p"].ToString() == "X")
                        {
                            // A 99999 reference marks a cheque kept as a portfolio cheque.
                            // Example: 150.00 shows as -150.00 and the total drops by 150.
                            if (lig["mc_ref"].ToString() == "99999")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Mise en chèque portefeuille " + lig["mc_libelle"] + " : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(lig["mc_montant"]) * -1).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse -= Convert.ToDecimal(lig["mc_montant"]);
                            }
                            else
                            {
                                // Z/X movements without that reference are the carry-over written
                                // by Apports_cheques_portefeuille.
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Reports Chèques portefeuille : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(lig["mc_montant"]) * -1).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse -= Convert.ToDecimal(lig["mc_montant"]);    
                            }
         
                        }
                        else
                        {
                            // Z/Z movements are expired cheques passed on to the next register.
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Report chèque échu " + lig["mc_libelle"] + " : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(lig["mc_montant"]) * -1).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["mc_montant"]);
                        }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul des règlements et toutes mises à jour
        /// </summary>
        void Elements_caisse()
        {
            // Rebuilds the whole-register view. Cash and cheque sales, then movements, give the
            // day total. With carry-overs enabled, previous-register amounts, bank deposits,
            // carry-overs, unpaid portfolio cheques and the portfolio reports then give the final
            // amount missing or in excess. Other payment modes fill dataGridView2 three per row.
            try
            {
                // tab is cleared here and again before the second grid is built, so no amount from
                // an earlier load survives.
                tab.Clear();
                dataGridView1.Rows.Clear();
                report_ultraLabel1.Text = "";
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                bd.AjouterParam("@caisse", caisse);
                //28/11/2019 on traite pas les code Z  X dans le tableau des montant pour savoir combien on doit avoir en espèces
                bd.Cmd.CommandText =
                     "select mc_code,mc_mode_p, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse=@caisse "
                   + " and not (mc_code='Z' and mc_mode_p='X' and mc_ref is not null and mc_ref='99999') group by mc_code,mc_mode_p ";
                   

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // This local shadows the field. The field only gets the day total further down,
                // and only when carry-overs are enabled.
                decimal tot_caisse = 0;
                DataTable dt_ventes_modes = new DataTable();
                DataTable dt_reglements_modes = new DataTable();
                // With _reglement, the cash and cheque lines come from payments grouped by mode.
                // Otherwise they come from sales grouped by v_modp. Modes other than 1 and 2 go to
                // dataGridView2 later.
                if (Class_params._reglement)
                {
                    bd.Cmd.CommandText = " select sum(regl_montant) as 'montant',regl_mode from reglement " +
                        " where regl_caisse=@caisse " +
                        " group by regl_mode ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_reglements_modes);
                    foreach (DataRow lig in dt_reglements_modes.Rows)
                    {
                        // Mode "1" is cash and "2" is cheques. Any other mode adds no line here
                        // and does not change the total.
                        if (lig["regl_mode"].ToString().Trim() == "1")
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                        else
                            if (lig["regl_mode"].ToString().Trim().ToUpper() == "2")
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                    }
                }
                else
                {
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_caisse=@caisse group by v_modp";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_ventes_modes);
                    foreach (DataRow lig in dt_ventes_modes.Rows)
                    {
                        if (lig["v_modp"].ToString().Trim() == "1")
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                        else if (lig["v_modp"].ToString().Trim().ToUpper() == "2")
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                    }
                }
                foreach (DataRow lig in dt.Rows)
                {
                    switch (lig["mc_code"].ToString().ToUpper().Trim())
                    {
                        case "F":
                            // 26/08/2019
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements fournisseurs en espèces : ";
                            // The amount is shown negated, so a supplier payment of 100 appears as
                            // -100.00 and lowers the total by 100.
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["montant"]);
                            break;
                        case "E"://clients  espèces

                            // For E, S, B, W, K, X and M, only modes 1 and 2 count towards the
                            // cash total. Their other modes are gathered for dataGridView2 further
                            // down.
                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "S":// cartes station  =>WS vente et kdo cad

                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();

                                // The label depends on the company type: station cards for
                                // "station", gift cards otherwise. The amount is counted the same
                                // way.
                                if ("station" == Class_societe._type_societe)
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en espèces : ";
                                else
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en espèces : ";

                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                if ("station" == Class_societe._type_societe)
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en chèques : ";
                                else
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en chèques: ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "J":
                            dataGridView1.Rows.Add();
                            // J is added as summed, so outgoing entries are expected to be stored
                            // as negative amounts.
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Entrées/Sorties débiteurs/créditeurs divers : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                            break;
                        case "B":

                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "A":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Avance ou Paye salariés en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["montant"]);
                            break;
                        case "L":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt gagnant LOTO en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["montant"]);
                            break;
                        case "P":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport ou prélèvt. associé en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                            break;
                        case "W":// evennement ha
                            if (lig["mc_mode_p"].ToString() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange cheq. portefeuille/Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            if (lig["mc_mode_p"].ToString() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange cheq. portefeuille/Chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "K":// evennement ha
                            if (lig["mc_mode_p"].ToString() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst cheque cadeau/Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            if (lig["mc_mode_p"].ToString() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst cheque cadeau/Chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "X":// evennement ha
                            if (lig["mc_mode_p"].ToString() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst Accompte/Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            if (lig["mc_mode_p"].ToString() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst Accompte/Chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "M"://acomptes clients
                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Accomptes clients crédit en espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Accomptes clients crédit en chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                    }
                }
                // Example day total: cash sales 1000, cheque sales 200 and a supplier payment of
                // 100 give 1100.00.
                dataGridView1.Rows.Add();
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = "=================";
                dataGridView1.Rows.Add();
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL CAISSE DU JOUR : ";
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = tot_caisse.ToString("N", CultureInfo.CurrentCulture);
                dataGridView1.Rows.Add();
                // When sansReport is on, the section below is skipped and the tot_caisse field is
                // not updated by this method.
                if (Class_params.sansReport == false)
                {
                    // From here on the field holds the running balance that Activated checks when
                    // closing.
                    this.tot_caisse = tot_caisse;
                    // s'il y a des chèques portefeuille et des chq retirés
                    Apports_cheques_portefeuille();
                    // Only cash (E or 1) and cheque (C or 2) modes of code T are counted. The T/X
                    // and T/Z rows written by Apports_cheques_portefeuille are already accounted
                    // for there, so they are not counted twice.
                    foreach (DataRow lig in dt.Select("mc_code='T'"))
                    {

                        switch (lig["mc_mode_p"].ToString().Trim().ToUpper())
                        {

                            case "E":
                            case "1":
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. en Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                this.tot_caisse += Convert.ToDecimal(lig["montant"]);
                                break;
                            case "C":
                            case "2":
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport caisse prèc. en Chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                this.tot_caisse += Convert.ToDecimal(lig["montant"]);
                                break;


                        }
                    }
                    // The flags record whether any bank deposit or any cash or cheque carry-over
                    // exists; the warning labels below use them.
                    bool est_rempli_V = false;
                    bool est_rempli_Z = false;
                    // on prend les versements banque déja effectués
                    foreach (DataRow lig in dt.Select("mc_code='V'"))
                    {
                        est_rempli_V = true;
                        switch (lig["mc_mode_p"].ToString().Trim().ToUpper())
                        {
                            case "E":
                            case "1":
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                this.tot_caisse -= Convert.ToDecimal(lig["montant"]);
                                break;
                            case "C":
                            case "2":
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Versements Banque Chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                this.tot_caisse -= Convert.ToDecimal(lig["montant"]);
                                break;
                        }
                    }
                    // Only cash and cheque carry-overs set the flag. Z/X portfolio rows are left
                    // to Reports_cheques_portefeuille.
                    foreach (DataRow lig in dt.Select("mc_code='Z'"))
                    {
                        switch (lig["mc_mode_p"].ToString().Trim().ToUpper())
                        {
                            case "E":
                            case "1":
                                est_rempli_Z = true;
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. en Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                this.tot_caisse -= Convert.ToDecimal(lig["montant"]);
                                break;
                            case "C":
                            case "2":
                                est_rempli_Z = true;
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Report caisse suiv. en Chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                this.tot_caisse -= Convert.ToDecimal(lig["montant"]);
                                break;
                        }
                    }

                    //19/08/2019
                    if (date_fin >= date_impaye) // récupere que les chèques suite à l'implantation de cette fonctionnallitée 25/03/2013
                    {
                        // le code I indique les portefeuilles impayés dont le montant a été déduit à la source dans mvt_caisse
                        foreach (DataRow lig in dt.Select("mc_code='I'"))
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Chèques portefeuille -> Impayés : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = (Convert.ToDecimal(lig["montant"]) * -1).ToString("N", CultureInfo.CurrentCulture);
                            this.tot_caisse -= Convert.ToDecimal(lig["montant"]);
                        }
                    }

                    // Subtracts the portfolio carry-overs last, after all other movements.
                    Reports_cheques_portefeuille();
                    if (est_rempli_V == false && est_rempli_Z == false)
                        sortie = false;
                    else
                        sortie = true;
                    // The final balance is shown after a separator under the day total.
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = "=================";
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL  : ";
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = this.tot_caisse.ToString("N", CultureInfo.CurrentCulture);
                    // This value goes to the closing form as the register balance.
                    tot_caisse_47 = this.tot_caisse;
                    //13/04/2018
                    if (this.tot_caisse >= 0)
                    {
                        tot_ultraLabel1.Text = "IL MANQUE " + this.tot_caisse.ToString("0.00") + " € dans la caisse (Apports > Reports)";
                        // The hint warns about missing carry-overs first, and about missing bank
                        // deposits only when carry-overs exist.
                        if (est_rempli_Z == false)
                            report_ultraLabel1.Text = "NB : Vous n'avez pas enregistré de reports !!";
                        else
                            if (est_rempli_V == false)
                            report_ultraLabel1.Text = "NB : Vous n'avez pas enregistré de versements en banque.";
                    }
                    else
                        tot_ultraLabel1.Text = "IL Y A TROP D'ARGENT dans la caisse : " + (-this.tot_caisse).ToString("0.00") + " € (Apports < Reports)";
                }
                // Credit sales are those without a payment mode that carry an invoice or a
                // delivery note.
                bd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant' from vente where v_caisse=@caisse and v_modp is null and (v_fac is not null or v_bl is not null)  ";
                DataTable dt_ventes_credit = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_ventes_credit);
                dataGridView2.Rows.Clear();
                // j2 is the next free column pair (0, 1 or 2) in dataGridView2.
                int j2 = 0;
                // ventes à crédit
                if (dt_ventes_credit.Rows.Count > 0 && dt_ventes_credit.Rows[0]["montant"].ToString().Trim() != "")
                {
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib1"].Value = "Ventes à crédit : ";
                    dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont1"].Value = Convert.ToDecimal(dt_ventes_credit.Rows[0]["montant"]);
                    // A credit sales line takes the first pair, so the next mode goes into the
                    // second pair of the same row. A SUM over no rows gives a null amount and then
                    // no line.
                    j2 = 1;
                }
                tab.Clear();
                // Payment-mode amounts are gathered from the movement codes that can be paid by
                // other means.
                foreach (DataRow lig in dt.Select("mc_code='E' or mc_code='B'  or mc_code='W' or mc_code='K'  or mc_code='X'  or mc_code='S'  or mc_code='M'"))
                {
                    // Mode "V" is grouped under its own key, which later shows as "VIREMENT".
                    if (lig["mc_mode_p"].ToString().Trim() == "V")
                    {
                        if (!tab.ContainsKey(lig["mc_mode_p"].ToString().Trim()))
                            tab.Add(lig["mc_mode_p"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["mc_mode_p"].ToString().Trim()] = (decimal)tab[lig["mc_mode_p"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                    else
                    {
                        // Cash never goes here. Cheques only go here when vente_telcol_cheque is
                        // on.
                        if (lig["mc_mode_p"].ToString().Trim() != "1")
                        {
                            if (lig["mc_mode_p"].ToString().Trim() != "2" || societe_parametres.FormParamsDivers.vente_telcol_cheque)
                            {
                                // Modes missing from the cached mode_reglement table are dropped,
                                // so the label lookup further down always finds a row.
                                if (Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + lig["mc_mode_p"].ToString().Trim()).Length != 0)
                                {
                                    if (!tab.ContainsKey(lig["mc_mode_p"].ToString().Trim()))
                                        tab.Add(lig["mc_mode_p"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                                    else
                                        tab[lig["mc_mode_p"].ToString().Trim()] = (decimal)tab[lig["mc_mode_p"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                                }

                            }
                        }
                    }
                }
                if (Class_params._reglement)
                {
                    // Sales or payments made with modes other than 1 and 2 are added to the same
                    // keys. Cheques are included when vente_telcol_cheque is on.
                    string filtre_modes = "regl_mode<>1 and regl_mode<>2 and regl_mode is not null";
                    if (societe_parametres.FormParamsDivers.vente_telcol_cheque == true)
                        filtre_modes = "regl_mode<>1  and regl_mode is not null";
                    foreach (DataRow lig in dt_reglements_modes.Select(filtre_modes))
                    {
                        if (!tab.ContainsKey(lig["regl_mode"].ToString().Trim()))
                            tab.Add(lig["regl_mode"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["regl_mode"].ToString().Trim()] = (decimal)tab[lig["regl_mode"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                }
                else
                    foreach (DataRow lig in dt_ventes_modes.Select("v_modp<>1 and v_modp<>2 and v_modp is not null"))
                    {
                        if (!tab.ContainsKey(lig["v_modp"].ToString().Trim()))
                            tab.Add(lig["v_modp"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["v_modp"].ToString().Trim()] = (decimal)tab[lig["v_modp"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                // Hashtable order is not insertion order, so modes can come out in any order.
                // Example with a credit line and modes 3, 4, 5: row 1 holds credit, 3 and 4, row 2
                // holds 5.
                foreach (string j in tab.Keys)
                {
                    switch (j2)
                    {
                        // Only the first column pair adds a new row; pairs 1 and 2 fill the last
                        // row.
                        case 0:
                            dataGridView2.Rows.Add();
                            if (j == "V")
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib1"].Value = "VIREMENT : ";
                            else
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib1"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + j)[0]["mr_libelle"].ToString() + " : ";

                            dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont1"].Value = Convert.ToDecimal(tab[j]);
                            break;
                        case 1:
                            if (j == "V")
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib2"].Value = "VIREMENT : ";
                            else
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib2"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + j)[0]["mr_libelle"].ToString() + " : ";
                            dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont2"].Value = Convert.ToDecimal(tab[j]);
                            break;
                        case 2:
                            if (j == "V")
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib3"].Value = "VIREMENT : ";
                            else
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib3"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + j)[0]["mr_libelle"].ToString() + " : ";
                            dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont3"].Value = Convert.ToDecimal(tab[j]);
                            break;
                    }
                    // After pair 2 the counter returns to 0, so the next mode opens a new row.
                    j2++;
                    if (j2 >= 3)
                        j2 = 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Calcul des mvts et règlements de sous caisses
        /// </summary>
        void Elements_sous_caisse()
        {
            // Sub-register version of Elements_caisse. Everything is filtered on this sub-register
            // and there is no carry-over section. With telecollecte option S or C, the amounts of
            // earlier sub-registers of the same register are added into the payment-mode grid.
            try
            {
                tab.Clear();
                dataGridView1.Rows.Clear();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                bd.AjouterParam("@caisse", caisse);
                bd.AjouterParam("@sous_caisse", sous_caisse);
                // Unlike the whole-register query, Z/X rows with reference 99999 are not left out
                // here. Case Z below decides what to do with them.
                bd.Cmd.CommandText = "select mc_code,mc_mode_p, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse=@caisse and mc_sous_caisse=@sous_caisse group by mc_code,mc_mode_p";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                decimal tot_caisse = 0;
                DataTable dt_ventes_modes = new DataTable();
                DataTable dt_reglements_modes = new DataTable();
                if (Class_params._reglement)
                {
                    // Payments are also grouped by regl_immediat, so one mode can give two lines:
                    // "Règlements" when it is "N", "Ventes" otherwise.
                    bd.Cmd.CommandText = "select sum(regl_montant) as 'montant',regl_mode,regl_immediat from reglement "+
                        "where regl_caisse=@caisse "
                       + "and regl_sous_caisse=@sous_caisse " +
                        " group by regl_mode,regl_immediat ";  // 26/08/2019 pas de v_modp<>3 (AVOIR)
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_reglements_modes);
                    //affichage a additionner des ventes  en cours 18/01/2017
                    if (Class_params.option_telecollecte == "S" || Class_params.option_telecollecte == "C")
                    {   //ajout de la prise de cheques du soir
                        // 26/08/2019 on cherche pas avec la conditon v_agence=0 qui a été enlevée, et de v_modp<>3
                        tabv_modp_sous_cais_prec.Clear();
                        bd.Cmd.CommandText = "select sum(regl_montant) as 'montant',regl_mode as v_modp,regl_immediat from reglement where regl_caisse=@caisse and regl_sous_caisse<@sous_caisse group by regl_mode,regl_immediat";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tabv_modp_sous_cais_prec);
                        // ajout 26/08/2019
                        bd.Cmd.CommandText = "select mc_code,mc_mode_p, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse=@caisse and mc_sous_caisse<@sous_caisse group by mc_code,mc_mode_p";
                        tabmvt_modp_sous_cais_prec.Clear();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tabmvt_modp_sous_cais_prec);
                    }
                    foreach (DataRow lig in dt_reglements_modes.Rows)
                    {
                        if (lig["regl_mode"].ToString().Trim() == "1")
                        {
                            dataGridView1.Rows.Add();
                            if (lig["regl_immediat"].ToString().ToUpper() == "N")
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements en espèces : ";
                            else
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                        else if (lig["regl_mode"].ToString().Trim().ToUpper() == "2")
                        {
                            dataGridView1.Rows.Add();
                            if (lig["regl_immediat"].ToString().ToUpper() == "N")
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements en chèques : ";
                            else
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                    }
                }
                else
                {
                    // 26/08/2019 V_MODP est toujours à null là
                    bd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_caisse=@caisse and v_sous_caisse=@sous_caisse group by v_modp";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_ventes_modes);
                    if (Class_params.option_telecollecte == "S" || Class_params.option_telecollecte == "C")
                    {   
                        tabv_modp_sous_cais_prec.Clear();
                        // Without _reglement, earlier sub-registers' amounts come from sales
                        // grouped by v_modp.
                        bd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant',v_modp from vente where v_caisse=@caisse and v_sous_caisse<@sous_caisse group by v_modp";
                       
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tabv_modp_sous_cais_prec);
                        // ajout 26/08/2019
                        bd.Cmd.CommandText = "select mc_code,mc_mode_p, sum(mc_montant) as 'montant' from mvt_caisse  where mc_caisse=@caisse and mc_sous_caisse<@sous_caisse group by mc_code,mc_mode_p";
                        tabmvt_modp_sous_cais_prec.Clear();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tabmvt_modp_sous_cais_prec);
                    }
                    foreach (DataRow lig in dt_ventes_modes.Rows)
                    {
                        if (lig["v_modp"].ToString().Trim() == "1")
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                        else if (lig["v_modp"].ToString().Trim().ToUpper() == "2")
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Ventes en chèques : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                        }
                    }
                }
                // Same signs as the whole-register switch, plus cases for Z, G, V and a default.
                // Unknown codes show a "non prévu" line without changing the total.
                foreach (DataRow lig in dt.Rows)
                {

                    switch (lig["mc_code"].ToString().ToUpper().Trim())
                    {
                        case "F":
                            // 26/08/2019
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Règlements fournisseurs en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["montant"]);
                            break;
                        case "E"://clients  espèces

                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements clients crédit en chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "S":// cartes station =>WS vente et kdo cad

                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();

                                if ("station" == Class_societe._type_societe)
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en espèces : ";
                                else
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en espèces : ";

                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                if ("station" == Class_societe._type_societe)
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes station en chèques : ";
                                else
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaissements cartes cadeaux en chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "J":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Entrées/Sorties débiteurs/créditeurs divers : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                            break;
                        case "B":

                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt chèque impayé en chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "A":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Avance ou Paye salariés en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["montant"]);
                            break;
                        case "L":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Rembt gagnant LOTO en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse -= Convert.ToDecimal(lig["montant"]);
                            break;
                        case "P":
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Apport ou prélèvt. associé en espèces : ";
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                            tot_caisse += Convert.ToDecimal(lig["montant"]);
                            break;
                        case "W":// evennement ha
                            if (lig["mc_mode_p"].ToString() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange cheq. portefeuille/Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            if (lig["mc_mode_p"].ToString() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Echange cheq. portefeuille/Chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "K":// evennement ha
                            if (lig["mc_mode_p"].ToString() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst cheque cadeau/Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            if (lig["mc_mode_p"].ToString() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst cheque cadeau/Chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        case "X":// evennement ha
                            if (lig["mc_mode_p"].ToString() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst Accompte/Espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            if (lig["mc_mode_p"].ToString() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Encaisst Accompte/Chèque : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        // A Z/X row is only subtracted when _cheq_echeance_billetage is on;
                        // otherwise it is ignored and the cheques stay in the total. Any other Z
                        // mode shows a warning line.
                        case "Z":
                            if (lig["mc_mode_p"].ToString() == "X")// ajout 25/03/2020
                            {
                                // 19/08/2019 pour qu'un chèque portefeuille echû ne soit pas en décompte des espèces à renvoyer
                                // 18/04/2018
                                // 25/06/2018 si on veut laisser chèque portefeuille à verser dans le tiroir caisse on utiliser ce boléen true
                                if (Class_params._cheq_echeance_billetage)
                                {
                                    dataGridView1.Rows.Add();
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Chèques à échéances : ";
                                    dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(-Convert.ToDecimal(lig["montant"])).ToString("N", CultureInfo.CurrentCulture);
                                    tot_caisse -= Convert.ToDecimal(lig["montant"]);
                                }
                            }
                            else
                                if (lig["mc_mode_p"].ToString() != "X")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Code : " + lig["mc_code"] + "avec mode paiement != X non prévu ! ";
                            }
                            break;
                        case "M":
                            if (lig["mc_mode_p"].ToString().Trim() == "1")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Accomptes clients crédit en espèces : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            else if (lig["mc_mode_p"].ToString().Trim() == "2")
                            {
                                dataGridView1.Rows.Add();
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Accomptes clients crédit en chèques : ";
                                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                                tot_caisse += Convert.ToDecimal(lig["montant"]);
                            }
                            break;
                        // G and V add nothing to this list. V rows can still appear in the deposit
                        // section below.
                        case "G":// chèqus cadeau mise en tableau 26/08/2019
                        case "V":// versements bancaires
                            break;
                        default:
                            dataGridView1.Rows.Add();
                            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Code : " + lig["mc_code"] + " non prévu ! ";

                            break;
                    }
                }

                // The sub-register total is shown before any deposit lines, and the deposits do
                // not change it.
                dataGridView1.Rows.Add();
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = "=================";
                dataGridView1.Rows.Add();
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL SOUS CAISSE : ";
                dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = tot_caisse.ToString("N", CultureInfo.CurrentCulture);
                dataGridView1.Rows.Add();
                // versements banque 29/08/2019
                this.tot_caisse = tot_caisse;
                // Deposits and portfolio cheques are listed only with billetage_remise_banque and
                // for users below level 4. They are shown positive and only summed for display.
                if (societe_parametres.FormParamsDivers.billetage_remise_banque && Class_user._niveau<4)
                {
                    decimal tot_caisse_vers = 0;
                   int Nb_tota= 0;
                    foreach (DataRow lig in dt.Select("mc_code='V' and mc_mode_p='1'"))
                    {
                        Nb_tota++;
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Verst Espèces :";
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                        tot_caisse_vers += Convert.ToDecimal(lig["montant"]);
                        
                    }
                    foreach (DataRow lig in dt.Select("mc_code='V' and mc_mode_p='2'"))
                    {
                        Nb_tota++;
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Verst Chèques :";
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                        tot_caisse_vers += Convert.ToDecimal(lig["montant"]);
                        
                    }
                    // 01/07/2018 chèques portefeuille
                    foreach (DataRow lig in dt.Select("mc_code='Z' and mc_mode_p='X'"))
                    {
                        Nb_tota++;
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "Chèq. portefeuille : ";
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = Convert.ToDecimal(lig["montant"]).ToString("N", CultureInfo.CurrentCulture);
                        tot_caisse_vers += Convert.ToDecimal(lig["montant"]);
                    }

                    // A total line only appears with two or more lines. Example: a cash deposit of
                    // 500 and a cheque deposit of 200 give "TOTAL VERSEMENTS" 700.00.
                    if (Nb_tota > 1)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["lib"].Value = "TOTAL VERSEMENTS : ";
                        dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["montant"].Value = tot_caisse_vers.ToString("N", CultureInfo.CurrentCulture);
                    }
                }

                bd.Cmd.CommandText = "select sum(v_ht+v_tva) as 'montant' from vente where v_caisse=@caisse  and v_sous_caisse=@sous_caisse and v_modp is null and (v_fac is not null or v_bl is not null)  ";
                DataTable dt_ventes_credit = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_ventes_credit);
                dataGridView2.Rows.Clear();
                int j2 = 0;
                // ventes à crédit
                if (dt_ventes_credit.Rows.Count > 0)
                {
                    dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib1"].Value = "Ventes à crédit : ";
                    if (dt_ventes_credit.Rows[0]["montant"].ToString().Trim() != "")
                        dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont1"].Value = Convert.ToDecimal(dt_ventes_credit.Rows[0]["montant"]);
                    else
                        dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont1"].Value = 0;
                        j2 = 1;
                }
                tab.Clear();
                // Collects other payment modes as in the whole-register version, limited to this
                // sub-register's movements.
                foreach (DataRow lig in dt.Select("mc_code='E' or mc_code='B' or mc_code='W' or mc_code='K' or mc_code='X'  or mc_code='S' or mc_code='M' "))
                {
                    if (lig["mc_mode_p"].ToString().Trim() == "V")
                    {
                        if (!tab.ContainsKey(lig["mc_mode_p"].ToString().Trim()))
                            tab.Add(lig["mc_mode_p"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["mc_mode_p"].ToString().Trim()] = (decimal)tab[lig["mc_mode_p"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                    else
                    {
                        if (lig["mc_mode_p"].ToString().Trim() != "1") 
                        {
                            if (lig["mc_mode_p"].ToString().Trim() != "2" || societe_parametres.FormParamsDivers.vente_telcol_cheque)
                            {
                                if (Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + lig["mc_mode_p"].ToString().Trim()).Length != 0)
                                {
                                    if (!tab.ContainsKey(lig["mc_mode_p"].ToString().Trim()))
                                        tab.Add(lig["mc_mode_p"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                                    else
                                        tab[lig["mc_mode_p"].ToString().Trim()] = (decimal)tab[lig["mc_mode_p"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                                }

                            }
                        }
                    }
                }
                if (Class_params._reglement)
                {
                    string filtre_modes = "regl_mode<>1 and regl_mode<>2 and regl_mode is not null";
                    if (societe_parametres.FormParamsDivers.vente_telcol_cheque == true)
                        filtre_modes = "regl_mode<>1  and regl_mode is not null";
                    foreach (DataRow lig in dt_reglements_modes.Select(filtre_modes))
                    {
                        if (!tab.ContainsKey(lig["regl_mode"].ToString().Trim()))
                            tab.Add(lig["regl_mode"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["regl_mode"].ToString().Trim()] = (decimal)tab[lig["regl_mode"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                }
                else
                    foreach (DataRow lig in dt_ventes_modes.Select("v_modp<>1 and v_modp<>2 and v_modp is not null"))
                    {
                        if (!tab.ContainsKey(lig["v_modp"].ToString().Trim()))
                            tab.Add(lig["v_modp"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["v_modp"].ToString().Trim()] = (decimal)tab[lig["v_modp"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                // With options S and C the other-mode amounts of earlier sub-registers are added
                // to the same keys, so the grid shows running totals up to this sub-register. This
                // filter lists E, B, W, K, S and M.
                if (Class_params.option_telecollecte == "S" || Class_params.option_telecollecte == "C") //affichage a additionner des ventes  en cours
                {
                    foreach (DataRow lig in tabmvt_modp_sous_cais_prec.Select("mc_code='E' or mc_code='B' or mc_code='W' or mc_code='K' or mc_code='S' or mc_code='M'"))
                    {
                        if (lig["mc_mode_p"].ToString().Trim() == "V")
                        {
                            if (!tab.ContainsKey(lig["mc_mode_p"].ToString().Trim()))
                                tab.Add(lig["mc_mode_p"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                            else
                                tab[lig["mc_mode_p"].ToString().Trim()] = (decimal)tab[lig["mc_mode_p"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                        }
                        else
                        {
                            if (lig["mc_mode_p"].ToString().Trim() != "1")
                            {
                                if (lig["mc_mode_p"].ToString().Trim() != "2" || societe_parametres.FormParamsDivers.vente_telcol_cheque)
                                {
                                    if (Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + lig["mc_mode_p"].ToString().Trim()).Length != 0)
                                    {
                                        if (!tab.ContainsKey(lig["mc_mode_p"].ToString().Trim()))
                                            tab.Add(lig["mc_mode_p"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                                        else
                                            tab[lig["mc_mode_p"].ToString().Trim()] = (decimal)tab[lig["mc_mode_p"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                                    }
                                }
                            }
                        }
                    }
                    // Cheques are included when vente_telcol_cheque is on. The same filter serves
                    // payments and sales through the v_modp alias.
                    string filtre_modes = "v_modp<>1 and v_modp<>2 and v_modp is not null";
                    if (societe_parametres.FormParamsDivers.vente_telcol_cheque == true)
                        filtre_modes = "v_modp<>1  and v_modp is not null";
                    foreach (DataRow lig in tabv_modp_sous_cais_prec.Select(filtre_modes))
                    {
                        if (!tab.ContainsKey(lig["v_modp"].ToString().Trim()))
                            tab.Add(lig["v_modp"].ToString().Trim(), Convert.ToDecimal(lig["montant"]));
                        else
                            tab[lig["v_modp"].ToString().Trim()] = (decimal)tab[lig["v_modp"].ToString().Trim()] + Convert.ToDecimal(lig["montant"]);
                    }
                }
                // Same three-pairs-per-row layout as in Elements_caisse.
                foreach (string j in tab.Keys)
                {
                    switch (j2)
                    {
                        case 0:
                            dataGridView2.Rows.Add();
                            if (j == "V")
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib1"].Value = "VIREMENT : ";
                            else
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib1"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + j)[0]["mr_libelle"].ToString() + " : ";
                            dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont1"].Value = Convert.ToDecimal(tab[j]);
                            break;
                        case 1:
                            if (j == "V")
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib2"].Value = "VIREMENT : ";
                            else
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib2"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + j)[0]["mr_libelle"].ToString() + " : ";
                            dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont2"].Value = Convert.ToDecimal(tab[j]);
                            break;
                        case 2:
                            if (j == "V")
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib3"].Value = "VIREMENT : ";
                            else
                                dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["lib3"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + j)[0]["mr_libelle"].ToString() + " : ";
                            dataGridView2.Rows[dataGridView2.RowCount - 1].Cells["mont3"].Value = Convert.ToDecimal(tab[j]);
                            break;
                    }
                    j2++;
                    if (j2 >= 3)
                        j2 = 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Procédure de maj de sous caisses
        /// </summary>
        /// <returns></returns>
        bool Maj_sous_caisse(bool num_impr)
        {
            //ajout num_impr et ajout dans la base de données
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            // Marks the sub-register as controlled ('O'). When num_impr is true it also increments
            // sc_num_impression, where null becomes 1. The cached sous_caisse table is then
            // reloaded. Returns false if any step throws.
            try
            {
                // This is the default text; it counts one more printout on top of the flag.
                bd.Cmd.CommandText = "update sous_caisse set sc_controle='O' , sc_num_impression=case when sc_num_impression is null then 1 else  sc_num_impression+1 end  where sc_caisse=" + caisse + " and sc_id=" + sous_caisse + "";
                if (!num_impr)
                {
                    // Without a printout only the flag is set, and the counter keeps its value.
                    bd.Cmd.CommandText = "update sous_caisse set sc_controle='O'   where sc_caisse=" + caisse + " and sc_id=" + sous_caisse + "";
                }
                bd.Cmd.Connection.Open();
                // ChargerUtilCour is called with the current user's id on the open connection
                // before the update runs.
                ClassBD.ChargerUtilCour(bd,Class_user._id);
                 bd.Cmd.ExecuteNonQuery();                
               // The cached table is refilled so that Verifier_sous_caisses and other screens see
               // the new flag.
               Class_params.data.sous_caisseTableAdapter1.Fill(Class_params.data.gestion_comm1.sous_caisse);
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // The connection is closed in the finally block on both paths.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// controle des index
        /// </summary>
        /// <returns></returns>
        bool Verifier_indexes_caisses()
        {
            // si index caisse on controle           
            if (Class_params.station)
            {
                // Only in station mode with index_litrage "I" must the previous register have
                // meter indexes. Any other setting returns true.
                try
                {
                    if (Class_params.index_litrage == "I")
                    {
                        ClassBD bd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                        // The previous register is the highest cais_id below this one.
                        bd1.Cmd.CommandText = "select max(cais_id) from caisse where cais_id<@caisse";
                        bd1.AjouterParam("@caisse", caisse);
                        bd1.Cmd.Connection.Open();
                        int last_caisse = Convert.ToInt32(bd1.Cmd.ExecuteScalar());
                        bd1.Cmd.Connection.Close();
                        // Fills the shared cached indice_CARBURANT table with the previous
                        // register's rows.
                        Class_params.data.indice_CARBURANTTableAdapter1.FillBycaisse(Class_params.data.gestion_comm1.indice_CARBURANT,last_caisse);
                        bool b = false;
                        foreach (DataRow lig in Class_params.data.gestion_comm1.indice_CARBURANT.Rows)
                        {
                            // One row with either index set is enough. An empty table counts as
                            // missing indexes.
                            if (lig["ic_index1"].ToString().Trim() != "" || lig["ic_index2"].ToString().Trim() != "")
                                b = true;
                        }
                        if (!b)
                        {
                            // The box only offers OK, so it always returns OK and the method
                            // returns false.
                            if (MessageBox.Show("Vous n'avez pas rentré les index de la caisse précedente ! Vous ne pouvez donc pas controler cette caisse !\nCommencez par controler et cloturer les caisses précédentes avant celle ci !", "ABANDON", MessageBoxButtons.OK) == DialogResult.OK)
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
            }
            return true; ;
        }

        /// <summary>
        /// On controle que toutes les sous caisses d'une caisses sont controlées
        /// </summary>
        /// <returns></returns>
        bool Verifier_sous_caisses()
        {
            // Refuses the register control while any of its sub-registers is not marked
            // controlled. This only applies when option_sous_caisse is set and not "N"; otherwise
            // it returns true.
            try
            {
                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                {
                    // Refills the cached sous_caisse table with this register's sub-registers
                    // only.
                    Class_params.data.sous_caisseTableAdapter1.FillBy_caisse(Class_params.data.gestion_comm1.sous_caisse, caisse);
                    // A register without any sub-register is refused too.
                    if (Class_params.data.gestion_comm1.sous_caisse.Rows.Count == 0)
                    {
                        MessageBox.Show("Pas de sous caisse ouverte !");
                        return false;
                    }
                    bool b = true;
                    // All uncontrolled sub-registers are reported one box each, in sc_id order,
                    // before the method returns false.
                    foreach (DataRow lig in Class_params.data.gestion_comm1.sous_caisse.Select("1=1", "sc_id asc"))
                    {
                        if (lig["sc_controle"].ToString().Trim() != "O")
                        {
                            b = false;
                            // The message names the sub-register's user from the cached
                            // utilisateur table. A missing user makes [0] throw, and the catch
                            // returns false.
                            MessageBox.Show("La sous caisse n° " + lig["sc_id"] + " de " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + lig["sc_util"])[0]["util_login"] + " n' a pas été controlée ! Vous devez le faire d'abord !", "SOUS CAISSE NON CONTROLEE DETECTEE");
                        }
                    }
                    if (!b)
                        return false;
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// procedure d'impression
        /// </summary>
        /// <param name="apercu">aperçu ou impression direct</param>
        void Imprimer(bool apercu)
        {
            // Prints the control documents or only shows them. apercu_seul stays true (print)
            // unless a user below level 4, calling with apercu true, answers Yes to "preview
            // only". Some lists are printed whichever answer is given.
            try
            {
                // true means each form is printed and disposed; false means it is only shown.
                bool apercu_seul = true;  // 19/10/2020 pb impression => imprimer mais sans editer de PDF
                // The non-short-circuit & evaluates both sides, which only read values here. Both
                // must be true for the question to appear.
                if (Class_user._niveau <4 & apercu) // 19/10/2020  
                {
                    if (MessageBox.Show("Voulez vous avoir un aperçu uniquement ?", "APERCU ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        apercu_seul = false;
                    }
                }
                // -1 asks the edit forms for the whole register; a positive value selects that
                // sub-register.
                int i_sous_caisse = -1;
                if (sous_caisse > 0)
                {
                    i_sous_caisse = sous_caisse;

                }
                // With this parameter the sales count sheet is rebuilt, printed and hidden. The
                // second argument passed to Imprimer is then always false.
                if (societe_parametres.FormParamsDivers.vente_telecollecte_billetage_auto)
                {
                    bil = new caisse.outils.Form_billetage_2(Class_user._id, caisse, sous_caisse, "", "VENTES");
                    bil.Show();
                    bil.Imprimer(false, !societe_parametres.FormParamsDivers.vente_telecollecte_billetage_auto);
                    bil.Hide();
                }
                    caisse.controle.Form_edit_controle edit;
                    
                    edit= new caisse.controle.Form_edit_controle (caisse,i_sous_caisse);

                // The control edit is shown first and then printed and disposed only when
                // printing.
                edit.Show();
                    if (apercu_seul) { edit.Imprimer(true);edit.Dispose(); }

                    caisse.controle.Form_stats_fam_vente_caisse stats;
                     stats = new caisse.controle.Form_stats_fam_vente_caisse(caisse, i_sous_caisse);
                    // The sales statistics form is skipped if it disposed itself while being
                    // built.
                    if (!stats.IsDisposed){ stats.Show(); if (apercu_seul) {stats.Imprimer(true); stats.Dispose(); } }

 
                // Set before the optional Close, so FormClosing does not print a second time.
                deja_imprimer = true;
                // Users above niveau_visu get the form closed right after printing.
                if (Class_user._niveau > niveau_visu)
                {
                    Close();
                }
                // cette impression  directe pour les meubles pourquoi pas un choix
                if (Class_societe._type_societe == "meuble" && sous_caisse > 0)
                {
                    // affichage liste ventes comptant check //
                    meuble.FormListeVenteNegatives listCheck = new meuble.FormListeVenteNegatives(caisse, sous_caisse);
                    listCheck.Show();
                    if (apercu_seul)
                    {
                        listCheck.Imprimer(false);
                        listCheck.Dispose();
                    }

                    // affichage recap des factures
                    caisse.meuble.Form_recap_fac_vente_caisse recap = new caisse.meuble.Form_recap_fac_vente_caisse(caisse, sous_caisse);
                    recap.Show();
                    if (apercu_seul)
                    {
                        recap.Imprimer();
                        recap.Dispose();
                    }
                    // affichage de la liste des chèques portefeuille achetés par échange
                    caisse.controle.Form_liste_echange_portefeuille echange = new caisse.controle.Form_liste_echange_portefeuille(caisse, sous_caisse);
                    echange.Show();
                    if (apercu_seul)
                    {
                        echange.Imprimer();
                        echange.Dispose();
                    }
                    //09/09/2018 ajout
                    // liste des chèques à verser à la banque
                    caisse.controle.Form_liste_cheques_a_verser chs_verser = new caisse.controle.Form_liste_cheques_a_verser(caisse, false);
                    if (!chs_verser.IsDisposed)
                    {
                        chs_verser.Show();
                    }
                    
                    
                    //liste des mise en impayé 
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                    // Reads the sub-register row for its start time.
                    bd.Cmd.CommandText = "select * from sous_caisse where sc_caisse=" + caisse + "and sc_id=" + sous_caisse + "";
                    DataTable dt_sous_caisse = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_sous_caisse);
                    DateTime hdeb = Convert.ToDateTime("01/01/2000");
                    foreach (DataRow lig in dt_sous_caisse.Rows)
                    {
                        hdeb = Convert.ToDateTime(lig["sc_hdeb"]);
                    }

                    caisse.controle.Form_liste_mise_impaye mise_ipaye;
                    mise_ipaye = new caisse.controle.Form_liste_mise_impaye(caisse, sous_caisse);
                    // The unpaid list is printed and disposed without being shown, whatever the
                    // preview choice.
                    if (!mise_ipaye.IsDisposed)
                    {
                        mise_ipaye.Imprimer();
                        mise_ipaye.Dispose();
                    }

                    caisse.meuble.Form_liste_liv_mag liv;
                     liv = new caisse.meuble.Form_liste_liv_mag(caisse, false );
                    if (!liv.IsDisposed)
                    {
                        liv.Show();
                        // The store delivery list is printed whatever the preview choice, unless
                        // the form disposed itself when shown.
                        if (!liv.IsDisposed)
                        {
                            liv.Imprimer();
                            liv.Dispose();
                        }

                    }
                }
                // The station-card payments list is only printed when printing was chosen and a
                // card payment mode is set.
                if (apercu_seul && Class_params._carte_station_mode_regl > 0)
                {
                    clients.carte_station.Form_liste_reglement_carte_station regl = new clients.carte_station.Form_liste_reglement_carte_station(this.caisse, sous_caisse);
                    if (!regl.IsDisposed)
                    {
                        regl.Show();
                        regl.Imprimer(true); // 19/10/2020
                        regl.Dispose();
                    }
                }
                // affichage de la liste des articles meubles à charger à partir du magasin si multi stock au départ
                if (Class_params._multi_stock_vente)
                {
                    caisse.meuble.Form_liste_meuble_mag_a_livrer stock_mag = new caisse.meuble.Form_liste_meuble_mag_a_livrer(this.caisse);
                    if (!stock_mag.IsDisposed)
                    {
                        stock_mag.Show();
                        stock_mag.BringToFront();
                    }
                //030220
                    caisse.controle.Form_liste_facs_vente_caisse  fact;
                    fact = new caisse.controle.Form_liste_facs_vente_caisse(caisse, sous_caisse);
                    if (!fact.IsDisposed)
                    {
                        fact.Show();
                        fact.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Modification de la date de la caisse en cours 31/10/2019
        /// </summary>
        void Modifier_date()
        {
            // Changes the register's date through a modal form. On success the form disposes
            // itself, so figures based on the old date are not shown any longer.
            try
            {
                caisse.controle.Form_modif_date_caisse del = new caisse.controle.Form_modif_date_caisse
                    (caisse);
                // IsDisposed is checked first, so ShowDialog is never called on a disposed form.
                if (!del.IsDisposed && del.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("Modification de la date enregistrée avec succès !  Veuillez relancer le logiciel pour rafraichir les informations affichées ");
                    // on quitte
                    Dispose();
                }              
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Visualisation des mouvements en caisse
        /// </summary>
        void Mvts()
        {
            try
            {
                // Opens the register movements without blocking this form and brings them to the
                // front.
                caisse.Form_visu_mvt vmv = new caisse.Form_visu_mvt(caisse, false);
                if (!vmv.IsDisposed)
                {
                    vmv.Show();
                    vmv.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// visu des règlements fournisseurs
        /// </summary>
        void Reglements_fournisseurs()
        {
            try
            {
                // "F" restricts the movement list to supplier payments. sous_caisse is -1 in
                // whole-register mode.
                caisse.Form_visu_mvt vmv = new caisse.Form_visu_mvt(caisse, false, "F", sous_caisse);
                if (!vmv.IsDisposed)
                {
                    vmv.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Cheques()
        {
            try
            {
                // Opens the list of cheques to bank with true as the second argument. Imprimer
                // opens the same form with false.
                GestionCommerciale.caisse.controle.Form_liste_cheques_a_verser ch = new caisse.controle.Form_liste_cheques_a_verser(caisse, true);
                if (!ch.IsDisposed)
                {
                    ch.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// rapel obligatoire du jaugeage et autres
        /// </summary>
        void Jaugeage()
        {
            // Shows reminders before a register control. Sub-registers and "meuble" companies get
            // none. For "station", when the latest parametrage row sets param_rappel_jaugeage to
            // 1, it warns when no gauging exists since yesterday and, at a month boundary, reminds
            // about the supplier documents.
            try
            {

                ClassBD bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                try
                {
                    // The sub-register constructor sets sous_caisse first, so this is only reached
                    // for a whole register or sub-register 0.
                    if (sous_caisse <= 0)
                    {
                        try
                        {
                            if (Class_societe._type_societe=="meuble")
                            {
                                // pas de jaugeage pour les meubles

                            }
                            else
                                    if (Class_societe._type_societe == "station")
                            {
                                // Only the most recent parametrage row is read.
                                bd2.Cmd.CommandText = "select * from parametrage where param_id in (select max(param_id) from parametrage) ";
                                bd2.DataAdapter.SelectCommand = bd2.Cmd;
                                DataTable dt_param = new DataTable();
                                bd2.DataAdapter.Fill(dt_param);
                                // 100 is the default when the parameter is blank. Only the value 1
                                // triggers the reminders below.
                                int nb = 100;
                                foreach (DataRow lig in dt_param.Rows)
                                {
                                    if (lig["param_rappel_jaugeage"].ToString().Trim() != "")
                                        nb = Convert.ToInt32(lig["param_rappel_jaugeage"]);
                                }
                                if (nb == 1)
                                {
                                    bd2.Cmd.CommandText = "select max(jaug_date) from jaugeage";
                                    bd2.Cmd.Connection.Open();
                                    DateTime date_ = Convert.ToDateTime("01/01/2000");
                                    try
                                    {

                                        // With no gauging at all the scalar is DBNull. The
                                        // conversion throws, the empty catch keeps the default
                                        // date, and the reminder appears.
                                        date_ = Convert.ToDateTime(bd2.Cmd.ExecuteScalar());
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // Example: last gauging yesterday means today >= yesterday + 1
                                    // and the reminder shows; a gauging today does not.
                                    if (DateTime.Today >= date_.AddDays(nb))
                                    {
                                        MessageBox.Show("JAUGEAGE CARBURANTS OBLIGATOIRE A FAIRE ! ");
                                    }
                                    // tous les 01 du mois
                                    // 31/10/2019
                                    if (date_fin.Day == 1 || date_fin.AddDays(1).Day == 1)
                                    {
                                        MessageBox.Show("N'oubliez pas d'envoyer les documents demandés par votre pétrolier à celui-ci !\n" +
                                           "- Stocks : Carburants : Variations de stock (IRL)  \n" +
                                           " et/ou \n" +
                                           "- Stats : Marges bénéficiaires : Non Fuel Report\n- etc...");
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                }
                finally
                {
                    // The connection opened for the scalar query is closed in every case.
                    bd2.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// visu des cartes station en règlement 
        /// </summary>
        void Reglements_cartes_station()
        {
            try
            {
                // Station-card payments are only listed when a card payment mode is set.
                if (Class_params._carte_station_mode_regl > 0)
                {
                    clients.carte_station.Form_liste_reglement_carte_station regl = new
                        clients.carte_station.Form_liste_reglement_carte_station(caisse, sous_caisse);
                    if (!regl.IsDisposed)
                    {
                        regl.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void RecalculerQteCarbu()
        {
            try
            {
                // The recalculation gets the sub-register, but the reload afterwards is always the
                // whole-register Charger_elements, which also shows the portfolio cheque dialog
                // again.
                GestionCommerciale.caisse.ventes.FormRecalculQteCarburantCaisse rec = new caisse.ventes.FormRecalculQteCarburantCaisse(caisse, sous_caisse);
                rec.ShowDialog();
                Charger_elements();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void DiffSousCaisses()
        {
            try
            {
                // Lists sub-register differences for the register; it takes no sub-register
                // number.
                GestionCommerciale.caisse.controle.FormListeSouscaisseDiff FormListeSouscaisseDiff = new caisse.controle.FormListeSouscaisseDiff(caisse);
                FormListeSouscaisseDiff.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void ListeCompteSociete()
        {
            try
            {
                // Lists company accounts for the register and sub-register (-1 when controlling a
                // whole register).
                GestionCommerciale.caisse.controle.FormListeCompteSociete comptes = new caisse.controle.FormListeCompteSociete(caisse, sous_caisse);
                comptes.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void PAssageClientsFideles()
        {
            try
            {
                // Lists loyal customer visits for the register and sub-register.
                GestionCommerciale.caisse.controle.FormListePAssageClientsFideles passages = new caisse.controle.FormListePAssageClientsFideles(caisse, sous_caisse);
                passages.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void AfficherChequesKdo()
        {
            try
            {
                // Lists gift cheques cashed for the register and sub-register.
                GestionCommerciale.divers.Form_liste_cheque_cadeau_controle kdos = new
                    divers.Form_liste_cheque_cadeau_controle(caisse, sous_caisse);
                kdos.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region **************************************************** Evenements

        /// <summary>
        /// Escape pour fermer F1 pour corriger les telecollectes
        /// </summary>
        private void Form_controle_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form even when a grid has
            // focus.
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    // F1 uses the same condition as the hint in the group title (station or an
                    // unknown-article id).
                    if (Class_params.station || Class_params.id_article_inconnu > 0)
                    {
                        // Short-circuit evaluation means the corrections form is only created for
                        // users below both level thresholds. It receives tab by reference, so it
                        // works on the amounts shown in dataGridView2.
                        if (!(Class_user._niveau >= Class_params._niv_max_pas_modif_caisse) &&
                            !(Class_user._niveau >= Class_params._non_corrige_sous_caisse) &&
                            new GestionCommerciale.caisse.Form_telecollectes(caisse, sous_caisse, ref tab).ShowDialog() ==
                            DialogResult.OK)
                        {
                            // After an OK, the view matching the mode is reloaded. The return
                            // keeps a sub-register from also loading the whole register.
                            if (sous_caisse > 0)
                            {
                                Charger_elements_sous_caisse();
                                return;
                            }
                            Charger_elements();
                        }
                    }
                }
                else
                    if (e.KeyCode == Keys.P && e.Control)
                {
                    Imprimer(true);
                }
                else
                    if (e.KeyCode == Keys.Escape)
                {
                    // edit makes FormClosing run its sub-register handling whatever close reason
                    // it gets.
                    edit = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Propose la cloture de la caisse à l'activation de la fenetre
        /// </summary>
        private void Form_controle_caisse_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the window gets focus. quest makes the closing offer
            // happen only once per form, and only when cloture is still true.
            try
            {
                // Cloture de caisse
                if (cloture && quest == false)
                {
                    quest = true;
                    // Up to 2 of excess is tolerated. Example: -1.50 goes on, -3 refuses the
                    // closing.
                    if (tot_caisse < -2)
                    {
                        MessageBox.Show("Il y a trop d'argent dans la caisse ! Vous ne pouvez pas la cloturer !");
                    }
                    else
                    {
                        // A shortage of 50 or less is accepted without a question. Above that the
                        // user must confirm, and No is the default button. Example: 30 goes
                        // straight to the closing confirmation, 80 asks first.
                        if (tot_caisse <= 50 || MessageBox.Show("Il manque : " + tot_caisse + " € dans la caisse !\nVoulez vous la cloturer quand même ?", "MANQUE EN CAISSE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {     // edit tous                          
                            if (MessageBox.Show("Voulez vous cloturer cette caisse ?\nN'oubliez pas d'insérer le support de sauvegarde", "CONFIRMATION : INSEREZ SUPPORT DE SAUVEGARDE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            // procedure de cloture de caisse SANS VISU SELON CHOIX TILISATEUR
                            {
                                // The closing form receives the final balance kept in
                                // tot_caisse_47. Only an OK result leads to printing and disposal.
                                if (new Form_cloture_caisse(caisse, tot_caisse_47).ShowDialog() == DialogResult.OK)
                                {
                                    // 21/08/2019 nouv param _imprimer_edition_controle
                                    if (societe_parametres.FormParamsDivers.controle_non_imprime == false )
                                    {
                                        // With edit_cloture_auto the detail prints without asking;
                                        // otherwise the user is asked.
                                        if (Class_params.edit_cloture_auto)
                                            {
                                            Imprimer(false);
                                        }
                                        else
                                        {
                                            if (MessageBox.Show("Voulez vous éditer le détail de la caisse ?", "EDITION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                Imprimer(false);
                                            }
                                        }
                                    }                           
                                    // The form is disposed after a confirmed closing, whether or
                                    // not anything was printed.
                                    Dispose();
                                }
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
        /// Valide la sous caisse et imprime le controle à la fermeture
        /// </summary>
        private void Form_controle_caisse_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on a user close or when edit is set. In sub-register mode it marks the
            // sub-register controlled and, for users above niveau_visu who have not printed yet,
            // prints the control or builds the edit without printing.
            try
            {
                if (e.CloseReason == CloseReason.UserClosing || edit)
                {
                    // A whole register keeps sous_caisse at -1, so this block only runs in
                    // sub-register mode.
                    if (sous_caisse >= 0)
                    {
                        // The printout counter is only increased when sub-register printing is not
                        // turned off.
                        Maj_sous_caisse(!societe_parametres.FormParamsDivers.controle_ne_pas_imprimer_sous_caisse);
                        // deja_imprimer, set by Imprimer, avoids a second printout for the same
                        // control.
                        if (Class_user._niveau > niveau_visu && deja_imprimer == false)
                        {
                            if (!societe_parametres.FormParamsDivers.controle_ne_pas_imprimer_sous_caisse)
                            {
                                Imprimer(false);
                            }
                            else
                            {
                                // edition pdf interne
                                int i_sous_caisse = -1;
                                if (sous_caisse > 0)
                                {
                                    i_sous_caisse = sous_caisse;

                                }
                                caisse.controle.Form_edit_controle edit = new caisse.controle.Form_edit_controle(caisse, i_sous_caisse);
                                edit.Show();
                                edit.Dispose();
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

        private void Actualiser_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refresh only rebuilds the grids. Unlike Charger_elements it does not show the
            // portfolio cheque dialog again or re-check the gift cheques.
            if (sous_caisse > 0)
            {
                Elements_sous_caisse();
            }
            else
                Elements_caisse();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        private void Verst_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // false opens the form for bank deposits; the carry-over entry passes true. An OK
                // result reloads everything.
                caisse.mvts.Form_versement_banque verst = new caisse.mvts.Form_versement_banque(caisse, false);
                if (!verst.IsDisposed && verst.ShowDialog() == DialogResult.OK)
                {
                    Charger_elements();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Report_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same form as bank deposits, with true for a carry-over to the next register.
                GestionCommerciale.caisse.mvts.Form_versement_banque verst = new caisse.mvts.Form_versement_banque(caisse, true);
                if (!verst.IsDisposed && verst.ShowDialog() == DialogResult.OK)
                {
                    Charger_elements();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void EntréesSortiesCréditeursDébiteursDiversToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Both entries open the same form with sub-register 0. false is the miscellaneous
                // debtors/creditors entry, true the manager's contribution or withdrawal.
                GestionCommerciale.caisse.Form_deb_cred_div debcredit = new caisse.Form_deb_cred_div(caisse, 0, false);
                if (!debcredit.IsDisposed && debcredit.ShowDialog() == DialogResult.OK)
                {
                    Charger_elements();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ApportOuPrélèvementGérantToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GestionCommerciale.caisse.Form_deb_cred_div debcredit = new caisse.Form_deb_cred_div(caisse, 0, true);
                if (!debcredit.IsDisposed && debcredit.ShowDialog() == DialogResult.OK)
                {
                    Charger_elements();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RemboursementChèqueImpayéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unpaid-cheque repayment is recorded with sub-register 0 and reloads the
                // whole-register view on OK.
                caisse.mvts.Form_remb_cheq_impaye remb = new caisse.mvts.Form_remb_cheq_impaye(caisse, 0);
                if (!remb.IsDisposed && remb.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Charger_elements();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void AvanceOuPayeDunSalariéEnEspècesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Salary advance or pay in cash, recorded with sub-register 0. An OK result
                // reloads the whole register.
                GestionCommerciale.caisse.mvts.Form_avance_salarie avsal = new caisse.mvts.Form_avance_salarie(caisse, 0);
                if (!avsal.IsDisposed && avsal.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Charger_elements();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void VoirPortefeuilleChèquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The portfolio cheque form is opened here with false. When it returns OK, the
                // whole register is reloaded, which shows the same form again with true.
                caisse.Form_reports_cheque_portefeuilles_echus rpe = new caisse.Form_reports_cheque_portefeuilles_echus(caisse, false);
                if (!rpe.IsDisposed && rpe.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Charger_elements();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modif_date_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modifier_date();
        }

        private void Credits_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Chooses the overload that gets the sub-register only when one is being
                // controlled. Both get the end date.
                if (sous_caisse > 0)
                {
                    GestionCommerciale.caisse.controle.Form_liste_ventes_credit vc = new caisse.controle.Form_liste_ventes_credit(caisse, sous_caisse, date_fin);
                    vc.Show();
                }
                else
                {
                    GestionCommerciale.caisse.controle.Form_liste_ventes_credit vc = new caisse.controle.Form_liste_ventes_credit(caisse, date_fin);
                    vc.Show();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void VoirLesMouvementsDeCaisseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mvts();
        }

        private void ListeDesChèquesPortefeuilleÀVerserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheques();
        }

        private void RèglementsCartesStationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reglements_cartes_station();
        }

        private void VoirRéglementFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reglements_fournisseurs();
        }

        /// <summary>
        /// Load only runs when the form is first shown, so a form disposed by its constructor never
        /// gets here.
        /// </summary>
        private void Form_controle_caisse_Load(object sender, EventArgs e)
        {
            // Without carry-overs, the carry-over and bank deposit entries are hidden, matching
            // Elements_caisse, which skips that section.
            if (Class_params.sansReport)
            {
                report_toolStripMenuItem1.Visible = false;
                verst_toolStripMenuItem1.Visible = false;
            }
            // Users above niveau_visu cannot print by hand when sub-register printing is turned
            // off.
            if (societe_parametres.FormParamsDivers.controle_ne_pas_imprimer_sous_caisse && Class_user._niveau > niveau_visu)
            {
                impr_toolStripButton1.Visible = false;
            }
            // The automatic sequence check adds its result to the title instead of a message box
            // when nothing is missing.
            ControlerSequences(false);
        }

        private void VoirLesVentesContrePasséesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VentesContrePassees();
        }

        private void ControlerSéquencesDesVentesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ControlerSequences(true);
        }

        private void RecalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecalculerQteCarbu();
        }

        private void DifférencesSousCaissesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DiffSousCaisses();
        }

        private void ListeDesComptesSociétéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListeCompteSociete();
        }

        private void PPassagesClientsFidèlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PAssageClientsFideles();
        }

        private void RechercheSéquencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the sequence search attached to the MDI parent when there is one. Any
                // exception here is ignored without logging.
                GestionCommerciale.Caisse.FormVerifSequenceManquante seq = new Caisse.FormVerifSequenceManquante
                        ();
                if (!seq.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        seq.MdiParent = MdiParent;
                    }
                    seq.Show();
                }
            }
            catch (Exception)
            {

            }
        }

        private void ListeDesChèquesCadeauEncaissésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AfficherChequesKdo();
        }

        #endregion

        #region ***************************************************************************** déclaration
       
        // pour stocker les modes de règlement/montant sous caisse precedentes
        private DataTable tabv_modp_sous_cais_prec = new DataTable();

        // pour stocker les modes mouv caisse/montant sous caisse precedentes
        private DataTable tabmvt_modp_sous_cais_prec = new DataTable();
        #endregion

        /// <summary>
        /// -1 means a whole register is being controlled. The sub-register constructor sets it, and
        /// many methods test sous_caisse &gt; 0 or &gt;= 0 to choose their path.
        /// </summary>
        private int sous_caisse = -1;
        /// <summary>
        /// Keys are payment mode ids as strings or "V"; values are decimal sums. It is rebuilt by
        /// both Elements methods and passed by reference to the telecollecte corrections.
        /// </summary>
        private Hashtable tab = new Hashtable();
        /// <summary>
        /// Holds the controlled sub-register's row, filled in Controler_index_sous_caisse, so
        /// Billettage can read sc_controle.
        /// </summary>
        private DataTable dt_sc = new DataTable();        // pour le billetage auto
        /// <summary>
        /// Used once in the whole-register constructor to count the articles whose sensitive
        /// control is pending.
        /// </summary>
        private datasets.gestion_commTableAdapters.suivi_articleTableAdapter suivi_articleTableAdapter1 = new
            BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.suivi_articleTableAdapter();

    }
}
