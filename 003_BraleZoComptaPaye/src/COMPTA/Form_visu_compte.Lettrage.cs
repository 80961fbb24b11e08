/*
 * Marks the entries shown in ultraGrid1 with two-letter lettering codes and keeps running totals
 * of the lettered debits and credits. It also opens the related forms: print, journal and invoice
 * views, regularisation, cheque, SEPA transfer, bill and bank dialogs. Lettrage and
 * LettrerSelection toggle one row or the selected rows. Both share the fields let_deb, let_cred,
 * dern_let, tabEcrLet and modif, and ask Calcul_let_libre for a fresh code whenever the lettered
 * totals balance. Calcul_let_libre and CalculLetLibreCompte step codes from AA through Let_suiv,
 * reading either the loaded table or a database query, and accept a code used no more often than a
 * count that grows on each wrap past ZZ. Regul, Cheque, Effet and Banque refill the loaded table
 * and rebuild the grid with Charge_grille after an OK dialog, and Cheque then replays Lettrage on
 * the rebuilt rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Color = System.Drawing.Color;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        /// <summary>
        /// Toggles the lettering of the active row, only when a row is active and option_let is L
        /// or C in either case. A row that holds a code is unlettered and its amount is taken out
        /// of let_deb or let_cred. An empty row is lettered and its amount is added. When let is
        /// true, the row gets a fresh code if the totals balance and otherwise joins the open group
        /// under dern_let. When let is false, the row is marked P. Cheque calls this after
        /// activating each row it wants to re-letter.
        /// </summary>
        private void Lettrage()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null
                    && (option_let.ToUpper() == "L" || option_let.ToUpper() == "C"))
                {
                    //On delettre
                    if (ultraGrid1.ActiveRow.Cells["let"].Value != DBNull.Value
                        && ultraGrid1.ActiveRow.Cells["let"].Value.ToString().Trim() != "")
                    {
                        // The side is chosen from the debit cell alone: a row whose debit is
                        // DBNull counts as a credit row, so its credit cell is read.
                        if (ultraGrid1.ActiveRow.Cells["debit"].Value != DBNull.Value)
                            let_deb -= Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["debit"].Value);
                        else
                            let_cred -= Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["credit"].Value);
                        // The cell is cleared before the modif test below, so an unlettered row is
                        // compared with its saved ec_lettrage as an empty code.
                        ultraGrid1.ActiveRow.Cells["let"].Value = "";
                        //On retire du tableau des lignes lettrées
                        if (tabEcrLet.ContainsKey(ultraGrid1.ActiveRow.Cells["ec_id"].Text))
                            tabEcrLet.Remove(ultraGrid1.ActiveRow.Cells["ec_id"].Text);
                    }
                    //On lettre
                    else
                    {
                        //Lettrage automatique
                        if (let)
                        {
                            //Si la balance est lettré alors on dois recalculer le lettre
                            if (let_cred == let_deb)
                            {
                                // Balanced totals mean the previous group is complete. Its
                                // collected ids are dropped, and the row opens a new group with a
                                // fresh code that Calcul_let_libre also stores in dern_let for the
                                // next rows.
                                tabEcrLet.Clear();
                                ultraGrid1.ActiveRow.Cells["let"].Value = Calcul_let_libre();
                            }
                            else
                            {
                                // The totals are not balanced yet, so the row joins the group
                                // whose code is held in dern_let.
                                ultraGrid1.ActiveRow.Cells["let"].Value = dern_let;
                            }
                            //On ajoute a la sélection
                            tabEcrLet.Add(ultraGrid1.ActiveRow.Cells["ec_id"].Text, ultraGrid1.ActiveRow.Cells["ec_id"].Text);
                        }
                        // lettrage partiel
                        else
                            ultraGrid1.ActiveRow.Cells["let"].Value = "P";
                        // The amount is added after the code is chosen, so the balance test above
                        // saw the totals without this row. Example: from 0/0 a debit row of 100
                        // gets a fresh code, let_deb becomes 100, and a following credit row of
                        // 100 reuses that code.
                        if (ultraGrid1.ActiveRow.Cells["debit"].Value != DBNull.Value)
                            let_deb += Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["debit"].Value);
                        else
                            let_cred += Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["credit"].Value);
                    }
                    // The balance label shows the absolute difference, with DB when debits lead
                    // and CR otherwise, so equal totals show 0.00 CR. Example: debit 150 and
                    // credit 100 give 50.00 DB.
                    let_cred_ultraLabel.Text = let_cred.ToString("0.00");
                    let_deb_ultraLabel.Text = let_deb.ToString("0.00");
                    if (let_deb > let_cred)
                        let_sold_ultraLabel.Text = (let_deb - let_cred).ToString("0.00") + " DB";
                    else
                        let_sold_ultraLabel.Text = (let_cred - let_deb).ToString("0.00") + " CR";
                    // modif counts changes against the saved ec_lettrage. A row brought back to
                    // its saved code lowers it, and any other change raises it. Example: a row
                    // saved as AB raises modif by one when unlettered and lowers it by one when
                    // lettered AB again, netting zero. DBNull turns into an empty string through
                    // ToString.
                    if (ultraGrid1.ActiveRow.Cells["let"].Value.ToString().Trim() ==
                        ultraGrid1.ActiveRow.Cells["ec_lettrage"].Value.ToString().Trim())
                        modif--;
                    else
                        modif++;
                    // Runs only once the totals, labels and modif are up to date.
                    Verfie_equilibre_lettrage();

                    if (chercherequiv)
                    {
                        // A positive gap means debits lead, so a credit equal to the gap is
                        // sought; a negative gap looks for a debit equal to -mon. Example: let_deb
                        // 150 and let_cred 100 give mon 50, and every unlettered credit row of 50
                        // is painted coul_potentiel.
                        decimal mon = let_deb - let_cred;
                        if (mon != 0)
                        {
                            foreach (UltraGridRow uRow in ultraGrid1.Rows)
                            {
                                // Lettered rows are skipped, so only rows still free to join the
                                // group are painted or reset.
                                if (uRow.Cells["let"].Text.Trim() == "")
                                {
                                    if (mon > 0)
                                    {
                                        if (uRow.Cells["credit"].Text.Trim() != "")
                                        {
                                            // A row painted by an earlier pass that no longer
                                            // matches goes back to the form's own BackColor; rows
                                            // in any other colour are left alone.
                                            if (Convert.ToDecimal(uRow.Cells["credit"].Value) == mon)
                                                uRow.Appearance.BackColor = coul_potentiel;
                                            else if (uRow.Appearance.BackColor == coul_potentiel)
                                                uRow.Appearance.BackColor = this.BackColor;
                                        }
                                    }
                                    else if (uRow.Cells["debit"].Text.Trim() != "")
                                    {
                                        if (Convert.ToDecimal(uRow.Cells["debit"].Value) == (-1) * mon)
                                            uRow.Appearance.BackColor = coul_potentiel;
                                        else if (uRow.Appearance.BackColor == coul_potentiel)
                                            uRow.Appearance.BackColor = this.BackColor;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the current company name and Program.maj and is not
                // rethrown, so any changes made before it stay in place.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the Lettrage toggle to each selected row in turn, refreshing the labels and
        /// modif for each one, then runs the balance check and the matching-amount search once.
        /// Because the balance test comes before each row's amount is added, one selection can form
        /// several groups. Example with let true and balanced totals: debit 100, credit 100 and
        /// debit 30 give code X to the first two rows, and the third opens code Y and empties
        /// tabEcrLet.
        /// </summary>
        private void LettrerSelection()
        {
            try
            {
                // Nothing happens without a selection, even when a row is active.
                if (ultraGrid1.Selected.Rows.Count > 0)
                {
                    if ((option_let.ToUpper() == "L" || option_let.ToUpper() == "C"))
                    {
                        // Rows are taken in the order ultraGrid1.Selected.Rows enumerates them,
                        // which decides which row opens a group and which rows join it.
                        foreach (UltraGridRow uActiveRow in ultraGrid1.Selected.Rows)
                        {
                            //On delettre
                            if (uActiveRow.Cells["let"].Value != DBNull.Value &&
                                uActiveRow.Cells["let"].Value.ToString().Trim() != "")
                            {
                                if (uActiveRow.Cells["debit"].Value != DBNull.Value)
                                    let_deb -= Convert.ToDecimal(uActiveRow.Cells["debit"].Value);
                                else
                                    let_cred -= Convert.ToDecimal(uActiveRow.Cells["credit"].Value);
                                uActiveRow.Cells["let"].Value = "";
                                //On retire du tableau des lignes lettrées
                                if (tabEcrLet.ContainsKey(uActiveRow.Cells["ec_id"].Text))
                                    tabEcrLet.Remove(uActiveRow.Cells["ec_id"].Text);
                            }
                            //On lettre
                            else
                            {
                                //Lettrage automatique
                                if (let)
                                {
                                    //Si la balance est lettré alors on dois recalculer le lettre
                                    if (let_cred == let_deb)
                                    {
                                        tabEcrLet.Clear();
                                        uActiveRow.Cells["let"].Value = Calcul_let_libre();
                                    }
                                    else
                                    {
                                        uActiveRow.Cells["let"].Value = dern_let;
                                    }

                                    //On ajoute a la sélection
                                    tabEcrLet.Add(uActiveRow.Cells["ec_id"].Text, uActiveRow.Cells["ec_id"].Text);
                                }
                                // lettrage partiel
                                else
                                    uActiveRow.Cells["let"].Value = "P";
                                if (uActiveRow.Cells["debit"].Value != DBNull.Value)
                                    let_deb += Convert.ToDecimal(uActiveRow.Cells["debit"].Value);
                                else
                                    let_cred += Convert.ToDecimal(uActiveRow.Cells["credit"].Value);
                            }
                            let_cred_ultraLabel.Text = let_cred.ToString("0.00");
                            let_deb_ultraLabel.Text = let_deb.ToString("0.00");
                            if (let_deb > let_cred)
                                let_sold_ultraLabel.Text = (let_deb - let_cred).ToString("0.00") + " DB";
                            else
                                let_sold_ultraLabel.Text = (let_cred - let_deb).ToString("0.00") + " CR";
                            if (uActiveRow.Cells["let"].Value.ToString().Trim() ==
                                uActiveRow.Cells["ec_lettrage"].Value.ToString().Trim())
                                modif--;
                            else
                                modif++;
                        }
                        // Called once for the whole selection, after every selected row has been
                        // toggled.
                        Verfie_equilibre_lettrage();

                        // Same highlight as in Lettrage, based on the gap left after the whole
                        // selection.
                        if (chercherequiv)
                        {
                            decimal mon = let_deb - let_cred;
                            if (mon != 0)
                            {
                                foreach (UltraGridRow uRow in ultraGrid1.Rows)
                                {
                                    if (uRow.Cells["let"].Text.Trim() == "")
                                    {
                                        if (mon > 0)
                                        {
                                            if (uRow.Cells["credit"].Text.Trim() != "")
                                            {
                                                if (Convert.ToDecimal(uRow.Cells["credit"].Value) == mon)
                                                    uRow.Appearance.BackColor = coul_potentiel;
                                                else if (uRow.Appearance.BackColor == coul_potentiel)
                                                    uRow.Appearance.BackColor = this.BackColor;
                                            }
                                        }
                                        else if (uRow.Cells["debit"].Text.Trim() != "")
                                        {
                                            if (Convert.ToDecimal(uRow.Cells["debit"].Value) == (-1) * mon)
                                                uRow.Appearance.BackColor = coul_potentiel;
                                            else if (uRow.Appearance.BackColor == coul_potentiel)
                                                uRow.Appearance.BackColor = this.BackColor;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Returns the next letter for a new group and stores it in dern_let. Once a letter has
        /// been handed out, later calls step forward from it, still skipping the letters of the
        /// loaded entries.
        /// </summary>
        string Calcul_let_libre()
        {
            string let = "AA"; //AA
            // An empty dern_let means no code has been handed out yet, so the search starts at AA
            // itself.
            if (dern_let.Trim() != "")
            {
                let = Let_suiv(dern_let);
            }
            // The search starts at "AA", or after the letter last handed out, over the loaded
            // entries of this account or client.
            try
            {
                int nb_tours = 0;
                // Mode C counts matches in visu_compte_cli by ec_client, and any other mode counts
                // them in visu_compte by ec_poste. Example with nb_tours 0: if AA is used once and
                // AB never, the loop stops at AB.
                if (_option != "C")
                    while (gestion_comm.visu_compte.Select("ec_poste=" + poste + " and let='" + let + "'").Length > nb_tours)
                    {
                        // Let_suiv returns "ZZ" unchanged, so without this wrap the loop would
                        // never end once every letter is used. After a wrap, nb_tours goes up by one
                        // and a letter used up to nb_tours times is accepted. The letter chosen is then
                        // one of the least used.
                        if (let == "ZZ")
                        {
                            nb_tours++; let = "AA";
                        }
                        else
                            let = Let_suiv(let);
                    }
                else
                    while (gestion_comm.visu_compte_cli.Select("ec_client=" + poste + " and let='" + let + "'").Length > nb_tours)
                    {
                        if (let == "ZZ")
                        {
                            nb_tours++; let = "AA";
                        }
                        else
                            let = Let_suiv(let);
                    }
                // dern_let is updated only after a completed search; the catch below returns the
                // candidate reached without storing it.
                dern_let = let;
                return let;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return let;
            }


        }



        /// <summary>
        /// Steps a two-character code by code point. The second character goes up by one while it
        /// is below max_index; otherwise the first goes up and the second restarts at 65, which is
        /// A. Example: AB becomes AC. A code whose second character has reached max_index carries
        /// into the first, so its successor ends in A. When both characters are at max_index the
        /// code comes back unchanged. A string shorter than two characters makes ConvertToUtf32
        /// throw, and the catch returns AA.
        /// </summary>
        public static string Let_suiv(string let)
        {
            string let_id = "AA";
            try
            {

                int i1 = Char.ConvertToUtf32(let, 0);
                int i2 = Char.ConvertToUtf32(let, 1);

                if (i2 < max_index)
                    i2++;
                else
                {
                    if (i1 < max_index)
                    {
                        i1++; i2 = 65;
                    }
                }
                let_id = char.ConvertFromUtf32(i1) + char.ConvertFromUtf32(i2);
                return let_id;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return let_id;
            }


        }

        /// <summary>
        /// Works like Calcul_let_libre but reads the codes from the database instead of the loaded
        /// grid table and always starts at AA, with no dern_let to step from. For typeCompte C it
        /// reads the ecriture_client rows of client compte; otherwise it reads the
        /// ecriture_comptable rows of account compte. Only rows with a null ec_exo_cpt are read. On
        /// an exception it returns the candidate reached so far.
        /// </summary>
        public static string CalculLetLibreCompte(string typeCompte, int compte)
        {
            string let;
            let = "AA"; //AA
            try
            {
                int nb_tours = 0;
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                System.Data.DataTable dataTable = new System.Data.DataTable();

                bd.AjouterParam("@compte", compte);
                // ec_lettrage is aliased as let so the filter below has the same shape as in
                // Calcul_let_libre. Rows with a null ec_lettrage never match a code.
                if (typeCompte != "C")
                    bd.Cmd.CommandText = "select ec_lettrage as let from ecriture_comptable where ec_poste=@compte and ec_exo_cpt is null";
                else
                    bd.Cmd.CommandText = "select  ec_lettrage as let from ecriture_client where ec_client=@compte and ec_exo_cpt is null ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dataTable);
                // The count test and the wrap at ZZ follow the same rule as in Calcul_let_libre.
                while (dataTable.Select("  let='" + let + "'").Length > nb_tours)
                {
                    if (let == "ZZ")
                    {
                        nb_tours++; let = "AA";
                    }
                    else
                        let = Let_suiv(let);
                }

                return let;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return let;
            }


        }



        /// <summary>
        /// Gives code AA to every unlettered row, but only when the balance shown in
        /// per_solde_ultraLabel is zero. The label is parsed after removing the CR and DB suffixes,
        /// so 0.00 CR reads as 0. Rows that already carry a code keep it, and let_deb, let_cred and
        /// tabEcrLet are not changed.
        /// </summary>
        private void ToutLettrer()
        {
            try
            {
                if (Convert.ToDecimal(per_solde_ultraLabel.Text.Replace("CR", "").Replace("DB", "")) == 0)
                {
                    foreach (UltraGridRow uActiveRow in ultraGrid1.Rows)
                    {
                        if (uActiveRow.Cells["let"].Value == DBNull.Value
                            || uActiveRow.Cells["let"].Value.ToString().Trim() == "")
                            uActiveRow.Cells["let"].Value = "AA";
                    }
                }
                else
                    MessageBox.Show("Vous ne pouvez pas tout lettrer car le solde est différent de 0 !");
                // modif is raised and the balance check rerun in both branches, including after
                // the refusal message.
                modif++;
                Verfie_equilibre_lettrage();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens Form_grand_livre_solde for the shown period. Modes C and T print all entries;
        /// other modes pass the text Non lettrées/pointées. The opening balance is the prior debit
        /// total minus the prior credit total, read back from their labels and dated the day before
        /// the start date. Example: a start on the 1st of a month dates that balance on the last
        /// day of the previous month.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                string opt = "";
                if (option_let.ToUpper() == "C" || option_let.ToUpper() == "T")
                    opt = "Toutes écritures";
                else
                    opt = "Non lettrées/pointées";
                DateTime deb = deb_ultraDateTimeEditor1.DateTime.Date;
                DateTime par = deb.AddDays(-1);
                // When the current company name contains any of these three substrings, the
                // balance column is printed without asking; for other names the user chooses with
                // a Yes/No box.
                if (Class_societe._nom_courant.ToUpper().Contains("KIT-M") ||
                    Class_societe._nom_courant.ToUpper().Contains("HEM") ||
                    Class_societe._nom_courant.ToUpper().Contains("MEUBLE"))
                {
                    Form_grand_livre_solde for_gl = new Form_grand_livre_solde(_option, poste,
                        deb,
                        fin_ultraDateTimeEditor1.DateTime.Date, exo_id, let_deb,
                        let_cred, opt,
                        Convert.ToDecimal(tot_prec_deb_ultraLabel.Text) - Convert.ToDecimal(tot_prec_cred_ultraLabel.Text), par, true);
                    // The form is shown only if it did not dispose itself while being built.
                    if (!for_gl.IsDisposed)
                        for_gl.Show();
                }
                else
                {
                    bool _Report = false;
                    if (MessageBox.Show("Voulez vous imprimer la colonne solde ?", "SOLDE",MessageBoxButtons.YesNo)
                        == DialogResult.Yes)
                    {
                        _Report = true;
                    }
                    Form_grand_livre_solde for_gl = new Form_grand_livre_solde(_option, poste,
                        deb,
                        fin_ultraDateTimeEditor1.DateTime.Date, exo_id, let_deb,
                        let_cred, opt,
                        Convert.ToDecimal(tot_prec_deb_ultraLabel.Text) - Convert.ToDecimal(tot_prec_cred_ultraLabel.Text), par, _Report);
                    if (!for_gl.IsDisposed)
                        for_gl.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Opens the journal view at the active row's journal and date for the same exo_id, only
        /// when that row is active and selected. The journal code is passed for two parameters, and
        /// the form's MDI parent, if any, is handed over.
        /// </summary>
        private void Visu_jo()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    Form for_parent = null;
                    if (MdiParent != null)
                        for_parent = MdiParent;
                    Form_visu_journal for_visu_journal = new Form_visu_journal(false, for_parent,
                        ultraGrid1.ActiveRow.Cells["ec_journal"].Value.ToString(),
                        ultraGrid1.ActiveRow.Cells["ec_journal"].Value.ToString(),
                        Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ec_date_ecr"].Value).Date, exo_id);
                    if (!for_visu_journal.IsDisposed)
                        for_visu_journal.Show();
                }
                else
                    MessageBox.Show("Pas de ligne selectionnée");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Opens the document behind the active selected row, chosen by its journal code. AC opens
        /// Form_visu_fac with ec_ref converted to a number plus the label, FG opens
        /// Form_visu_fac_fg with ec_ref as text, and any other journal does nothing. A non-numeric
        /// ec_ref makes Convert.ToInt32 throw for AC, and the error is logged.
        /// </summary>
        private void Visu_fac()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected &&
                    ultraGrid1.ActiveRow.Cells["ec_journal"].Value.ToString() == "AC")
                {
                    visu.Form_visu_fac for_visu_annonceur = new visu.Form_visu_fac(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ec_ref"].Value),
                        ultraGrid1.ActiveRow.Cells["ec_libelle"].Value.ToString());
                    // The form can set _close while it is built; it is then disposed, and the
                    // IsDisposed test below keeps it from being shown.
                    if (for_visu_annonceur._close)
                        for_visu_annonceur.Dispose();
                    if (!for_visu_annonceur.IsDisposed)
                    {
                        if (MdiParent != null)
                            for_visu_annonceur.MdiParent = MdiParent;
                        for_visu_annonceur.Show();
                    }
                }
                else if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected &&
                   ultraGrid1.ActiveRow.Cells["ec_journal"].Value.ToString() == "FG")
                {
                    Form for_parent = null;
                    if (MdiParent != null)
                        for_parent = MdiParent;
                    visu.Form_visu_fac_fg for_visu_annonceur = new visu.Form_visu_fac_fg(ultraGrid1.ActiveRow.Cells["ec_ref"].Text);
                    if (for_parent != null)
                        for_visu_annonceur.MdiParent = for_parent;
                    for_visu_annonceur.Show();


                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Opens Form_regul modally for this account, only when exo_id is 0. On OK the table for
        /// _option is refilled with Fillcour: visu_compte_cli for C, visu_compte otherwise.
        /// Charge_grille then rebuilds the grid from it.
        /// </summary>
        private void Regul()
        {
            if (exo_id == 0)
            {
                try
                {
                    using (saisie.Form_regul for_regul = new saisie.Form_regul(poste, _option))
                    {
                        if (for_regul.ShowDialog() == DialogResult.OK)
                        {
                            if (_option != "C")
                                visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                            else
                                visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                            Charge_grille();
                        }
                    }
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Opens the cheque dialog for the net amount of the open lettered group or of the
        /// selection, only when exo_id is 0. Credits add and debits subtract, so credit 120 and
        /// debit 20 give 100. After OK the table is refilled and the grid rebuilt. If a group was
        /// open, its rows are lettered again together with the entry the dialog created.
        /// </summary>
        private void Cheque()
        {
            if (exo_id == 0)
            {
                try
                {
                    decimal mon = 0;
                    int cpt = 0;
                    string lib;
                    if (tabEcrLet.Count > 0)
                    {
                        foreach (UltraGridRow uActiveRow in ultraGrid1.Rows)
                        {
                            // With an open group, rows are picked by their colour coul_let rather
                            // than by the ids held in tabEcrLet.
                            if (uActiveRow.Appearance.BackColor == coul_let)
                            {
                                lib = uActiveRow.Cells["ec_libelle"].Text.Trim();
                                cpt++;
                                if (uActiveRow.Cells["credit"].Value != null
                                && uActiveRow.Cells["credit"].Value != DBNull.Value)
                                    mon += Convert.ToDecimal(uActiveRow.Cells["credit"].Value);
                                else
                                    mon -= Convert.ToDecimal(uActiveRow.Cells["debit"].Value);
                            }
                        }
                    }
                    else
                    {
                        foreach (UltraGridRow uActiveRow in ultraGrid1.Rows)
                        {
                            if (uActiveRow.Selected)
                            {
                                lib = uActiveRow.Cells["ec_libelle"].Text.Trim();
                                cpt++;
                                if (uActiveRow.Cells["credit"].Value != null
                                && uActiveRow.Cells["credit"].Value != DBNull.Value)
                                    mon += Convert.ToDecimal(uActiveRow.Cells["credit"].Value);
                                else
                                    mon -= Convert.ToDecimal(uActiveRow.Cells["debit"].Value);
                            }
                        }
                    }
                    if (cpt > 1)
                        lib = this.Text.Trim();
                    // The account label is the group box title with the poste number removed and
                    // trimmed.
                    String cpt_lib = ultraGroupBox1.Text.Replace(poste.ToString(), "").Trim();
                    using (Form_saisie_cheque ba = new Form_saisie_cheque(poste, cpt_lib, mon,
                        DateTime.Today, ""))
                    {
                        if (ba.ShowDialog() == DialogResult.OK)
                        {
                            if (_option != "C")
                                visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                            else
                                visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                            // forceEnr is true only for the duration of this Charge_grille call.
                            forceEnr = true;
                            Charge_grille();
                            forceEnr = false;
                            if (tabEcrLet.Count > 0)
                            {
                                string jo = ba.jo;
                                DateTime date = ba.date;
                                decimal montant = ba.montant;
                                string libelle = ba.lib;
                                string reference = ba.refer;
                                // The ids are copied and tabEcrLet is emptied first, because
                                // Lettrage adds each re-lettered id back and clears the table when
                                // the totals balance. Checking rows against the copy keeps the
                                // original group's ids.
                                Hashtable tabEcrLetcopie = (Hashtable)tabEcrLet.Clone();
                                tabEcrLet.Clear();
                                foreach (UltraGridRow uGrid in ultraGrid1.Rows)
                                {
                                    if (tabEcrLetcopie.ContainsKey(uGrid.Cells["ec_id"].Text))
                                    {
                                        // Activate makes this row the ActiveRow that Lettrage
                                        // works on. Since Lettrage toggles, a row is lettered only
                                        // if its code is empty after the reload and option_let is
                                        // L or C.
                                        uGrid.Activate();
                                        Lettrage();
                                    }
                                    // The new entry is recognised by the dialog's date, label,
                                    // journal, reference and amount on either side; every row
                                    // matching all of these joins the group.
                                    if (Convert.ToDateTime(uGrid.Cells["ec_date_ecr"].Value) == date &&
                                       uGrid.Cells["ec_libelle"].Text == libelle &&
                                       uGrid.Cells["ec_journal"].Text == jo &&
                                       uGrid.Cells["ec_ref"].Text.Trim() == reference.Trim() &&
                                            ((uGrid.Cells["debit"].Text.Trim().Length > 0 &&
                                                Convert.ToDecimal(uGrid.Cells["debit"].Text) == montant) ||
                                             (uGrid.Cells["credit"].Text.Trim().Length > 0 &&
                                                Convert.ToDecimal(uGrid.Cells["credit"].Text) == montant)))
                                    {
                                        uGrid.Activate();
                                        Lettrage();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Opens a SEPA transfer to the person linked to this account for the net amount of the
        /// selected rows, only when exo_id is 0. Accounts from 40100000 up to 40200000 use F and
        /// look the person up in fournisseur. Accounts from 42100000 up to 42200000 use E and look
        /// it up in salarie. Any other account is refused with a message. The transfer form opens
        /// as an MDI child when this form has a parent and modally otherwise.
        /// </summary>
        private void Sepa()
        {
            if (exo_id == 0)
            {
                try
                {
                    string journal = "";
                    if (poste >= 40100000 && poste < 40200000)
                        journal = "F";
                    else if (poste >= 42100000 && poste < 42200000)
                        journal = "E";
                    else{
                        MessageBox.Show("Pas de virement possible car pas de compte bancaire associé");
                        return;
                    }
                    decimal mon = 0;
                    int cpt = 0;
                    string lib;
                    {
                        foreach (UltraGridRow uActiveRow in ultraGrid1.Rows)
                        {
                            if (uActiveRow.Selected)
                            {
                                lib = uActiveRow.Cells["ec_libelle"].Text.Trim();
                                cpt++;
                                // Same sign rule as in Cheque: credits add and debits subtract.
                                if (uActiveRow.Cells["credit"].Value != null
                                && uActiveRow.Cells["credit"].Value != DBNull.Value)
                                    mon += Convert.ToDecimal(uActiveRow.Cells["credit"].Value);
                                else
                                    mon -= Convert.ToDecimal(uActiveRow.Cells["debit"].Value);
                            }
                        }
                    }
                    if (cpt > 1)
                        lib = this.Text.Trim();
                    // Récupérer le fournisseur.
                    int fournisseur = 0;
                    var bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    var tableFour = new System.Data.DataTable();
                    if (journal == "F")
                    {
                        bd.Cmd.CommandText = "select fourn_pers as id from fournisseur where fourn_poste=@poste";
                        bd.AjouterParam("@poste", poste);
                    }
                    else if (journal == "E")
                    {
                        // For E the sal_id is the offset within the range, so poste 42100057 gives
                        // 57.
                        int salNo = poste - 42100000;
                        bd.Cmd.CommandText = "select sal_pers as id from salarie where sal_id=@poste";
                        bd.AjouterParam("@poste", salNo);
                    }
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tableFour);
                    // Exactly one row must match; none or several stops the operation with a
                    // message.
                    if (tableFour.Rows.Count == 1)
                    {
                        fournisseur = Convert.ToInt32(tableFour.Rows[0]["id"]);
                    }
                    else
                    {
                        MessageBox.Show("personne non trouvée !");
                        return;
                    }
                    //Création d'un virement.
                    var destinataire = new System.Collections.Generic.List<ClassDestinataireVirementSepa>();
                    var dateDebut = DateTime.Today;
                    // The recipient is built from the person id, P, the net amount and poste. A
                    // blank BIC aborts with a message, so the form only opens with a recipient
                    // whose BIC is filled.
                    var dest = new ClassDestinataireVirementSepa(fournisseur, "P", mon, poste);
                    if (dest.BIC.Trim().Length > 0)
                    {
                        destinataire.Add(dest);
                    }
                    else
                    {
                        MessageBox.Show("problème d'affectation de compte bancaire ! opération annulée !");
                        return;
                    }

                    var frm = new FormVirementSepa(dateDebut, destinataire, false);
                    if (!frm.IsDisposed)
                    {
                        if (MdiParent != null)
                        {
                            frm.MdiParent = MdiParent;
                            frm.Show();
                        }
                        else
                        {
                            frm.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Opens Form_saisie_effet modally when exo_id is 0 and the view is in mode F or poste
        /// starts with 401. The form's title is passed for both text parameters and 0 for the last
        /// one. On OK the table for _option is refilled and the grid rebuilt.
        /// </summary>
        private void Effet()
        {
            try
            {
                if (exo_id == 0)
                {
                    if (_option == "F" || poste.ToString().StartsWith("401"))
                        using (Form_saisie_effet for_regul = new Form_saisie_effet(poste, this.Text, this.Text, 0))
                        {
                            if (for_regul.ShowDialog() == DialogResult.OK)
                            {
                                if (_option != "C")
                                    visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                                else
                                    visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                                Charge_grille();
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Moves the keyboard focus to the amount search box.
        /// </summary>
        private void Recherche()
        {
            try
            {
                montant_toolStripTextBox1.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Sends the selected rows to Form_envoie_banque, only when exo_id is 0 and at least one
        /// row is selected. The amount is the sum of their debit cells. The label, ec_ref and date
        /// come from the last row the loop visits, since each row overwrites them. On OK
        /// visu_compte is refilled whatever _option is, and then the grid is rebuilt.
        /// </summary>
        private void Banque()
        {
            try
            {
                if (exo_id == 0)
                {
                    if (ultraGrid1.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show("Vous devez sélectionner une ou plusieurs lignes !");
                        return;
                    }
                    decimal mon = 0;
                    string lib = "";
                    string numcheque = "";
                    DateTime date = DateTime.Today;
                    foreach (UltraGridRow uActiveRow in ultraGrid1.Selected.Rows)
                    {
                        mon += Convert.ToDecimal(uActiveRow.Cells["debit"].Value);
                        lib = uActiveRow.Cells["ec_libelle"].Text.Trim();
                        numcheque = uActiveRow.Cells["ec_ref"].Text.Trim();
                        date = Convert.ToDateTime(uActiveRow.Cells["ec_date_ecr"].Value).Date;
                    }
                    using (saisie.Form_envoie_banque ba = new saisie.Form_envoie_banque(poste, ultraGroupBox1.Text,
                            numcheque, mon, lib, date))
                    {
                        if (ba.ShowDialog() == DialogResult.OK)
                        {
                            visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                            Charge_grille();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }



    }
}
