/*
 * Builds a margin report over a chosen date period for quotes, orders or invoices, chosen by the
 * option letter "D", "B" or "F" given at construction. Charger and ChargerFamille each clear the
 * grid's UltraDataSource and run one parameterised SQL query through ClassBD for the selected
 * mode. They turn each result row into cost, sale, margin and coefficient cells. ChargerFamille
 * also restricts every line sum to one product family. The period comes from the two date editors
 * and the family from fam_id and fam_lib. The window title set during loading later names the
 * print job and the Excel file. Double-clicking a row opens a per-document detail form, but only
 * when no family is set.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using BraleZo.BD;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Norme;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
namespace BraleZo.GestionCommerciale.habitat
{///<summary>
/// classe  Form de marge par bon et facture
///</summary>
    public partial class FormMargeBonFacPeriode : System.Windows.Forms.Form
    {
        /// <summary>
        /// Report mode: "D" loads quotes, "B" orders and "F" invoices. Any other value makes
        /// Charger and ChargerFamille clear the grid, hide the quote columns and add no rows.
        /// </summary>
        string option = "B";
        /// <summary>
        /// Product family id; 0 means no family filter, and both Raz and AfficherDetail test for
        /// that value.
        /// </summary>
        int fam_id=0;
        /// <summary>
        /// Family label, put into the window title only by ChargerFamille.
        /// </summary>
        string fam_lib = "";
       
        /// <summary>
        /// Leaves the date editors at their designer value. The Load event then runs Raz, which
        /// sets both editors to today, and nothing is loaded until OK is clicked.
        /// </summary>
        public FormMargeBonFacPeriode(string option)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.option = option;
        }
        /// <summary>
        /// Opens already loaded for one family and period. The time part is dropped from both dates
        /// before ChargerFamille runs, so the query bounds start at midnight. Because fam_id is
        /// then non-zero, Raz on Load leaves these dates in place. With famille 0, Raz instead
        /// resets both editors to today after the rows for the given period are already shown.
        /// </summary>
        public FormMargeBonFacPeriode(string option,int famille,string libfam,DateTime debut,DateTime fin)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.option = option;
            fam_id = famille;
            fam_lib = libfam;
            deb_ultraDateTimeEditor2.DateTime = debut.Date;
            fin_ultraDateTimeEditor1.DateTime = fin.Date;
            // Runs inside the constructor, before the form is shown, so the grid is already filled
            // when the form first appears.
            ChargerFamille();

        }



        /// <summary>
        /// Sets start and end to today and focuses the start editor, but only for a form without a
        /// family, so the dates a family constructor set survive Load.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (fam_id==0)
                {


                    // The chained assignment gives both editors the same value, DateTime.Today,
                    // whose time part is midnight.
                    deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                    deb_ultraDateTimeEditor2.Focus();
                }

            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }

        /// <summary>
        /// Reloads the grid for the current option over the period in the editors, with no family
        /// filter. It clears the data source and re-hides the quote-related columns. Each branch
        /// then unhides its own columns, sets the title and the caption of the number column,
        /// completes its SQL and fills a DataTable whose rows are copied into ultraDataSource1. Any
        /// exception, from the database or from a conversion, goes to ClassErreur.Erreur with the
        /// company name and Class_var._ligne, and rows added before it stay in the grid.
        /// </summary>
        private void Charger()
        {
            try

            {
                // Clearing first makes each OK click replace the previous result instead of adding
                // to it.
                ultraDataSource1.Rows.Clear();

                // A new ClassBD is built for each load from the connection settings read through
                // Class_var; the parameters added below belong to its command.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                   Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                DateTime fin;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                // The end bound moves to the next midnight and is compared with <, so the whole
                // last day is included whatever the stored time. A period from 01/03 to 31/03
                // gives @fin = 01/04, and a row dated 31/03 at 17:45 still passes date < 01/04.
                fin = fin.AddDays(1);

                bd.AjouterParam("@deb",  deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", fin);

                // Every quote-related column is hidden before the branch, so each mode shows only
                // the columns it unhides itself.
                ultraGrid.DisplayLayout.Bands[0].Columns["transfo bc"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["Vente_ht_devis"].Hidden =
                    ultraGrid.DisplayLayout.Bands[0].Columns["Revient_ht_devis"].Hidden =
                     ultraGrid.DisplayLayout.Bands[0].Columns["Coeff_devis"].Hidden =
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge_devis"].Hidden = true;
                // Quote mode: one row per quote dated in the period. Cost is the sum of unit cost
                // times quantity over the quote's lines, and sale is the sum of the lines' HT
                // amounts.
                if (option == "D")
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["transfo bc"].Hidden = false;
                    this.Text = "Marge par devis du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                        + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "DEVIS";
                    // The correlated subqueries return NULL for a quote without lines. transfo_bc
                    // counts the order records whose icbc_devis points at this quote, so 0 means
                    // no order refers to it. The inner joins drop any quote that lacks a client,
                    // person, quote info or commercial row.
                    bd.Cmd.CommandText = " select dev_id as BON,pers_nom+' '+pers_prenom as CLIENT "
                        + " ,vend_libelle as COMMERCIAL "
                        + " ,(select sum(ed_pruht*ed_qte) from elem_devis where ed_devis=dev_id) as revient "
        + " ,(select sum(ed_ht) from elem_devis where ed_devis=dev_id) as ht "
                           + ", dev_agence as AGENCE "
                         + ",dev_date as date "
                          + ", icd_btob as btob "
                        + ", (select count(1) from   info_compl_bon_commande_habitat where icbc_devis=dev_id )  as transfo_bc "
                     + " from devis "
                     + "  join client_credit on dev_cli=cc_id join personne on pers_id=cc_pers "
                     + " join  info_compl_devis on dev_id= icd_devis "
                     + " join commercial on icd_commercial=cm_id join vendeur on vend_id=cm_vendeur "

                      + " where dev_date>=@deb and dev_date<@fin "
                    + "  ";
                    // The agency clause and its parameter are added together, and only for a
                    // positive agency id, so @agence exists exactly when the SQL uses it.
                    if (Class_params.agence_id > 0)
                    {
                        bd.Cmd.CommandText += " and dev_agence=@agence ";
                        bd.AjouterParam("@agence", Class_params.agence_id);
                    }
                    // ORDER BY has to come after every optional WHERE clause, so it is appended
                    // last.
                    bd.Cmd.CommandText += " order by dev_id asc ";
                    DataTable dt = new DataTable();
                    // The adapter gets the command just built, with its parameters, before Fill
                    // runs it.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    foreach (DataRow rw in dt.Rows)
                    {
                        UltraDataRow rwdata = ultraDataSource1.Rows.Add();
                        rwdata["TYPE"] = "DEVIS";
                        rwdata["BC"] = rw["BON"];
                        rwdata["COMMERCIAL"] = rw["COMMERCIAL"];
                        rwdata["CLIENT"] = rw["CLIENT"];
                        // DBNull.ToString() gives an empty string, so a NULL cost sum leaves rev
                        // at 0 and the cost cell unset.
                        decimal rev = 0;
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            rev = Convert.ToDecimal(rw["revient"]);
                            rwdata["REVIENT HT"] = rev;
                        }
                        decimal vente = 0;
                        if (rw["ht"].ToString().Trim().Length > 0)
                        {
                            vente = Convert.ToDecimal(rw["ht"]);
                        }

                        // Sale falls back to 0 in the same way, but unlike cost it is always
                        // written.
                        rwdata["VENTE HT"] = vente;
                        // Margin is sale minus cost: a sale of 1500 with a cost of 1000 gives 500.
                        rwdata["MARGE"] = vente - rev;
                        // The coefficient is written only for a non-zero cost, which avoids
                        // DivideByZeroException. Sale 1500 over cost 1000 gives 1.50, and 1235
                        // over 1000 gives 1.235, which rounds half away from zero to 1.24.
                        if (rev != 0)
                        {
                            decimal coeff = Math.Round(vente / rev, 2, MidpointRounding.AwayFromZero);
                            rwdata["COEFF"] = coeff;
                        }

                        rwdata["AGENCE"] = rw["AGENCE"];

                        // The cell receives the count, so it shows how many order records refer to
                        // the quote.
                        rwdata["transfo bc"] = rw["transfo_bc"];
                        rwdata["DATE"] = rw["date"];
                        rwdata["BtoB"] = rw["btob"];


                    }


                }
                else if (option == "B")
                {
                    // Order mode: the order's own cost and sale come from its lines. Marge_devis
                    // and Coeff_devis are unhidden so these figures can be compared with the quote
                    // the order points to through icbc_devis.
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge_devis"].Hidden =ultraGrid.DisplayLayout.Bands[0].Columns["Coeff_devis"].Hidden  = false;
                    this.Text = "Marges par bons du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                        + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "BON N°";
                    // revient_devis and ht_devis sum the lines of the quote given by icbc_devis.
                    // They are NULL when that field is NULL or the quote has no lines. The inner
                    // join on info_compl_bon_commande_habitat keeps only orders that have such a
                    // record.
                    bd.Cmd.CommandText = " select bc_id as BON,pers_nom+' '+pers_prenom as CLIENT "
                        + " ,vend_libelle as COMMERCIAL "
                        + " ,(select sum(ebc_pruht*ebc_qte) from elem_bon_commande where ebc_bc=bc_id) as revient "
                        + " ,(select sum(ebc_ht) from elem_bon_commande where ebc_bc=bc_id) as ht "
                        + " , bc_poste as AGENCE "
                        + " , bc_date as date "
                          + ", icbc_btob as btob "
                        + " ,(select sum(ed_pruht*ed_qte) from elem_devis where ed_devis=icbc_devis) as revient_devis "
                        + " ,(select sum(ed_ht) from elem_devis where ed_devis=icbc_devis) as ht_devis "

                     + " from bon_commande "
                     + "  join client_credit on bc_cli=cc_id join personne on pers_id=cc_pers "
                        + " join  info_compl_bon_commande_habitat on bc_id= icbc_bon "
                     + " join commercial on icbc_commercial=cm_id join vendeur on vend_id=cm_vendeur "

                      + " where bc_date>=@deb and bc_date<@fin "
                    + "  ";
                    if (Class_params.agence_id > 0)
                    {
                        bd.Cmd.CommandText += " and bc_poste=@agence ";
                        bd.AjouterParam("@agence", Class_params.agence_id);
                    }
                    bd.Cmd.CommandText += " order by bc_id asc ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    foreach (DataRow rw in dt.Rows)
                    {
                        UltraDataRow rwdata = ultraDataSource1.Rows.Add();
                        rwdata["TYPE"] = "BC";
                        rwdata["BC"] = rw["BON"];
                        rwdata["COMMERCIAL"] = rw["COMMERCIAL"];
                        rwdata["CLIENT"] = rw["CLIENT"];
                        // As in quote mode, a NULL sum leaves the cost cell blank and counts as 0.
                        decimal rev = 0;
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            rev = Convert.ToDecimal(rw["revient"]);
                            rwdata["REVIENT HT"] = rev;
                        }
                        decimal vente = rw["ht"].ToString().Trim().Length > 0 ? Convert.ToDecimal(rw["ht"]) : 0;
                        rwdata["VENTE HT"] = vente;
                        rwdata["MARGE"] = vente - rev;
                         
                        if (rev != 0)
                        {
                            decimal coeff = Math.Round(vente / rev, 2, MidpointRounding.AwayFromZero);
                            rwdata["COEFF"] = coeff;
                        }

                        rwdata["AGENCE"] = rw["AGENCE"];
                        // The quote figures fall back to 0 when NULL and are always written, so
                        // their cells show 0 rather than staying blank.
                        decimal  vented = 0;
                        decimal rev_devis = 0;
                        if (rw["ht_devis"].ToString().Trim().Length > 0)
                        {
                             vented = Convert.ToDecimal(rw["ht_devis"]);
                        }
                        if (rw["revient_devis"].ToString().Trim().Length > 0)
                        {
                            rev_devis = Convert.ToDecimal(rw["revient_devis"]);
                        }
                        rwdata["Revient_ht_devis"] = rev_devis;
                        rwdata["Vente_ht_devis"] =vented;
                        // Coeff_devis gets a value only for a non-zero quote cost; otherwise its
                        // cell stays empty.
                        decimal coeff_devis = 1;
                        if (rev_devis != 0)
                        {
                            coeff_devis = Math.Round(vented / rev_devis, 2, MidpointRounding.AwayFromZero);
                            rwdata["Coeff_devis"] = coeff_devis;
                        }
                        // Quote margin is rounded to two decimals, half away from zero, so 250.125
                        // becomes 250.13.
                        rwdata["Marge_devis"] =  Math.Round(vented - rev_devis, 2, MidpointRounding.AwayFromZero);
                        rwdata["DATE"] = rw["date"];
                        rwdata["BtoB"] = rw["btob"];
                    }
                    // Rows added to the bound data source appear in ultraGrid.Rows. Those whose
                    // cost cell was never written, meaning their cost sum was NULL, are painted
                    // light grey. A written cost of 0 displays as "0.00" under the column format,
                    // so it is not greyed.
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (rw.Cells["REVIENT HT"].Text.Trim().Length == 0 && rw.Cells["TYPE"].Text.Trim().Length > 0)
                            rw.Appearance.BackColor = Color.LightGray;
                    }
                }
                else if (option == "F")
                {
                    // Invoice mode: cost and sale are the sums of v_pruht and v_ht over the
                    // invoice's lines in vente, matched on fv_fac_num. The quote figures add up
                    // the lines of every quote whose order record names this invoice in
                    // icbc_facture.
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge_devis"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Coeff_devis"].Hidden = false;
                    this.Text = "Marges par factures du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                        + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "FACTURE N°";
                    // The left join on icf_bon reads btob from the matching order record. Invoices
                    // with no such record are still listed, with a NULL btob.
                    bd.Cmd.CommandText = " select fv_fac_num as BON,pers_nom+' '+pers_prenom as CLIENT "
                        + " ,vend_libelle as COMMERCIAL "
                        + " ,(select sum(v_pruht) from vente where v_fac=fv_fac_num) as revient "
                        + " ,(select sum(v_ht) from vente where v_fac=fv_fac_num) as ht "
                            + " ,fv_agence as AGENCE "
                         + " , fv_date as date  "
                        + ",icbc_btob as btob "
                        + "  ,(select sum(ed_pruht*ed_qte) from elem_devis where ed_devis in (select icbc_devis from info_compl_bon_commande_habitat where icbc_facture=fv_fac_num)) as revient_devis "
                        + " ,(select sum(ed_ht) from elem_devis where ed_devis in (select icbc_devis from info_compl_bon_commande_habitat where icbc_facture=fv_fac_num)) as ht_devis "

                     + " from facture_vente "
                     + "  join client_credit on fv_cli=cc_id join personne on pers_id=cc_pers "
                          + " join  info_compl_facture on fv_id= icf_fac "             
                     + " join commercial on icf_commercial=cm_id join vendeur on vend_id=cm_vendeur "
                        + "  left join  info_compl_bon_commande_habitat on ( icf_bon=icbc_bon ) "
                      + " where fv_date>=@deb and fv_date<@fin "
                    + "  ";
                    // Users whose _niveau is above 2 do not see invoices of type 'A'. The IS NULL
                    // test keeps untyped invoices, which fv_type<>'A' alone would drop because a
                    // comparison with NULL is not true.
                    if (BraleZo.Utilisateur.Class_user._niveau > 2)
                    {
                        bd.Cmd.CommandText += " and (fv_type is null or fv_type<>'A')";
                    }
                    if (Class_params.agence_id > 0)
                    {
                        bd.Cmd.CommandText += " and fv_agence=@agence ";
                        bd.AjouterParam("@agence", Class_params.agence_id);
                    }
                    bd.Cmd.CommandText += " order by fv_id asc ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    foreach (DataRow rw in dt.Rows)
                    {
                        UltraDataRow rwdata = ultraDataSource1.Rows.Add();
                        rwdata["TYPE"] ="F";
                        rwdata["BC"] = rw["BON"];
                        rwdata["COMMERCIAL"] = rw["COMMERCIAL"];
                        rwdata["CLIENT"] = rw["CLIENT"];
                        decimal rev = 0;
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            rev = Convert.ToDecimal(rw["revient"]);
                            rwdata["REVIENT HT"] = rev;
                        }
                        decimal vente = rw["ht"].ToString().Trim().Length > 0 ? Convert.ToDecimal(rw["ht"]) : 0;
                        rwdata["VENTE HT"] = vente;
                        rwdata["MARGE"] = vente - rev;

                        if (rev != 0)
                        {
                            decimal coeff = Math.Round(vente / rev, 2, MidpointRounding.AwayFromZero);
                            rwdata["COEFF"] = coeff;
                        }

                        rwdata["AGENCE"] = rw["AGENCE"];
                        decimal vented = 0;
                        decimal rev_devis = 0;
                        if (rw["ht_devis"].ToString().Trim().Length > 0)
                        {
                            vented = Convert.ToDecimal(rw["ht_devis"]);
                        }
                        if (rw["revient_devis"].ToString().Trim().Length > 0)
                        {
                            rev_devis = Convert.ToDecimal(rw["revient_devis"]);
                        }
                        rwdata["Revient_ht_devis"] = rev_devis;
                        rwdata["Vente_ht_devis"] = vented;
                        decimal coeff_devis = 1;
                        if (rev_devis != 0)
                        {
                            coeff_devis = Math.Round(vented / rev_devis, 2, MidpointRounding.AwayFromZero);
                            rwdata["Coeff_devis"] = coeff_devis;
                        }
                        rwdata["Marge_devis"] =  Math.Round(vented - rev_devis, 2, MidpointRounding.AwayFromZero);
                        rwdata["DATE"] = rw["date"];
                        rwdata["BtoB"] = rw["btob"];
                    }
                    // Same grey marking as in order mode, applied to invoices whose cost sum was
                    // NULL.
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (rw.Cells["REVIENT HT"].Text.Trim().Length == 0 && rw.Cells["TYPE"].Text.Trim().Length > 0)
                            rw.Appearance.BackColor = Color.LightGray;
                    }

                }




            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }

        private void ChargerFamille()
        {
            try

            {
                ultraDataSource1.Rows.Clear();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                   Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                DateTime fin;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                fin = fin.AddDays(1);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", fin);

                ultraGrid.DisplayLayout.Bands[0].Columns["transfo bc"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["Vente_ht_devis"].Hidden =
                    ultraGrid.DisplayLayout.Bands[0].Columns["Revient_ht_devis"].Hidden =
                     ultraGrid.DisplayLayout.Bands[0].Columns["Coeff_devis"].Hidden =
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge_devis"].Hidden = true;
                // @fam is added once before the branch because all three queries use it, several
                // times each.
                bd.AjouterParam("@fam", fam_id);
                if (option == "D")
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["transfo bc"].Hidden = false;
                    // The family label goes into the title, so the printed header and the
                    // suggested Excel file name both carry it.
                    this.Text = "Marge "+fam_lib+"  par devis du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                        + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "DEVIS";
                    // The IN subquery drops quotes that have no line of the family, so every
                    // listed quote has at least one line for the restricted sums to add up.
                    // transfo_bc has the same meaning as in Charger.
                    bd.Cmd.CommandText = " select dev_id as BON,pers_nom+' '+pers_prenom as CLIENT "
                        + " ,vend_libelle as COMMERCIAL "
                        + " ,(select sum(ed_pruht*ed_qte) from elem_devis where ed_devis=dev_id and ed_famille=@fam) as revient "
        + " ,(select sum(ed_ht) from elem_devis where ed_devis=dev_id and ed_famille=@fam) as ht "
                           + ", dev_agence as AGENCE "
                         + ",dev_date as date " 
                        + ", (select count(1) from info_compl_bon_commande_habitat where icbc_devis=dev_id ) as 'transfo_bc' "
                     + " from devis "
                     + "  join client_credit on dev_cli=cc_id join personne on pers_id=cc_pers "
                     + " join  info_compl_devis on dev_id= icd_devis "
                     + " join commercial on icd_commercial=cm_id join vendeur on vend_id=cm_vendeur "

                      + " where dev_date>=@deb and dev_date<@fin "
                       + " and dev_id in (select ed_devis from elem_devis where ed_famille=@fam) "
                    + "  ";
                    if (Class_params.agence_id > 0)
                    {
                        bd.Cmd.CommandText += " and dev_agence=@agence ";
                        bd.AjouterParam("@agence", Class_params.agence_id);
                    }
                    bd.Cmd.CommandText += " order by dev_id asc ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow rw in dt.Rows)
                    {
                        UltraDataRow rwdata = ultraDataSource1.Rows.Add();
                        rwdata["TYPE"] = "DEVIS";
                        rwdata["BC"] = rw["BON"];
                        rwdata["COMMERCIAL"] = rw["COMMERCIAL"];
                        rwdata["CLIENT"] = rw["CLIENT"];
                        decimal rev = 0;
                        if (rw["revient"].ToString().Trim().Length > 0)
                        {
                            rev = Convert.ToDecimal(rw["revient"]);
                            rwdata["REVIENT HT"] = rev;
                        }
                        decimal vente = 0;
                        if (rw["ht"].ToString().Trim().Length > 0)
                        {
                            vente = Convert.ToDecimal(rw["ht"]);
                        }

                        rwdata["VENTE HT"] = vente;
                        rwdata["MARGE"] = vente - rev;
                        if (rev != 0)
                        {
                            decimal coeff = Math.Round(vente / rev, 2, MidpointRounding.AwayFromZero);
                            rwdata["COEFF"] = coeff;
                        }

                        rwdata["AGENCE"] = rw["AGENCE"];

                        rwdata["transfo bc"] = rw["transfo_bc"];
                        rwdata["DATE"] = rw["date"];


                    }

                }
                else if (option == "B")
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge_devis"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Coeff_devis"].Hidden = false;
                    this.Text = "Marges "+fam_lib+" par bons du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                        + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "BON N°";
                    // The quote sums use the same family filter as the order sums, so Marge_devis
                    // compares the same family's lines in the order and in its quote.
                    bd.Cmd.CommandText = " select bc_id as BON,pers_nom+' '+pers_prenom as CLIENT "
                        + " ,vend_libelle as COMMERCIAL "
                        + " ,(select sum(ebc_pruht*ebc_qte) from elem_bon_commande where ebc_bc=bc_id  and ebc_famille=@fam) as revient "
                        + " ,(select sum(ebc_ht) from elem_bon_commande where ebc_bc=bc_id and ebc_famille=@fam) as ht "
                        + " , bc_poste as AGENCE "
                        + " , bc_date as date "
                        + " ,(select sum(ed_pruht*ed_qte) from elem_devis where ed_devis=icbc_devis and ed_famille=@fam) as revient_devis "
                        + " ,(select sum(ed_ht) from elem_devis where ed_devis=icbc_devis and ed_famille=@fam) as ht_devis "

                     + " from bon_commande "
                     + "  join client_credit on bc_cli=cc_id join personne on pers_id=cc_pers "
                        + " join  info_compl_bon_commande_habitat on bc_id= icbc_bon "
                     + " join commercial on icbc_commercial=cm_id join vendeur on vend_id=cm_vendeur "

                      + " where bc_date>=@deb and bc_date<@fin "
                       + " and bc_id in (select ebc_bc from elem_bon_commande where ebc_famille=@fam) "
                    + "  ";
                    if (Class_params.agence_id > 0)
                    {
                        bd.Cmd.CommandText += " and bc_poste=@agence ";
                        bd.AjouterParam("@agence", Class_params.agence_id);
                    }
                    bd.Cmd.CommandText += " order by bc_id asc ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow rw in dt.Rows)
                    {
                        UltraDataRow rwdata = ultraDataSource1.Rows.Add();
                        rwdata["TYPE"] = "BC";
                        rwdata["BC"] = rw["BON"];
                        rwdata["COMMERCIAL"] = rw["COMMERCIAL"];
                        rwdata["CLIENT"] = rw["CLIENT"];
                        // Cost falls back to 0 when NULL and is written either way, so no row here
                        // is left with a blank cost cell for the grey loop below.
                        decimal rev = rw["revient"].ToString().Trim().Length > 0 ? Convert.ToDecimal(rw["revient"]):0;
                        rwdata["REVIENT HT"] = rev;
                        decimal vente = Convert.ToDecimal(rw["ht"]);
                        rwdata["VENTE HT"] = vente;
                        rwdata["MARGE"] = vente - rev;

                        if (rev != 0)
                        {
                            decimal coeff = Math.Round(vente / rev, 2, MidpointRounding.AwayFromZero);
                            rwdata["COEFF"] = coeff;
                        }

                        rwdata["AGENCE"] = rw["AGENCE"];
                        decimal vented = 0;
                        decimal rev_devis = 0;
                        if (rw["ht_devis"].ToString().Trim().Length > 0)
                        {
                            vented = Convert.ToDecimal(rw["ht_devis"]);
                        }
                        if (rw["revient_devis"].ToString().Trim().Length > 0)
                        {
                            rev_devis = Convert.ToDecimal(rw["revient_devis"]);
                        }
                        rwdata["Revient_ht_devis"] = rev_devis;
                        rwdata["Vente_ht_devis"] = vented;
                        decimal coeff_devis = 1;
                        if (rev_devis != 0)
                        {
                            coeff_devis = Math.Round(vented / rev_devis, 2, MidpointRounding.AwayFromZero);
                            rwdata["Coeff_devis"] = coeff_devis;
                        }
                        rwdata["Marge_devis"] = Math.Round(vented - rev_devis, 2, MidpointRounding.AwayFromZero);
                        rwdata["DATE"] = rw["date"];
                        
                    }
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (rw.Cells["REVIENT HT"].Text.Trim().Length == 0 && rw.Cells["TYPE"].Text.Trim().Length > 0)
                            rw.Appearance.BackColor = Color.LightGray;
                    }
                }
                else if (option == "F")
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge_devis"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Coeff_devis"].Hidden = false;
                    this.Text = "Marges "+fam_lib+" par factures du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString()
                        + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGrid.DisplayLayout.Bands[0].Columns["BC"].Header.Caption = "FACTURE N°";
                    // An invoice is kept only if vente holds at least one line of the family under
                    // its number. Unlike Charger, this query has no join to the order record and
                    // reads no btob.
                    bd.Cmd.CommandText = " select fv_fac_num as BON,pers_nom+' '+pers_prenom as CLIENT "
                        + " ,vend_libelle as COMMERCIAL "
                        + " ,(select sum(v_pruht) from vente where v_fac=fv_fac_num  and v_famille=@fam) as revient "
                        + " ,(select sum(v_ht) from vente where v_fac=fv_fac_num and v_famille=@fam) as ht "
                            + " ,fv_agence as AGENCE "
                         + " , fv_date as date  "
                       + "  ,(select sum(ed_pruht*ed_qte) from elem_devis where ed_devis in (select icbc_devis from info_compl_bon_commande_habitat where icbc_facture=fv_fac_num)  and ed_famille=@fam) as revient_devis "
                        + " ,(select sum(ed_ht) from elem_devis where ed_devis in (select icbc_devis from info_compl_bon_commande_habitat where icbc_facture=fv_fac_num)  and ed_famille=@fam) as ht_devis "

                     + " from facture_vente "
                     + "  join client_credit on fv_cli=cc_id join personne on pers_id=cc_pers "
                          + " join  info_compl_facture on fv_id= icf_fac "                  
                     + " join commercial on icf_commercial=cm_id join vendeur on vend_id=cm_vendeur "

                      + " where fv_date>=@deb and fv_date<@fin "
                       + " and fv_fac_num in (select v_fac from vente where v_famille=@fam) "
                    + "  ";
                    // The same level-based exclusion of type 'A' invoices as in Charger.
                    if (BraleZo.Utilisateur.Class_user._niveau > 2)
                    {
                        bd.Cmd.CommandText += " and ( fv_type is null or fv_type<>'A' ) ";
                    }
                    if (Class_params.agence_id > 0)
                    {
                        bd.Cmd.CommandText += " and fv_agence=@agence ";
                        bd.AjouterParam("@agence", Class_params.agence_id);
                    }
                    bd.Cmd.CommandText += " order by fv_id asc ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow rw in dt.Rows)
                    {
                        UltraDataRow rwdata = ultraDataSource1.Rows.Add();
                        rwdata["TYPE"] = "F";
                        rwdata["BC"] = rw["BON"];
                        rwdata["COMMERCIAL"] = rw["COMMERCIAL"];
                        rwdata["CLIENT"] = rw["CLIENT"];
                        decimal rev = rw["revient"].ToString().Trim().Length > 0 ? Convert.ToDecimal(rw["revient"]) : 0;
                        rwdata["REVIENT HT"] = rev;
                        decimal vente = Convert.ToDecimal(rw["ht"]);
                        rwdata["VENTE HT"] = vente;
                        rwdata["MARGE"] = vente - rev;

                        if (rev != 0)
                        {
                            decimal coeff = Math.Round(vente / rev, 2, MidpointRounding.AwayFromZero);
                            rwdata["COEFF"] = coeff;
                        }

                        rwdata["AGENCE"] = rw["AGENCE"];
                        decimal vented = 0;
                        decimal rev_devis = 0;
                        if (rw["ht_devis"].ToString().Trim().Length > 0)
                        {
                            vented = Convert.ToDecimal(rw["ht_devis"]);
                        }
                        if (rw["revient_devis"].ToString().Trim().Length > 0)
                        {
                            rev_devis = Convert.ToDecimal(rw["revient_devis"]);
                        }
                        rwdata["Revient_ht_devis"] = rev_devis;
                        rwdata["Vente_ht_devis"] = vented;
                        decimal coeff_devis = 1;
                        if (rev_devis != 0)
                        {
                            coeff_devis = Math.Round(vented / rev_devis, 2, MidpointRounding.AwayFromZero);
                            rwdata["Coeff_devis"] = coeff_devis;
                        }
                        rwdata["Marge_devis"] = Math.Round(vented - rev_devis, 2, MidpointRounding.AwayFromZero);
                        rwdata["DATE"] = rw["date"];
                    }
                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (rw.Cells["REVIENT HT"].Text.Trim().Length == 0 && rw.Cells["TYPE"].Text.Trim().Length > 0)
                            rw.Appearance.BackColor = Color.LightGray;
                    }

                }




            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }
        
        /// <summary>
        /// Prints the grid through UltraGridPrintDocument after the user confirms the print dialog;
        /// cancelling prints nothing. The designer sets FitWidthToPages = 1, which fits all printed
        /// columns into one page width.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                // every side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                // The title set by the last load, with mode, optional family and period, becomes
                // both the document name and the centred header. Before any load it is the
                // designer title.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks lower the date and company text on the sides below the
                // first header line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }

        /// <summary>
        /// Suggests a file name built from the window title and passed through
        /// NormaliserNomFichier, and exports the grid only when the save dialog is confirmed.
        /// </summary>
        private void  Excel()
        {
            try
            {
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text +".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas false, the workbook receives cell values rather than
                    // formulas from the calc manager.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }

        /// <summary>
        /// Opens Form_affichage_colonnes modally on this grid and returns once it is closed; errors
        /// go to the same logger as elsewhere.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                GestionCommerciale.STATS.Form_affichage_colonnes frm = new GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }

     /// <summary>
     /// Opens the detail form for the double-clicked document, but only when no family is set. The
     /// label passed on is the mode word, the number cell and the client cell, e.g. "Devis 152"
     /// followed by the client name.
     /// </summary>
     private  void AfficherDetail(UltraGridRow rw)
        {
            try
            {
                if (fam_id==0)
                { 
                // An option other than D, B or F leaves the word empty but still opens the form.
                string typed = "";
                if (option == "D")
                { typed = "Devis"; }
                else if (option == "B")
                { typed = "BC"; }
                else if (option == "F")
                { typed = "Facture"; }

                // The number cell's text is parsed as an integer, and text that is not numeric
                // throws and is logged by the catch below.
                int numDocument = Convert.ToInt32(rw.Cells["BC"].Text);
                typed += " " + rw.Cells["BC"].Text + " " + rw.Cells["CLIENT"].Text;
                // Show rather than ShowDialog, so the detail form is modeless and several can stay
                // open beside the report.
                FormDetailMargeFamilleDocs frm = new FormDetailMargeFamilleDocs(numDocument, option, typed);
                frm.Show();
                }
           


            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }
        #region evt

     /// <summary>
     /// KeyPreview is set in the designer, so these shortcuts reach the form whichever control has
     /// focus: Ctrl+P prints and Ctrl+X exports.
     /// </summary>
     private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
         catch (Exception ex)
         { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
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
        /// Shared by both date editors: Return is turned into Tab, so pressing Enter moves from the
        /// start date to the end date and then on along the tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._ligne); }
        }

        /// <summary>
        /// Also shared by both editors: selecting all the text on entry lets a typed date replace
        /// the old one, and any failure here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                UltraDateTimeEditor ul =(UltraDateTimeEditor) sender;
                ul.SelectAll();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// OK always reloads through Charger, which applies no family filter, even on a form built
        /// with the family constructor.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Runs Raz when the form loads, whichever constructor was used.
        /// </summary>
        private void FormReciprociteCaisseCompta_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The double-clicked row is passed to AfficherDetail, which opens nothing for a family
        /// form.
        /// </summary>
        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
           AfficherDetail(e.Row);
        }



        #endregion

    }
}
