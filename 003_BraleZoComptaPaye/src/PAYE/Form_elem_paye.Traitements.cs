/*
 * Manages the grid of pay elements for the employee currently loaded from dt_emp at position
 * index, and lets the user step through employees. Elements are appended as a new last grid row
 * holding a label and a rubric code, then passed to Traiter_ligne; menu items, the meal count and
 * an automatic eligibility check against the database all add rows this way. As the user enters
 * values, the rubric code of the current row decides which cell the cursor moves to next and when
 * focus goes back to the toolbar. Moving to another employee saves first, and the move only
 * happens when the save succeeds. Every method catches its exceptions and reports them through
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DataGridView = System.Windows.Forms.DataGridView;
using System.Net.Http;
using BraleZo.RecupErreur;
using Newtonsoft.Json;
using BraleZo.Printings;
using System.Net.Http.Headers;
using System.Linq;
using BraleZo.BD;
using AutoUpdaterDotNET;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_elem_paye : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds the inflation indemnity row only when VerifDroitIndemniteInflation approves it.
        /// </summary>
        private void IndemnitéInflation()
        {
            try
            {
                // The check also rejects a row that is already in the grid, so calling this method
                // twice still adds only one row.
                if (VerifDroitIndemniteInflation())
                {
                    // The new row is always the last one, so RowCount - 1 addresses it for both
                    // the label and the rubric code.
                    elem_mon_DataGridView1.Rows.Add();
                    elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = "Indemnité Inflation";
                    elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = rub_indem_inflation /* indemnité inflation */;
                    // Traiter_ligne runs only after both the label and the rubric code are set on
                    // the new row.
                    Traiter_ligne();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Returns true only if every test passes in this order: the period window, no row with
        /// rubric rub_indem_inflation yet, age, weekly hours, seniority, then gross pay under a
        /// cap; any exception is logged and gives false.
        /// </summary>
        private bool VerifDroitIndemniteInflation()
        {
            // vérifie seulement si on peut attribuer l'aide inflation avant la création ligne non avant le calcul
            try
            {
                // Only pay periods whose start falls within the one-month window hard-coded here
                // are considered; any other period returns false at once.
                if ((this.debut_periode >= Convert.ToDateTime("01/12/2021")) && (this.debut_periode < Convert.ToDateTime("01/01/2022")))
                {
                    // Rows whose rubric cell is empty convert to 0 with Convert.ToInt32, so they
                    // never match the rubric code.
                    foreach (DataGridViewRow row in elem_mon_DataGridView1.Rows)
                    {
                        if (Convert.ToInt32(row.Cells[rub_Column1.Index].Value) == rub_indem_inflation)
                            return false;
                    }
                    // on test si il à plus de 16 ans à le 1/11/2021
                    // un nombre d'heures de travail au moins de 20 heures par semaine
                    // une ancienneté au 1 novembre 2021 qui est inférieur;
                    // une rémunération brute de moins de 26000€ par an au proraà sur la périeode impairement entre 1 janvier 2021 et 1 novemre 2021
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // A single query loads the person, employee and job data; the join on emp_id
                    // restricts it to the job being paid (num_emploi).
                    bd.Cmd.CommandText = "select * from salarie join personne on sal_pers=pers_id join emploi on emp_num_sala=sal_id and emp_id=@num_emp where sal_id=@num_sala";

                    bd.AjouterParam("@num_sala", this.num_sala);
                    bd.AjouterParam("@num_emp", this.num_emploi);
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // When no row matches, Rows[0] throws, and the catch below turns that into
                    // false.
                    DataRow dr = dt.Rows[0];
                    DateTime date_naissance = Convert.ToDateTime(dr["pers_date_naiss"]);
                    // Age is measured as days divided by 365 up to the reference date and ignores
                    // leap days; for example, a person born 5840 days earlier gives exactly 16.0
                    // and passes.
                    if (((Convert.ToDateTime("01/11/2021") - date_naissance).TotalDays / 365) < 16)
                    {
                        return false;
                    }
                    // The job's weekly hours must be at least 20; a value of exactly 20 passes.
                    if (Convert.ToDecimal(dr["emp_heures_semaine"]) < 20)
                    {
                        return false;
                    }
                    DateTime date_anciennete = Convert.ToDateTime(dr["sal_date_anciennete"]);
                    // A seniority date on or after the reference date means the person was not yet
                    // employed then, so they do not qualify.
                    if (date_anciennete >= Convert.ToDateTime("01/11/2021"))
                    {
                        return false;
                    }
                    // test du brut
                    decimal brut_max = 26000;
                    // The cap is prorated only when seniority starts after the beginning of the
                    // reference span; earlier starts keep the full 26000.
                    if (date_anciennete > Convert.ToDateTime("01/01/2021"))
                    {
                        // Ratio of days employed within the span to the span's length; for
                        // example, a start that leaves a quarter of the span gives 26000 × 0.25 =
                        // 6500, and a ratio of 0.05 gives 1300, which the floor below raises to
                        // 2600.
                        brut_max = 26000 * (decimal)((Convert.ToDateTime("01/11/2021") - date_anciennete).TotalDays / (Convert.ToDateTime("01/11/2021") - Convert.ToDateTime("01/01/2021")).TotalDays);
                        // Le plancher de la proratisation est fixé à 2 600 euros
                        if (brut_max < 2600)
                        {
                            brut_max = 2600;
                        }
                    }
                    // The new text reuses bd.Cmd, so it relies on the @num_sala parameter added
                    // earlier still being attached; the gross pay of every payslip that starts
                    // within the reference span is summed.
                    bd.Cmd.CommandText = "select sum(cotsal_salaire_brut) as brut from cotisation_sal join paye on cotsal_num_paye=paye_id and cotsal_num_sala=@num_sala "
                                        + "where paye_debut_periode>='01/01/2021' and paye_debut_periode<'01/11/2021'  ";

                    DataTable dt_brut = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_brut);
                    // A sum equal to the cap still qualifies; only a strictly higher gross pay is
                    // refused.
                    if (Convert.ToDecimal(dt_brut.Rows[0]["brut"]) > brut_max)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Any failure, such as missing rows or values that cannot be converted, counts as
                // not eligible rather than blocking payroll entry.
                return false;
            }
        }
        /// <summary>
        /// Shows the information dialog modally, so the pay form waits until it is closed.
        /// </summary>
        private void AfficheInfoIndemniteInflation()
        {
            try
            {
                FormInfoIndemniteInflation form = new FormInfoIndemniteInflation();
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// The departure indemnity items always follow the visible argument. The ICCP and "p" items
        /// follow it only for contract types other than the three listed.
        /// </summary>
        private void MasquerElemFinContrat(bool visible)
        {
            try
            {
                // The contract type is upper-cased before the comparison, so "cdd" and "CDD" are
                // treated the same way and stay visible.
                if (dt_emp.Rows[index]["emp_contrat"].ToString().ToUpper() != "CDD" && dt_emp.Rows[index]["emp_contrat"].ToString().ToUpper() != "CDR" && dt_emp.Rows[index]["emp_contrat"].ToString().ToUpper() != "CDO")
                {
                    primeICCPToolStripMenuItem.Visible = visible;
                    pToolStripMenuItem.Visible = visible;
                }
                else
                {
                    primeICCPToolStripMenuItem.Visible = true;
                    pToolStripMenuItem.Visible = true;
                }
                indemnitésDeDépartToolStripMenuItem.Visible = visible;
                indemnitéRuptureConventionnelleSoumisForfaitSocialToolStripMenuItem.Visible = visible;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Estimates the hours for the employee's period by spreading weekly hours over the year
        /// and multiplying by the number of calendar days in the period.
        /// </summary>
        private void Calcul_nbh()
        {
            try
            {
                TimeSpan ddd = this.fin_periode_emp - debut_periode;
                // One day is added because both ends of the period count; a period whose
                // difference is 29 days counts as 30 days.
                decimal jours = ddd.Days + 1;
                // For example, 35 hours a week gives 35 × 52 / 365 ≈ 4.9863 hours a day, and 30
                // days gives 149.589, rounded away from zero to 149.59.
                nbh_numericBox.Text = Math.Round((Convert.ToDecimal(dt_emp.Rows[index]["heures_semaine"].ToString()) * 52 / 365) * jours, 2, MidpointRounding.AwayFromZero).ToString();
            }
            catch ( Exception ex )
            {
                ClassErreur.Erreur( ex.ToString(), Class_societe._nom_courant + " " + Program.maj );
            }
        }

        /// <summary>
        /// Called after a cell of the current row is validated. The row's rubric code picks which
        /// cell the cursor goes to next, and once the final value gives a positive amount,
        /// Elem_suivant returns focus to the toolbar.
        /// </summary>
        private void Traiter_colonne()
        {
            try
            {
                // The rubric is read from the current row, not from the last row, so editing an
                // older row guides the cursor correctly.
                int rub = Convert.ToInt32(elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index].Value);
                // Overtime rubrics need only hours; a positive computed amount ends entry for the
                // row.
                if (rub == 100 || rub == 105 || rub == 106 || rub == 107 || rub == 108 || rub == 110 || rub==125||rub==150||rub==200)
                {
                    //heures sup
                    if (elem_mon_DataGridView1.CurrentCell.OwningColumn == heures_Column1)
                    {
                        // A zero or negative result from Calcul_montant_cellule leaves the cursor
                        // on the hours cell so the user can correct it.
                        if (Calcul_montant_cellule(elem_mon_DataGridView1.CurrentCell) > 0)
                        {
                            Elem_suivant();
                        }
                    }
                }
                else if (rub == 111 || rub == 112 || rub == 113 || rub == 114 || rub == 115 || rub == 116 || rub == 542 || rub == 543 || rub == 544 || rub == 545 || rub == 546 || rub == 547)
                {
                    //jour ferie
                    if (elem_mon_DataGridView1.CurrentCell.OwningColumn == heures_Column1)
                    {
                        if (Calcul_montant_cellule(elem_mon_DataGridView1.CurrentCell) > 0)
                        {
                            // Holiday rubrics take hours first, then an amount, so a valid hours
                            // value moves the cursor to the amount cell of the same row.
                            elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[montant_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                        }
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == montant_Column1)
                    {
                        //controler la validite de la saisie
                        if (Calcul_montant_cellule(elem_mon_DataGridView1.CurrentCell) > 0)
                        {
                            Elem_suivant();
                        }
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == libelle_Column1)
                    {
                        elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                    }
                }
                else if (rub == 300 || rub == 301 || rub == 302 || rub == 304 || rub == 305 || rub == 400 || rub == 401 || rub == 402 || rub == 403)
                {
                    //absences
                    if (elem_mon_DataGridView1.CurrentCell.OwningColumn == debut_Column1)
                    {
                        // Absences are entered in this order: start date, end date, label, hours.
                        // Each date must pass Verifier_date before the cursor moves on.
                        if (Verifier_date(elem_mon_DataGridView1.CurrentCell) == true)
                        {
                            try
                            {
                                // If moving the cursor to the end date fails, the error is ignored
                                // and the cursor stays on the start date.
                                elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[fin_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == fin_Column1)
                    {
                        if (Verifier_date(elem_mon_DataGridView1.CurrentCell) == true)
                        {
                            elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                        }
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == libelle_Column1)
                    {
                        elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == heures_Column1)
                    {
                        //controler la validite de la saisie
                        if (Calcul_montant_cellule(elem_mon_DataGridView1.CurrentCell) > 0)
                        {
                            // Entry for an absence ends only when the hours produce a positive
                            // amount.
                            Elem_suivant();
                        }
                    }
                }
                else if (rub == 500 || rub == 501 || rub == 502 || rub == 510 || rub == 545 || rub == 540 || rub == 600 || rub == 610 || rub == 700 || rub == 707 || rub == 709 || rub == 710 || rub == 720 || rub == 548 || rub==550 || (rub >= 5100 && rub < 5200) || (rub >= 7000 && rub < 8000))
                {
                    //gratification , libre
                    if (elem_mon_DataGridView1.CurrentCell.OwningColumn == libelle_Column1)
                    {
                        elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[montant_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == montant_Column1)
                    {
                        // Free amounts and gratifications skip the hours cell: the label leads to
                        // the amount cell, and a positive amount ends entry for the row.
                        decimal montant_en_cours = Calcul_montant_cellule(elem_mon_DataGridView1.CurrentCell);
                        if ((montant_en_cours > 0))
                        {
                            // For rubric 720, an amount above 3000 is replaced by 3000 after the
                            // warning; for example, 3500 becomes 3000 and entry then ends as
                            // usual.
                            if (rub == 720 && (montant_en_cours > 3000))
                            {
                                MessageBox.Show("Le montant ne peut etre supérieur à 3000 € !!");
                                elem_mon_DataGridView1.CurrentCell.Value = 3000;
                            }
                            Elem_suivant();
                        }
                    }
                }
                else if (rub == 999)
                {
                    //commentaire
                    if (elem_mon_DataGridView1.CurrentCell.OwningColumn == libelle_Column1)
                    {
                        Elem_suivant();
                    }
                }
                else if (rub == 520 /* prime */)
                {
                    if (elem_mon_DataGridView1.CurrentCell.OwningColumn == libelle_Column1)
                    {
                        elem_mon_DataGridView1.CurrentCell = elem_mon_DataGridView1[heures_Column1.Index, elem_mon_DataGridView1.CurrentRow.Index];
                    }
                    else if (elem_mon_DataGridView1.CurrentCell.OwningColumn == heures_Column1)
                    {
                        if (Calcul_montant_cellule(elem_mon_DataGridView1.CurrentCell) > 0)
                        {
                            Elem_suivant();
                        }
                    }
                }
                // Runs for every rubric after the cursor handling, including rubrics that match
                // none of the branches above.
                VerifierTauxIndemPartielle();
            }
            catch (FormatException)
            {
                // Calcul_montant_cellule has already said so: the cursor stays on the cell.
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saves the current employee, then loads the next one. After the last employee, index is
        /// left equal to the row count, so a later call shows "fin".
        /// </summary>
        private void Sal_suiv()
        {
            try
            {
                // If Enregistrer returns false, nothing moves, so unsaved entries are never
                // dropped by the navigation.
                if (Enregistrer() == true)
                {
                    if (this.index < dt_emp.Rows.Count)
                    {
                        this.index++;
                        if (this.index < dt_emp.Rows.Count)
                        {
                            Charger_sal(this.index);

                        }
                        else
                        {
                            // Only when rnum_sala is 0 does reaching the end offer to print every
                            // payslip of dt_emp for this pay run.
                            if (this.rnum_sala == 0)
                            {
                                if (MessageBox.Show("Vous avez parcouru tous les employés, désirez vous éditer la paye ?", "EDITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    bool salarie_modif = true;
                                    if ((Form_edition_bulletins.Editer_tout(dt_emp, num_paye, this.fin_periode, false, salarie_modif)))
                                    {
                                        // The owner form is disposed only when printing reports
                                        // success; answering No also disposes it below.
                                        if (this.Owner != null)
                                            this.Owner.Dispose();


                                    }
                                }
                                else
                                {
                                    if (this.Owner != null)
                                        this.Owner.Dispose();
                                }
                            }
                        }



                    }
                    else
                    {
                        MessageBox.Show("fin");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saves first, then steps back one employee; at index 0 it only shows "debut" and the
        /// index stays unchanged.
        /// </summary>
        private void Sal_prec()
        {
            try
            {
                if (Enregistrer() == true)
                {
                    if (this.index > 0)
                    {
                        this.index--;
                        Charger_sal(this.index);

                    }
                    else
                    {
                        MessageBox.Show("debut");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Ends entry on the grid by clearing the cell selection and putting focus on the toolbar's
        /// overtime button, ready for the next element to be picked.
        /// </summary>
        private void Elem_suivant()
        {
            try
            {
                elem_mon_DataGridView1.CurrentCell.Selected = false;
                elem_toolStrip.Focus();
                heures_sup_toolStripDropDownButton1.Select();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Removes the current element row, or clears the grid when only one row is left.
        /// </summary>
        private void Supprimer_elem()
        {
            try
            {
                // With a single row, the grid is cleared outright; otherwise, CurrentRow must be
                // set, or the exception is logged.
                if (elem_mon_DataGridView1.Rows.Count == 1)
                    elem_mon_DataGridView1.Rows.Clear();
                else
                    elem_mon_DataGridView1.Rows.RemoveAt(elem_mon_DataGridView1.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the average-salary helper for the current employee without blocking, so the pay
        /// grid stays usable.
        /// </summary>
        private void Remunerations()
        {
            try
            {
                Form_aide_calcul_salaire_moyen f = new Form_aide_calcul_salaire_moyen(num_sala, salarie_label.Text);
                // The form is shown only if it has not already been disposed during its
                // construction.
                if (!f.IsDisposed)
                {
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the same helper form as Remunerations, with the same arguments and the same
        /// disposal check.
        /// </summary>
        private void CalculDuSalaireMoyen()
        {
            try
            {
                Form_aide_calcul_salaire_moyen f = new Form_aide_calcul_salaire_moyen(num_sala, salarie_label.Text);
                if (!f.IsDisposed)
                {

                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the leave bonus and departure indemnity calculator without blocking. It receives
        /// the employee, the employee and departure labels, and the current job.
        /// </summary>
        private void Calcul_prime()
        {
            try
            {
                Form_calcul_prime_conge_et_indemn_depart f = new Form_calcul_prime_conge_et_indemn_depart(num_sala, salarie_label.Text, sortie_label.Text, num_emploi);
                if (!f.IsDisposed)
                {
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lists the contract suspensions for this employee and job in a modal dialog.
        /// </summary>
        private void SuspensionContrat()
        {
            try
            {
                FormListeSupsensionContrat form = new FormListeSupsensionContrat(num_sala, this.num_emploi, this.salarie_label.Text);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds a meal benefit row whose amount is the number typed in the toolbar box multiplied
        /// by the unit price mt.
        /// </summary>
        private void AjouterRepas(decimal mt)
        {
            try
            {
                // An empty or blank box stops with a message and adds no row.
                if (nb_repas_362_toolStripTextBox1.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez entrer le nombre de repas !");
                    return;
                }
                // For example, 12 meals at 4.90 give 58.80; text that is not a whole number
                // throws, and the exception is logged without adding a row.
                decimal mt_total = Convert.ToInt32(nb_repas_362_toolStripTextBox1.Text) * mt;
                try
                {
                    // An error while adding the row is ignored, and the values below are then
                    // written to whatever the last row is.
                    elem_mon_DataGridView1.Rows.Add();
                }
                catch (Exception)
                { }
                elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = "Avantage Nature repas";
                // Rubric 5102 falls in the 5100 to 5199 range that Traiter_colonne handles as a
                // free amount, so the user can still adjust the amount.
                elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = 5102;
                elem_mon_DataGridView1[montant_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = mt_total;
                Traiter_ligne();
                // The box is cleared only after the row has been processed, so a failure above
                // keeps the typed count.
                nb_repas_362_toolStripTextBox1.Text = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds a row for the rubric stored in the menu item's Tag, with the item's text as the
        /// label. Some rubrics get a fixed label or a warning instead.
        /// </summary>
        private void Ajouter_elem(ToolStripMenuItem sender)
        {
            try
            {
                // vérifie si possible d'ajouter l'indemnité inflation
                if ((sender.Tag != null) && Convert.ToInt32(sender.Tag) == rub_indem_inflation)
                {
                   // Checking the existing rows first keeps the grid to one inflation row, whether
                   // the row was added here or by IndemnitéInflation.
                   bool existe = false;
                    foreach (DataGridViewRow dr in this.elem_mon_DataGridView1.Rows)
                    {
                        if (Convert.ToInt32(dr.Cells[rub_Column1.Index].Value) == rub_indem_inflation)
                        {
                            existe = true;
                            break;
                        }
                    }
                    if (existe)
                        return;
                }
                try
                {
                    elem_mon_DataGridView1.Rows.Add();
                }
                catch (Exception)
                { }
                elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = sender.Text;
                // Rubrics 710 and 720 replace the menu text with a fixed label; rubric 720 also
                // warns about its eligibility limits before the row is processed.
                if (sender.Tag.ToString() == "710")
                {
                    elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = "Indem. rupture conventionnel";
                }
                else if (sender.Tag.ToString() == "720")
                {
                    elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = "Prime partage valeur";
                    MessageBox.Show(
                        "Attention !!! vous ne pouvez attribuer cette prime que si l'employé touche moins de 3600€ net par mois ! \n 1 seule fois par trimestre et son montant doit être inférieur à 3000€ ou 6000€ selon les cas.\nElle doit être versée une fois par trimestre (et 2 fois par an)  maximum.\n Renseignez vous avant d'utiliser cette prime !");
                }
                // The Tag object itself is stored as the rubric value; Traiter_colonne converts it
                // with Convert.ToInt32 when reading it.
                elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = sender.Tag;
                Traiter_ligne();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same as the menu item version for toolbar drop-down buttons, but without label overrides
        /// for specific rubrics.
        /// </summary>
        private void Ajouter_elem(ToolStripDropDownButton sender)
        {
            try
            {
                if ((sender.Tag != null) && Convert.ToInt32(sender.Tag) == rub_indem_inflation)
                {
                    bool existe = false;
                    foreach (DataGridViewRow dr in this.elem_mon_DataGridView1.Rows)
                    {
                        if (Convert.ToInt32(dr.Cells[rub_Column1.Index].Value) == rub_indem_inflation)
                        {
                            existe = true;
                            break;
                        }
                    }
                    if (existe)
                        return;
                }
                // Here a failure to add a row is not ignored: it goes to the outer catch, and
                // neither the label nor the rubric is written.
                elem_mon_DataGridView1.Rows.Add();
                elem_mon_DataGridView1[libelle_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = sender.Text;
                elem_mon_DataGridView1[rub_Column1.Index, elem_mon_DataGridView1.RowCount - 1].Value = sender.Tag;
                Traiter_ligne();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


    }
}
