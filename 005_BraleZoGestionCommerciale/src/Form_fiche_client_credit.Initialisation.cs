/*
 * Resets and fills the credit-client form: Raz clears every input, sets menu and editor visibility
 * from company parameters and the user's level, and, when asked to load and automatic loading is
 * on, fills the client grid and the lookup tables from the database. CacherSolde hides the balance
 * columns and the totals panel, and Raz calls it early in each reset. Raz reads the shared nvoRech
 * flag, which Charger_cli_fond checks again before it starts its background load. Modif_util and
 * ListeTel open other windows from this form. Every method catches its own exceptions and sends
 * them to RecupErreur.ClassErreur.Erreur, so callers never see a failure.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.societe_parametres;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_credit : Form
    { void CacherSolde()
        { try
            {
                   
                   
                  // A parameter of 0 turns hiding off; otherwise users whose level number is at or
                  // above it lose the balance figures, e.g. with a threshold of 3 a level 3 or 4
                  // user sees no balance while a level 2 user does.
                  if (FormParamsDivers.vente_cache_solde_cli_niveau>0 &&
                       Utilisateur.Class_user._niveau >= FormParamsDivers.vente_cache_solde_cli_niveau)
                  {  //CACHER LE SOLDE
                      // The column keys must match the grid's band 0 columns exactly, or the
                      // indexer throws and the rest of the hiding is skipped through the catch.
                      rech_ultraGrid.DisplayLayout.Bands[0].Columns["Solde"].Hidden = true;
                      rech_ultraGrid.DisplayLayout.Bands[0].Columns["impaye"].Hidden = true;
                      rech_ultraGrid.DisplayLayout.Bands[0].Columns["m1"].Hidden = true;
                      rech_ultraGrid.DisplayLayout.Bands[0].Columns["m2"].Hidden = true;
                      rech_ultraGrid.DisplayLayout.Bands[0].Columns["regle"].Hidden = true;
                      rech_ultraGrid.DisplayLayout.Bands[0].Columns["A facturer"].Hidden = true;

                      // The totals panel shows the same amounts as the hidden columns, so it is
                      // hidden as well.
                      total_panel1.Visible = false;
                  }//fin cacher le solde
            }
            catch (Exception Ex)
            {
                // The exception is logged with the current company name and Program.maj, then
                // swallowed, so a failed hide leaves the columns visible and the form keeps
                // working.
                RecupErreur.ClassErreur.Erreur(Ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// fonction pour aller a la liste des tel actifs
        /// </summary>
        private void ListeTel()
        { try
            {
           
                 // Each call builds a new window, so repeated calls open several independent
                 // lists.
                 BraleZo.GestionCommerciale.clients.credit.FormListeTelActifs  fenfillistactifs = new BraleZo.GestionCommerciale.clients.credit.FormListeTelActifs();;
                

                    // When this form runs inside an MDI container the list opens as a sibling
                    // child; otherwise it opens as a top-level window.
                    if (MdiParent != null) fenfillistactifs.MdiParent = MdiParent;
                    // Show is non-modal, so control comes back here at once and the list lives on
                    // its own.
                    fenfillistactifs.Show();
            }
            catch (Exception Ex)
            {
                RecupErreur.ClassErreur.Erreur(Ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// fonction pour rentrer manuellement un login et un mot de passe
        /// </summary>
        private bool Modif_util()
        {
            // Returns true only when the login dialog closes with OK; a cancel or any exception
            // gives false.
            try
            {
                // The using block disposes the modal dialog once its result has been read, on
                // every return path.
                using (Utilisateur.Form_login_droits fenlogin_mod = new Utilisateur.Form_login_droits())
                {
                    if (fenlogin_mod.ShowDialog() == DialogResult.OK)
                    {
                        // Droits runs before Class_user.Rempl_user, so the form's controls are set
                        // again right after a successful login.
                        Droits();
                        Utilisateur.Class_user.Rempl_user();
                        return true;
                    }
                    else
                    {
                        return false;

                    }
                }
            }


            catch (Exception Ex)
            {
                // A failure while showing or handling the dialog is logged and counted as a
                // refused login.
                RecupErreur.ClassErreur.Erreur(Ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }
        /// <summary>
        /// Remplir les tables
        /// </summary>
        private void Raz(bool charger)
        {
            try
            {
                
                 // One connection object serves the whole reset; its Cmd, DataAdapter and Trans
                 // are reused for each query below, so each CommandText must be set again before
                 // each Fill or execute.
                 BraleZo.BD.ClassBD bd_clients = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            
             
                 // A gift family greater than 0 turns on the two gift menus; 0 or less hides them.
                 if (FormParamsDivers.vente_famille_cadeau_client > 0)
                   {
                       limite_cadeau_toolStripMenuItem1.Visible = true;
                       liste_cadeaux_periode_toolStripMenuItem1.Visible = true;
                   } else
                   {
                       limite_cadeau_toolStripMenuItem1.Visible = false;
                       liste_cadeaux_periode_toolStripMenuItem1.Visible = false;
                   }


                   // This branch only makes the menu visible and has no else.
                   if (BraleZo.ComptaPaye.Class_societe._type_societe =="habitat" &&
                       BraleZo.Utilisateur.Class_user._niveau < 5)
                       remise_sous_famille_toolStripMenuItem1.Visible = true;
                    // Levels below 3 can edit the user and employee number fields; every other
                    // level gets them read-only.
                    if (BraleZo.Utilisateur.Class_user._niveau < 3)
                    {
                     
                        n_util_ultraTextEditor1.Enabled = true;
                        n_sal_ultraTextEditor1.Enabled = true;
                    }
                    else
                           {
                           
                        n_util_ultraTextEditor1.Enabled = false;
                        n_sal_ultraTextEditor1.Enabled = false;

                    }
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "habitat")
                        majo_prix_vente_toolStripMenuItem1.Visible = true;
                    else
                        majo_prix_vente_toolStripMenuItem1.Visible = false;
                  // Balance hiding is applied before any data is loaded, so the columns are
                  // already hidden when rows arrive.
                  CacherSolde();//cacher le solde
                    permis_delivre_par_ultraTextEditor3.Text =
                    permis_lieu_ultraTextEditor2.Text =
                    permis_num_ultraTextEditor1.Text = "";
                  permis_date_ultraDateTimeEditor1.Value = null;
                  naissance_date_ultraDateTimeEditor1.Value = null;
                  naissance_lieu_ultraTextEditor2.Text="";
        n_util_ultraTextEditor1.Text = "";
            bl_wacom_checkBox2.Checked = true;
            timer1.Enabled = false;
            panel_verrou_reste.Visible = false;
            // The lines that follow bring the per-client state back to its defaults, so no value
            // from the previous client survives a reset.
            demandeCreation = true;
            _impaye = 0;
            _verrou = false;
            _date_verrou = 0;
            _vc_montant_max_mois = 0;
            _cc_montant_max_mois = 0;
            // These typed adapters refill the client-type, sub-type and reference tables on every
            // reset, even when charger is false.
            type_clientTableAdapter.Fill_fiche_client(dataSet_clients.type_client);
            sous_type_clientTableAdapter.Fill(dataSet_clients.sous_type_client);

            reference_clientTableAdapter.Fill(dataSet_clients.reference_client);



            type_comboBox.SelectedItem = null;
            type_comboBox1.SelectedItem = null;
           
            sous_type_comboBox1.SelectedItem = null;

            // The group box gradients take the user's second colour, so each user sees their own
            // colour scheme.
            coord_ultraGroupBox1.ContentAreaAppearance.BackColor2 = Utilisateur.Class_user._coul2;

            compta_ultraGroupBox2.ContentAreaAppearance.BackColor2 = Utilisateur.Class_user._coul2;

            id_ultraGroupBox1.ContentAreaAppearance.BackColor2 = Utilisateur.Class_user._coul2;

            nvo_cli = false;
            nvo_pers = false;

            num_cli = 0;
            nom_cli = "";

            modif = false;
            // Users and regions are reloaded, then both combo boxes are cleared so no entry stays
            // selected from the previous client.
            utilisateurTableAdapter.Fill(gestion_comm.utilisateur);
              regionTableAdapter.Fill(gestion_comm.region);
            utilComboBox2.SelectedItem = null;
            regionComboBox1.SelectedItem = null;
            // For companies whose current name contains this text, the monthly maximum field
            // accepts up to 6 integer digits and 2 decimals.
            if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("CASH NOUV"))
            {
                mt_max_mois_ultraMaskedEdit1.InputMask = "{double:6.2}";
            }

            // Persons without a credit record come back with a null cc_id from the outer join, and
            // this base filter keeps them out of the grid.
            clientcreditsoldeBindingSource.Filter = "cc_id is not null";
            if (select || actifultraCheckEditor1.Checked)
            {
                // The active clause is added when the form is in selection mode or the active box
                // is ticked; a null cc_actif counts as active, so only rows explicitly set to
                // something other than 'O' drop out.
                clientcreditsoldeBindingSource.Filter += "   and cc_id is not null and (cc_actif='O' or cc_actif is null) ";
            }

            // Rows are sorted by last name and then first name, the same order the load queries
            // use.
            clientcreditsoldeBindingSource.Sort = "pers_nom asc, pers_prenom asc";

            //charger tous les clients de la base une seule fois si le chargement automatique est active
                if (FormParamsDivers.faccli_charge_auto) nvoRech = false;
                    else nvoRech = true;
                // In immediate-invoicing mode the two amount columns hold accounting balances and
                // open-cash-register activity, so their headers are renamed to match.
                if (Class_params._facturation_immediate)
                {

                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["impaye"].Header.Caption = "Comptabilisé";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["A facturer"].Header.Caption = "Non Compta";

                }
              ;

                // Client rows and all the lookup tables in this block load only when the caller
                // asks for it and automatic loading is on; otherwise the grid keeps whatever it
                // already holds.
                if (charger && !nvoRech)

            
                {
                        if (Class_params._facturation_immediate)
                        {//si chargement normal on charge rien si on veut sans tous les clients de l appli

                            if (debug) MessageBox.Show("debut chargement clients");
                            if (Class_params.client_gene)
                            {
                                // Impayé is the signed sum of the client's accounting entries
                                // (debits positive, credits negative), leaving out entries with an
                                // exercise set or an ec_lt of 'A'. 'A facturer' works on cash
                                // registers that are not closed: sales invoiced to the client,
                                // minus payments, minus cash moves with codes E, B and M, plus
                                // moves with codes R and I. For example 500 of sales, 200 paid,
                                // 100 in E moves and 50 in R moves give 250. Each CASE turns an
                                // empty sum into 0, so one missing part cannot make the whole
                                // result null.
                                string requete = "SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, " +
                                    "personne.pers_gsm, personne.pers_fax,  personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, " +
                                    "personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,  client_credit.cc_poste, client_credit.cc_detail, " +
                                     "client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,  " +
                                    " client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,  " +
                                    " client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage,  " +
                                    "SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé,  " +
                                     "((SELECT   case when  SUM(v_ht + v_tva) is null then 0 else SUM(v_ht + v_tva) end " +
                                     " FROM          vente join facture_vente on v_fac = fv_fac_num and fv_cli = cc_id " +
                                     " join caisse on v_caisse = cais_id and cais_date_cloture is null) " +
                                     " - (select  case when sum(regl_montant) is null then 0 else sum(regl_montant) end from reglement " +
                                      " join caisse on cais_id = regl_caisse and cais_date_cloture is null and regl_cli = cc_id ) " +
                                    //rajout des paiements d'acomptes (mvt_caisse)
                                    " - (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from   mvt_caisse " +
                                    "    join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'E' or mc_code = 'B' or mc_code = 'M') and mc_client = cc_id ) " +
                                    " + (select  case when sum(mc_montant) is null then 0 else sum(mc_montant) end from   mvt_caisse " +
                                     "    join caisse on mc_caisse = cais_id and cais_date_cloture is null and(mc_code = 'R' or mc_code = 'I') and mc_client = cc_id ) " +
                                     " ) AS  'A facturer',  0 as regle  , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km,cc_recap_immat " +
                                     " FROM         personne LEFT OUTER JOIN                        client_credit ON personne.pers_id = client_credit.cc_pers   LEFT OUTER JOIN " +
                                     "                       ecriture_comptable ON ecriture_comptable.ec_poste = client_credit.cc_poste AND ecriture_comptable.ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null) " +
                                     " GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax, " +
                                     "                       personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id, " +
                                     "                       client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye, " +
                                     "                       client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou, " +
                                     "                       client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km,cc_recap_immat " +
                                     " ORDER BY personne.pers_nom, personne.pers_prenom";
                                
                                // The adapter opens and closes the connection itself for Fill, so
                                // no explicit Open is needed here.
                                bd_clients.Cmd.CommandText = requete;
                                bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                                bd_clients.DataAdapter.Fill(gestion_comm.client_credit_solde);
                            }
                            else client_credit_soldeTableAdapter.FillBy_fact_imm(gestion_comm.client_credit_solde);
                            // Uncashed client cheques are loaded only in immediate-invoicing mode.
                            cheque_encaissTableAdapter.FillBy_cheq_cli_non_encaiss(gestion_comm.cheque_encaiss);
                            if (debug) MessageBox.Show("fin chargement clients");
                        }
                        //--------------------client gene----------------------
                    else
                    {
                        if (Class_params.client_gene)
                        {
                            // In normal credit mode 'A facturer' adds up the sales on the client's
                            // delivery notes that have no invoice yet, and regle adds up E and M
                            // cash moves in open registers that are not marked transferred 'X'.
                            // These sums have no CASE guard, so a client with no matching rows
                            // gets null rather than 0. The inner join keeps only persons who have
                            // a credit record.
                            string requete = "SELECT     personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,    personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,     client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,     client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,     client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif, cc_afacturage,cc_mode_reglement,    SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) AS Impayé,        (SELECT     SUM(v_ht + v_tva) AS Expr1          FROM          vente          WHERE(v_bl IN                                     (SELECT     blv_id                                       FROM          bon_liv_vente                                       WHERE(blv_fac IS NULL) AND(blv_cli = client_credit.cc_id)))) AS  'A facturer',   (select  sum(mc_montant)  from caisse join mvt_caisse   on (mc_code = 'E' or mc_code = 'M') and mc_caisse = cais_id and mc_client = cc_id where cais_date_cloture is null and(mc_transf is null or mc_transf <> 'X') ) as regle   , cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km,cc_recap_immat    FROM                 client_credit   join personne ON personne.pers_id = client_credit.cc_pers    LEFT OUTER JOIN                        ecriture_comptable ON ec_poste = cc_poste AND ec_exo_cpt IS NULL and(ec_lt<>'A' or ec_lt is null)   GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,     personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, client_credit.cc_pers, client_credit.cc_id,     client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,     client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,     client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,cc_afacturage, cc_delai_reglement,cc_delai_type,cc_nb_cheq_decal,cc_montant_max_mois,cc_mode_reglement,pers_date_naiss,pers_effacer,pers_refus,cc_forcer_km,cc_recap_immat   ORDER BY personne.pers_nom, personne.pers_prenom ";
                            
                            bd_clients.Cmd.CommandText = requete;
                            bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                            bd_clients.DataAdapter.Fill(gestion_comm.client_credit_solde);
                        }
                        else
                        client_credit_soldeTableAdapter.Fill(gestion_comm.client_credit_solde);
                    }//credit normal

                        // Companies of type "meuble" skip these two tables; every other type loads
                        // the raw credit clients and the chart of accounts.
                        if (ComptaPaye.Class_societe._type_societe != "meuble")
                        {
                            client_creditTableAdapter.Fill(gestion_comm.client_credit);
                            plan_comptableTableAdapter1.Fill(gestion_comm.plan_comptable);
                        }
                        // Monthly ageing shows the two overdue columns and widens the left pane of
                        // the splitter so they fit.
                        if (Class_params._credit_solde_mois)
                        {
                            rech_ultraGrid.DisplayLayout.Bands[0].Columns["m1"].Hidden = false;
                            rech_ultraGrid.DisplayLayout.Bands[0].Columns["m2"].Hidden = false;
                            splitContainer1.SplitterDistance = 668;

                            //calcul solde n1 et n2, ajout @m1 et @m2
                            DateTime m1, m2;
                            DateTime d = DateTime.Today;
                            // Going back by the current day number lands on the last day of the
                            // previous month, e.g. on the 10th, d moves back 10 days to the
                            // previous month's end. m1 and m2 are then one and two months before
                            // that day.
                            d = d.AddDays(-DateTime.Today.Day);
                            m1 = d.AddMonths(-1);
                            d = DateTime.Today;
                            d = d.AddDays(-DateTime.Today.Day);
                            m2 = d.AddMonths(-2);
                            // The two cut-offs are bound as parameters on the shared command, and
                            // both queries below refer to them.
                            bd_clients.AjouterParam("@datm1", m1.AddDays(1));
                            bd_clients.AjouterParam("@datm2", m2.AddDays(2));
                            // For each credit client this returns the debits dated before each
                            // cut-off (debm1, debm2) and all credits (cred), read from
                            // ecriture_client by client id.
                            bd_clients.Cmd.CommandText = "select cc_id,  (select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_client where ec_exo_cpt is null and (ec_lt is null or ec_lt<>'A') and ec_client=cc_id and ec_deb_cred='D' and ec_date_ecr<@datm1) as debm1  ,(select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_client where ec_exo_cpt is null and (ec_lt is null  or ec_lt<>'A') and ec_client=cc_id and ec_deb_cred='D' and ec_date_ecr<@datm2) as debm2  ,(select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_client where ec_exo_cpt is null and (ec_lt is null or ec_lt<>'A') and ec_client=cc_id and ec_deb_cred='C' ) as cred  from client_credit";
                            if (Class_params.client_gene)
                            {
                                // With the generic client option the same three sums come from
                                // ecriture_comptable, matched on the client's account, and this
                                // replaces the query set just above.
                                bd_clients.Cmd.CommandText = "select cc_id,  (select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_exo_cpt is null and (ec_lt is null or ec_lt<>'A') and ec_poste=cc_poste and ec_deb_cred='D' and ec_date_ecr<@datm1) as debm1  ,(select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_exo_cpt is null and (ec_lt is null  or ec_lt<>'A') and ec_poste=cc_poste and ec_deb_cred='D' and ec_date_ecr<@datm2) as debm2  ,(select case when sum(ec_montant) is null then 0 else sum(ec_montant) end  from ecriture_comptable where ec_exo_cpt is null and (ec_lt is null or ec_lt<>'A') and  ec_poste=cc_poste and ec_deb_cred='C' ) as cred  from client_credit";
                            }
                            System.Data.DataTable dt_solde_cli = new System.Data.DataTable();
                            bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                            bd_clients.DataAdapter.Fill(dt_solde_cli);
                            // The grid's current rows are walked and each row gets its ageing
                            // cells from the matching line of dt_solde_cli.
                            foreach (UltraGridRow row in rech_ultraGrid.Rows)
                            {
                                // Rows without a credit id are skipped, since they have nothing to
                                // match.
                                if (row.Cells["cc_id"].Value != null && row.Cells["cc_id"].Value != DBNull.Value)
                                {
                                    int i = System.Convert.ToInt32(row.Cells["cc_id"].Value);
                                    // Clients with no line in the ageing result keep empty m1 and
                                    // m2 cells.
                                    if (dt_solde_cli.Select("cc_id=" + i.ToString()).Length > 0)
                                    {
                                        decimal m2sol = System.Convert.ToDecimal(dt_solde_cli.Select("cc_id=" + i.ToString())[0]["debm2"]);
                                        decimal m1sol = System.Convert.ToDecimal(dt_solde_cli.Select("cc_id=" + i.ToString())[0]["debm1"]);
                                        decimal cre = System.Convert.ToDecimal(dt_solde_cli.Select("cc_id=" + i.ToString())[0]["cred"]);

                                        // Credits are set against the oldest debits first. If they
                                        // cover debm1, nothing is overdue. If they cover only the
                                        // older debm2 part, the rest goes to m1 in orange. If they
                                        // fall short of debm2, the shortfall goes to m2 in red and
                                        // the whole band between debm2 and debm1 goes to m1. For
                                        // example debm2 = 100, debm1 = 250 and cred = 60 give m2 =
                                        // 40 and m1 = 150, while cred = 120 gives only m1 = 130.
                                        if (cre < m1sol)
                                        {
                                            if (cre >= m2sol)
                                            {
                                                row.Cells["m1"].Value = m1sol - cre;
                                                row.Cells["m1"].Appearance.BackColor = Color.Orange;
                                            }
                                            else
                                            {
                                                row.Cells["m2"].Value = m2sol - cre;
                                                row.Cells["m2"].Appearance.BackColor = Color.Red;
                                                row.Cells["m1"].Value = m1sol - m2sol;
                                                row.Cells["m1"].Appearance.BackColor = Color.Orange;
                                            }
                                        }
                                    }
                                }
                            }

                        }//fin credit_solde_mois
                  // Sub-type links and the discounts filled by FillBy_today are reloaded.
                  sous_type_client_clientTableAdapter.Fill(dataSet_clients.sous_type_client_client);
                  remise_clientTableAdapter1.FillBy_today(gestion_comm.remise_client);
                    bd_clients.Cmd.CommandText = "select * from region_client";
                    // Each plain DataTable is cleared before Fill, because Fill adds rows to a
                    // table that has no key and a reload would otherwise double them.
                    dt_cli_region.Clear();
                    bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                    bd_clients.DataAdapter.Fill(dt_cli_region);
                    bd_clients.Cmd.CommandText = "select * from utilisateur_client";
                    dt_cli_util.Clear();
                    bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                    bd_clients.DataAdapter.Fill(dt_cli_util);
                  bd_clients.Cmd.CommandText = "select * from type_client";
                  dttype.Clear();
                  bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                  bd_clients.DataAdapter.Fill(dttype);
                  // The type combo is bound to the fresh table and then cleared, so a reload never
                  // leaves a type preselected.
                  type_comboBox1.DataSource = dttype;
                  type_comboBox1.DisplayMember = "tc_libelle";
                  type_comboBox1.ValueMember = "tc_id";
                  type_comboBox1.SelectedItem = null;
                  bd_clients.Cmd.CommandText = "select * from pays_vente";
                  dtPays.Clear();
                  bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                  bd_clients.DataAdapter.Fill(dtPays);

                  // For MIBENIX companies, an empty country table is seeded with two entries. This
                  // happens only when the table has no rows, so the fixed ids are not inserted
                  // twice.
                  if (dtPays.Rows.Count == 0 && BraleZo.ComptaPaye.Class_societe._type_societe == "MIBENIX")
                  {
                      try
                      {

                          // ExecuteNonQuery needs an open connection, unlike the adapter's Fill,
                          // so it is opened here and both inserts run in one transaction.
                          bd_clients.Cmd.Connection.Open();
                          bd_clients.Trans = bd_clients.Cmd.Connection.BeginTransaction();
                          bd_clients.Cmd.Transaction = bd_clients.Trans;
                          bd_clients.Cmd.CommandText = " insert into pays_vente ( pv_id,pv_libelle) values (1,'LA REUNION') ";
                          bd_clients.Cmd.ExecuteNonQuery();
                          bd_clients.Cmd.CommandText = " insert into pays_vente ( pv_id,pv_libelle) values (2,'MAYOTTE') ";
                          bd_clients.Cmd.ExecuteNonQuery();
                          bd_clients.Trans.Commit();
                          bd_clients.Cmd.Connection.Close();
                      }
                      catch (System.Data.Common.DbException myException)
                      {
                          // If either insert fails, the rollback undoes both, so the table is left
                          // empty rather than half-filled.
                          bd_clients.Trans.Rollback();
                          bd_clients.Cmd.Connection.Close();

                          RecupErreur.ClassErreur.Erreur(myException.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                      }
                      catch (Exception Ex)
                      {
                          RecupErreur.ClassErreur.Erreur(Ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                      }
                      finally
                      {
                          bd_clients.Cmd.Connection.Close();

                      }

                      // The table is read again after the insert attempt, so the combo shows
                      // whatever rows the database now holds.
                      bd_clients.Cmd.CommandText = "select * from pays_vente";
                      dtPays.Clear();
                      bd_clients.DataAdapter.SelectCommand = bd_clients.Cmd;
                      bd_clients.DataAdapter.Fill(dtPays);
                  }
                  // The country combo shows pv_libelle and stores pv_id, and starts with nothing
                  // selected.
                  pays_comboBox1.DataSource = dtPays;
                  pays_comboBox1.DisplayMember = "pv_libelle";
                  pays_comboBox1.ValueMember = "pv_id";
                  pays_comboBox1.SelectedItem = null;
                  // Salespeople and their client links are reloaded, and the salesperson combo is
                  // cleared.
                  vendeurTableAdapter.Fill(dataSet_clients.vendeur);
                  vendeur_clientTableAdapter.Fill(dataSet_clients.vendeur_client);
                  vendeurcomboBox1.SelectedItem = null;
                }

               // Chained assignments clear the search fields and then the identity and contact
               // fields of the form.
               ref_fac_ultraTextEditor1.Text =
               rech_prenom_ultraTextEditor1.Text =
              id_ultraLabel.Text = "";

              nom_ultraTextEditor.Text =
              prenom_ultraTextEditor.Text =
              adr1_ultraTextEditor3.Text =
              adr2_ultraTextEditor2.Text =
              cpost_ultraMaskedEdit3.Text =
              ville_textBox1.Text =
              tel_ultraMaskedEdit1.Text =
              gsm_ultraMaskedEdit2.Text =
              fax_ultraMaskedEdit4.Text =
              email_ultraTextEditor1.Text = "";
              pays_comboBox1.SelectedItem = null;
              // A new form starts on the central client account from the accounting parameters,
              // labelled as such.
              poste_ultraMaskedEdit.Text = ComptaPaye.Class_parametres.poste_client_centralisateur.ToString();
              cli_id_ultraLabel2.Text = "";
              libelle_ultraTextEditor1.Text = "Centralisateur client";
              // Detail starts on its first entry and the invoice count on 1; the other combos
              // start empty.
              detail_comboBox.SelectedIndex = 0;
              douteux_comboBox.SelectedItem = null;
              caution_ultraMaskedEdit.Text = "";
              nb_fac_ultraMaskedEdit.Text = "1";
              verrou_comboBox.SelectedItem = null;
              date_verrou_ultraMaskedEdit.Text = "";
              suivi_vehic_comboBox.SelectedItem = null;
              type_comboBox.SelectedItem = null;
              actif_comboBox.SelectedItem = null;
              carb_panel1.Visible = false;
              carb_textBox1.Text = "";
              carb_ultraLabel28.Text = "";
              commentaire_ultraTextEditor.Text = "";
              delai_ultraMaskedEdit1.Value = null;
              delai_ultraMaskedEdit1.Text = "";
              type_delai_comboBox1.SelectedItem = null;
              type_delai_comboBox1.Text = "";
              // The toolbar goes back to browsing: save is hidden and disabled, while modify and
              // new are shown and enabled.
              enr_toolStripButton.Visible = false;
              enr_toolStripButton.Enabled = false;
              modif_toolStripButton.Visible = true;
              modif_toolStripButton.Enabled = true;
              nvo_toolStripButton.Enabled = true;
              nvo_toolStripButton.Visible = true;
              // Focus goes to the search box, so typing can start right after a reset.
              recherche_ultraTextEditor.Focus();
              affacturage_comboBox1.SelectedItem = null;
              regl_comboBox1.SelectedItem = null;
              code_banque_maskedTextBox.Text =
                code_guichet_maskedTextBox.Text =
                num_compte_maskedTextBox.Text =
                cle_rib_maskedTextBox.Text =
                ibanmaskedTextBox1.Text =
       bic_textBox1.Text =siret_textBox1.Text = "";
              // The vehicle id, plate and fuel values of the last client are cleared, so they
              // cannot carry over.
              vc_id=0;
              vc_immat=vc_carb = "";
              forcer_km_checkBox2.Checked = false;
                recap_immat_checkBox1.Checked = false;
              remise_ultraLabel37.Visible = false;
              parc_ultraLabel37.Visible = false;
              mt_max_mois_ultraMaskedEdit1.Value = null;
              regionComboBox1.SelectedItem = null;
              utilComboBox2.SelectedItem = null;
              vendeurcomboBox1.SelectedItem = null;
              dNaissultraDateTimeEditor1.Value = null;
              refus_checkBox1.Checked = false;
              anonyme_checkBox1.Checked = false;
              n_sal_ultraTextEditor1.Text = "";
              cli_fac_ultraLabel51.Text = "";
              // Rights are applied after every field has been reset, so Droits has the last word
              // on what is enabled.
              Droits();
              // Totals are worked out only when data was asked for.
              if (charger)
              CalculTotaux();
              if (debug) MessageBox.Show("fin raz clients");
              // A preset search name is copied into the search box after the reset, so the reset
              // does not wipe it.
              if (nom_recherche != "")
              {
                  recherche_ultraTextEditor.Text = nom_recherche;


              }
              else if (select && ComptaPaye.Class_societe._type_societe == "station")
              {
                  // With no preset name, selection mode for "station" companies sets a filter that
                  // no row can match, so the grid opens empty.
                  clientcreditsoldeBindingSource.Filter = "1=2";
              }
            }
            catch (Exception Ex)
            {
                // Any failure in the reset is logged and swallowed, so the form may stay partly
                // reset.
                RecupErreur.ClassErreur.Erreur(Ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }/// <summary>
        /// fonction pour recharger les clients complets seulemnet quand on clique sur l'icone dans la barre a cote de la recherche dynamique
        /// </summary>
        public void Charger_cli_fond()
        {
            try
            {
                // This is the same condition that lets Raz load data: automatic loading on and
                // nvoRech false.
                if (FormParamsDivers.faccli_charge_auto && !nvoRech)
                {
                    // A new worker is made for each call, and Bw_DoWork runs on a thread-pool
                    // thread, away from the UI thread.
                    System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                    bw.DoWork += new System.ComponentModel.DoWorkEventHandler(Bw_DoWork);
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception Ex)
            {
                // Only errors raised while starting the worker are caught here; an exception
                // inside Bw_DoWork does not reach this handler.
                RecupErreur.ClassErreur.Erreur(Ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
