/*
 * Switches a touch-screen sale between cash and credit mode. Client_credit reuses the clli client
 * picker and stores the chosen client and optional vehicle in form fields. It then checks each
 * monthly ceiling with Calcul_solde_cli and Calcul_solde_vehicule, warns about the deposit and
 * unpaid amounts, and may ask for a manager code through Bloquer_vente_credit. If every check
 * passes it calls Vcredit. Most refusal paths call Vcomptant, which clears the client state. Both
 * mode methods set the comptant flag and then reprice every grid row.
 */
namespace BraleZo.GestionCommerciale.caisse
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using BraleZo.Variables;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class Form_vente_tactile : Form
    {
        /// <summary>
        /// Returns true only when the sale ends in credit mode. It returns false when the picker is
        /// cancelled, a check refuses, or an exception is logged; in the exception case Vcomptant
        /// is not called.
        /// </summary>
        private bool Client_credit()
        {
            bool valider;
            try
            {
                // The same clli dialog is shown each time, so the search box is cleared to stop
                // the previous search from being shown again.
                clli.recherche_ultraTextEditor.Text = "";
                if (clli.ShowDialog() == DialogResult.OK)
                {
                    // These fields are copied before Calcul_solde_cli runs because that method
                    // reads num_cli and _cc_montant_max_mois.
                    this.num_cli = clli.num_cli;
                    this._cc_montant_max_mois = clli._cc_montant_max_mois;
                    #region calcul solde ds mois
                    // On refusal Calcul_solde_cli has already called Vcomptant, so the method
                    // simply stops here.
                    if (Calcul_solde_cli() == false)
                    {
                        return false;
                    }
                    #endregion

                    this.cli_ultraLabel.Text = clli.nom_cli;
                    // A positive vc_id means a vehicle was chosen. Its fields must be copied
                    // before Calcul_solde_vehicule, which reads _vc_id and _vc_montant_max_mois.
                    if (clli.vc_id > 0)
                    {
                        this._vc_id = clli.vc_id;
                        this._vc_immat = clli.vc_immat;
                        this._vc_montant_max_mois = clli._vc_montant_max_mois;
                        this._vc_carb = clli.vc_carb;
                        #region calcul solde ds mois
                        if (Calcul_solde_vehicule() == false)
                        {
                            return false;
                        }
                        #endregion
                        cli_ultraLabel.Text += " : " + _vc_immat;
                        // If the mileage dialog is cancelled, _km keeps whatever value it held
                        // before.
                        Form_km fkm = new Form_km(clli.forcer_km);
                        if (fkm.ShowDialog() == DialogResult.OK)
                        {
                            _km = fkm._km;
                        }

                        // For these four fuel codes the grid is emptied and the code is entered as
                        // the article reference, so ChercherArt loads the vehicle's fuel as the
                        // only line.
                        if (_vc_carb.ToUpper().Trim() == "S" || _vc_carb.ToUpper().Trim() == "P" || _vc_carb.ToUpper().Trim() == "G" || _vc_carb.ToUpper().Trim() == "F")
                        {
                            #region Supprime les carburants de la grille
                            // Row 0 is deleted until no rows remain; the false argument suppresses
                            // the delete prompt.
                            while (vente_ultraGrid.Rows.Count > 0)
                                vente_ultraGrid.Rows[0].Delete(false);
                            #endregion
                            ref_ultraTextEditor1.Text = _vc_carb.ToUpper().Trim();
                            ChercherArt();
                        }
                    }



                    cli = new Class_client_credit(this.num_cli);
                    // The balance is kept here so it can be shown in the label once every check
                    // has passed.
                    decimal soldetmp = clli.solde;
                    // The deposit check applies only when a deposit is set. A balance equal to the
                    // deposit already triggers it. A locked client is refused outright; otherwise
                    // the cashier must confirm, and No is the default button.
                    if (clli.caution > 0 && clli.solde >= clli.caution)
                    {
                        #region message
                        if (clli._verrou)
                        {
                            MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " € et il est verouillé ! \nVente crédit annulée !", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution);
                            this.Vcomptant();
                            return false;
                        }
                        else if (MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " €.\nÊtes vous sur(e) de vouloir enregistrer cette vente ?", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            this.Vcomptant();
                            return false;
                        }
                        #endregion message
                    }
                    // This is the hard-lock case: the unpaid amount exceeds the deposit and
                    // today's day of the month is past _date_verrou. For example, with
                    // _date_verrou 10, a day of 15, _impaye 500 and a deposit of 200, the prompt
                    // appears with no since-date, because date_nulle is passed.
                    if (clli._impaye > 0 && clli._verrou && date_fin_caisse.Day > clli._date_verrou && clli._impaye > clli.caution)
                    {
                        if (Bloquer_vente_credit(Class_constantes.date_nulle) == false)
                        {
                            return false;
                        }
                    }
                    else if (clli._impaye > 0 && clli._verrou && clli._date_verrou > 0)
                    {
                        // For other locked clients with unpaid amounts, the code finds the date
                        // from which the account became debtor. It blocks the sale only if that
                        // date is earlier than the current month.
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());  //declare la classe BD
                        bd.Cmd.CommandText = "select * from ecriture_client where ec_client=@client and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";    //selectionne les ecritures des clients non compta et pas a jour
                        bd.AjouterParam("@client", clli.num_cli);
                        DataTable tab = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tab);
                        // date_deb2 starts at date_fin_caisse. If the debits never exceed the
                        // credits, it stays there and the test below is false.
                        decimal dec_cred = 0, dec_deb = 0;
                        DateTime date_deb2 = date_fin_caisse;

                        // First all credit entries are totalled, in any order.
                        foreach (DataRow dc in tab.Select("ec_deb_cred='C'"))
                        {
                            dec_cred += Convert.ToDecimal(dc["ec_montant"]);
                        }
                        // Debits are then added oldest first until they pass the credits. Example:
                        // credits of 300 and debits of 100, 150 and 200 give running totals of
                        // 100, 250 and 450, so date_deb2 becomes the date of the third debit.
                        foreach (DataRow dr in tab.Select("ec_deb_cred='D'", "ec_date_ecr asc"))
                        {
                            dec_deb += Convert.ToDecimal(dr["ec_montant"]);
                            if (dec_deb > dec_cred)
                            {
                                date_deb2 = Convert.ToDateTime(dr["ec_date_ecr"]);
                                break;
                            }
                        }
                        // Subtracting the day number gives the last day of the previous month.
                        // With date_fin_caisse on 15 March, a debtor date in February blocks the
                        // sale, while a date of 1 March does not.
                        if (date_fin_caisse.AddDays(-date_fin_caisse.Day).Date > date_deb2)
                        {
                            if (Bloquer_vente_credit(date_deb2) == false)
                            {
                                return false;
                            }
                        }
                    }
                    // A positive balance is shown as an amount owed and a negative one as a credit
                    // in the client's favour, formatted as N in the current culture.
                    if (soldetmp > 0)
                    {
                        this.cli_solde_ultraLabel.Text = "doit " + soldetmp.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else if (soldetmp < 0)
                    {
                        this.cli_solde_ultraLabel.Text = "créditeur de " + (-soldetmp).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        this.cli_solde_ultraLabel.Text = "";
                    }


                    this.Vcredit();
                    valider = true;
                }
                else
                {
                    this.Vcomptant();
                    valider = false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with code 603 after the company name.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                valider = false;
            }
            return valider;
        }


        /// <summary>
        /// The check applies only when both the monthly ceiling and num_cli are positive. It adds
        /// the amount incl. VAT of the client's delivered but uninvoiced sale lines to the current
        /// ticket total. Example: a ceiling of 1000, 850 uninvoiced and a 200 ticket give 1050, so
        /// credit is refused. Any exception is logged and returns true, so an error never blocks
        /// credit.
        /// </summary>
        private bool Calcul_solde_cli()
        {
            bool valider = true;
            try
            {
                if (_cc_montant_max_mois > 0 && num_cli > 0)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());  //declare la classe BD
                    try
                    {
                        // ExecuteScalar needs an open connection; the finally block closes it on
                        // every path.
                        bd.Cmd.Connection.Open();
                        bd.AjouterParam("@cli", num_cli);
                        bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join bon_liv_vente on blv_id=v_bl and v_fac is null and blv_cli=@cli ";
                        decimal soldecpt = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        // The ticket total is parsed from the label text. If it is not a number,
                        // the exception is caught and the check passes.
                        soldecpt += Convert.ToDecimal(total_ultraLabel.Text);
                        if (soldecpt > _cc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _cc_montant_max_mois.ToString() + " €\net vous êtes à : " + soldecpt.ToString());
                            this.Vcomptant();
                            valider = false;
                            return valider;
                        }
                        valider = true; return valider;
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                        return true;
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                else { return valider; }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return true;
            }
        }


        /// <summary>
        /// Works like Calcul_solde_cli but for the vehicle. Uninvoiced sale lines that have a
        /// delivery note are matched to the vehicle's consumption records by date and article.
        /// There is no client-id condition; only the vehicle ceiling must be positive.
        /// </summary>
        private bool Calcul_solde_vehicule()
        {
            bool valider = true;
            try
            {
                if (_vc_montant_max_mois > 0)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());  //declare la classe BD
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.AjouterParam("@vc_id", _vc_id);
                        bd.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join info_conso on ic_date=v_date and ic_art=v_art  and ic_num_veh=@vc_id and v_bl is not null and v_fac is null ";
                        decimal soldecpt = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                        soldecpt += Convert.ToDecimal(total_ultraLabel.Text);
                        if (soldecpt > _vc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _vc_montant_max_mois.ToString() + " €\net vous êtes à : " + soldecpt.ToString());
                            this.Vcomptant();
                            valider = false;
                            return valider;
                        }
                        valider = true; return valider;
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                        return true;
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                else { return valider; }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return true;
            }
        }

        /// <summary>
        /// Returns true when the sale may continue. A user whose level is 2 or lower passes after
        /// answering Yes. A higher-level user must succeed in Modif_util and end up at level 2 or
        /// lower. Rempl_user is called on both outcomes once Modif_util has succeeded. An exception
        /// returns false without switching to cash mode.
        /// </summary>
        private bool Bloquer_vente_credit(DateTime date_deb)
        {
            try
            {
                #region message
                string mess;
                mess = "Ce client a un impayé de : " + clli._impaye + " €.";
                // The since-date line is added only when a real date is passed. The hard-lock path
                // passes date_nulle.
                if (Class_constantes.date_nulle != date_deb)
                {
                    mess += "\nSon compte est débiteur depuis le " + date_deb.ToShortDateString() + ".";
                }
                mess += "\nIl doit régulariser sa situation avant de pouvoir faire à nouveau des achats";
                mess += "\nVous pouvez forcer la vente en rentrant un code gérant , voulez vous le faire ?";
                if (MessageBox.Show(mess, "VERROUILLAGE DU COMPTE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    this.Vcomptant();
                    return false;
                }
                #endregion message
                #region droit
                if (Class_user._niveau > 2)
                {
                    if (Modif_util(false))
                    {
                        MessageBox.Show(Class_user._niveau.ToString() + " ; " + Class_user._niv_rempl.ToString());
                        if (Class_user._niveau <= 2)
                        {
                            Utilisateur.Class_user.Rempl_user();
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Droits insuffisants !");
                            Utilisateur.Class_user.Rempl_user();
                            this.Vcomptant();
                            return false;
                        }
                    }
                    else
                    {
                        this.Vcomptant(); return false;
                    }
                }

                #endregion droit
                return true;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
        }

        /// <summary>
        /// Resets the sale to cash. The client number and cli object are cleared so that no client
        /// data stays with the sale. The comptant flag and the cash colour are set, then every row
        /// with an article is repriced.
        /// </summary>
        private void Vcomptant()
        {
            try
            {
                cli_ultraLabel.Text = "Comptant";
                cli_solde_ultraLabel.Text = "";
                num_cli = 0;
                cli = null;
                comptant = true;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_comptant;
                foreach (UltraGridRow grid in vente_ultraGrid.Rows)
                {
                    if (grid.Cells["art_id"].Value != null)
                    {
                        // Rows whose art_id cell is null are skipped, so they are not repriced.
                        Calculer_prix(grid.Index, Convert.ToInt32(grid.Cells["art_id"].Value));
                    }
                }
                if (_devis) { Vdevis(); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        /// <summary>
        /// Same steps as Vcomptant but for credit mode. The client fields set by Client_credit are
        /// left untouched because the sale needs them.
        /// </summary>
        private void Vcredit()
        {
            try
            {
                comptant = false;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_credit;
                foreach (UltraGridRow grid in vente_ultraGrid.Rows)
                {
                    if (grid.Cells["art_id"].Value != null)
                    {
                        Calculer_prix(grid.Index, Convert.ToInt32(grid.Cells["art_id"].Value));
                    }
                }
                if (_devis) { Vdevis(); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }
    }
}
