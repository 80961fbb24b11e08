/*
 * Lists customer orders with delivery, fitting, payment and status columns, lets the user edit a
 * few date and control cells, and writes those edits back to the database. On Load, Raz fills the
 * state drop-down lists, picks the date range for the current mode and calls Charger. Charger
 * builds one SQL query, maps each result row into ultraDataSource1, which feeds the grid, and sets
 * init while it runs so that loading does not mark cells as changed. User edits tag the cell and
 * its row with "M", either through AfterCellUpdate or through the double-click helpers.
 * Enregistrer updates only tagged cells inside one transaction, then clears every tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormSuiviRecupReglementsClients : Form
    {
        /// <summary>
        /// When true, the form works as an order picker. Raz widens the date range and hides status
        /// columns, Charger filters on bc_date with bc_date_valid null, and a double-click sets
        /// bon_sel and closes the form with OK.
        /// </summary>
        private bool selection_saisie;
        /// <summary>
        /// Order number picked by double-click in picker mode; the caller reads it once the form
        /// returns DialogResult.OK.
        /// </summary>
        public int bon_sel;
        /// <summary>
        /// Defaults to true, so the detail constructor keeps it true. In Charger, when true and not
        /// in detail mode, rows without cci_bc_origine are dropped. When false, Raz hides the
        /// origin and recovery columns.
        /// </summary>
        private bool soc_fille = true;
        /// <summary>
        /// Set by the second constructor; makes Charger replace the whole query with one restricted
        /// to commercialid, and makes Raz use debut/fin as the range.
        /// </summary>
        private bool detail;
        /// <summary>
        /// Only read when detail is true; switches to an invoice-based query in which BC holds the
        /// invoice number.
        /// </summary>
        private bool fac;
        /// <summary>
        /// Day-only start and end passed by the detail constructor; Raz copies them into the period
        /// editors before Charger reads them.
        /// </summary>
        private DateTime debut;
        private DateTime fin;
        private int commercialid;
        /// <summary>
        /// True while Charger fills the grid, so UltraGrid_AfterCellUpdate does not tag cells as
        /// modified during loading.
        /// </summary>
        private bool init;
        /// <summary>
        /// Background given to the Electro and electro date cells of rows marked "SANS" at the end
        /// of Charger.
        /// </summary>
        private Color coul_sans_electro = Color.Gray;
        private string commercialib = "";
        private bool modif_date;

        /// <summary>
        /// Builds the list form, or the order picker when selection_saisie is true.
        /// Appliquer_couleur runs after InitializeComponent because it needs the controls that call
        /// creates.
        /// </summary>
        public FormSuiviRecupReglementsClients(bool soc_fille, bool selection_saisie)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.soc_fille = soc_fille;
            this.selection_saisie = selection_saisie;
        }

        /// <summary>
        /// Builds the per-commercial detail view. The .Date calls drop any time of day, so the
        /// range covers whole days once Charger adds one day to the end.
        /// </summary>
        public FormSuiviRecupReglementsClients(bool detail, bool fac, DateTime debut, DateTime fin,string commlib,int comid)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.detail = detail;
            this.fac = fac;
            this.debut = debut.Date;
            this.fin = fin.Date;
            commercialib = commlib;
            commercialid = comid;
        }

        /// <summary>
        /// Prepares the form from Load: fills the two state drop-downs, sets the period for the
        /// active mode, loads the data, then adjusts columns for soc_fille and the user level. Any
        /// exception is reported, not rethrown.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Lets columns set as Fixed in the designer (CLIENT, COMMERCIAL) stay in place
                // while the grid scrolls sideways.
                ultraGrid.DisplayLayout.UseFixedHeaders = true;

                etat_pose_ultraDataSource2.Rows.Clear();
                // Each array index becomes the id, so an icbc_etat_pose value n shows as
                // liste_etat_pose[n] in the ETAT POSE column.
                for (int i = 0; i < FormTableauPose.liste_etat_pose.Length; i++)
                {
                    UltraDataRow r = etat_pose_ultraDataSource2.Rows.Add();
                    r["id"] = i;
                    r["ETAT"] = FormTableauPose.liste_etat_pose[i];
                }

                // The ETAT BC column uses this list: stored codes "", "O" and "S" show as blank,
                // TERMINE and SAV. Enregistrer saves the code and looks for "S" or "SAV" to create
                // a SAV record.
                etat_bc_ultraDataSource2.Rows.Clear();
                UltraDataRow val = etat_bc_ultraDataSource2.Rows.Add();
                val["id"] = "";
                val["ETAT"] = "";

                UltraDataRow rfac = etat_bc_ultraDataSource2.Rows.Add();
                rfac["id"] = "O";
                rfac["ETAT"] = "TERMINE";

                UltraDataRow sav = etat_bc_ultraDataSource2.Rows.Add();
                sav["id"] = "S";
                sav["ETAT"] = "SAV";

                // Default period runs from today to one month later. The mode branches below
                // override it, and they must run before Charger because Charger reads these
                // editors.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddMonths(1);

                if (detail)
                {
                    Text = "DETAIL BONS DE COMMANDES COMMERCIAL";
                    if (fac)
                    {
                        Text = "DETAIL FACTURES COMMERCIAL";
                        // In invoice detail the BC and DATEBC columns hold the invoice number and
                        // invoice date, so their captions change, and BC ORIGINE is hidden because
                        // that query returns null for it.
                        ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "FACTURE";
                        ultraGrid.DisplayLayout.Bands[0].Columns["DATEBC"].Header.Caption = "DATE FAC";
                        ultraGrid.DisplayLayout.Bands[0].Columns["BC_ORIGINE"].Hidden = true;
                    }
                    deb_ultraDateTimeEditor2.DateTime = debut;
                    fin_ultraDateTimeEditor1.DateTime = fin;
                }

                if (selection_saisie)
                {
                    Text = "SELECTION BON DE COMMANDE";
                    // Picker mode needs a very wide bc_date range. The closed-order checkbox and
                    // the workflow columns are hidden because this mode only picks an order.
                    deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/2020");
                    fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("31/12/2050");
                    bons_clotures_checkBox1.Visible = false;
                    UltraGridColumn colrecup = ultraGrid.DisplayLayout.Bands[0].Columns["DATE_POSE"];
                    UltraGridColumn coldatecommelectro = ultraGrid.DisplayLayout.Bands[0].Columns["DATE_LIVR"];
                    UltraGridColumn colposeur1 = ultraGrid.DisplayLayout.Bands[0].Columns["POSEUR 1"];
                    UltraGridColumn colposeur2 = ultraGrid.DisplayLayout.Bands[0].Columns["POSEUR 2"];
                    UltraGridColumn coletatreliquat = ultraGrid.DisplayLayout.Bands[0].Columns["ETAT RELIQUAT"];
                    UltraGridColumn coletatpose = ultraGrid.DisplayLayout.Bands[0].Columns["ETAT POSE"];
                    UltraGridColumn coletatbc = ultraGrid.DisplayLayout.Bands[0].Columns["ETAT BC"];
                    UltraGridColumn coletatbondepprep = ultraGrid.DisplayLayout.Bands[0].Columns["ETAT BON PREPARATION"];
                    UltraGridColumn coletatfacstefille = ultraGrid.DisplayLayout.Bands[0].Columns["ETAT FACTURATION STE FILLE"];
                    ultraGrid.DisplayLayout.Bands[0].Columns["Ctrl adv"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Ctrl Pose"].Hidden = coletatfacstefille.Hidden = coletatbondepprep.Hidden = coletatbc.Hidden = coletatpose.Hidden = coletatreliquat.Hidden = colposeur2.Hidden = colposeur1.Hidden = coldatecommelectro.Hidden = colrecup.Hidden = true;
                }

                // Loads rows with the period set above; focus then goes to the start date so the
                // user can change the range and press OK.
                Charger();
                deb_ultraDateTimeEditor2.Focus();

                // Column changes after Charger only affect layout, not the rows that were loaded.
                if (!soc_fille)
                {
                    UltraGridColumn colorigine = ultraGrid.DisplayLayout.Bands[0].Columns["BC_ORIGINE"];
                    UltraGridColumn colrecup = ultraGrid.DisplayLayout.Bands[0].Columns["DATE RECUPERATION"];
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE REVERSION"].Hidden = colrecup.Hidden = colorigine.Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["ETAT FACTURATION STE FILLE"].Header.Caption = "ETAT FACTURATION";
                }

                // Users above level 2 can see but not change the control columns. Enregistrer and
                // the double-click handler check the same level (< 3).
                if(Utilisateur.Class_user._niveau > 2)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Ctrl adv"].CellActivation = Activation.Disabled;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Ctrl Pose"].CellActivation = Activation.Disabled;
                }
              
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Fills the fitter drop-down used by the POSEUR 1/2/3 columns (value p_id, shown as
        /// p_libelle), sorted by name. Charger calls it on every load and Poseurs calls it after
        /// fitters are edited.
        /// </summary>
        private void ChargerPoseurs()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from poseur order by p_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                poseur_ultraDropDown1.DataSource = dt;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Charger()
        {
          string req="";
            try
            {
                // Set before any row is added so AfterCellUpdate ignores changes made by loading.
                // ChargerPoseurs runs first so the poseur ids can show as names.
                init = true;
                ChargerPoseurs();
                ultraDataSource1.Rows.Clear();

                // The default query skips orders whose icbc_annule is 'O'. Subqueries total the
                // customer payments, the order lines (HT, TVA, TTC) and the deposits for each
                // order. The invoice number falls back to the invoice linked through
                // info_compl_facture when icbc_facture is null.
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select bc_id,bc_date,bc_cli, icbc_date_livr,bc_cli  "
                                    + " ,icbc_ref_num_dossier,icbc_prise_cote_ok,icbc_poseur_perso "
                                    + " ,case when  icbc_facture  is null "
                                    + " then  "
                                    + "  ( select  fv_fac_num from facture_vente where fv_id in (select icf_fac from info_compl_facture where icf_bon=bc_id ))  "
                                    + " else "
                                    + "  icbc_facture  end as icbc_facture "
                                    + " "
                                    + " ,p.pers_nom as pers_nom,p.pers_prenom as pers_prenom,p.pers_adr1 as pers_adr1 "
                                    + ",p.pers_adr2 as pers_adr2,p.pers_cpost as pers_cpost,p.pers_bdis as pers_bdis "
                                    + " ,p1.pers_nom as pers_nom1,p1.pers_prenom as pers_prenom1,p1.pers_adr1 as pers_adr11 "
                                    + ",p1.pers_adr2 as pers_adr21,p1.pers_cpost as pers_cpost1,p1.pers_bdis as pers_bdis1 "
                                    + " ,p2.pers_nom as pers_nom2,p2.pers_prenom as pers_prenom2,p2.pers_adr1 as pers_adr12 "
                                    + ",p2.pers_adr2 as pers_adr22,p2.pers_cpost as pers_cpost2,p2.pers_bdis as pers_bdis2 "
                                    + " ,cci_mt_ttc,cci_bc_origine   "
                                    + " , cci_mt_ht,cci_mt_tva,cci_fac_origine,cci_etat_BC "
                                    + " ,(select sum(ccr_montant) from client_client_reglement where ccr_bc=bc_id) as reglt_cli "
                                    + " ,(select sum(ebc_ht+ebc_tva) from elem_bon_commande where ebc_bc=bc_id ) as mt_bon "
                                    + " ,(select sum(ebc_ht) from elem_bon_commande where ebc_bc=bc_id ) as ht "
                                    + " ,(select sum(ebc_tva) from elem_bon_commande where ebc_bc=bc_id ) as tva "
                                    + " ,(select sum( ac_montant) from accompte_client where ac_bc=bc_id) as acompte "
                                    + " ,icbc_poseur_1,icbc_poseur_2,icbc_poseur_3,icbc_date_pose,icbc_date_cotes,icbc_cloture "
                                    + " ,ccs_date_recuperation,ccs_date_reversion "
                                    + " ,icbc_etat_pose,icbc_cloture,icbc_date_valid_cotes,icbc_date_commande_electro,icbc_prise_cote_termine "
                                    + " ,(select top 1 ebp_libelle from "
                                    + " bon_preparation join etat_bon_preparation on ebp_id=bp_etat and bp_bon_commande= bc_id and ( bp_reliquat is null or bp_reliquat<>'O')) as etat_bon_prep "
                                    + " ,(select  top 1  case when ebp_libelle is null then 'O' else  ebp_libelle end from "
                                    + " bon_preparation left join etat_bon_preparation on ebp_id=bp_etat where  bp_bon_commande= bc_id and ( bp_reliquat='O')) as etat_bon_reliquat "
                                    + " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                                    + " , icbc_date_reception_electro , icbc_date_retour_pc , icbc_sans_electro,icbc_btob "
                                    + " , icbc_ctrl_adv "
                                    + " , icbc_ctrl_pose "
                                    + " from bon_commande "
                                    + " join client_credit on bc_cli=cc_id "
                                    + " join personne as p on p.pers_id=cc_pers"
                                    + " join info_compl_bon_commande_habitat on bc_id=icbc_bon   and (icbc_annule is null or icbc_annule<>'O')"
                                    + " left join personne as p1 on p1.pers_id=icbc_adr_livr "
                                    + " left join client_client_info on cci_bc=bc_id "
                                    + " left join personne as p2 on cci_personne=p2.pers_id  "
                                    + " left join client_client_solde on ccs_bc=bc_id"
                                    + " left join commercial on icbc_commercial=cm_id"
                                    + " left join vendeur on cm_vendeur=vend_id"
                                    + " where ";
                // Picker mode filters on order date. Otherwise a row qualifies when its delivery
                // date or its fitting date falls in the period.
                if (selection_saisie)
                {
                    bd.Cmd.CommandText += "  (bc_date>=@deb and bc_date<@fin) ";
                }
                else
                {
                    bd.Cmd.CommandText += "  ((icbc_date_livr>=@deb and icbc_date_livr<@fin) or  (icbc_date_pose>=@deb and  icbc_date_pose<@fin)) ";
                }




                // Only one filter applies: not yet validated in picker mode, closed ('O') when the
                // checkbox is ticked, otherwise open or SAV ('S').
                if (selection_saisie)
                {
                    bd.Cmd.CommandText += " and bc_date_valid is null ";
                }
                else
                    if (bons_clotures_checkBox1.Checked)
                {
                    bd.Cmd.CommandText += " and icbc_cloture ='O'  ";
                 }
                else
                {
                    bd.Cmd.CommandText += " and (icbc_cloture is null or icbc_cloture = 'S' )  ";
                }

                // With a positive agency id, orders of commercial 1 are excluded.
                if(BraleZo.ComptaPaye.Class_agence.ag_id>0)
                {
                    bd.Cmd.CommandText += " and cm_id<>1";
                }


                

                //Détails
                if (detail)
                {
                    // Detail mode overwrites CommandText completely, so the cloture, validation
                    // and agency conditions added above do not apply there.
                    if (fac)
                    {
                        // Invoice rows: the invoice number is aliased as bc_id and the sale date
                        // as bc_date, so the mapping loop below fills BC and DATEBC without
                        // change. Totals come from vente lines, and the payment, origin and
                        // recovery columns come back null.
                        bd.Cmd.CommandText = "select fv_fac_num as  bc_id,fv_date as  bc_date, fv_cli as bc_cli, icbc_date_livr  " +
                             " ,icbc_ref_num_dossier,icbc_prise_cote_ok,icbc_poseur_perso " +
                             " ,fv_fac_num as icbc_facture  " +

                             " ,p.pers_nom as pers_nom,p.pers_prenom as pers_prenom,p.pers_adr1 as pers_adr1 " +
                             ",p.pers_adr2 as pers_adr2,p.pers_cpost as pers_cpost,p.pers_bdis as pers_bdis " +
                             " ,p1.pers_nom as pers_nom1,p1.pers_prenom as pers_prenom1,p1.pers_adr1 as pers_adr11 " +
                             ",p1.pers_adr2 as pers_adr21,p1.pers_cpost as pers_cpost1,p1.pers_bdis as pers_bdis1 " +
                             " ,p2.pers_nom as pers_nom2,p2.pers_prenom as pers_prenom2,p2.pers_adr1 as pers_adr12 " +
                             ",p2.pers_adr2 as pers_adr22,p2.pers_cpost as pers_cpost2,p2.pers_bdis as pers_bdis2 " +
                             " , null as cci_mt_ttc, null as cci_bc_origine   " +
                             " , null as cci_mt_ht,null as cci_mt_tva,null as cci_fac_origine,null as cci_etat_BC" +
                             " ,null as reglt_cli " +
                             " ,(select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num ) as mt_bon " +
                             " ,(select sum(v_ht) from vente where v_fac=fv_fac_num ) as ht " +
                             " ,(select sum(v_tva) from vente where v_fac=fv_fac_num ) as tva " +
                             " ,(select sum( ac_montant) from accompte_client where ac_bc=icbc_bon) as acompte " +
                             " ,icbc_poseur_1,icbc_poseur_2,icbc_poseur_3,icbc_date_pose,icbc_date_cotes,icbc_cloture" +
                             " ,null as ccs_date_recuperation,null as ccs_date_reversion " +
                              " ,icbc_etat_pose,icbc_cloture,icbc_date_valid_cotes,icbc_date_commande_electro,icbc_prise_cote_termine" +
                             " ,(select  top 1 ebp_libelle from" +
                             " bon_preparation join etat_bon_preparation on ebp_id=bp_etat and bp_bon_commande= icbc_bon and ( bp_reliquat is null or bp_reliquat<>'O')) as etat_bon_prep" +
                             "   ,(select  top 1  case when ebp_libelle is null then 'O' else  ebp_libelle end from" +
                             " bon_preparation left join etat_bon_preparation on ebp_id=bp_etat where  bp_bon_commande= icbc_bon and ( bp_reliquat='O')) as etat_bon_reliquat " +
                             " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 " +
                             " , icbc_date_reception_electro,icbc_sans_electro , icbc_date_retour_pc " +
                             " , null as icbc_ctrl_adv,icbc_btob "+
                             " , null as icbc_ctrl_pose " +
                             " from facture_vente join info_compl_facture on icf_fac=fv_id " +
                             " join info_compl_bon_commande_habitat on icf_bon=icbc_bon " +
                             " join client_credit on fv_cli=cc_id " +
                             " join personne as p on p.pers_id=cc_pers " +
                             " join commercial on icbc_commercial=cm_id and cm_id=@cmid " +
                             " join vendeur on cm_vendeur=vend_id " +
                             " left join personne as p1 on p1.pers_id=icbc_adr_livr " +
                             " left join client_client_info on cci_bc=icbc_bon " +
                             " left join personne as p2 on cci_personne=p2.pers_id  " +
                             " where   (fv_date>=@deb and fv_date<@fin) ";
                        // Users above level 2 do not see invoices whose fv_type is 'A'.
                        if (Utilisateur.Class_user._niveau > 2)
                        {
                            bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                        }
                    }
                    else
                    {
                        // Same columns as the default query, but limited to one commercial through
                        // an inner join on @cmid, and filtered on order date only.
                        bd.Cmd.CommandText = "select bc_id,bc_date,bc_cli, icbc_date_livr,bc_cli  "
                                        + " ,icbc_ref_num_dossier,icbc_prise_cote_ok,icbc_poseur_perso "
                                        + " ,case when  icbc_facture  is null "
                                        + " then  "
                                        + "  ( select fv_fac_num from facture_vente where fv_id in (select icf_fac from info_compl_facture where icf_bon=bc_id ))  "
                                        + " else "
                                        + "  icbc_facture  end as icbc_facture "
                                        + " "
                                        + " ,p.pers_nom as pers_nom,p.pers_prenom as pers_prenom,p.pers_adr1 as pers_adr1 "
                                        + ",p.pers_adr2 as pers_adr2,p.pers_cpost as pers_cpost,p.pers_bdis as pers_bdis "
                                        + " ,p1.pers_nom as pers_nom1,p1.pers_prenom as pers_prenom1,p1.pers_adr1 as pers_adr11 "
                                        + ",p1.pers_adr2 as pers_adr21,p1.pers_cpost as pers_cpost1,p1.pers_bdis as pers_bdis1 "
                                        + " ,p2.pers_nom as pers_nom2,p2.pers_prenom as pers_prenom2,p2.pers_adr1 as pers_adr12 "
                                        + ",p2.pers_adr2 as pers_adr22,p2.pers_cpost as pers_cpost2,p2.pers_bdis as pers_bdis2 "
                                        + " ,cci_mt_ttc,cci_bc_origine   "
                                        + " , cci_mt_ht,cci_mt_tva,cci_fac_origine,cci_etat_BC "
                                        + " ,(select sum(ccr_montant) from client_client_reglement where ccr_bc=bc_id) as reglt_cli "
                                        + " ,(select sum(ebc_ht+ebc_tva) from elem_bon_commande where ebc_bc=bc_id ) as mt_bon "
                                        + " ,(select sum(ebc_ht) from elem_bon_commande where ebc_bc=bc_id ) as ht "
                                        + " ,(select sum(ebc_tva) from elem_bon_commande where ebc_bc=bc_id ) as tva "
                                        + " ,(select sum( ac_montant) from accompte_client where ac_bc=bc_id) as acompte "
                                        + " ,icbc_poseur_1,icbc_poseur_2,icbc_poseur_3,icbc_date_pose,icbc_date_cotes,icbc_cloture "
                                        + " ,ccs_date_recuperation,ccs_date_reversion "
                                        + " ,icbc_etat_pose,icbc_cloture,icbc_date_valid_cotes,icbc_date_commande_electro,icbc_prise_cote_termine "
                                        + " ,(select top 1 ebp_libelle from "
                                        + " bon_preparation join etat_bon_preparation on ebp_id=bp_etat and bp_bon_commande= bc_id and ( bp_reliquat is null or bp_reliquat<>'O')) as etat_bon_prep "
                                        + " ,(select  top 1  case when ebp_libelle is null then 'O' else  ebp_libelle end from "
                                        + " bon_preparation left join etat_bon_preparation on ebp_id=bp_etat where  bp_bon_commande= bc_id and ( bp_reliquat='O')) as etat_bon_reliquat "
                                        + " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                                        + " , icbc_date_reception_electro , icbc_sans_electro , icbc_date_retour_pc "
                                        + " , icbc_ctrl_adv,icbc_btob "
                                         + " , icbc_ctrl_pose " +
                                        "  from bon_commande "
                                        + " join client_credit on bc_cli=cc_id "
                                        + " join personne as p on p.pers_id=cc_pers"
                                        + " join info_compl_bon_commande_habitat on bc_id=icbc_bon  "
                                          + " join commercial on icbc_commercial=cm_id and cm_id=@cmid  "
                                        + " join vendeur on cm_vendeur=vend_id"
                                        + " left join personne as p1 on p1.pers_id=icbc_adr_livr "
                                        + " left join client_client_info on cci_bc=bc_id "
                                        + " left join personne as p2 on cci_personne=p2.pers_id  "
                                        + " left join client_client_solde on ccs_bc=bc_id"
                                        + " where   (bc_date>=@deb and bc_date<@fin) ";
                    }
                    // Only the detail queries use @cmid, so it is bound only here.
                    bd.AjouterParam("@cmid", commercialid);
                }

                // The end bound is the day after the chosen end date, used with "<" so the whole
                // end day counts. Example: end 10, @fin is 11 at 00:00, so a date on 10 at 15:00
                // qualifies.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                DateTime ff = fin_ultraDateTimeEditor1.DateTime.Date;
                ff = ff.AddDays(1);
                bd.AjouterParam("@fin", ff);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                ultraDataSource1.Rows.Clear();
                foreach (DataRow r in dt.Rows)
                {
                    // && binds tighter than ||, so this reads (soc_fille and an origin order
                    // exists) or not soc_fille or detail. In soc_fille list mode only rows with
                    // cci_bc_origine are kept.
                    if (soc_fille && r["cci_bc_origine"].ToString().Trim().Length > 0 || !soc_fille || detail)
                    {
                        UltraDataRow row = ultraDataSource1.Rows.Add();
                        // The origin commercial, when present, wins over the vendor joined through
                        // icbc_commercial.
                        if (r["commercial2"].ToString().Trim().Length > 0)
                        {
                            row["COMMERCIAL"] = r["commercial2"].ToString().Trim();
                        }
                        else
                        {
                            row["COMMERCIAL"] = r["commercial1"].ToString().Trim();
                        }
                        row["BC"] = r["bc_id"];
                        row["BC_ORIGINE"] = r["cci_bc_origine"];
                        row["CC_ID"] = r["bc_cli"];
                        // Concatenating a DBNull gives an empty string, so a missing person gives
                        // " " instead of failing.
                        row["CLIENT"] = r["pers_nom"] + " " + r["pers_prenom"];
                        row["CLIENT_ORIGINE"] = r["pers_nom2"] + " " + r["pers_prenom2"];
                        row["CLIENT LIVRE"] = r["pers_nom1"] + " " + r["pers_prenom1"];
                        row["POSEUR 1"] = r["icbc_poseur_1"];
                        row["POSEUR 2"] = r["icbc_poseur_2"];
                        row["POSEUR 3"] = r["icbc_poseur_3"];
                        row["DATEBC"] = r["bc_date"];
                        row["DATE_LIVR"] = r["icbc_date_livr"];
                        row["DATE_POSE"] = r["icbc_date_pose"];
                        row["REf DOSSIER"] = r["icbc_ref_num_dossier"];
                        row["DATE COTES"] = r["icbc_date_cotes"];
                        row["PRISE COTES"] = r["icbc_prise_cote_ok"];
                        row["POSEUR PERSO"] = r["icbc_poseur_perso"];

                       
                        
                            // When the order has a client_client_info person and soc_fille is
                            // true, the row is typed "BTOB?" and uses that person's address and
                            // the cci amounts. HT, TVA, ETAT BC and ETAT FACTURATION STE FILLE
                            // stay empty on this path.
                            if (r["pers_nom2"].ToString().Trim().Length > 0 && soc_fille)
                            {
                                row["TYPE"] = "BTOB?";
                                string adr = r["pers_adr12"] + " " + r["pers_adr22"];
                                row["ADRESSE"] = adr.Trim();
                                row["CPOST"] = r["pers_cpost2"];
                                row["BDIS"] = r["pers_bdis2"];
                                row["MONTANT"] = r["cci_mt_ttc"];
                                row["REGLE"] = r["reglt_cli"];
                                // A DBNull ToString is empty, so a missing amount counts as 0.
                                // Example: cci_mt_ttc 1200 and reglt_cli 450 give SOLDE 750; with
                                // no payments SOLDE is 1200.
                                decimal sol = 0;
                                if (r["cci_mt_ttc"].ToString().Length > 0)
                                {
                                    sol = Convert.ToDecimal(r["cci_mt_ttc"]);
                                }
                                if (r["reglt_cli"].ToString().Length > 0)
                                {
                                    sol -= Convert.ToDecimal(r["reglt_cli"]);
                                }
                                row["SOLDE"] = sol;
                                row["DATE RECUPERATION"] = r["ccs_date_recuperation"];
                                row["DATE REVERSION"] = r["ccs_date_reversion"];
                            }
                            else
                            {
                                // Any origin order makes the row BTOB, otherwise BTOC. The
                                // icbc_btob check further down can still change BTOC to BTOB.
                                if(r["cci_bc_origine"].ToString().Trim().Length >0)
                                {
                                    row["TYPE"] = "BTOB";
                                }
                                else
                                {
                                    row["TYPE"] = "BTOC";
                                }
                                
                                row["ETAT FACTURATION STE FILLE"] = r["icbc_facture"];
                                row["HT"] = r["ht"];
                                row["TVA"] = r["tva"];
                                row["ETAT BC"] = r["icbc_cloture"];
                                // The delivery person's address is used when it has a name,
                                // otherwise the customer's own address.
                                if (r["pers_nom1"].ToString().Trim().Length > 0)
                                {
                                    string adr = r["pers_adr11"] + " " + r["pers_adr21"];
                                    row["ADRESSE"] = adr.Trim();
                                    row["CPOST"] = r["pers_cpost1"];
                                    row["BDIS"] = r["pers_bdis1"];
                                }
                                else
                                {
                                    string adr = r["pers_adr1"] + " " + r["pers_adr2"];
                                    row["ADRESSE"] = adr.Trim();
                                    row["CPOST"] = r["pers_cpost"];
                                    row["BDIS"] = r["pers_bdis"];
                                }

                                row["MONTANT"] = r["mt_bon"];
                                row["REGLE"] = r["acompte"];
                                // Balance is the order total minus deposits. Example: mt_bon 1000
                                // and acompte 300 give 700; with no order lines, mt_bon is null
                                // and SOLDE becomes 0 minus the deposits.
                                decimal sol = 0;
                                if (r["mt_bon"].ToString().Length > 0)
                                {
                                    sol = Convert.ToDecimal(r["mt_bon"]);
                                }
                                if (r["acompte"].ToString().Length > 0)
                                {
                                    sol -= Convert.ToDecimal(r["acompte"]);
                                }
                                row["SOLDE"] = sol;
                            }
                            // Only the 'O' flag is shown, as TERMINE; any other value leaves the
                            // cell empty.
                            if (r["icbc_prise_cote_termine"].ToString().Trim() == "O")
                            {
                                row["ETAT PRISE COTES"] = "TERMINE";
                            }
                            row["DATE VALIDATION PC"] = r["icbc_date_valid_cotes"];
                            row["DATE COMMANDE ELECTRO"] = r["icbc_date_commande_electro"];
                            // "SANS" in Electro is what the colouring loop at the end uses to grey
                            // out the electro cells.
                            if(r["icbc_sans_electro"].ToString().ToUpper()=="O")
                            {
                                row["Electro"] = "SANS";
                            }
                            if(r["icbc_btob"].ToString().ToUpper()=="O")
                            {
                                row["BtoB"] = "O";
                            }

                            // req is overwritten step by step, so an error report names the last
                            // state value read before the failure.
                            req = " etat bon prep='" + r["etat_bon_prep"].ToString() + "'";
                            row["ETAT BON PREPARATION"] = r["etat_bon_prep"];
                            req = " etat reliquat='" + r["etat_bon_reliquat"].ToString() + "'";
                            row["ETAT RELIQUAT"] = r["etat_bon_reliquat"];
                            row["ETAT POSE"] = r["icbc_etat_pose"];
                            row["DATE RECEPTION ELECTRO"] = r["icbc_date_reception_electro"];
                            row["DATE RETOUR PC"] = r["icbc_date_retour_pc"];

                            // The database flag 'F' shows as "Fact". Enregistrer writes 'F' back
                            // for any non-empty cell and NULL for an empty one.
                            row["Ctrl adv"] = "";
                            if (r["icbc_ctrl_adv"].ToString().ToUpper() == "F")
                            {
                                row["Ctrl adv"] = "Fact";
                            }

                            // The explicit icbc_btob flag runs last, so it overrides BTOC and also
                            // "BTOB?".
                            if (r["icbc_btob"].ToString().ToUpper() == "O")
                            {
                                row["TYPE"] = "BTOB";
                            }

                            row["Ctrl Pose"] = "";
                            if (r["icbc_ctrl_pose"].ToString().ToUpper() == "F")
                            {
                                row["Ctrl Pose"] = "Fact";
                            }

                        
                    }
                }

                // Runs after every row is added, so the grid rows match the data source. Rows
                // without "SANS" keep their default colour.
                foreach (UltraGridRow gridrow in ultraGrid.Rows)
                {
                    if(gridrow.Cells["Electro"].Text.Trim().Length>0)
                    {
                        gridrow.Cells["Electro"].Appearance.BackColor = gridrow.Cells["DATE RECEPTION ELECTRO"].Appearance.BackColor = gridrow.Cells["DATE COMMANDE ELECTRO"].Appearance.BackColor = coul_sans_electro;
                    }
                    
                }

                    // Loading is done; from here, cell updates in the grid tag rows for saving.
                    init = false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(req+"\n"+ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Hides rows whose BC text does not contain the typed text, as an exact, case-sensitive
        /// substring. An empty search contains nothing, so every row is shown again. No data is
        /// reloaded.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                foreach (UltraGridRow gridrow in ultraGrid.Rows)
                {
                    if (gridrow.Cells["BC"].Text.Contains(numero_ultraTextEditor1.Text))
                    {
                        gridrow.Hidden = false;
                    }
                    else
                    {
                        gridrow.Hidden = true;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Saves every row tagged "M", one UPDATE per tagged column, in a single transaction on one
        /// connection. It creates SAV records for orders set to SAV, clears all tags after commit,
        /// then creates preparation orders for newly validated measurements. Returns false when
        /// saving fails.
        /// </summary>
        public bool Enregistrer()
        {
             BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string sav="";
               
                // Commits any cell still in edit mode, so its value and its AfterCellUpdate tag
                // are in place before the loop reads them.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
               // Runs on the same transaction-bound command before the updates, with the current
               // user id.
               BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // Ids of orders that get a validation date in this save; preparation orders are
                // created for them only after commit.
                List<int> li = new List<int>();
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                   

                    if (row.Tag != null && row.Tag == "M")
                    {
                        // @bc_id is the key for every UPDATE and SAV query of this row.
                        bd.AjouterParam("@bc_id", Convert.ToInt32(row.Cells["BC"].Value));

                        if (row.Cells["DATE COMMANDE ELECTRO"].Tag != null && row.Cells["DATE COMMANDE ELECTRO"].Tag == "M")
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_date_commande_electro=@icbc_date_commande_electro where icbc_bon=@bc_id";
                            if (row.Cells["DATE COMMANDE ELECTRO"].Text.Trim().Length > 0)
                            {
                                bd.AjouterParam("@icbc_date_commande_electro", Convert.ToDateTime(row.Cells["DATE COMMANDE ELECTRO"].Value).Date);
                            }
                            else
                            {
                                bd.AjouterParam("@icbc_date_commande_electro", DBNull.Value);
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }

                        if (row.Cells["ETAT BC"].Tag != null && row.Cells["ETAT BC"].Tag == "M")
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_cloture=@icbc_cloture where icbc_bon=@bc_id";
                            // The cell value is the drop-down id ("", "O" or "S"); an empty choice
                            // stores NULL, which Charger treats as an open order.
                            if (Convert.ToString(row.Cells["ETAT BC"].Value).Trim().Length > 0)
                            {
                                bd.AjouterParam("@icbc_cloture", row.Cells["ETAT BC"].Value);
                            }
                            else
                            {
                                bd.AjouterParam("@icbc_cloture", DBNull.Value);
                            }
                            bd.Cmd.ExecuteNonQuery();
                            // Checks both the code and its label, so the SAV branch runs whichever
                            // of the two the cell text shows.
                            if(row.Cells["ETAT BC"].Text.Trim()=="S" || row.Cells["ETAT BC"].Text.Trim()=="SAV")
                            {
                                bd.Cmd.CommandText = "select * from sav_pose where sp_bon_commande=@bc_id";
                                DataTable dt = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt);
                                // When a SAV already exists for this order, the user must confirm
                                // a second one; the default button is No.
                                bool creer = true;
                                if(dt.Rows.Count>0)
                                {
                                    if(MessageBox.Show("Il existe déjà un SAV pour le bon n° "+row.Cells["BC"].Text+"Êtes vous sûr(de) de vouloir en créer un nouveau ? ","SAV déjà existant ",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
                                    {
                                        creer = false;
                                    }
                                }
                                if(creer)
                                {
                                    bd.Cmd.CommandText = "select case when max(sp_id) is null then 0 else max(sp_id) end as id from sav_pose";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dtid = new DataTable();
                                    bd.DataAdapter.Fill(dtid);
                                    // New id is the highest sp_id plus one, or 1 when sav_pose is
                                    // empty, read inside the same transaction.
                                    int id = Convert.ToInt32(dtid.Rows[0]["id"]) + 1;
                                    bd.Cmd.CommandText = "select * from bon_commande join info_compl_bon_commande_habitat on icbc_bon=bc_id join commercial on icbc_commercial=cm_id  where bc_id=@bc_id ";
                                    DataTable dtsav = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dtsav);
                                    DataRow drow = dtsav.Rows[0]; 
                                    // sp_transf stays NULL unless the current company's name lacks
                                    // HABITAT and the user refuses the transfer, which stores 'N'.
                                    bd.AjouterParam("@sp_transf", DBNull.Value);
                                    if (!ComptaPaye.Class_societe._raison_sociale.ToUpper().Contains("HABITAT"))
                                    {
                                        if (MessageBox.Show("Voulez vous transférer le SAV du bon " + row.Cells["BC"].Text + " au dépot HABITAT ?", "TRANSFERT SAV", MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            bd.AjouterParam("@sp_transf", "N");
                                        }
                                    }

                                    // Only the customer, invoice, first fitting date, delivery
                                    // person, vendor, user and creation time are filled; dates,
                                    // fitters and status start as NULL.
                                    bd.Cmd.CommandText = " insert into sav_pose " +
                                    " (sp_id,sp_client,sp_date,sp_poseur_1,sp_poseur_2,sp_etat_dossier,sp_bon_commande " +
                                    " ,sp_bon_commande_ancien,sp_facture,sp_util,sp_date_creation,sp_date_pose_initiale " +
                                    " ,sp_client_livre,sp_vendeur,sp_transf) " +
                                    " values " +
                                    " (@sp_id,@sp_client,@sp_date,@sp_poseur_1,@sp_poseur_2,@sp_etat_dossier,@bc_id" +
                                    " , @sp_bon_commande_ancien,@sp_facture,@sp_util,@sp_date_creation,@sp_date_pose_initiale" +
                                    " ,@sp_client_livre,@sp_vendeur,@sp_transf)";

                                    bd.AjouterParam("@sp_id", id);
                                    bd.AjouterParam("@sp_client", Convert.ToInt32(drow["bc_cli"]));
                                    bd.AjouterParam("@sp_date", DBNull.Value);
                                    bd.AjouterParam("@sp_poseur_1", DBNull.Value);
                                    bd.AjouterParam("@sp_poseur_2", DBNull.Value);
                                    bd.AjouterParam("@sp_etat_dossier", DBNull.Value);
                                    bd.AjouterParam("@sp_bon_commande_ancien", DBNull.Value);
                                    bd.AjouterParam("@sp_facture", drow["icbc_facture"]);
                                    bd.AjouterParam("@sp_util", BraleZo.Utilisateur.Class_user._id);
                                    bd.AjouterParam("@sp_date_creation", DateTime.Now);
                                    bd.AjouterParam("@sp_date_pose_initiale", drow["icbc_date_pose"]);
                                    bd.AjouterParam("@sp_client_livre", drow["icbc_adr_livr"]);
                                    bd.AjouterParam("@sp_vendeur", drow["cm_vendeur"]);
                                    bd.Cmd.ExecuteNonQuery();
                                    // Collects the order numbers for the message shown after
                                    // commit.
                                    sav = sav + " " + row.Cells["BC"].Text;
                                }
                                


                            }

                        }

                        
                        if (row.Cells["DATE VALIDATION PC"].Tag != null && row.Cells["DATE VALIDATION PC"].Tag == "M")
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_date_valid_cotes=@icbc_date_valid_cotes where icbc_bon=@bc_id";
                            if (row.Cells["DATE VALIDATION PC"].Text.Trim().Length > 0)
                            {
                                bd.AjouterParam("@icbc_date_valid_cotes", Convert.ToDateTime(row.Cells["DATE VALIDATION PC"].Value).Date);
                                // Only a set validation date queues the order for a preparation
                                // order; clearing the date does not.
                                li.Add(Convert.ToInt32(row.Cells["BC"].Value));
                            }
                            else
                            {
                                bd.AjouterParam("@icbc_date_valid_cotes", DBNull.Value);
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }

                       
                       

                        // The parameter is bound for every tagged row, but the UPDATE runs only
                        // when DATE_LIVR itself is tagged. Its WHERE clause skips the write when
                        // the stored date already equals the new one.
                        if (row.Cells["DATE_LIVR"].Text.Trim().Length > 0)
                        {
                            bd.AjouterParam("@date_livr", Convert.ToDateTime(row.Cells["DATE_LIVR"].Value).Date);
                        }
                        else
                        {
                            bd.AjouterParam("@date_livr", DBNull.Value);
                        }

                        if (row.Cells["DATE_LIVR"].Tag != null && row.Cells["DATE_LIVR"].Tag == "M")
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_date_livr=@date_livr where icbc_bon=@bc_id and ( icbc_date_livr<>@date_livr or icbc_date_livr is null or @date_livr is null  ) " ;
                            bd.Cmd.ExecuteNonQuery();
                        }


                        if (row.Cells["DATE RECEPTION ELECTRO"].Tag != null && row.Cells["DATE RECEPTION ELECTRO"].Tag == "M")
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_date_reception_electro=@icbc_date_reception_electro where icbc_bon=@bc_id";
                            if (row.Cells["DATE RECEPTION ELECTRO"].Text.Trim().Length > 0)
                            {
                                bd.AjouterParam("@icbc_date_reception_electro", Convert.ToDateTime(row.Cells["DATE RECEPTION ELECTRO"].Value).Date);
                            }
                            else
                            {
                                bd.AjouterParam("@icbc_date_reception_electro", DBNull.Value);
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // Repeats the level check from Raz and the double-click handler, so users
                        // at level 3 or higher never change these flags.
                        if (row.Cells["Ctrl adv"].Tag != null && row.Cells["Ctrl adv"].Tag == "M" && Utilisateur.Class_user._niveau < 3)
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_ctrl_adv=@icbc_ctrl_adv where icbc_bon=@bc_id";
                            if (row.Cells["Ctrl adv"].Text.Trim().Length==0)
                            {
                                bd.AjouterParam("@icbc_ctrl_adv", DBNull.Value);
                            }
                            else
                            {
                                bd.AjouterParam("@icbc_ctrl_adv", "F");
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }

                        if (row.Cells["Ctrl Pose"].Tag != null && row.Cells["Ctrl Pose"].Tag == "M" && Utilisateur.Class_user._niveau < 3)
                        {
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_ctrl_pose=@icbc_ctrl_pose where icbc_bon=@bc_id";
                            if (row.Cells["Ctrl Pose"].Text.Trim().Length == 0)
                            {
                                bd.AjouterParam("@icbc_ctrl_pose", DBNull.Value);
                            }
                            else
                            {
                                bd.AjouterParam("@icbc_ctrl_pose", "F");
                            }
                            bd.Cmd.ExecuteNonQuery();
                        }

                        if (row.Cells["DATE COTES"].Tag != null && row.Cells["DATE COTES"].Tag == "M")
                        {
                            if (row.Cells["DATE COTES"].Text.Trim().Length > 0)
                            {
                                bd.AjouterParam("@date_cotes", Convert.ToDateTime(row.Cells["DATE COTES"].Value).Date);
                            }
                            else
                            {
                                bd.AjouterParam("@date_cotes", DBNull.Value);
                            }
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_date_cotes=@date_cotes where icbc_bon=@bc_id";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        if (row.Cells["DATE RETOUR PC"].Tag != null && row.Cells["DATE RETOUR PC"].Tag == "M")
                        {
                            if (row.Cells["DATE RETOUR PC"].Text.Trim().Length > 0)
                            {
                                bd.AjouterParam("@date_retour", Convert.ToDateTime(row.Cells["DATE RETOUR PC"].Value).Date);
                            }
                            else
                            {
                                bd.AjouterParam("@date_retour", DBNull.Value);
                            }
                            bd.Cmd.CommandText = " Update info_compl_bon_commande_habitat set icbc_date_retour_pc=@date_retour where icbc_bon=@bc_id";
                            bd.Cmd.ExecuteNonQuery();
                        }

                    }
                }
                
                // The commit comes before the tags are cleared, so on failure the tags stay and
                // the edits can be saved again.
                bd.Trans.Commit();
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    row.Tag = null;
                    foreach (UltraGridCell cell in row.Cells)
                    {
                        cell.Tag = null;
                    }
                }
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                if(sav.Trim().Length>0)
                {
                    MessageBox.Show("Des fiches SAV ont été créés pour les bons de commande " + sav);
                }
                // Preparation orders are created after commit and outside the transaction, one per
                // order in li.
                if(Class_habitat.habitat_center)
                {
                    foreach(int i in li)
                    {
                        FormBonPreparation.CreerBonPreparation(i,false);
                    }
                }
                return true;
            }
            catch (DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Works as a toggle on double-click. A filled date is cleared to DBNull; an empty one
        /// opens a date chooser starting today. Only a confirmed choice or a clear tags the cell
        /// and row for Enregistrer; cancelling changes nothing.
        /// </summary>
        private void ModificationDate(UltraGridCell cell)
        {
            try
            {
                modif_date = true;
                if (cell.Text.Trim().Length>0)
                {
                    cell.Value = DBNull.Value;
                    cell.Tag = "M";
                    cell.Row.Tag = "M";
                }
                else
                {
                    DateTime dt = DateTime.Today;
                    if (cell.Text.Trim().Length > 0)
                    {
                        dt = Convert.ToDateTime(cell.Value).Date;
                    }
                    using (caisse.outils.Form_choix_date choix = new caisse.outils.Form_choix_date(dt, false))
                    {
                        if (choix.ShowDialog() == DialogResult.OK)
                        {
                            cell.Value = choix._date.Date;
                           
                                cell.Tag = "M";
                                cell.Row.Tag = "M";
                            
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Toggles the cell between "Fact" and empty and tags it; Enregistrer turns any non-empty
        /// value into 'F'.
        /// </summary>
        private void ModificationFactCtrlAdv(UltraGridCell cell)
        {
            try
            {
                if (cell.Text.Trim().Length > 0)
                {
                    cell.Value = DBNull.Value;
                    cell.Tag = "M";
                    cell.Row.Tag = "M";
                }
                else
                {
                    cell.Value= "Fact";
                    cell.Tag = "M";
                    cell.Row.Tag = "M";
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Same toggle as ModificationFactCtrlAdv, for the Ctrl Pose column.
        /// </summary>
        private void ModificationFactCtrlPose(UltraGridCell cell)
        {
            try
            {
                if (cell.Text.Trim().Length > 0)
                {
                    cell.Value = DBNull.Value;
                    cell.Tag = "M";
                    cell.Row.Tag = "M";
                }
                else
                {
                    cell.Value = "Fact";
                    cell.Tag = "M";
                    cell.Row.Tag = "M";
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints the grid, fitted to one page wide by the designer setting, under a header with
        /// the form title, the print date and the company name. Nothing is printed unless the print
        /// dialog returns OK.
        /// </summary>
        private void Imprimer()
        {

            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                int m = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        private void Excel()
        {
            try
            {
                // The form title becomes the suggested file name; "/" is replaced because it is
                // not allowed in file names.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens a dialog on this grid for choosing which columns are shown.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes form = new STATS.Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
       
        /// <summary>
        /// Reloads the fitter list after the fitter form closes, so added or renamed fitters appear
        /// in the POSEUR columns.
        /// </summary>
        private void Poseurs()
        {
            try
            {
                FormPoseur form = new FormPoseur();
                form.ShowDialog();
                ChargerPoseurs();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Ctrl+P prints, Ctrl+X exports to Excel and Ctrl+S saves. The designer sets KeyPreview,
        /// so the form sees keys before its controls.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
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
        /// Shared by both period editors: Enter moves focus to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selects the whole date on entry so typing replaces it; errors are ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads with the period now in the editors; a period change has no effect until OK is
        /// pressed.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Raz runs here, after the constructor has set the mode fields it depends on.
        /// </summary>
        private void FormSuiviRecupReglementsClients_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Tags every user change outside loading; Enregistrer only looks at these tags, so an
        /// untagged change is never saved.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (init == false)
                {
                    e.Cell.Row.Tag = "M";
                    e.Cell.Tag = "M";
                }
            }
            catch (Exception)
            {
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Poseur_toolStripButton1_Click(object sender, EventArgs e)
        {
            Poseurs();
        }

        /// <summary>
        /// Only acts when the company type is "habitat". Edit columns are tested before picker
        /// selection, so in picker mode double-clicking them edits rather than selects. DATE_LIVR
        /// does nothing. A user whose level blocks an edit column falls through to the later
        /// branches.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (ComptaPaye.Class_societe._type_societe == "habitat")
                {
                    if (e.Cell.Column.Key == "DATE COMMANDE ELECTRO")
                    {
                        ModificationDate(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "DATE VALIDATION PC")
                    {
                        ModificationDate(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "DATE RECEPTION ELECTRO" && Utilisateur.Class_user._niveau<5)
                    {
                        ModificationDate(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "DATE_LIVR")
                    {
                        
                    }
                    else if (e.Cell.Column.Key == "Ctrl adv" && Utilisateur.Class_user._niveau < 3)
                    {
                        ModificationFactCtrlAdv(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "Ctrl Pose" && Utilisateur.Class_user._niveau < 3)
                    {
                        ModificationFactCtrlPose(e.Cell);
                    }
                    else if (selection_saisie)
                    {
                        // Setting DialogResult closes the modal form; the caller reads bon_sel.
                        bon_sel= Convert.ToInt32(e.Cell.Row.Cells["BC"].Value);
                        DialogResult = DialogResult.OK;
                    }
                    else if (e.Cell.Column.Key == "DATE COTES")
                    {
                        ModificationDate(e.Cell);
                    }
                    else if (e.Cell.Column.Key == "DATE RETOUR PC")
                    {
                        ModificationDate(e.Cell);
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Ticking or unticking the box reloads right away, switching between closed orders and
        /// open or SAV orders.
        /// </summary>
        private void Bons_clotures_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Filters on every keystroke, over the rows already loaded.
        /// </summary>
        private void Numero_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void ultraDataSource1_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {
           
           
        }
    }
}
