/*
 * Switches the till between a cash sale and a credit sale for a chosen client and, optionally, a
 * vehicle. Client_credit runs the client picker and then checks the client and vehicle monthly
 * ceilings with Calcul_solde_cli and Calcul_solde_vehicule. It goes on to the deposit (caution)
 * and unpaid-lock checks, with Bloquer_vente_credit offering a manager override. It ends in
 * Vcredit, or falls back to Vcomptant when a check fails. Both mode methods reset shared form
 * state (comptant, cli, num_cli, grid colour) and reprice every line through Calculer_prix.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo;
using BraleZo.GestionCommerciale;
using BraleZo.Norme;
using BraleZo.Variables;

using System.Data;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.Outils;
using Renci.SshNet;
using Infragistics.Excel;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        /// <summary>
        /// /////////////////////////////////CREDIT
        /// </summary>
        private bool Client_credit()
        {
            try
            {
                // The search box is cleared before each opening, so the picker does not start on
                // the previous search.
                clli.recherche_ultraTextEditor.Text = "";
                if (clli.ShowDialog() == DialogResult.OK)
                {
                    // num_cli and the monthly ceiling must be set before Calcul_solde_cli, which
                    // reads both.
                    num_cli = clli.num_cli;
                    _cc_montant_max_mois = clli._cc_montant_max_mois;
                    // On refusal, Calcul_solde_cli has already shown the message and called
                    // Vcomptant, so this only returns false.
                    if (!Calcul_solde_cli())
                    {
                       
                        return false;
                    }
                    cli_ultraLabel.Text = clli.nom_cli;
                    // A positive vc_id means a vehicle was picked. Its fields are stored first
                    // because Calcul_solde_vehicule reads _vc_id and _vc_montant_max_mois.
                    if (clli.vc_id > 0)
                    {
                        _vc_id = clli.vc_id;
                        _vc_immat = clli.vc_immat;
                        _vc_montant_max_mois = clli._vc_montant_max_mois;
                        _vc_carb = clli.vc_carb;
                        if (!Calcul_solde_vehicule())
                        {
                           
                            return false;
                        }
                        cli_ultraLabel.Text += " : " + _vc_immat;
                        // _km changes only when the mileage dialog closes with OK; otherwise it
                        // keeps its previous value.
                        Form_km form_tel = new Form_km(clli.forcer_km);
                        if (form_tel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _km = form_tel._km;
                        }
                        // For the fuel codes S, P, G or F, the sale is rebuilt around that fuel.
                        // The grid is emptied, one new row is added and made active, and the code
                        // is typed as the reference before ChercherArt runs.
                        if (_vc_carb.ToUpper().Trim() == "S" || _vc_carb.ToUpper().Trim() == "P" || _vc_carb.ToUpper().Trim() == "G" || _vc_carb.ToUpper().Trim() == "F")
                        {
                            // Rows are deleted from index 0 until none remain, because each delete
                            // shifts the rest up.
                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[0].Delete(false);
                            }
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[0];
                            ref_ultraTextEditor1.Text = _vc_carb.ToUpper().Trim();
                            ChercherArt();
                        }
                    }

                    // cli is only set after the ceiling checks have passed. Any later Vcomptant
                    // call sets it back to null.
                    cli = new Class_client_credit(num_cli, null);
                    decimal solde = clli.solde;
                    // The deposit rule applies only when a caution is set. For example, with
                    // caution 500 and solde 600, a locked client is refused outright. An unlocked
                    // one gets a Yes/No prompt whose default button is No.
                    if (clli.caution > 0)
                    {
                        if (clli.solde >= clli.caution)
                        {
                            if (clli._verrou)
                            {
                                MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " € et il est verouillé ! \nVente crédit annulée !", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution);
                                Vcomptant();
                                return false;
                            }
                            else
                            {
                                if (MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " €.\nÊtes vous sur(e) de vouloir enregistrer cette vente ?",
                                    "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                                {
                                    Vcomptant();
                                   
                                    return false;
                                }
                            }
                        }
                    }
                    //-------------calcul verouillage date---------------
                    if (clli._impaye > 0 && clli._verrou && date_fin_caisse.Day > clli._date_verrou && clli._impaye > clli.caution)
                    {
                        if (!Bloquer_vente_credit(Class_constantes.date_nulle))
                        {
                            
                            return false;
                        }
                    }
                    else if (clli._impaye > 0 && clli._verrou && clli._date_verrou > 0)
                    {
                        ClassBD arti = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // Only entries with no ec_exo_cpt, and whose ec_lt is null or not J or X,
                        // are counted.
                        arti.Cmd.CommandText = "select * from ecriture_client where ec_client=@client and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                        arti.AjouterParam("@client", clli.num_cli);
                        DataTable ecriture = new DataTable();
                        arti.DataAdapter.SelectCommand = arti.Cmd;
                        arti.DataAdapter.Fill(ecriture);
                        // All credits are summed first. Debits are then added oldest first, and
                        // date_fin takes the date of the first debit that lifts the running debit
                        // above the credit total. For example, credits of 100 with debits of 60
                        // then 70 give the second debit's date. If the debits never exceed the
                        // credits, date_fin stays at date_fin_caisse.
                        decimal credit = 0M, debit = 0M;
                        DateTime date_fin = date_fin_caisse;
                        foreach (DataRow row_ecr in ecriture.Select("ec_deb_cred='C'"))
                        {
                            credit += Convert.ToDecimal(row_ecr["ec_montant"]);

                        }
                        foreach (DataRow row_ecr in ecriture.Select("ec_deb_cred='D'", "ec_date_ecr asc"))
                        {
                            debit += Convert.ToDecimal(row_ecr["ec_montant"]);
                            if (debit > credit)
                            {
                                date_fin = Convert.ToDateTime(row_ecr["ec_date_ecr"]);
                                break;
                            }
                        }
                        // AddDays(-Day) gives the last day of the month before the closing date.
                        // The sale is blocked only when the debit date is earlier than that. When
                        // date_fin still equals date_fin_caisse the test is false, and
                        // Bloquer_vente_credit is not called.
                        if (date_fin_caisse.AddDays(-date_fin_caisse.Day).Date > date_fin && !Bloquer_vente_credit(date_fin))
                        {
                            
                            return false;
                        }
                    }
           
                    // A positive balance is shown as owed, and a negative one as a credit with its
                    // sign removed.
                    if (solde > 0)
                    {
                        cli_solde_ultraLabel.Text = "doit " + String.Format("{0:N}", solde);
                    }
                    else if (solde < 0)
                    {
                        cli_solde_ultraLabel.Text = "créditeur de " + String.Format("{0:N}", -solde);
                    }
                    else cli_solde_ultraLabel.Text = "";
                    // Vcredit reprices the lines in credit mode.
                    Vcredit();
                    
                    return true;
                }
                else
                {
                    // Closing the picker without OK returns the sale to cash.
                    Vcomptant();
                   

                    return false;
                }
            }
            catch (Exception err)
            {
                // The error path returns false without calling Vcomptant, so anything set before
                // the exception stays as it was.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                
                return false;
            }
        }


        /// <summary>
        /// Returns false only when the client's uninvoiced delivered sales plus the current ticket
        /// total go over _cc_montant_max_mois. Calculer_total also calls this after updating the
        /// total label, so a new line can switch the sale to cash.
        /// </summary>
        private bool Calcul_solde_cli()
        {
            bool _vente = true;
            try
            {
                // With no ceiling (zero) or no client, the sale is allowed without a query.
                if (_cc_montant_max_mois > 0 && num_cli > 0)
                {
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        _bd.Cmd.Connection.Open();
                        _bd.AjouterParam("@cli", num_cli);
                        _bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join bon_liv_vente on blv_id=v_bl and v_fac is null and blv_cli=@cli ";
                        // The query sums HT plus TVA over sales on the client's delivery notes
                        // that have no invoice yet. For example, 900 in the database plus a total
                        // label of 150 gives 1050, which is refused against a ceiling of 1000.
                        decimal _cumul = Convert.ToDecimal(_bd.Cmd.ExecuteScalar());
                        // This parses the label text, so it relies on Calculer_total having
                        // written the current total there.
                        _cumul += Convert.ToDecimal(total_ultraLabel.Text);
                        if (_cumul > _cc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _cc_montant_max_mois.ToString() + " €\net vous êtes à : " + _cumul.ToString());
                            Vcomptant();
                            _vente = false;
                            return _vente;

                        }
                        else
                        {
                            _vente = true;
                            return _vente;
                        }
                    }
                    catch (Exception error)
                    {
                        ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        // A database error is logged and the sale is still allowed.
                        return true;
                    }
                    finally
                    {
                        // The connection is closed on every exit, including the returns inside the
                        // try.
                        _bd.Cmd.Connection.Close();
                    }
                }
                else return _vente;
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return true;
            }
        }
        /// <summary>
        /// Same check as Calcul_solde_cli, against the vehicle's monthly ceiling. It also runs from
        /// Calculer_total.
        /// </summary>
        private bool Calcul_solde_vehicule()
        {
            bool _vente = true;
            try
            {
                // Only the vehicle ceiling is tested here; _vc_id is not checked.
                if (_vc_montant_max_mois > 0)
                {
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        _bd.Cmd.Connection.Open();
                        _bd.AjouterParam("@vc_id", _vc_id);
                        // Sales are matched to the vehicle through info_conso on the same date and
                        // article. Only sales with a delivery note and no invoice are counted.
                        _bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join info_conso on ic_date=v_date and ic_art=v_art " +
                            " and ic_num_veh=@vc_id and v_bl is not null and v_fac is null ";
                        decimal _cumul = Convert.ToDecimal(_bd.Cmd.ExecuteScalar());
                        _cumul += Convert.ToDecimal(total_ultraLabel.Text);
                        if (_cumul > _vc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _vc_montant_max_mois.ToString() + " €\net vous êtes à : " + _cumul.ToString());
                            Vcomptant();
                            _vente = false;
                            return _vente;

                        }
                        else
                        {
                            _vente = true;
                            return _vente;
                        }
                    }
                    catch (Exception error)
                    {
                        ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        // As with the client check, a failure logs the error and allows the sale.
                        return true;
                    }
                    finally
                    {
                        _bd.Cmd.Connection.Close();
                    }
                }
                else return _vente;
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return true;
            }
        }
        /// <summary>
        /// Returns true when the blocked credit sale may go ahead.
        /// </summary>
        private bool Bloquer_vente_credit(DateTime date_deb)
        {
            try
            {
                string _message = "Ce client a un impayé de : " + clli._impaye + " €.";
                // date_nulle is the signal that no debit start date is known, so the sentence with
                // the date is left out.
                if (Class_constantes.date_nulle != date_deb)
                {
                    _message += "\nSon compte est débiteur depuis le " + date_deb.ToShortDateString()+ ".";
                }
                _message += "\nIl doit régulariser sa situation avant de pouvoir faire à nouveau des achats";
                _message += "\nVous pouvez forcer la vente en rentrant un code gérant , voulez vous le faire ?";
                // The prompt defaults to No, and answering No switches the sale to cash.
                if (MessageBox.Show(_message, "VERROUILLAGE DU COMPTE", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    Vcomptant();
                    return false;
                }
                // Users at level 2 or lower pass straight through. Higher levels need Modif_util
                // to bring the level down to 2 or lower.
                if (Class_user._niveau > 2)
                {
                    if (Modif_util(false))
                    {
                        MessageBox.Show(Class_user._niveau + " ; " + Class_user._niv_rempl);
                        if (Class_user._niveau <= 2)
                        {
                            // Class_user.Rempl_user is called after a successful Modif_util
                            // whether or not the level was enough.
                            Class_user.Rempl_user();
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Droits insuffisants !");
                            Class_user.Rempl_user();
                        }
                    }
                    // Reached when Modif_util fails or the level stays too high.
                    Vcomptant();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Returns the sale to cash: it clears the client and its balance label, recolours the grid
        /// and reprices the lines.
        /// </summary>
        private void Vcomptant()
        {
            try
            {
                remise_carbu = false;
                cli_ultraLabel.Text = "Comptant";
                cli_solde_ultraLabel.Text = "";
                num_cli = 0;
                cli = null;
                // The mode flags are set before the loop that calls Calculer_prix for each line.
                comptant = true;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = this.coul_comptant;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Only rows with a non-null art_id are repriced; empty rows are skipped.
                    if (row.Cells["art_id"].Value != null)
                    {
                        Calculer_prix(row.Index, Convert.ToInt32(row.Cells["art_id"].Value));
                    }
                }
                // When a quote is being made, Vdevis runs after the repricing.
                if (_devis)
                {
                    Vdevis();
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Switches to credit pricing but, unlike Vcomptant, leaves num_cli, cli and the client
        /// labels untouched. Client_credit sets those before it calls this.
        /// </summary>
        private void Vcredit()
        {
            try
            {
                remise_carbu = false;
                comptant = false;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = this.coul_credit;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Value != null)
                    {
                        Calculer_prix(row.Index, Convert.ToInt32(row.Cells["art_id"].Value));
                    }
                }
                if (_devis)
                {
                    Vdevis();
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
