/*
 * Handles the credit side of the sales form: switching a sale between cash and credit, choosing
 * the credit customer and vehicle, and running the checks that decide whether the sale may stay on
 * credit. Client_credit enforces the configured hour window and opens the customer picker clli,
 * then hands over to VerifCautionCredit. That method chains the unpaid-invoice control, the
 * monthly customer cap, the vehicle product families, the vehicle cap, the deposit threshold and
 * the overdue lock before switching to credit with Vcredit. Many refusals end in Vcomptant, which
 * clears the customer and vehicle fields the rest of the form shares and reprices the lines.
 * Helpers also pick seller and pump, keep this form's entry in the shared F12 list of held sales,
 * and apply a discount typed on the active row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using System.Collections.Generic;
using BraleZo.GestionCommerciale.caisse.ventes;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.GestionCommerciale.datasets;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Removes grid lines whose product is not allowed for the selected vehicle. It does
        /// nothing unless both a customer and a vehicle are set. Lines with no art_id, lines tagged
        /// "comm" and the line whose Référence equals the vehicle's _vc_carb code are never
        /// checked. appel_client stays false during the scan and is set back to true only when a
        /// scan finishes.
        /// </summary>
        void Verif_famille_parc_auto()
        {
            try
            {
                if (num_cli > 0 && _vc_id > 0)
                {
                    appel_client = false;

                    // On the first refused line the method deletes it, calls itself to restart the
                    // scan from the top because the row collection has changed, and returns. Each
                    // pass removes one line, so the depth of recursion equals the number of
                    // refused lines.
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        if ((r.Cells["art_id"].Value != null) && (r.Cells["art_id"].Value != DBNull.Value))
                        {
                            if ((r.Tag == null) || (r.Tag.ToString() != "comm"))
                            {
                                if (r.Cells["Référence"].Value.ToString().ToUpper() != _vc_carb.Trim().ToUpper())
                                {
                                    // If famille_aut_vehicul holds a row with family 999 for this
                                    // vehicle, no line is checked at all.
                                    if ((dataset_2.famille_aut_vehicul.Select("fav_famille=999 and fav_vehicule=" + _vc_id.ToString()).Length == 0))
                                    {
                                        // With vehicle code "T", a line of article family 1 passes
                                        // without any lookup.
                                        if ((_vc_carb.Trim().ToUpper() == "T") && (System.Convert.ToInt32(r.Cells["art_famille"].Value) == 1))
                                        {

                                        }
                                        else
                                        {
                                            // With vehicle code "H", only the references G and F
                                            // are accepted, whatever the family table says.
                                            if (_vc_carb.Trim().ToUpper() == "H")
                                            {
                                                if ((r.Cells["Référence"].Value.ToString().ToUpper() == "G") || (r.Cells["Référence"].Value.ToString().ToUpper() == "F"))
                                                {

                                                }
                                                else
                                                {
                                                    MessageBox.Show("Autres produits que GAZOLE et GNR non autorisés pour ce véhicule !");
                                                    // When the deleted line was the last one, a new row
                                                    // is added to band 0 so the grid still has a row
                                                    // after the deletion.
                                                    if (r.Index == vente_ultraGrid.Rows.Count - 1)
                                                    {
                                                        vente_ultraGrid.Rows[r.Index].Delete(false);
                                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                                        Verif_famille_parc_auto();
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        vente_ultraGrid.Rows[r.Index].Delete(false);
                                                        Verif_famille_parc_auto();
                                                        return;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // For any other vehicle code, the line's family
                                                // (taken from the cell text) must be listed for the
                                                // vehicle in famille_aut_vehicul. Otherwise the line
                                                // is refused and removed the same way as above.
                                                if (dataset_2.famille_aut_vehicul.Select("fav_famille=" + r.Cells["art_famille"].Text + " and fav_vehicule=" + _vc_id.ToString()).Length == 0)
                                                {
                                                    MessageBox.Show(r.Cells["Libelle"].Text + " : Famille de produit non autorisée pour ce véhicule !");
                                                    if (r.Index == vente_ultraGrid.Rows.Count - 1)
                                                    {
                                                        vente_ultraGrid.Rows[r.Index].Delete(false);
                                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                                        Verif_famille_parc_auto();
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        vente_ultraGrid.Rows[r.Index].Delete(false);
                                                        Verif_famille_parc_auto();
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    appel_client = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for the credit customer and returns true only if VerifCautionCredit accepts them.
        /// If vente_plage_credit is set as "start-end" in whole hours, credit is refused outside
        /// that range. For example, "7-19" allows 7:00 to 18:59, and at 19:05 Hour is 19, which is
        /// not below 19, so the sale is refused.
        /// </summary>
        bool Client_credit()
        {
            try
            {
                if (societe_parametres.FormParamsDivers.vente_plage_credit.Trim().Length>0)
                {
                    string[] h = societe_parametres.FormParamsDivers.vente_plage_credit.Split('-');
                    // Only a value with exactly two parts is checked. "7" or "7-12-19" sets no
                    // restriction at all.
                    if (h.LongCount() == 2)
                    {
                        try
                        {
                            int deb = Convert.ToInt32(h[0]);
                            int fin = Convert.ToInt32(h[1]);
                            if (DateTime.Now.Hour < deb || DateTime.Now.Hour >= fin)
                            {
                                MessageBox.Show("Vous ne pouvez pas saisir de vente à crédit en dehors des heures définies : " + deb.ToString() + " H à " + fin.ToString() + " H.");
                                return false;
                            }
                        }
                        catch (Exception e)
                        {
                            // A value that does not parse as two integers is logged, and the sale
                            // is then allowed to go on to the customer picker.
                            ClassErreur.Erreur("Problème de format dans la définition des plages horaires pour ventes à crédit !!\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                }
                // The picker's search text is cleared before each opening.
                clli.recherche_ultraTextEditor.Text = "";
                if (clli.ShowDialog() == DialogResult.OK)
                {
                    // num_cli and _cc_montant_max_mois must be set before VerifCautionCredit,
                    // because Calcul_solde_cli reads them.
                    num_cli = clli.num_cli;
                    _cc_montant_max_mois = clli._cc_montant_max_mois;
                    return VerifCautionCredit();
                }
                else
                {
                    // Cancelling the picker turns a normal sale back into a cash sale. A bon de
                    // commande or devis keeps its mode.
                    if (!_bonCommande && !_devis)
                        Vcomptant();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Runs the credit checks in a fixed order, and any refusal returns false at once. The
        /// order is: unpaid invoices, customer monthly cap, vehicle families and cap, deposit, then
        /// overdue lock. Only when all checks pass is the display updated, credit mode switched on
        /// through Vcredit (normal sales only) and the customer remark shown.
        /// </summary>
        bool VerifCautionCredit()
        {
            try
            {
                //verif encours client et familles autorisées
                if (!Class_client_credit.Controler2facsNonReglees(clli))
                {
                    return false;
                }
                if (!Calcul_solde_cli())
                {
                    return false;
                }
                      

                cli_ultraLabel.Text = clli.nom_cli;

                // The vehicle fields are copied only when the picker returned a vehicle. They must
                // be set before Verif_famille_parc_auto and Calcul_solde_vehicule, which read
                // them.
                if (clli.vc_id > 0)
                {
                    _vc_id = clli.vc_id;
                    _vc_immat = clli.vc_immat;
                    _vc_montant_max_mois = clli._vc_montant_max_mois;
                    _vc_carb = clli.vc_carb;

                    // This check removes refused lines rather than refusing the sale, so it
                    // returns nothing to test.
                    Verif_famille_parc_auto();

                    /* verif montant max vehic */
                    if (!Calcul_solde_vehicule())
                    {
                        return false;
                    }
                    cli_ultraLabel.Text += " : " + _vc_immat;
                    //km
                    Form_km form_km = new Form_km(clli.forcer_km);
                    // If the km dialog is cancelled, _km keeps its previous value.
                    if (form_km.ShowDialog() == DialogResult.OK)
                    {
                        _km = form_km._km;
                    }
                    // For vehicle codes S, P, G and F, the grid is cut down to its first row, and
                    // that row's Référence is set to the code.
                    if (_vc_carb.ToUpper().Trim() == "S" || _vc_carb.ToUpper().Trim()=="P" || _vc_carb.ToUpper().Trim()=="G" || _vc_carb.ToUpper().Trim()=="F") 
                    {
                        //pas de gazoile
                        while (vente_ultraGrid.Rows.Count > 1)
                        {
                            vente_ultraGrid.Rows[1].Delete(false);
                        }
                        vente_ultraGrid.Rows[0].Cells["Référence"].Value = _vc_carb.ToUpper().Trim();
                    }

                }
                // cli is built here, after the vehicle steps. The lock checks below use it for
                // cli_poste, cc_detail and the name, and AfficherRemarqueClient uses it for the
                // remark.
                cli = new Class_client_credit(num_cli);

                decimal solde;
                // The balance is taken now for the label shown at the end.
                solde = clli.solde;
               
                ///verif verouillage
                //montant
                if (clli.caution > 0 && clli.solde >= clli.caution)
                {
                    if (clli._verrou)
                    {
                        MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " € et il est verouillé ! \nVente crédit annulée !", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution);
                        // Only the customer label is cleared for an order or quote. A normal sale
                        // falls back to cash.
                        if (_bonCommande || _devis)
                            cli_ultraLabel.Text = "";
                        else
                            Vcomptant();
                        return false;
                    }
                    if (MessageBox.Show("Attention ! Le client dépasse le montant de sa caution : " + clli.caution.ToString() + " € avec un solde de : " + clli.solde.ToString() + " €.\nÊtes vous sur(e) de vouloir enregistrer cette vente ?", "SOLDE CLIENT : " + clli.solde.ToString() + " > caution : " + clli.caution, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        if (_bonCommande || _devis)
                            cli_ultraLabel.Text = "";
                        else
                            Vcomptant();
                        return false;
                    }
                }


                //viellese
                if (clli._impaye > 0
                     && clli._verrou && date_fin_caisse.Day > clli._date_verrou && clli._impaye > clli.caution)
                {
                    if (!Bloquer_vente_credit(Class_constantes.date_nulle))
                    {
                        return false;
                    }
                }
                else
                {
                    // Second lock rule: the account is locked and _date_verrou is positive. Here
                    // _date_verrou is used as a number of days, and the date from which the
                    // account is in debit is worked out from the ledger entries.
                    if (clli._impaye > 0
                     && clli._verrou && clli._date_verrou > 0)
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                                Class_var.Get_catalog(),
                                                Class_var.Get_serveur(),
                                                Class_var.Get_instance()
                                                );
                        // This reads the customer's unsettled entries, excluding lettering codes J
                        // and X. When Class_params.client_gene is set, the query is replaced by
                        // one on ecriture_comptable filtered by the customer's cli_poste.
                        bd.Cmd.CommandText = "select * from ecriture_client where ec_client=@client and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                        bd.AjouterParam("@client", clli.num_cli);
                        if (Class_params.client_gene)
                        {
                            bd.Cmd.CommandText = "select * from ecriture_comptable where ec_poste=@ec_poste and ec_exo_cpt is null and (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                            bd.AjouterParam("@ec_poste", cli.cli_poste);
                        }
                        DataTable t = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(t);

                        // Credits are set against debits in date order. The debit at which the
                        // running debit first exceeds total credit gives the start date. For
                        // example, with credits of 300 and debits of 100, 150 and 200 on days 1, 5
                        // and 10, the running totals are 100, 250 and 450, so premier is day 10.
                        // If debits never exceed credits, premier stays at date_fin_caisse.
                        decimal cred = 0.00M;
                        decimal deb = 0.00M;
                        DateTime premier = date_fin_caisse;
                        foreach (DataRow r in t.Select("ec_deb_cred='C'"))
                        {
                            cred += Convert.ToDecimal(r["ec_montant"]);
                        }
                        foreach (DataRow r in t.Select("ec_deb_cred='D'", "ec_date_ecr asc"))
                        {
                            deb += Convert.ToDecimal(r["ec_montant"]);
                            if (deb > cred)
                            {
                                premier = Convert.ToDateTime(r["ec_date_ecr"]);
                                break;
                            }
                        }
                        // The threshold is the last day of the month before date_fin_caisse, minus
                        // _date_verrou days. If date_fin_caisse is the 15th, subtracting 15 days
                        // gives the previous month's last day. With _date_verrou at 10, a debit
                        // start more than ten days before that date triggers the manager prompt.
                        if (date_fin_caisse.AddDays(-date_fin_caisse.Day).Date.AddDays(-clli._date_verrou) > premier)
                        {
                            if (!Bloquer_vente_credit(premier))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // When neither lock rule applies, unpaid items only produce a warning, and
                        // only when cc_detail is not "D" and _credit_solde_mois is set. The sale
                        // then goes on.
                        if (clli._impaye > 0 && cli.cc_detail != "D" && Class_params._credit_solde_mois)
                        {
                            GestionCommerciale.divers.Form_message f = new GestionCommerciale.divers.Form_message("Attention compte client débiteur !\nLe client devrait régler le solde de son compte avant de poursuivre ses achats.\n" + cli.prenom + " " + cli.nom + " a un impayé de : " + clli._impaye.ToString("0.00") + " € pour les mois précédants", System.Drawing.Color.Red);
                            f.ShowDialog();
                        }
                    }
                }
                // The balance is shown when the hide level is zero or below, or the user's level
                // is below it. Nothing is shown for orders and quotes.
                if (societe_parametres.FormParamsDivers.vente_cache_solde_cli_niveau <= 0 || Utilisateur.Class_user._niveau < societe_parametres.FormParamsDivers.vente_cache_solde_cli_niveau)
                {                    
                    if (!_devis && !_bonCommande)
                    {
                        if (solde > 0)
                        {
                            // A positive balance reads "doit". A negative one is shown with its
                            // sign flipped after "créditeur de", and both use the current
                            // culture's number format.
                            cli_solde_ultraLabel.Text = "doit " + solde.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            if (solde < 0)
                            {
                                cli_solde_ultraLabel.Text = "créditeur de " + (-solde).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            }
                            else
                                cli_solde_ultraLabel.Text = "";
                        }
                    }
                }
                if (!_bonCommande && !_devis)
                    Vcredit();

                AfficherRemarqueClient();
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        void AfficherRemarqueClient()
        {
            try
            {
                if (cli.cc_remarque.Trim().Length > 0 && societe_parametres.FormParamsDivers.vente_affiche_remarque_client)
                {
                    GestionCommerciale.divers.Form_message f = new GestionCommerciale.divers.Form_message(cli.cc_remarque, System.Drawing.Color.OrangeRed);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Asks whether to force a credit sale on a locked account and returns true to allow it.
        /// Passing Class_constantes.date_nulle leaves out the "debit since" line. Any No answer,
        /// failed login or too-low level switches the sale to cash and returns false.
        /// </summary>
        bool Bloquer_vente_credit(DateTime date_deb)
        {
            try
            {
                string m = "Ce client a un impayé de : " + clli._impaye + " €.";
                if (Class_constantes.date_nulle != date_deb)
                {
                    m += "\nSon compte est débiteur depuis le " + date_deb.ToShortDateString() + ".";
                }
                m += "\nIl doit régulariser sa situation avant de pouvoir faire à nouveau des achats";
                m += "\nVous pouvez forcer la vente en rentrant un code gérant , voulez vous le faire ?";
                if (MessageBox.Show(m, "VERROUILLAGE DU COMPTE", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    Vcomptant();
                    return false;
                }
                else
                {
                    //verif utilisateur >nv 2
                    if (Utilisateur.Class_user._niveau > 2)
                    {
                        if (Modif_util(false))
                        {
                            if (Utilisateur.Class_user._niveau <= 2)
                            {
                                // Rempl_user is called whether or not the new login had enough
                                // rights.
                                Utilisateur.Class_user.Rempl_user();
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("Droits insuffisants !");
                                Utilisateur.Class_user.Rempl_user();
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
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }


        /// <summary>
        /// Refuses credit when the vehicle's uninvoiced purchases plus the current sale exceed
        /// _vc_montant_max_mois. A cap of 0 or less means no limit. For example, with a cap of
        /// 1000, 950 already owed and a current total of 80, the figure is 1030, so credit is
        /// refused and the sale becomes cash.
        /// </summary>
        bool Calcul_solde_vehicule()
        {
            bool retour = true;
            try
            {
                if (_vc_montant_max_mois > 0)
                {
                    //calcul solde argent
                    ClassBD bdd = new ClassBD(Class_var.Get_bd_type(),
                                            Class_var.Get_catalog(),
                                            Class_var.Get_serveur(),
                                            Class_var.Get_instance()
                                            );
                    try
                    {
                        bdd.Cmd.Connection.Open();
                        bdd.AjouterParam("@vc_id", _vc_id);
                        // This sums the tax-inclusive amount of sales that have a delivery note
                        // but no invoice and are linked to this vehicle through info_conso. The
                        // CASE turns the NULL sum of zero rows into 0.
                        bdd.Cmd.CommandText = @"select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end 
from vente 
join info_conso on ic_date=v_date and ic_art=v_art 
 and ic_num_veh=@vc_id and v_bl is not null and v_fac is null ";//calcul des mvts vehic
                        decimal solde = Convert.ToDecimal(bdd.Cmd.ExecuteScalar());
                        // The current sale's total is read from the label text, so the label must
                        // hold a number the current culture can parse.
                        solde += Convert.ToDecimal(total_ultraLabel.Text);
                        if (solde > _vc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _vc_montant_max_mois + " €\net vous êtes à : " + solde);
                            Vcomptant();
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A database error is logged and the method returns true, so the sale
                        // stays on credit.
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        return true;
                    }
                    finally
                    {
                        // The connection is closed in finally, so it is closed on every return
                        // path above.
                        bdd.Cmd.Connection.Close();
                    }
                }
                else
                {
                    return retour;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return true;
            }
        }
        /// <summary>
        /// This is the customer-level counterpart of Calcul_solde_vehicule. It sums uninvoiced
        /// sales on the customer's delivery notes, adds the current total and compares the result
        /// with _cc_montant_max_mois. A cap of 0 or below, or num_cli of 0, skips the check. A
        /// database error is logged and returns true.
        /// </summary>
        bool Calcul_solde_cli()
        {
            bool retour = true;
            try
            {
                if (_cc_montant_max_mois > 0 && num_cli > 0)
                {
                    //calcul solde argent
                    ClassBD bdd = new ClassBD(Class_var.Get_bd_type(),
                                            Class_var.Get_catalog(),
                                            Class_var.Get_serveur(),
                                            Class_var.Get_instance()
                                            );
                    try
                    {
                        bdd.Cmd.Connection.Open();
                        bdd.AjouterParam("@cli", num_cli);
                        bdd.Cmd.CommandText = @"select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end 
from vente 
join bon_liv_vente on blv_id=v_bl and v_fac is null and blv_cli=@cli ";
                        decimal solde = Convert.ToDecimal(bdd.Cmd.ExecuteScalar());
                        solde += Convert.ToDecimal(total_ultraLabel.Text);
                        if (solde > _cc_montant_max_mois)
                        {
                            MessageBox.Show("Crédit refusé ! vous ne devez pas dépasser : " + _cc_montant_max_mois + " €\net vous êtes à : " + solde);
                            Vcomptant();
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        return true;
                    }
                    finally
                    {
                        bdd.Cmd.Connection.Close();
                    }
                }
                else
                {
                    return retour;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return true;
            }
        }
        /// <summary>
        /// Switches the sale to cash by clearing every customer and vehicle field that the credit
        /// path set. It recolours the grid, using coul_caisse_arrete when caisse is before the
        /// current day's register. When the sale did not come from a quote (_devis_id 0), it
        /// reprices the lines. Vdevis or Vbon is called last to restore the order or quote mode.
        /// </summary>
        void Vcomptant()
        {
            try
            {
                remise_carbu = false;
               _vc_carb = "";
                _vc_id = 0;
                _vc_montant_max_mois = 0.00M;
                cli_ultraLabel.Text = "Comptant";
                cli_solde_ultraLabel.Text = "";
                num_cli = 0;
                cli = null;
                comptant = true;
                bool recalc = false;
                decimal avant = Convert.ToDecimal(total_ultraLabel.Text);
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_comptant;
                if (caisse < Class_params.caisse_jour)
                {
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;
                }
                if (_devis_id == 0)
                {
                    //si rempl avec devis sans article en base pas de recaalc auto
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Lines with an empty or zero PU are not repriced. The Text test comes
                        // before the decimal conversion.
                        if (r.Cells["art_id"].Value != null && r.Cells["PU"].Text.Trim()!="" && Convert.ToDecimal(r.Cells["PU"].Value)!=0)
                        {
                            bool re = false;
                            Calculer_prix(r.Index, Convert.ToInt32(r.Cells["art_id"].Value), false,ref re);
                        }
                    }
                    // Comparing the total before and after the repricing is the only way a price
                    // change is detected, and it triggers the warning below.
                    decimal apres = Convert.ToDecimal(total_ultraLabel.Text);
                    if (avant != apres)
                    {
                        recalc = true;
                    }
                }
                if (_devis)
                {
                    Vdevis();
                }
                if (_bonCommande)
                {
                    Vbon();
                }
                if (recalc)
                {
                    MessageBox.Show("Attention , les prix ont été recalculés, veuillez vérifier qu'ils sont corrects avant de valider la vente !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Switches the sale to credit and recolours the grid. Unlike Vcomptant, it leaves the
        /// customer fields alone. Repricing is skipped for sales from a quote and when
        /// _facturation_immediate is set; in that case the total is unchanged and no warning
        /// appears.
        /// </summary>
        void Vcredit()
        {

            try
            {
                remise_carbu = false;

                comptant = false;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_credit;
                bool recalc = false;
                decimal avant = Convert.ToDecimal(total_ultraLabel.Text);
                if (_devis_id == 0 && !Class_params._facturation_immediate)
                {
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Both art_id and PU are tested against null and DBNull before being
                        // converted, and Qté must not be DBNull.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value!=DBNull.Value
                            && r.Cells["PU"].Value!=null && r.Cells["PU"].Value!=DBNull.Value && Convert.ToDecimal(r.Cells["PU"].Value) != 0
                            && r.Cells["Qté"].Value != DBNull.Value)
                        {
                            bool re = false;
                            Calculer_prix(r.Index, Convert.ToInt32(r.Cells["art_id"].Value), false,ref re);
                        }
                    }
                }
                decimal apres = Convert.ToDecimal(total_ultraLabel.Text);
                if (avant != apres)
                {

                    recalc = true;
                }
                if (_devis)
                {
                    Vdevis();
                }
                if (_bonCommande)
                {
                    Vbon();
                }
                if (recalc)
                {
                    MessageBox.Show("Attention , les prix ont été recalculés, veuillez vérifier qu'ils sont corrects avant de valider la vente !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Asks for the seller only when _multi_stock_vente is set. Cancelling keeps the previous
        /// _vendeur. The method returns false only on an exception.
        /// </summary>
        bool Vendeur()
        {
            try
            {
                if (!Class_params._multi_stock_vente)
                {
                    return true;
                }

                using (ventes.Form_vendeur frm = new ventes.Form_vendeur(true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _vendeur = frm._vend_id;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// When pompe_pompiste is set, stores the chosen pump and attendant. Cancelling resets both
        /// to 0.
        /// </summary>
        bool PompePompiste()
        {
            try
            {
                if (Class_params.pompe_pompiste)
                {
                    using (FormPompeVendeur frm = new ventes.FormPompeVendeur())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            pompe = frm.pompe;
                            pompiste = frm.vendeur;
                        }
                        else
                        {
                            pompe = 0;
                            pompiste = 0;
                        }
                    }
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
        /// Resets this form's entry in the shared F12 list Lvente to an empty "VIDE" sale with
        /// amount 0 and no lines. If the list has no entry for this form, a new one is added. Every
        /// entry pointing at this form is reset.
        /// </summary>
        void RazF12()
        {
            try
            {
                bool trouve = false;
                foreach (VenteMemoire v in FormListeMenusVentesF12.Lvente)
                {
                    if (v.form == this)
                    {
                        v.heure = DateTime.Now;
                        v.montant = 0.00M;
                        v.nom = "VIDE";
                        v.nbligne = 0;
                        trouve = true;
                    }
                }
                if (!trouve)
                {
                    VenteMemoire sauv = new VenteMemoire(DateTime.Now, 0.00M, "VIDE", this, 0);
                    FormListeMenusVentesF12.Lvente.Add(sauv);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Removes the first Lvente entry for this form. The method returns right after Remove, so
        /// the enumeration does not continue over the changed list.
        /// </summary>
        void SupprF12()
        {
            try
            {
                foreach (VenteMemoire v in FormListeMenusVentesF12.Lvente)
                {
                    if (v.form == this)
                    {
                        FormListeMenusVentesF12.Lvente.Remove(v);
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies a discount typed for the active row. _calc_rem blocks re-entry while it runs and
        /// is set back in finally. "10%" sets Montant to PU×Qté×(100−10)/100, rounded to 3 places,
        /// then passed through Arrondir. For example, PU 12.50 and Qté 2 give 22.5. A plain number
        /// such as "5" subtracts it: 25 − 5 = 20.00. A value containing "€" leaves Montant
        /// unchanged.
        /// </summary>
        private void CalculRemise(string rem)
        {
            if (_calc_rem)
            {
                try
                {
                    _calc_rem = false;
                    if (rem.Trim() == "")
                    {
                        return;
                    }
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                    {
                        if (rem.Contains("%"))
                        {
                            string val = rem.Replace("%", "");
                            try
                            {
                                decimal va = Convert.ToDecimal(val);
                                decimal prix = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * (100 - va) / 100, 3, MidpointRounding.AwayFromZero);
                                prix = Class_params.Arrondir(prix);
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = prix;
                            }
                            catch (Exception)
                            {

                            }
                        }
                        else if (!rem.Contains("€"))
                        {
                            // A conversion failure here is not caught locally. It reaches the
                            // outer catch, which logs the active row index.
                            decimal tot = Convert.ToDecimal(rem);
                            decimal prix = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - tot, 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = prix;
                        }

                        // mt_remise is set to the gross PU×Qté minus Montant when the two differ
                        // and the gross is not zero. In the 10% example this gives 25 − 22.5 =
                        // 2.5.
                        decimal a = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        if (a != Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value) && a != 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = a - Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value);
                        }
                        // For a "vetement" company on a cash sale (cli null), Menu_comm_remise is
                        // called on the row.
                        if (Class_societe._type_societe == "vetement" && cli == null)
                        {
                            Menu_comm_remise(vente_ultraGrid.ActiveRow.Index);
                        }

                        // When the entry came from the Remise column, a Tab is sent with
                        // appel_client set to false around the SendKeys call.
                        if (vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.Column.Key == "Remise")
                        {
                            appel_client = false;
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            appel_client = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    _calc_rem = true;
                }
            }
        }
    }
}
