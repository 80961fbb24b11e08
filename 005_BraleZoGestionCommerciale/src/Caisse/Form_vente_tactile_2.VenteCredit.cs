/*
 * Handles the credit side of the touch till: validating a typed amount, picking a credit customer
 * and switching the sale between cash and credit mode. Client_credit runs the chain of checks. It
 * sets the customer and vehicle fields first, because Calcul_solde_cli and Calcul_solde_vehicule
 * read them. It then runs the deposit, overdue-debt and display steps. When a check refuses
 * credit, the checks here mostly call Vcomptant to clear the customer and reprice the grid.
 * Vcredit is reached only when every check passes. Bloquer_vente_credit and Modif_util together
 * let a user of level 2 or below force a blocked credit sale.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.BD;
using System.Data.SqlClient;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using BraleZo.Outils;
using BraleZo.GestionFacture;
using Infragistics.Win.UltraWinChart;
using System.Data.Odbc;
using System.Data.OleDb;
using BraleZo.FormulairePDF;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ExcelExp = Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using System.Drawing.Printing;
using BraleZo.DefautMail;
using System.Net.Mail;
using System.Globalization;
using BraleZo.Data.Modele;
using System.Linq;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Rounds the typed amount to two decimals, writes it into the active grid row, then starts
        /// a new line and hides the on-screen keyboard.
        /// </summary>
        private void Valider_montant()
        {
            try
            {
                // Dots become commas before parsing, so "12.345" is read as 12,345 and rounds half
                // away from zero to 12,35. The rounded text is written back so the next line
                // parses the same value.
                mt_ultraTextEditor2.Text = Math.Round(Convert.ToDecimal(mt_ultraTextEditor2.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero).ToString();
                decimal mt = Convert.ToDecimal(mt_ultraTextEditor2.Text);
                // Rows of type "1" store the amount negated, so typing 5 gives -5 in the Montant
                // cell.
                if (vente_ultraGrid.ActiveRow.Cells["type"].Text == "1")
                {
                    vente_ultraGrid.ActiveRow.Cells["Montant"].Value = -mt;

                }
                else
                {
                    vente_ultraGrid.ActiveRow.Cells["Montant"].Value = mt;


                }
                Nouvelle_ligne();
                Class_constantes.hidekeyboard();


            }
            catch (FormatException)
            {
                // A badly typed amount keeps focus on the editor so the user can retype; no row is
                // changed and no new line is added.
                MessageBox.Show("Le montant tapé n'est pas saisi correctement !");
                mt_ultraTextEditor2.Focus();
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
            }
        }


        /// <summary>
        /// Shows the login-with-rights dialog and reports whether someone logged in. With
        /// remet_droits false, the newly logged user's rights stay active, so the caller can test
        /// that user's level and restore the user itself.
        /// </summary>
        private bool Modif_util(bool remet_droits)
        {
            try
            {
                using (BraleZo.Utilisateur.Form_login_droits frm_login_droits = new BraleZo.Utilisateur.Form_login_droits())
                {
                    var r = frm_login_droits.ShowDialog();
                    if (r == DialogResult.OK)
                    {

                        // Menus are hidden and est_modif_util is set only on a successful login;
                        // Cancel leaves both untouched and returns false.
                        Masquer_menus();
                        if (remet_droits)
                        {
                            BraleZo.Utilisateur.Class_user.Rempl_user();


                        }
                        est_modif_util = true;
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                return false;
            }

        }

        /// <summary>
        /// Opens the customer chooser and, on OK, runs the credit checks in order. These are
        /// unpaid-invoice control, customer monthly ceiling, vehicle ceiling and mileage, deposit
        /// limit, overdue lock and balance display. The method returns true only after Vcredit has
        /// switched the till to credit mode.
        /// </summary>
        private bool Client_credit()
        {

            try
            {
                // Clears the previous search so the chooser opens unfiltered.
                clli.recherche_ultraTextEditor.Text = "";
                if (clli.ShowDialog() == DialogResult.OK)
                {

                    // num_cli and the monthly ceiling must be copied before Calcul_solde_cli,
                    // which reads these fields rather than the chooser.
                    num_cli = clli.num_cli;
                    _cc_montant_max_mois = clli._cc_montant_max_mois;
                    if (!Class_client_credit.Controler2facsNonReglees(clli, null)) return false;
                    if (!Calcul_solde_cli()) return false;
                    cli_ultraLabel.Text = clli.nom_cli;

                    // A positive vehicle id means a vehicle was chosen. Its ceiling is checked the
                    // same way, and a mileage is asked for. The km dialog takes clli.forcer_km,
                    // and Cancel leaves _km unchanged.
                    if (clli.vc_id > 0)
                    {
                        _vc_id = clli.vc_id;
                        _vc_immat = clli.vc_immat;
                        _vc_montant_max_mois = clli._vc_montant_max_mois;
                        _vc_carb = clli.vc_carb;
                        if (!Calcul_solde_vehicule()) return false;
                        cli_ultraLabel.Text += " : " + _vc_immat;
                        Form_km frm_km = new Form_km(clli.forcer_km);
                        if (frm_km.ShowDialog() == DialogResult.OK)
                        {
                            _km = frm_km._km;
                        }
                        // For these four carburant codes, the grid is emptied, one fresh row is
                        // added and made active, and the code is put in the reference box.
                        // ChercherArt then loads that article into the single row.
                        if (_vc_carb.ToUpper().Trim() == "S" || _vc_carb.ToUpper().Trim() == "P" || _vc_carb.ToUpper().Trim() == "G" || _vc_carb.ToUpper().Trim() == "F")
                        {
                            while (vente_ultraGrid.Rows.Count > 0) vente_ultraGrid.Rows[0].Delete(false);
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[0];
                            ref_ultraTextEditor1.Text = _vc_carb.ToUpper().Trim();
                            ChercherArt();
                        }
                    }

                    // The customer object is built only after the limit checks; its cli_poste is
                    // needed by the general-ledger query below.
                    cli = new Class_client_credit(num_cli, null);
                    decimal _solde = clli.solde;
                    // The deposit check applies only when a deposit is set. A balance equal to the
                    // deposit already counts as over it. A locked customer is refused outright. An
                    // unlocked one needs a Yes, and the default button is No, so Enter cancels.
                    if (clli.caution>0&&clli.solde >= clli.caution)
                    {
                        if (clli._verrou)
                        {
                            MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " € et il est verouillé ! \nVente crédit annulée !", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " +clli.caution);
                            Vcomptant();
                            return false;
                        }
                        else
                        {
                            if (MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " €.\nÊtes vous sur(e) de vouloir enregistrer cette vente ?", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                Vcomptant();
                                return false;
                            }

                        }
                    }
                    //part 2 verouillé si paiment en retare
                    if (clli._impaye>0 && clli._verrou && date_fin_caisse.Day > clli._date_verrou && clli._impaye > clli.caution)
                    {

                        if (!Bloquer_vente_credit(Class_constantes.date_nulle)) return false;

                    }
                    else if (clli._impaye > 0 && clli._verrou && clli._date_verrou > 0)
                    {
                        ClassBD bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // Only entries not yet assigned to a closed exercise are read, skipping
                        // letter codes J and X.
                        bd2.Cmd.CommandText = "select * from ecriture_client where ec_client=@client and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                        bd2.AjouterParam("@client", clli.num_cli);

                        // With general customer accounts, entries are read from the general ledger
                        // by the customer's account number instead of by customer id.
                        if (Class_params.client_gene)
                        {
                            bd2.Cmd.CommandText = "select * from ecriture_comptable where ec_poste=@ec_poste and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                            bd2.AjouterParam("@ec_poste", cli.cli_poste);

                        }
                        System.Data.DataTable dt_imp = new DataTable();
                        bd2.DataAdapter.SelectCommand = bd2.Cmd;
                        bd2.DataAdapter.Fill(dt_imp);

                        decimal mt_c;
                        mt_c = 0;
                        decimal mt_d;
                        mt_d = 0;
                        // If debits never exceed credits, date_imp stays at the till date and the
                        // test below never blocks.
                        DateTime date_imp = date_fin_caisse;
                        // All credits are totalled first; then debits are added oldest first. The
                        // first debit that pushes cumulative debits above total credits gives
                        // date_imp. For example, with credits 100 and debits 60 on 1 January and
                        // 50 on 5 February, the total reaches 110 > 100 on 5 February.
                        foreach (DataRow dr_imp in dt_imp.Select("ec_deb_cred='C'", ""))
                        {
                            mt_c = mt_c + Convert.ToDecimal(dr_imp["ec_montant"]);
                        }
                        foreach (DataRow dr_imp in dt_imp.Select("ec_deb_cred='D'", "ec_date_ecr asc"))
                        {
                            mt_d = mt_d + Convert.ToDecimal(dr_imp["ec_montant"]);
                            if (mt_d > mt_c)
                            {
                                date_imp = Convert.ToDateTime(dr_imp["ec_date_ecr"]);
                                break;
                            }
                        }

                        // Subtracting the day number gives the last day of the previous month; on
                        // 15 March that is 28 or 29 February. Only debt older than that date locks
                        // the sale.
                        if (date_fin_caisse.AddDays(-date_fin_caisse.Day).Date > date_imp)
                        {
                            if (!Bloquer_vente_credit(date_imp))
                                return false;

                        }
                    }
                    //fin part 2

                    //part 3 afficheur solde client
                    if (FormParamsDivers.vente_cache_solde_cli_niveau <= 0 || BraleZo.Utilisateur.Class_user._niveau < FormParamsDivers.vente_cache_solde_cli_niveau)
                    {
                        if (_solde > 0)
                        {
                            cli_solde_ultraLabel.Text = "doit " + _solde.ToString("N", CultureInfo.CurrentCulture);

                        }
                        else if (_solde < 0)
                        {
                            cli_solde_ultraLabel.Text = "créditeur de " + (-_solde).ToString("N", CultureInfo.CurrentCulture);

                        }
                        else
                            cli_solde_ultraLabel.Text = "";
                    }
                    //fin part 3

                    Vcredit();
                    return true;
                }
                else
                {
                    // Cancelling the chooser puts the till back to cash mode.
                    Vcomptant();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                return false;
            }
        }

        /// <summary>
        /// Checks the customer's monthly ceiling against all delivered but not yet invoiced sales
        /// plus the current till total. It returns true when no ceiling or no customer is set.
        /// </summary>
        private bool Calcul_solde_cli()
        {
            bool b = true;
            try
            {
                if (_cc_montant_max_mois > 0 && num_cli > 0)
                {
                    ClassBD bdclicompte = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bdclicompte.Cmd.Connection.Open();
                        bdclicompte.AjouterParam("@cli", num_cli);
                        // The CASE turns an empty sum into 0, so a customer with no open
                        // deliveries gives 0, not DBNull.
                        bdclicompte.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join bon_liv_vente on blv_id=v_bl and v_fac is null and blv_cli=@cli ";
                        decimal mt_cumul_mois;
                        mt_cumul_mois = Convert.ToDecimal(bdclicompte.Cmd.ExecuteScalar());
                        // The current basket counts too. With a ceiling of 500, 420 already open
                        // and 100 in the till, the total is 520 and credit is refused.
                        mt_cumul_mois = mt_cumul_mois + Convert.ToDecimal(total_ultraLabel.Text);//valeur de la caisse en cours
                        if (mt_cumul_mois > _cc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _cc_montant_max_mois.ToString() + " €" + "\net vous êtes à : " + mt_cumul_mois.ToString());
                            Vcomptant();
                            b = false;
                            return b;
                        }
                        else
                        {
                            b = true;
                            return b;

                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                        // b is still true here, so a database error is logged and the check lets
                        // the sale continue.
                        return b;
                    }
                    finally
                    {
                        // The connection is closed on every path, including the early returns
                        // inside the try.
                        bdclicompte.Cmd.Connection.Close();
                    }
                }
                else
                {
                    return b;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                return b;
            }
        }
        /// <summary>
        /// Same ceiling check as Calcul_solde_cli but per vehicle. It returns true when the vehicle
        /// has no positive ceiling.
        /// </summary>
        private bool Calcul_solde_vehicule()
        {
            bool b = true;
            try
            {
                if (_vc_montant_max_mois > 0)
                {
                    ClassBD bdclicompte = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bdclicompte.Cmd.Connection.Open();
                        bdclicompte.AjouterParam("@vc_id", _vc_id);
                        // Vehicle sales are matched through consumption records on the same date
                        // and article for this vehicle, limited to delivered, uninvoiced lines.
                        bdclicompte.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join info_conso on ic_date=v_date and ic_art=v_art  and ic_num_veh=@vc_id and v_bl is not null and v_fac is null ";
                        decimal mt_cumul_mois;
                        mt_cumul_mois = Convert.ToDecimal(bdclicompte.Cmd.ExecuteScalar());
                        mt_cumul_mois = mt_cumul_mois + Convert.ToDecimal(total_ultraLabel.Text);//valeur de la caisse en cours
                        if (mt_cumul_mois > _vc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _vc_montant_max_mois.ToString() + " €" + "\net vous êtes à : " + mt_cumul_mois.ToString());
                            Vcomptant();
                            b = false;
                            return b;
                        }
                        else
                        {
                            b = true;
                            return b;

                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                        // As for the customer check, an error leaves b true and the sale is
                        // allowed.
                        return b;
                    }
                    finally
                    {
                        bdclicompte.Cmd.Connection.Close();
                    }
                }
                else
                {
                    return b;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                return b;
            }
        }

        /// <summary>
        /// Shows the unpaid amount and asks whether to force the sale. A date equal to date_nulle
        /// means no start date is printed.
        /// </summary>
        private bool Bloquer_vente_credit(DateTime date_deb)
        {

            try
            {

                string msg = "Ce client a un impayé de : " + clli._impaye + " €.";
                if (Class_constantes.date_nulle != date_deb)
                {
                    msg += "\nSon compte est débiteur depuis le " + date_deb.ToShortDateString() + ".";
                }
                msg += "\nIl doit régulariser sa situation avant de pouvoir faire à nouveau des achats";
                msg += "\nVous pouvez forcer la vente en rentrant un code gérant , voulez vous le faire ?";

                // Answering No, the default button, cancels credit and returns the till to cash
                // mode.
                if (MessageBox.Show(msg, "VERROUILLAGE DU COMPTE", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    Vcomptant();
                    return false;
                }
                // Users at level 2 or below pass straight through. Others must log in as someone
                // of level 2 or below; rights are restored with Rempl_user whether that login
                // succeeds or fails.
                if (BraleZo.Utilisateur.Class_user._niveau > 2)
                {
                    // false keeps the newly logged user's rights active so its level can be tested
                    // just below.
                    if (Modif_util(false))
                    {
                        MessageBox.Show(BraleZo.Utilisateur.Class_user._niveau.ToString() + " ; " + BraleZo.Utilisateur.Class_user._niv_rempl);
                        if (BraleZo.Utilisateur.Class_user._niveau <= 2)
                        {
                            BraleZo.Utilisateur.Class_user.Rempl_user();
                            return true; ;
                        }
                        else
                        {
                            MessageBox.Show("Droits insuffisants !");
                            BraleZo.Utilisateur.Class_user.Rempl_user();
                            Vcomptant();
                            return false;
                        }
                    }
                    else
                    {
                        Vcomptant();
                        return false;
                    }

                }
                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
                return false;
            }
        }



        /// <summary>
        /// Puts the till in cash mode: clears the customer, balance and fuel discount flag, shows
        /// "Comptant" or "COMMANDE" on order-only stations, and sets the cash background colour.
        /// </summary>
        private void Vcomptant()
        {

            try
            {
                remise_carbu = false;
                cli_ultraLabel.Text = "Comptant";
                if (Class_params.poste_commande_uniquement)
                    cli_ultraLabel.Text = "COMMANDE";
                cli_solde_ultraLabel.Text = "";
                num_cli = 0;
                cli = null;
                comptant = true;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_comptant;

                //enlever ou remttre la tva
                foreach (UltraGridRow dg_ligne in vente_ultraGrid.Rows)
                {
                    if (dg_ligne.Cells["art_id"].Value != null)
                    {
                        Calculer_prix(dg_ligne.Index, Convert.ToInt32(dg_ligne.Cells["art_id"].Value));
                    }

                }
                // In quote mode, the quote settings are reapplied after repricing.
                if (_devis)
                {
                    Vdevis();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
            }
        }
        /// <summary>
        /// Puts the till in credit mode and reprices every article row. Unlike Vcomptant, it leaves
        /// the customer label and number set by Client_credit.
        /// </summary>
        private void Vcredit()
        {

            try
            {
                remise_carbu = false;
                comptant = false;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_credit;              
                //enlever ou remttre la tva
                foreach (UltraGridRow dg_ligne in vente_ultraGrid.Rows)
                {
                    if (dg_ligne.Cells["art_id"].Value != null)
                    {
                       
                        Calculer_prix(dg_ligne.Index, Convert.ToInt32(dg_ligne.Cells["art_id"].Value));
                    }
                }
                if (_devis)
                {
                    // As in Vcomptant, quote mode is reapplied after the prices change.
                    Vdevis();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_constantes.nver);
            }
        }



    }
}
