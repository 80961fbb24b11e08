/*
 * Handles the credit side of a till sale: picking a credit customer and optional vehicle, checking
 * spending limits, unpaid balances and lock rules, and switching the grid between cash and credit
 * pricing. Client_credit drives the flow through Calcul_solde_cli, Calcul_solde_vehicule and
 * Bloquer_vente_credit. Each refusal path ends in Vcomptant, which clears the customer and vehicle
 * fields and reprices the grid, while success ends in Vcredit. Verif_famille_parc_auto and
 * CalculRemise act on the grid rows afterwards. They rely on num_cli, _vc_id, _vc_carb, cli and
 * the running total in total_ultraLabel that the other methods set or reset.
 */
using System;
using System.Linq;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so one colour is shared by every instance of the form; Vcomptant uses it instead
        /// of coul_comptant when this till's caisse number is below Class_params.caisse_jour.
        /// </summary>
        public static System.Drawing.Color coul_caisse_arrete;

        /// <summary>
        /// Removes grid lines whose article family is not listed in famille_aut_vehicul for the
        /// selected vehicle, warning once per removed line; does nothing unless both a customer and
        /// a vehicle are set.
        /// </summary>
        private void Verif_famille_parc_auto()
        {
            try
            {
                if (this.num_cli > 0 && this._vc_id > 0)
                {
                    // appel_client is held false while rows are deleted or added, and is set back
                    // to true once the loop completes.
                    this.appel_client = false;
                    // The rows are copied with ToList first so that deleting a row inside the loop
                    // does not change the collection being walked.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow UltraGridRow in this.vente_ultraGrid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().ToList())
                    {
                        // A line is checked only if it holds an article, its reference differs
                        // from the vehicle's _vc_carb code, and the vehicle has no family 999
                        // entry; any family 999 row for the vehicle therefore skips the check for
                        // every line.
                        if (UltraGridRow.Cells["art_id"].Value != null && UltraGridRow.Cells["art_id"].Value != System.DBNull.Value && UltraGridRow.Cells["Référence"].Value.ToString().ToUpper() != this._vc_carb.Trim().ToUpper() && this.dataset_2.famille_aut_vehicul.Select("fav_famille=999 and fav_vehicule=" + this._vc_id).Length == 0)
                        {
                            ClassArticle article = new ClassArticle(Convert.ToInt32(UltraGridRow.Cells["art_id"].Value), false, (BraleZo.BD.ClassBD)null);
                            // Lines of article family 1 are exempt when _vc_carb is "T"; every
                            // other combination goes on to the family lookup.
                            if (!(this._vc_carb.Trim().ToUpper() == "T") || article.art_famille != 1)
                            {
                                // The query string is built by concatenation, giving for example
                                // "fav_famille=12 and fav_vehicule=7"; no matching row means the
                                // family is not allowed.
                                if (this.dataset_2.famille_aut_vehicul.Select(string.Concat(new object[]
                                {
                                    "fav_famille=",
                                    article.art_famille,
                                    " and fav_vehicule=",
                                    this._vc_id
                                })).Length == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show(UltraGridRow.Cells["Libelle"].Text + " : Famille de produit non autorisée pour ce véhicule !");
                                    // When the removed line was the last row, a new empty row is
                                    // added so the grid still ends with a row to type into.
                                    if (UltraGridRow.Index == this.vente_ultraGrid.Rows.Count - 1)
                                    {
                                        this.vente_ultraGrid.Rows[UltraGridRow.Index].Delete(false);
                                        this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    }
                                    else
                                    {
                                        this.vente_ultraGrid.Rows[UltraGridRow.Index].Delete(false);
                                    }
                                }
                            }
                        }
                    }
                    this.appel_client = true;
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true only when a customer was chosen and passed every limit and lock check,
        /// leaving the form in credit mode. Every false return leaves it in cash mode, either
        /// through a direct Vcomptant call or through the one made inside the check that refused.
        /// </summary>
        private bool Client_credit()
        {
            bool result;
            try
            {
                // The search box is cleared before the picker opens, so it does not start filtered
                // by the previous search.
                this.clli.recherche_ultraTextEditor.Text = "";
                if (this.clli.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.num_cli = this.clli.num_cli;
                    this._cc_montant_max_mois = this.clli._cc_montant_max_mois;
                    // Calcul_solde_cli already called Vcomptant when it refused, so this returns
                    // without resetting again.
                    if (!this.Calcul_solde_cli())
                    {
                        result = false;
                        return result;
                    }
                    this.cli_ultraLabel.Text = this.clli.nom_cli;
                    // A vehicle is handled only when the picker returned one; its monthly cap is
                    // then checked against the vehicle's own pending sales.
                    if (this.clli.vc_id > 0)
                    {
                        this._vc_id = this.clli.vc_id;
                        this._vc_immat = this.clli.vc_immat;
                        this._vc_montant_max_mois = this.clli._vc_montant_max_mois;
                        this._vc_carb = this.clli.vc_carb;
                        if (!this.Calcul_solde_vehicule())
                        {
                            result = false;
                            return result;
                        }
                        this.cli_ultraLabel.Text += " : " + this._vc_immat;
                        // If the kilometre dialog is not confirmed, _km keeps whatever value it
                        // held before.
                        Form_km FormKm = new Form_km(this.clli.forcer_km);
                        if (FormKm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this._km = FormKm._km;
                        }
                        // For these _vc_carb codes the grid is cut down to its first row, and that
                        // row's reference is set to the code itself. Example: with three rows and
                        // code "g", rows 1 and 2 are deleted and row 0 gets "G".
                        if (this._vc_carb.ToUpper().Trim() == "S" || this._vc_carb.ToUpper().Trim() == "P" || this._vc_carb.ToUpper().Trim() == "G" || this._vc_carb.ToUpper().Trim() == "F")
                        {
                            while (this.vente_ultraGrid.Rows.Count > 1)
                            {
                                this.vente_ultraGrid.Rows[1].Delete(false);
                            }
                            this.vente_ultraGrid.Rows[0].Cells["Référence"].Value = this._vc_carb.ToUpper().Trim();
                        }
                    }
                    this.cli = new Class_client_credit(this.num_cli, (BraleZo.BD.ClassBD)null);
                    decimal solde = this.clli.solde;
                    // The caution check applies only when a positive caution is set and the
                    // balance has reached it. A locked customer is refused outright, otherwise the
                    // cashier must confirm, and No is the default button.
                    if (this.clli.caution > 0m && this.clli.solde >= this.clli.caution)
                    {
                        if (this.clli._verrou)
                        {
                            System.Windows.Forms.MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + this.clli.caution.ToString() + " € avec un solde de : " + this.clli.solde.ToString() + " € et il est verouillé ! \nVente crédit annulée !", "SOLDE CLIENT : " + this.clli.solde.ToString() + " > caution : " + this.clli.caution);
                            this.Vcomptant();
                            result = false;
                            return result;
                        }
                        if (System.Windows.Forms.MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + this.clli.caution.ToString() + " € avec un solde de : " + this.clli.solde.ToString() + " €.\nÊtes vous sur(e) de vouloir enregistrer cette vente ?", "SOLDE CLIENT : " + this.clli.solde.ToString() + " > caution : " + this.clli.caution, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            this.Vcomptant();
                            result = false;
                            return result;
                        }
                    }
                    // Strict lock case: unpaid amount present, account locked, the closing date's
                    // day of month past _date_verrou, and unpaid above the caution. The manager
                    // override is then offered with no start date in the message.
                    if (this.clli._impaye > 0m && this.clli._verrou && this.date_fin_caisse.Day > this.clli._date_verrou && this.clli._impaye > this.clli.caution)
                    {
                        if (!this.Bloquer_vente_credit(Variables.Class_constantes.date_nulle))
                        {
                            result = false;
                            return result;
                        }
                    }
                    else
                    {
                        // Softer lock case: a locked customer with unpaid amounts and a positive
                        // _date_verrou. The code works out when the debt began before deciding
                        // whether to block.
                        if (this.clli._impaye > 0m && this.clli._verrou && this.clli._date_verrou > 0)
                        {
                            BraleZo.BD.ClassBD ClassBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            // Loads the customer's entries where ec_exo_cpt is null and ec_lt is
                            // null or not 'J' or 'X'; these are the entries used to locate the
                            // first uncovered debit.
                            ClassBD.Cmd.CommandText = "select * from ecriture_client where ec_client=@client and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                            ClassBD.AjouterParam("@client", this.clli.num_cli);
                            System.Data.DataTable DataTable = new System.Data.DataTable();
                            ClassBD.DataAdapter.SelectCommand = ClassBD.Cmd;
                            ClassBD.DataAdapter.Fill(DataTable);
                            decimal d = 0m;
                            decimal d2 = 0m;
                            // If the debits never exceed the credits, dateTime stays at the
                            // closing date, which can never be before the previous month-end, so
                            // no block follows.
                            DateTime dateTime = this.date_fin_caisse;
                            // d sums every credit entry; debits are then added in date order until
                            // their running total exceeds d, and that debit's date is taken as the
                            // start of the debt. Example: credits 300, debits 100 on 5 Jan, 150 on
                            // 20 Jan and 120 on 2 Feb give running totals 100, 250 and 370, so 2
                            // Feb is kept.
                            foreach (System.Data.DataRow dataRow in DataTable.Select("ec_deb_cred='C'"))
                            {
                                d += Convert.ToDecimal(dataRow["ec_montant"]);
                            }
                            foreach (System.Data.DataRow dataRow2 in DataTable.Select("ec_deb_cred='D'", "ec_date_ecr asc"))
                            {
                                d2 += Convert.ToDecimal(dataRow2["ec_montant"]);
                                if (d2 > d)
                                {
                                    dateTime = Convert.ToDateTime(dataRow2["ec_date_ecr"]);
                                    break;
                                }
                            }
                            // AddDays(-Day) gives the last day of the previous month, so a closing
                            // date of 15 March yields 28 or 29 February. The override prompt
                            // appears only when the debt started before that day; the 2 Feb
                            // example would be blocked.
                            if (this.date_fin_caisse.AddDays((double)(-(double)this.date_fin_caisse.Day)).Date > dateTime && !this.Bloquer_vente_credit(dateTime))
                            {
                                result = false;
                                return result;
                            }
                        }
                        else
                        {
                            // Without a lock, a customer with unpaid amounts gets only a warning.
                            // This applies when cc_detail is not "D" and the _credit_solde_mois
                            // parameter is on, and the sale goes ahead.
                            if (this.clli._impaye > 0m && this.cli.cc_detail != "D" && Class_params._credit_solde_mois)
                            {
                                BraleZo.GestionCommerciale.divers.Form_message Form_message = new BraleZo.GestionCommerciale.divers.Form_message("Attention compte client débiteur !\nLe client devrait régler le solde de son compte avant de poursuivre ses achats.\n" + this.cli.prenom + " " + this.cli.nom + " a un impayé de : " + this.clli._impaye.ToString("0.00") + " € pour les mois précédants", System.Drawing.Color.Red);
                                Form_message.ShowDialog();
                            }
                        }
                    }
                    // solde is read once before the checks. A positive balance shows as owed, a
                    // negative one is shown as a credit using its absolute value, and zero clears
                    // the label.
                    if (solde > 0m)
                    {
                        this.cli_solde_ultraLabel.Text = "doit " + solde.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        if (solde < 0m)
                        {
                            this.cli_solde_ultraLabel.Text = "créditeur de " + (-solde).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            this.cli_solde_ultraLabel.Text = "";
                        }
                    }
                    this.Vcredit();
                    result = true;
                    return result;
                }
                this.Vcomptant();
                result = false;
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Offers a manager override for a blocked credit sale. date_deb equal to date_nulle means
        /// no start date is printed. Returns true if the current user already has level 2 or lower,
        /// or if a user switch through Modif_util reaches that level.
        /// </summary>
        private bool Bloquer_vente_credit(System.DateTime date_deb)
        {
            bool result;
            try
            {
                string text = "Ce client a un impayé de : " + this.clli._impaye + " €.";
                if (Variables.Class_constantes.date_nulle != date_deb)
                {
                    text = text + "\nSon compte est débiteur depuis le " + date_deb.ToShortDateString() + ".";
                }
                text += "\nIl doit régulariser sa situation avant de pouvoir faire à nouveau des achats";
                text += "\nVous pouvez forcer la vente en rentrant un code gérant , voulez vous le faire ?";
                if (System.Windows.Forms.MessageBox.Show(text, "VERROUILLAGE DU COMPTE", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    this.Vcomptant();
                    result = false;
                }
                else
                {
                    // Only users above level 2 are asked to switch; a level of 2 or lower passes
                    // straight through.
                    if (Utilisateur.Class_user._niveau > 2)
                    {
                        if (this.Modif_util(false))
                        {
                            // The level is read again after Modif_util. Rempl_user is called on
                            // both outcomes, and when the level is still above 2 the sale falls
                            // back to cash.
                            if (Utilisateur.Class_user._niveau <= 2)
                            {
                                Utilisateur.Class_user.Rempl_user();
                                result = true;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Droits insuffisants !");
                                Utilisateur.Class_user.Rempl_user();
                                this.Vcomptant();
                                result = false;
                            }
                        }
                        else
                        {
                            this.Vcomptant();
                            result = false;
                        }
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Refuses credit when this vehicle's pending sales plus the current ticket exceed
        /// _vc_montant_max_mois. A cap of zero or less means no check. Any error is logged and the
        /// sale is allowed (true).
        /// </summary>
        private bool Calcul_solde_vehicule()
        {
            bool result = true;
            try
            {
                if (this._vc_montant_max_mois > 0m)
                {
                    BraleZo.BD.ClassBD ClassBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        ClassBD.Cmd.Connection.Open();
                        ClassBD.AjouterParam("@vc_id", this._vc_id);
                        // Adds v_ht+v_tva over sales linked through info_conso to this vehicle
                        // that have a delivery note but no invoice. The case expression returns 0
                        // when nothing matches, so Convert.ToDecimal never sees DBNull.
                        ClassBD.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join info_conso on ic_date=v_date and ic_art=v_art  and ic_num_veh=@vc_id and v_bl is not null and v_fac is null ";
                        decimal num = Convert.ToDecimal(ClassBD.Cmd.ExecuteScalar());
                        // The ticket total is added before comparing. Example: 400 pending plus a
                        // 80 ticket is 480, which is refused against a cap of 450.
                        num += Convert.ToDecimal(this.total_ultraLabel.Text);
                        if (num > this._vc_montant_max_mois)
                        {
                            System.Windows.Forms.MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + this._vc_montant_max_mois.ToString() + " €\net vous êtes à : " + num.ToString());
                            this.Vcomptant();
                            result = false;
                            return result;
                        }
                        result = true;
                        return result;
                    }
                    catch (System.Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        result = true;
                        return result;
                    }
                    finally
                    {
                        // The connection is closed in finally, so it is released whether the check
                        // passes, refuses or throws.
                        ClassBD.Cmd.Connection.Close();
                    }
                }
            }
            catch (System.Exception ex2)
            {
                RecupErreur.ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = true;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as Calcul_solde_vehicule but per customer: it sums uninvoiced sales whose
        /// delivery note belongs to num_cli, and is skipped when the cap or num_cli is not
        /// positive.
        /// </summary>
        private bool Calcul_solde_cli()
        {
            bool result = true;
            try
            {
                if (this._cc_montant_max_mois > 0m && this.num_cli > 0)
                {
                    BraleZo.BD.ClassBD ClassBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        ClassBD.Cmd.Connection.Open();
                        ClassBD.AjouterParam("@cli", this.num_cli);
                        ClassBD.Cmd.CommandText = "select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente join bon_liv_vente on blv_id=v_bl and v_fac is null and blv_cli=@cli ";
                        decimal num = Convert.ToDecimal(ClassBD.Cmd.ExecuteScalar());
                        num += Convert.ToDecimal(this.total_ultraLabel.Text);
                        // Equality with the cap is accepted; only a strictly greater total is
                        // refused, and refusal switches the sale back to cash.
                        if (num > this._cc_montant_max_mois)
                        {
                            System.Windows.Forms.MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + this._cc_montant_max_mois.ToString() + " €\net vous êtes à : " + num.ToString());
                            this.Vcomptant();
                            result = false;
                            return result;
                        }
                        result = true;
                        return result;
                    }
                    catch (System.Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        result = true;
                        return result;
                    }
                    finally
                    {
                        ClassBD.Cmd.Connection.Close();
                    }
                }
            }
            catch (System.Exception ex2)
            {
                RecupErreur.ClassErreur.Erreur(ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = true;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Puts the form in cash mode by clearing the customer, vehicle and balance fields and
        /// setting comptant. It then reprices lines when no quote is loaded, and warns if the total
        /// changed as a result.
        /// </summary>
        private void Vcomptant()
        {
            try
            {
                this._vc_carb = "";
                this._vc_id = 0;
                this._vc_montant_max_mois = 0m;
                this.cli_ultraLabel.Text = "Comptant";
                this.cli_solde_ultraLabel.Text = "";
                this.num_cli = 0;
                this.cli = null;
                this.comptant = true;
                bool appel = false;
                // The total is captured before repricing so a change caused by the switch can be
                // detected afterwards.
                decimal num = Convert.ToDecimal(this.total_ultraLabel.Text);
                this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = this.coul_comptant;
                // The arrested-till colour overrides the cash colour, so a till number below
                // caisse_jour always shows coul_caisse_arrete.
                if (this.caisse < Class_params.caisse_jour)
                {
                    this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_caisse_arrete;
                }
                if (this._devis_id == 0)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow UltraGridRow in this.vente_ultraGrid.Rows)
                    {
                        // Only lines with an article and a non-blank, non-zero unit price are
                        // repriced; free or empty lines keep their amounts.
                        if (UltraGridRow.Cells["art_id"].Value != null && UltraGridRow.Cells["PU"].Text.Trim() != "" && Convert.ToDecimal(UltraGridRow.Cells["PU"].Value) != 0m)
                        {
                            bool flag2 = false;
                            this.Calculer_prix(UltraGridRow.Index, Convert.ToInt32(UltraGridRow.Cells["art_id"].Value), false, ref flag2);
                        }
                    }
                    decimal num2 = Convert.ToDecimal(this.total_ultraLabel.Text);
                    if (num != num2)
                    {
                        appel = true;
                    }
                }
                // When _devis is set, Vdevis runs after repricing, whether or not a quote id is
                // loaded.
                if (this._devis)
                {
                    this.Vdevis();
                }
                if (appel)
                {
                    System.Windows.Forms.MessageBox.Show("Attention , les prix ont été recalculés, veuillez vérifier qu'ils sont corrects avant de valider la vente !");
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Puts the form in credit mode and, unless a quote is loaded or _facturation_immediate is
        /// on, reprices every priced line. It warns when the total moved, in the same way as
        /// Vcomptant.
        /// </summary>
        private void Vcredit()
        {
            try
            {
                this.comptant = false;
                this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = this.coul_credit;
                bool appel = false;
                decimal num = Convert.ToDecimal(this.total_ultraLabel.Text);
                if (this._devis_id == 0 && !Class_params._facturation_immediate)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow UltraGridRow in this.vente_ultraGrid.Rows)
                    {
                        // Unlike the cash path, this also requires non-null PU and Qté cells, so
                        // lines without a quantity are left unpriced.
                        if (UltraGridRow.Cells["art_id"].Value != null && UltraGridRow.Cells["art_id"].Value != System.DBNull.Value && UltraGridRow.Cells["PU"].Value != null && UltraGridRow.Cells["PU"].Value != System.DBNull.Value && Convert.ToDecimal(UltraGridRow.Cells["PU"].Value) != 0m && UltraGridRow.Cells["Qté"].Value != System.DBNull.Value)
                        {
                            bool flag2 = false;
                            this.Calculer_prix(UltraGridRow.Index, Convert.ToInt32(UltraGridRow.Cells["art_id"].Value), false, ref flag2);
                        }
                    }
                    decimal num2 = Convert.ToDecimal(this.total_ultraLabel.Text);
                    if (num != num2)
                    {
                        appel = true;
                    }
                }
                if (this._devis)
                {
                    this.Vdevis();
                }
                if (appel)
                {
                    System.Windows.Forms.MessageBox.Show("Attention , les prix ont été recalculés, veuillez vérifier qu'ils sont corrects avant de valider la vente !");
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for the seller only when multi-stock selling is enabled. Cancelling the dialog
        /// keeps the previous _vendeur, and the method returns false only on an exception.
        /// </summary>
        private bool Vendeur()
        {
            bool result;
            try
            {
                if (!Class_params._multi_stock_vente)
                {
                    result = true;
                    return result;
                }
                using (ventes.Form_vendeur Form_vendeur = new ventes.Form_vendeur(true))
                {
                    if (Form_vendeur.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this._vendeur = Form_vendeur._vend_id;
                    }
                }
                result = true;
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// When pump/attendant entry is enabled, stores the chosen pump and attendant. Cancelling
        /// the dialog sets both to 0 rather than keeping earlier values.
        /// </summary>
        private bool PompePompiste()
        {
            bool result;
            try
            {
                if (Class_params.pompe_pompiste)
                {
                    using (ventes.FormPompeVendeur FormPompeVendeur = new ventes.FormPompeVendeur())
                    {
                        if (FormPompeVendeur.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this.pompe = FormPompeVendeur.pompe;
                            this.pompiste = FormPompeVendeur.vendeur;
                        }
                        else
                        {
                            this.pompe = 0;
                            this.pompiste = 0;
                        }
                    }
                    result = true;
                }
                else
                {
                    result = true;
                }
            }
            catch (System.Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Turns the text typed in the discount cell into the active row's amount and discount.
        /// _calc_rem is cleared while running and restored in finally, so a call made during this
        /// one does nothing.
        /// </summary>
        private void CalculRemise(string rem)
        {
            if (this._calc_rem)
            {
                try
                {
                    this._calc_rem = false;
                    if (rem.Trim() != "")
                    {
                        if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != System.DBNull.Value)
                        {
                            if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                            {
                                // Percentage form: "10%" on PU 10 and Qté 3 gives 30 × 90 / 100 =
                                // 27.00, rounded to 2 decimals away from zero and then passed
                                // through Class_params.Arrondir. A value that does not parse is
                                // silently ignored and Montant is left as it was.
                                if (rem.Contains("%"))
                                {
                                    string s = rem.Replace("%", "");
                                    try
                                    {
                                        decimal d = Convert.ToDecimal(s);
                                        decimal num = Math.Round(Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * (100m - d) / 100m, 2, MidpointRounding.AwayFromZero);
                                        num = Class_params.Arrondir(num);
                                        this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value = num;
                                    }
                                    catch (System.Exception)
                                    {
                                    }
                                }
                                else if (!rem.Contains("€"))
                                {
                                    decimal num2 = Convert.ToDecimal(rem);
                                    decimal num3 = Math.Round(Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - num2, 2, MidpointRounding.AwayFromZero);
                                    this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value = num3;
                                }
                                // mt_remise is the gross Qté × PU minus Montant, written only when
                                // they differ and the gross is not zero. In the examples above it
                                // becomes 3 or 5.
                                decimal d2 = Math.Round(Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                                if (d2 != Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value) && d2 != 0m)
                                {
                                    this.vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = d2 - Convert.ToDecimal(this.vente_ultraGrid.ActiveRow.Cells["Montant"].Value);
                                }
                                // Only for a company type of "vetement" with no credit customer
                                // loaded does the line go through Menu_comm_remise.
                                if ("vetement" == Class_societe._type_societe && this.cli == null)
                                {
                                    this.Menu_comm_remise(this.vente_ultraGrid.ActiveRow.Index);
                                }
                                // When editing from the Remise column, a Tab is sent to move on,
                                // with appel_client held false while the key is queued.
                                if (this.vente_ultraGrid.ActiveCell.Column.Key == "Remise")
                                {
                                    this.appel_client = false;
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                    this.appel_client = true;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // The logged message includes the active row index so the line that failed can
                    // be identified.
                    RecupErreur.ClassErreur.Erreur("pb ligne : " + this.vente_ultraGrid.ActiveRow.Index.ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    this._calc_rem = true;
                }
            }
        }
    }
}
