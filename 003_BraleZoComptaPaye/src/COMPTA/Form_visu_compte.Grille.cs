/*
 * Saves the lettering codes edited in the account-view grid, then reloads that grid for the chosen
 * account and period. Enregistrer writes each row whose edited "let" value differs from its stored
 * ec_lettrage to ecriture_client when _option is "C", or to ecriture_comptable otherwise, in a
 * single transaction. It then updates the cached table or refills it, and recomputes the lettering
 * figures. Change_option and Charge_grille both call Enregistrer first and go on only when it
 * returns true, so pending edits are saved or knowingly dropped before the filter changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.RecupErreur;
using System.Data.OleDb;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using System.Collections;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        /// <summary>
        /// Returns true when there is nothing to save, when the user chooses to continue without
        /// saving, or after a successful commit. Returns false when the user refuses or an error is
        /// reported, which stops the calling reload.
        /// </summary>
        bool Enregistrer()
        {
            try
            {
                // A positive exo_id or a zero modif skips all writes and lets the caller proceed.
                if (exo_id > 0 || modif == 0)
                    return true;
                // When lettering mode is on and the credit and debit lettering totals differ, the
                // save is skipped unless forceEnr is set. "Yes" returns true without saving and
                // leaves modif unchanged, so the prompt appears again on the next call. "No"
                // returns false, which stops the caller.
                if ((let && let_cred != let_deb) && forceEnr == false)
                {
                    if (MessageBox.Show("Lettrage non équilibré ! Voulez vous quand même continuer sans enregistrer ?", "LETTRAGE NON EQUILIBRE", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                    else
                        return true;
                }
                // A new connection is opened for each save; the finally block below closes it on
                // every path.
                ClassBD CnxBase = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                CnxBase.Cmd.Connection.Open();
                try
                {
                    // All row updates share one transaction, so a database error rolls back every
                    // row already written in this call.
                    CnxBase.Trans = CnxBase.Cmd.Connection.BeginTransaction();
                    CnxBase.Cmd.Transaction = CnxBase.Trans;
                    if (_option != "C")
                    {
                        CnxBase.Cmd.CommandText = "update ecriture_comptable set ec_lettrage=@let,  ec_date_let=@ec_date_let  where ec_id=@ec_id ";

                    }
                    else
                    {
                        CnxBase.Cmd.CommandText = "update ecriture_client set ec_lettrage=@let,  ec_date_let=@ec_date_let  where ec_id=@ec_id ";
                    }

                    // The lettering date is taken once, before the loop, so every row saved in one
                    // call gets the same timestamp. The @let and @ec_id parameters start as DBNull
                    // placeholders and are overwritten for each row.
                    CnxBase.AjouterParam("@ec_date_let", DateTime.Now);
                    CnxBase.AjouterParam("@let", DBNull.Value);
                    CnxBase.AjouterParam("@ec_id", DBNull.Value);

                    // Maps the ec_id text to the lettering code just written. After the commit it
                    // is used to patch the cached rows without a full reload.
                    Hashtable ht = new Hashtable();
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // Only rows whose edited code differs from the stored one are written.
                        // Both sides are trimmed, so a change made only of surrounding spaces is
                        // not treated as an edit.
                        if (row.Cells["let"].Value.ToString().Trim() != row.Cells["ec_lettrage"].Value.ToString().Trim())
                        {
                            String libelle = row.Cells["ec_libelle"].Text;
                            // In lettering mode, rows whose back colour equals coul_let are not
                            // written. When let is false, every changed row is written.
                            if (row.Appearance.BackColor != coul_let || !let)
                            {
                                CnxBase.Cmd.Parameters["@let"].Value = row.Cells["let"].Value.ToString().Trim();
                                CnxBase.Cmd.Parameters["@ec_id"].Value = Convert.ToInt64(row.Cells["ec_id"].Value);
                                CnxBase.Cmd.ExecuteNonQuery();
                                ht.Add(row.Cells["ec_id"].Value.ToString(), row.Cells["let"].Value.ToString().Trim());
                            }
                        }
                    }

                    CnxBase.Trans.Commit();
                    CnxBase.Cmd.Connection.Close();
                    // modif is cleared only after the commit succeeds, so a failed save still
                    // counts as pending.
                    modif = 0;
                    // Without _recharger, each saved ec_id is found in the cached table and its
                    // ec_lettrage is set to the saved code. With _recharger, the whole table is
                    // refilled through Fillcour instead.
                    if (!_recharger)
                        foreach (String key in ht.Keys)
                        {
                            if (_option != "C")
                                gestion_comm.visu_compte.Select("ec_id=" + key)[0]["ec_lettrage"] = ht[key];
                            else
                                gestion_comm.visu_compte_cli.Select("ec_id=" + key)[0]["ec_lettrage"] = ht[key];
                        }
                    else
                    {
                        if (_option != "C")
                        {
                            visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                        }
                        else
                        {
                            visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                        }
                    }
                    // Lettering figures are recomputed from the updated data, whichever branch
                    // ran.
                    Calcul_lettrage();

                    return true;
                }
                catch (System.Data.Common.DbException e)
                {
                    // Undoes the updates from earlier rows in this call, then reports the error
                    // and returns false so the caller does not reload.
                    CnxBase.Trans.Rollback();
                    CnxBase.Cmd.Connection.Close();
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                finally
                {
                    // Runs after both success and failure; closing a connection that is already
                    // closed is allowed.
                    CnxBase.Cmd.Connection.Close();
                }
            }
            catch (Exception e) { ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj); return false; }
        }

        /// <summary>
        /// Saves first; a refused or failed save leaves both the option and the grid unchanged.
        /// </summary>
        void Change_option()
        {
            try
            {

                if (Enregistrer())
                {
                    // The lettering option is the first character of the selected combo text. For
                    // example, an item starting with "N" gives "N".
                    option_let = option_toolStripComboBox1.SelectedItem.ToString().Substring(0, 1);
                    // The lettering menu item is shown only for options "L" and "C".
                    if (option_let == "L" || option_let == "C")
                        lettrerctrlLToolStripMenuItem.Visible = true;
                    else
                        lettrerctrlLToolStripMenuItem.Visible = false;

                    // On the first call the grid is not loaded: focus goes to the start-date
                    // editor and prem is cleared. Every later call reloads the grid.
                    if (prem)
                    {
                        deb_ultraDateTimeEditor1.Focus();
                        prem = false;
                    }
                    else
                        Charge_grille();
                }
            }
            catch (Exception e) { ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj); ; }
        }

        void Charge_grille()
        {
            try
            {
                // dern_let is reset on every reload.
                dern_let = "";
                // When exo_id is positive, the cheque, effet and regul items are hidden; this
                // method never shows them again.
                if (exo_id > 0)
                {
                    cheque_toolStripMenuItem1.Visible = false;
                    effet_toolStripMenuItem1.Visible = false;
                    regul_toolStripMenuItem1.Visible = false;
                }
                if (Enregistrer())
                {
                    if (_option != "C")
                    {
                        // When _option is not "F" and the account does not start with 40, 42 or
                        // 43, the invoice, cheque and effet items are hidden.
                        if (!_option.Equals("F") && !poste.ToString().StartsWith("42") && !poste.ToString().StartsWith("43") && !poste.ToString().StartsWith("40"))
                        {
                            fac_toolStripMenuItem1.Visible = false;
                            cheque_toolStripMenuItem1.Visible = false;
                            effet_toolStripMenuItem1.Visible = false;
                        }
                        // The "send to bank" item is shown only for accounts starting with 511.
                        if (poste.ToString().StartsWith("511"))
                        {
                            envoyerVersBanqueToolStripMenuItem.Visible = true;
                        }
                        else
                            envoyerVersBanqueToolStripMenuItem.Visible = false;

                        // Accounts with these prefixes use lettering, and all others use pointing.
                        // For example, 401000 gives let = true, while 512000 gives let = false.
                        if (poste.ToString().StartsWith("40") || poste.ToString().StartsWith("41") || poste.ToString().StartsWith("42") || poste.ToString().StartsWith("43") || poste.ToString().StartsWith("44551") || poste.ToString().StartsWith("46") || poste.ToString().StartsWith("511") || poste.ToString().StartsWith("58"))
                        {
                            let = true;
                            ecr_let_ultraLabel.Text = "Ecritures lettrées";
                        }
                        else
                        {
                            let = false;
                            ecr_let_ultraLabel.Text = "Ecritures pointées";
                        }
                        // For 512 accounts, option "L" becomes "N" with combo index 3, and option
                        // "C" becomes "T" with index 0.
                        if (poste.ToString().StartsWith("512"))
                        {
                            if (option_let.ToUpper() == "L")
                            {
                                option_let = "N";
                                option_toolStripComboBox1.SelectedIndex = 3;
                            }
                            else
                                if (option_let.ToUpper() == "C")
                            {
                                option_let = "T";
                                option_toolStripComboBox1.SelectedIndex = 0;
                            }
                        }
                        // The row filter keeps the chosen account and drops rows whose ec_lt is
                        // 'A'. Dates are appended as text using DateTime's default format.
                        visucompteBindingSource.Filter = "ec_poste=" + poste.ToString() + " and (ec_lt<>'A' or ec_lt is null)";
                        // A start bound is added only when the start date is after the editor's
                        // MinDate. The end bound is exclusive on the next day: an end of 31 March
                        // gives ec_date_ecr < 1 April, which keeps the whole of the 31st.
                        if (deb_ultraDateTimeEditor1.DateTime.Date > deb_ultraDateTimeEditor1.MinDate.Date)
                            visucompteBindingSource.Filter += " and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'";
                        visucompteBindingSource.Filter += "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1) + "'";
                        // Options "N" and "L" show only unlettered rows, meaning rows whose
                        // ec_lettrage is null or empty.
                        if (option_let.ToUpper() == "N" || option_let.ToUpper() == "L")
                            visucompteBindingSource.Filter += " and (ec_lettrage is null or ec_lettrage='')";
                        // Any failure while setting the sort is ignored, and the grid loads
                        // unsorted.
                        try
                        {
                            visucompteBindingSource.Sort = "ec_date_ecr asc";
                        }
                        catch (Exception)
                        {
                        }
                        // Passing true forces a full rebind, including column metadata, before the
                        // grid is reattached.
                        visucompteBindingSource.ResetBindings(true);
                        ultraGrid1.DataSource = visucompteBindingSource;
                    }
                    else//client
                    {
                        // Client mode always uses lettering and filters on ec_client instead of
                        // ec_poste.
                        let = true;
                        ecr_let_ultraLabel.Text = "Ecritures lettrées";
                        visu_compte_cli_bindingsource.Filter = "ec_client=" + poste.ToString() + " and (ec_lt<>'A' or ec_lt is null)";
                        if (deb_ultraDateTimeEditor1.DateTime.Date > deb_ultraDateTimeEditor1.MinDate.Date)
                            visu_compte_cli_bindingsource.Filter += " and ec_date_ecr>='" + deb_ultraDateTimeEditor1.DateTime.Date + "'";
                        visu_compte_cli_bindingsource.Filter += "  and ec_date_ecr<'" + fin_ultraDateTimeEditor1.DateTime.Date.Date.AddDays(1) + "'";
                        if (option_let.ToUpper() == "N" || option_let.ToUpper() == "L")
                            visu_compte_cli_bindingsource.Filter += " and (ec_lettrage is null or ec_lettrage='')";
                        visu_compte_cli_bindingsource.Sort = "ec_date_ecr asc";
                        ultraGrid1.DataSource = visu_compte_cli_bindingsource;
                        // These three columns are hidden in client mode; the account branch does
                        // not unhide them.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["pc_poste"].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ec_client"].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Nom"].Hidden = true;
                    }
                    // Period totals, lettering figures and the balance check run in this order
                    // after the new filter is applied.
                    Calcul_montants_periode();
                    Calcul_lettrage();
                    Verfie_equilibre_lettrage();
                    ultraGrid1.Focus();
                    // The first row becomes active and selected only when the filter returns at
                    // least one row.
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                        ultraGrid1.ActiveRow.Selected = true;
                    }
                }
            }
            catch (Exception e) { ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
    }
}
