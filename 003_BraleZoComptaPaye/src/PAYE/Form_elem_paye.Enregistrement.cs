/*
 * Validates, loads and saves the pay elements of one employee's job for one pay run, using the
 * grid elem_mon_DataGridView1 and the fields debut_periode, fin_periode, num_sala, num_emploi,
 * num_paye and the rnum_ filters. Charger_emp and Charger_elem_paye fill dt_emp, dt_elem and
 * dt_elem_fix from the database for the period. Enregistrer runs Verifs and then, inside one
 * transaction, deletes the stored rows and reinserts one row per grid row plus rubrique-0 rows. It
 * parses cells through Calcul_montant_cellule and reloads the tables after the commit.
 * Visualiser_bulletin and Fermer both go through Enregistrer before they open a payslip form or
 * dispose the form.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_elem_paye : Form
    {

#region cell calc
        /// <summary>
        /// Parses a grid cell that may carry a unit suffix (%, H, J, Jours) into a decimal. It
        /// returns 0 for skipped rubriques and on errors other than an unreadable format, which is
        /// rethrown to the caller after the message.
        /// </summary>
        decimal Calcul_montant_cellule(DataGridViewCell cell)
        {
            // m starts at 0 so that the early return for the skipped rubriques gives 0.
            decimal m;
            m = 0;
            try
            {
                // The skip applies only when the cell sits in the column headed "montant", with
                // case and spaces ignored; heures and other columns are always parsed. For
                // rubrique 125, 110, 150 or 200 the amount cell is not read and 0 comes back, so
                // Enregistrer stores 0 for those rows whenever their amount cell has text. A null
                // rubrique cell throws here and ends in the general catch, which returns 0.
                if (cell.OwningColumn.HeaderText.ToLower().Trim() == "montant")
                {
                    if (this.elem_mon_DataGridView1.Rows[cell.RowIndex].Cells[this.rub_Column1.Index].Value.ToString() == "125" ||
                        this.elem_mon_DataGridView1.Rows[cell.RowIndex].Cells[this.rub_Column1.Index].Value.ToString() == "110" ||
                        this.elem_mon_DataGridView1.Rows[cell.RowIndex].Cells[this.rub_Column1.Index].Value.ToString() == "150" ||
                        this.elem_mon_DataGridView1.Rows[cell.RowIndex].Cells[this.rub_Column1.Index].Value.ToString() == "200"
                        )
                    {
                        return m;
                    }
                }
                // Unit suffixes and spaces are stripped and dots become commas before
                // Convert.ToDecimal parses with the current culture: "12.5 %" becomes "12,5".
                // "Jours" must be removed before "J", otherwise "3 Jours" would leave "3ours".
                // Only upper-case H and J are removed, so a lower-case unit stays in the text and
                // raises FormatException.
                m = Convert.ToDecimal(cell.Value.ToString().Replace("%", "").Replace("H", "").Replace("Jours", "").Replace("J", "").Replace(" ", "").Replace(".", ","));
                // The warning does not block, and the zero or negative value is still returned. No
                // message appears for a negative amount on rubrique 500, nor for any value on
                // rubrique 600. Zero on 500 still warns because the first test needs m < 0.
                // Example: -3 on 500 returns -3 silently, while 0 on 500 warns and returns 0.
                if (m <= 0)
                {
                    if (!(m < 0 && elem_mon_DataGridView1.Rows[cell.RowIndex].Cells[rub_Column1.Index].Value.ToString() == "500")) // régul urssaf taux constaté
                    {
                        if (elem_mon_DataGridView1.Rows[cell.RowIndex].Cells[rub_Column1.Index].Value.ToString() != "600") //alloc transport usure véhicule malus
                        {
                            MessageBox.Show("Valeur nulle ou négative non acceptée! \nCase : l."+cell.RowIndex.ToString()+" col."+cell.ColumnIndex.ToString()+" "+cell.OwningColumn.HeaderText);
                        }
                        
                    }
                }
                return m;
            }
            catch (System.FormatException)
            {
                // On an unreadable format the exception is passed on to the caller, so nothing is
                // stored for the cell.
                MessageBox.Show("Le format entré n'est pas reconnu veuillez recommencer ! ");
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a null cell value, is logged, and the caller receives
                // 0 as if the cell held zero.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Warns about hourly rates on rubriques 542 to 547 that lie above 31.97 or below 8.11,
        /// without blocking and without a return value. Each row is checked on its own, and a value
        /// cannot break both limits, so there is at most one message per row. A DBNull rubrique
        /// cell makes Convert.ToInt32 throw, which ends the whole scan in the catch. A null one
        /// converts to 0 and is skipped.
        /// </summary>
        void VerifierTauxIndemPartielle()
        {
            int rub;
            decimal m;
            try
            {
                foreach (DataGridViewRow row in elem_mon_DataGridView1.Rows)
                {
                    rub = Convert.ToInt32(row.Cells[this.rub_Column1.Index].Value);
                    if (rub >= 542 && rub <= 547)  // taux maxi indemnites activite partielle
                    {
                        // Empty amounts are skipped, so a row without a rate gets no warning.
                        if (row.Cells[montant_Column1.Index].Value != null && row.Cells[montant_Column1.Index].Value != System.DBNull.Value)
                        {
                           

                            // Dots are turned into commas as in Calcul_montant_cellule, but
                            // suffixes such as % are not stripped here, so "10 %" ends in the
                            // catch and stops the scan.
                            m = Convert.ToDecimal(row.Cells[montant_Column1.Index].Value.ToString().Replace(".",","));

                            // Example: 32 triggers the upper warning and 8 the lower one, while
                            // 31.97 and 8.11 themselves pass.
                            if (m > 31.97M)
                            {
                                MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas dépasser "+(31.97M).ToString()+" !");
                            }
                            if (m < 8.11M)
                            {
                                // The two branches differ only in the wording of the advice,
                                // chosen by whether the period starts before the cutoff in the
                                // string; the threshold tested is the same.
                                if (this.debut_periode < Convert.ToDateTime("01/01/2022"))
                                {
                                    MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas être inférieur à " + (8.11M).ToString() + " pour les employés dont le salaire est le smic ou supérieur !\n"+
                                                   "Cependant vous devriez mettre 8.04 car sinon on risque de tomber en dessous  des 1219€ net \n" +
                                                   "Ne concerne pas les contrats pros ou autres salaires inférieurs au smic de base : dans ce cas bien s'asssurer que le salarié touche bien son salaire net de base.");
                                }
                                else
                                {
                                    MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas être inférieur à " + (8.11M).ToString() + " pour les employés dont le salaire est le smic ou supérieur !\n" +
                                   "Cependant vous devriez mettre 8.04(ou plus) car sinon on risque de tomber en dessous  des 1269€ net \n" +
                                   "Ne concerne pas les contrats pros ou autres salaires inférieurs au smic de base : dans ce cas bien s'asssurer que le salarié touche bien son salaire net de base.");
                                }
                            }
                        }
                    }
                }
               
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the cell's date lies within debut_periode and fin_periode, both
        /// ends included. CommitEdit runs first so that text still being typed is pushed into
        /// cell.Value before it is read. An empty cell (null) converts to DateTime.MinValue, which
        /// falls before the period and is refused with the message. DBNull or unparsable text is
        /// logged and also gives false.
        /// </summary>
        bool Verifier_date(DataGridViewCell cell)
        {
            DateTime d;
            try
            {
                elem_mon_DataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                d = Convert.ToDateTime(cell.Value);
                if (d < this.debut_periode || d > this.fin_periode)
                {
                    MessageBox.Show(d.ToShortDateString() + " : La date doit être comprise entre " + this.debut_periode.ToShortDateString() + " et " + this.fin_periode.ToShortDateString());
                    this.elem_mon_DataGridView1.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        #region Chargements
        /// <summary>
        /// Fills dt_emp with every job whose span overlaps the period: one starting inside it, one
        /// ending inside it, or one starting before it and either ending on or after its first day
        /// or having no end. Example: a job that started a year earlier with no end date matches
        /// through the third clause. The query text is picked in turn, each later choice replacing
        /// the earlier one: name order first, then seniority order when the setting is on, then a
        /// single job when rnum_sala and rnum_emploi are both positive, which brings back name
        /// order.
        /// </summary>
        void Charger_emp()
        {
            ClassBD data;
            try
            {
                data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                
                

                data.Cmd.CommandText = @" select  sal_id as num_sala,pers_nom as nom, pers_prenom  as prenom,sal_conges as conges, emp_salaire_base as salaire_base,
                                          emp_date_debut as date_debut, emp_date_fin as date_fin,emp_heures_semaine as  heures_semaine, 
                                          emp_libelle as libelle,emp_id as num_emploi,sal_date_anciennete as date_anciennete  ,emp_forfait_jour,emp_contrat 
                               from personne as p join salarie as s on p.pers_id=s.sal_pers 
                                    join emploi as e on e.emp_num_sala=s.sal_id
                               where   (emp_date_debut>=@debut and emp_date_debut<=@fin) 
                                    or (emp_date_fin>=@debut and emp_date_fin<=@fin) 
                                    or (emp_date_debut<=@debut and (emp_date_fin >=@debut or emp_date_fin is null)) 
                                
                                  order by pers_nom,e.emp_id ";

                if (Class_parametres._edit_paye_ordre_anciennte)
                {
                    data.Cmd.CommandText = @" select  sal_id as num_sala,pers_nom as nom, pers_prenom  as prenom,sal_conges as conges, emp_salaire_base as salaire_base,
                                          emp_date_debut as date_debut, emp_date_fin as date_fin,emp_heures_semaine as  heures_semaine, 
                                          emp_libelle as libelle,emp_id as num_emploi,sal_date_anciennete as date_anciennete  ,emp_forfait_jour,emp_contrat 
                               from personne as p join salarie as s on p.pers_id=s.sal_pers 
                                    join emploi as e on e.emp_num_sala=s.sal_id
                               where   (emp_date_debut>=@debut and emp_date_debut<=@fin) 
                                    or (emp_date_fin>=@debut and emp_date_fin<=@fin) 
                                    or (emp_date_debut<=@debut and (emp_date_fin >=@debut or emp_date_fin is null)) 
                                
                                  order by sal_date_anciennete asc, emp_num_sala asc, emp_id asc ";    
                }


                 if (rnum_emploi > 0 && rnum_sala>0 )
                {
                    data.Cmd.CommandText = @" select  sal_id as num_sala,pers_nom as nom, pers_prenom  as prenom,sal_conges as conges, emp_salaire_base as salaire_base,
                                          emp_date_debut as date_debut, emp_date_fin as date_fin,emp_heures_semaine as  heures_semaine, 
                                          emp_libelle as libelle,emp_id as num_emploi,sal_date_anciennete as date_anciennete , emp_forfait_jour,emp_contrat 
                               from personne as p join salarie as s on p.pers_id=s.sal_pers 
                                    join emploi as e on e.emp_num_sala=s.sal_id and emp_num_sala=@num_sala and emp_id=@num_emploi
                               where   (emp_date_debut>=@debut and emp_date_debut<=@fin) 
                                    or (emp_date_fin>=@debut and emp_date_fin<=@fin) 
                                    or (emp_date_debut<=@debut and (emp_date_fin >=@debut or emp_date_fin is null)) 
                                
                                  order by pers_nom,e.emp_id ";
                    data.AjouterParam("@num_sala", rnum_sala);
                    data.AjouterParam("@num_emploi", rnum_emploi);
                    
                }
              
                // The period bounds are bound with their time part dropped. dt_emp is cleared
                // before Fill so a reload replaces its rows instead of appending to them. If Fill
                // fails, the inner catch logs it and dt_emp stays empty or partly filled.
                data.AjouterParam("@debut", debut_periode.Date);
                data.AjouterParam("@fin", fin_periode.Date);
                data.DataAdapter.SelectCommand = data.Cmd;
                dt_emp.Clear();
                try
                {
                    data.DataAdapter.Fill(dt_emp);
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Loads two tables for the pay run: dt_elem with the stored elements of num_paye, and
        /// dt_elem_fix with recurring elements whose validity range contains fin_periode. When
        /// rnum_sala is 0 all employees are loaded; any other value restricts both queries to
        /// rnum_sala and rnum_emploi. Enregistrer calls this after its commit so both tables show
        /// what was just saved.
        /// </summary>
        void Charger_elem_paye()
        {
            ClassBD data;
            try
            {
                if (rnum_sala == 0)
                {
                    data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    data.Cmd.CommandText = @" select ep_sal as num_sala,ep_num_paye as  num_paye, ep_rub as rub,ep_libelle as libelle,ep_emploi as num_emploi, ep_dat1 as dat1,ep_dat2 as dat2,ep_montant as montant,ep_heures as heures,ep_nbj_abs, ep_fix as fix
                                            from elem_paye 
                                            where ep_num_paye=@num_paye order by ep_sal,ep_emploi ";
                    data.AjouterParam("@num_paye", this.num_paye);
                    data.DataAdapter.SelectCommand = data.Cmd;
                    dt_elem.Clear();
                    data.DataAdapter.Fill(dt_elem);
                    // Recurring elements are matched on the period end only, so an element whose
                    // range stops before fin_periode is not loaded even if it covered the start of
                    // the period.
                    data.Cmd.CommandText = @" select epr_sal as num_sala, epr_rub as rub,epr_libelle as libelle,epr_emploi as num_emploi, epr_dat1 as dat1,epr_dat2 as dat2,epr_montant as montant,epr_heures as heures, epr_fix as fix
                                        from elem_paye_repet 
                                        where epr_debut<=@date and epr_fin>=@date   order by epr_sal,epr_emploi  ";
                    data.AjouterParam("@date", this.fin_periode);
                    data.DataAdapter.SelectCommand = data.Cmd;
                    dt_elem_fix.Clear();
                    data.DataAdapter.Fill(dt_elem_fix);
                }
                else
                {
                    data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    data.Cmd.CommandText = @" select ep_sal as num_sala,ep_num_paye as  num_paye, ep_rub as rub,ep_libelle as libelle,ep_emploi as num_emploi, ep_dat1 as dat1,ep_dat2 as dat2,ep_montant as montant,ep_heures as heures,ep_nbj_abs, ep_fix as fix
                                            from elem_paye 
                                            where ep_num_paye=@num_paye and ep_sal=@num_sala and ep_emploi=@num_emploi order by ep_sal,ep_emploi ";
                    data.AjouterParam("@num_paye", this.num_paye);
                    data.AjouterParam("@num_sala", rnum_sala);
                    data.AjouterParam("@num_emploi", rnum_emploi);
                    data.DataAdapter.SelectCommand = data.Cmd;
                    dt_elem.Clear();
                    data.DataAdapter.Fill(dt_elem);
                    data.Cmd.CommandText = @" select epr_sal as num_sala, epr_rub as rub,epr_libelle as libelle,epr_emploi as num_emploi, epr_dat1 as dat1,epr_dat2 as dat2,epr_montant as montant,epr_heures as heures, epr_fix as fix
                                        from elem_paye_repet 
                                        where epr_debut<=@date and epr_fin>=@date  and epr_sal=@num_sala and epr_emploi=@num_emploi  order by epr_sal,epr_emploi  ";
                    data.AjouterParam("@date", this.fin_periode);
                    data.DataAdapter.SelectCommand = data.Cmd;
                    dt_elem_fix.Clear();
                    data.DataAdapter.Fill(dt_elem_fix);

                }    

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion

        #region Optrations utilisateur
        /// <summary>
        /// Checks each grid row in order and stops at the first missing or inconsistent value,
        /// showing its 1-based line number and returning false. The required cells depend on the
        /// rubrique code, and the date checks then run on every row whatever its code. verifs is
        /// never set to false, so true means every row passed. A conversion error anywhere is
        /// logged and gives false.
        /// </summary>
        bool Verifs()
        {
            bool verifs;
            int i;
            verifs = true;
           
            try
            {
                foreach (DataGridViewRow current in elem_mon_DataGridView1.Rows)
                {
                    // A null rubrique cell converts to 0 and matches none of the code groups, so
                    // only the date checks apply to it. A DBNull one throws and makes the whole
                    // check fail.
                    i = Convert.ToInt32(current.Cells[this.rub_Column1.Index].Value);
                    // This test stands apart from the if/else chain below, so these codes get the
                    // hours check here and then pass through the chain, where none of them is
                    // listed.
                    if (i == 100 || i == 110 || i == 125 || i == 150 || i == 200 || i == 105 ||i == 106 || i == 107 || i == 108) //primes fixes ou moyenne, préavis, 
                    {
                        if (current.Cells[heures_Column1.Index].Value == null || current.Cells[heures_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le nombre d'heures à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                    }
                    // Codes 111 to 116 and 542 to 547 need both the hours cell and the montant
                    // cell.
                    if (i == 116 || ( i>110 && i<117) ||( i>541 && i<548)) // heures suplémentaires activite partielle
                    {
                        if (current.Cells[heures_Column1.Index].Value == null || current.Cells[heures_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le nombre d'heures à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                        if (current.Cells[montant_Column1.Index].Value == null || current.Cells[montant_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le % de majoration à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }    
                            
                    }
                    else if (i >= 300 && i <= 302 || i == 304 || i == 305 || i >= 400 && i <= 403) // CP~2,Malade,Absence,Hors cotisation personnelle
                    {
                        if (current.Cells[this.debut_Column1.Index].Value == null || current.Cells[this.debut_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner la date de début à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                        if (current.Cells[this.fin_Column1.Index].Value == null || current.Cells[this.fin_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner la date de fin à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                        if (current.Cells[this.libelle_Column1.Index].Value == null || current.Cells[this.libelle_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le libellé à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                        if (current.Cells[heures_Column1.Index].Value == null || current.Cells[heures_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le nombre de jours à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }    
                    }
                    else if (i == 500 || i == 510 || i == 600 || i == 610 || i == 700 || ( i>=7000 && i<8000)|| i==501 || i==502 || i==707 || i==709 || i==720 || i==710 || i == 550 || i == 540 || i == 545 || i==548) // primes manuelles
                    {
                        if (current.Cells[libelle_Column1.Index].Value == null || current.Cells[libelle_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le libellé à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                        if (current.Cells[montant_Column1.Index].Value == null || current.Cells[montant_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le montant à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                    }
                    else if (i==520) // tickets resto 
                    {
                        if (current.Cells[libelle_Column1.Index].Value == null || current.Cells[libelle_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le libellé à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                        if (current.Cells[heures_Column1.Index].Value == null || current.Cells[heures_Column1.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le nombre d'heures à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                    }


                    
                    // The start date is compared with the hire date shown in entree_label for any
                    // row with a non-empty start. The test is also skipped when the libellé cell
                    // is DBNull. An unparsable label or cell throws, and the catch returns false.
                    if (!(current.Cells[debut_Column1.Index].Value == null || current.Cells[debut_Column1.Index].Value == System.DBNull.Value || current.Cells[debut_Column1.Index].Value.ToString().Trim() == "" || current.Cells[libelle_Column1.Index].Value == System.DBNull.Value))
                        if (Convert.ToDateTime(current.Cells[this.debut_Column1.Index].Value) < Convert.ToDateTime(this.entree_label.Text))
                        {
                               MessageBox.Show("La date de début ne peut être inférieure à la date d'entrée à la ligne : " + (current.Index + 1).ToString());
                               return false;
                        }
                    // An empty sortie_label means there is no contract end, so the end date then
                    // has no upper bound.
                    if (!(current.Cells[fin_Column1.Index].Value == null || current.Cells[fin_Column1.Index].Value == System.DBNull.Value))
                        if (this.sortie_label.Text.Trim().Length>0 && Convert.ToDateTime(current.Cells[fin_Column1.Index].Value) > Convert.ToDateTime(this.sortie_label.Text))
                        {
                            MessageBox.Show("La date de fin ne peut être supérieure à la date de fin de contrat à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                    // Only rows carrying both dates are compared, and a start later than the end
                    // is refused.
                    if (!(current.Cells[debut_Column1.Index].Value == null ||
                        current.Cells[this.libelle_Column1.Index].Value == System.DBNull.Value ||
                          current.Cells[fin_Column1.Index].Value == null || current.Cells[fin_Column1.Index].Value == System.DBNull.Value))
                        if (Convert.ToDateTime(current.Cells[this.debut_Column1.Index].Value) > Convert.ToDateTime(current.Cells[this.fin_Column1.Index].Value))
                        {
                            MessageBox.Show("La date de début ne peut être inférieure à la date de fin à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }

                    // For codes 400 to 403 the whole-day absence count must be present;
                    // Enregistrer stores it only for these codes.
                    if (i == 400 || i==401 || i==402 || i==403)
                    {
                        if (current.Cells[Column_nbj_abs.Index].Value == null || current.Cells[Column_nbj_abs.Index].Value == System.DBNull.Value)
                        {
                            MessageBox.Show("Vous devez renseigner le nombre de jours entiers d'absences pour la calcul du plafond SS à la ligne : " + (current.Index + 1).ToString());
                            return false;
                        }
                    }
                }

                return verifs;

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }



        
      /// <summary>
      /// Saves the grid for num_sala, num_emploi and num_paye and returns true only after the
      /// commit. The order matters: the current cell's edit is captured first, then Verifs runs,
      /// then the incomplete-period check, all before any database work, so a refused save leaves
      /// the stored rows untouched. Stored rows are replaced, not merged, so a row deleted from the
      /// grid also disappears from elem_paye.
      /// </summary>
      bool Enregistrer()
        {
            try
            {
            if (elem_mon_DataGridView1.CurrentCell!=null)
            {
                // Writing EditedFormattedValue into Value pulls in text still being typed in the
                // focused cell, with dots turned into commas, because the loop below reads Value.
                elem_mon_DataGridView1.CurrentCell.Value =elem_mon_DataGridView1.CurrentCell.EditedFormattedValue.ToString().Replace(".", ",");
            }
            decimal htrav;
            htrav = 0;
            if (this.Verifs() == false)
            {
                return false;
            }
            // When the incomplete-period panel is shown, a worked quantity is required: days for a
            // forfait-jour job, normal hours otherwise. htrav stays 0 when the panel is hidden,
            // and that value later decides whether the rubrique-0 row with hours is written.
            if (this.periode_incomplete_panel.Visible)
            {
                if (this.nbh_numericBox.Text.Trim() == "")
                {
                    if (forfait_jour)
                    {
                        MessageBox.Show("Vous devez remplir le nombre de jours effectivement travaillés sur la période !");
                    }
                    else
                    {
                        MessageBox.Show("Vous devez remplir le nombre d'heures normales effectivement travaillées sur la période ( hors heures sup ) !");
                    }   
                    this.nbh_numericBox.Focus();
                    return false;
                }
                try
                {
                    // Only strictly positive values pass; "0" or "-5" is refused and the box gets
                    // the focus back.
                    htrav = Convert.ToDecimal(this.nbh_numericBox.Text.Replace(".", ","));
                    if (htrav <= 0)
                    {
                        MessageBox.Show("Vous devez entrer un nombre d'heures positif !");
                        this.nbh_numericBox.Focus();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // A non-numeric entry is logged with a format marker, and the save stops
                    // before the database is touched.
                    BraleZo.RecupErreur.ClassErreur.Erreur("FORMAT INCORRECT !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    this.nbh_numericBox.Focus();
                    return false;
                }
            }
            // Every delete and insert below shares one connection and one transaction, so they
            // commit or roll back together.
            ClassBD data = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            data.Cmd.Connection.Open();
            data.Trans = data.Cmd.Connection.BeginTransaction();
            data.Cmd.Transaction = data.Trans;
            try
            {
                data.AjouterParam("@num_sala", this.num_sala);
                data.AjouterParam("@num_paye", this.num_paye);
                data.AjouterParam("@num_emploi", this.num_emploi);
                // All stored elements of this employee, job and pay run are removed first, and the
                // loop then writes the grid back in full.
                data.Cmd.CommandText = " delete from elem_paye where ep_sal=@num_sala and ep_emploi=@num_emploi and ep_num_paye=@num_paye";
                data.Cmd.ExecuteNonQuery();
                // The parameters are declared once with DBNull and reused by every insert. Each
                // grid row sets all of them before ExecuteNonQuery, so no value from the previous
                // row is written again.
                data.AjouterParam("@dat1", System.DBNull.Value);
                data.AjouterParam("@dat2", System.DBNull.Value);
                data.AjouterParam("@rub", System.DBNull.Value);
                data.AjouterParam("@libelle", System.DBNull.Value);
                data.AjouterParam("@heures", System.DBNull.Value);
                data.AjouterParam("@montant", System.DBNull.Value);
                data.AjouterParam("@fix", System.DBNull.Value);
                data.AjouterParam("@ep_nbj_abs", System.DBNull.Value);

                // The insert reuses @num_sala, @num_paye and @num_emploi set above, so every
                // written row belongs to the same employee, job and pay run as the delete.
                data.Cmd.CommandText = " insert into elem_paye  (ep_sal,ep_num_paye,ep_rub,ep_libelle,ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix,ep_emploi,ep_nbj_abs) values (@num_sala,@num_paye,@rub,@libelle,@dat1,@dat2,@heures,@montant,@fix,@num_emploi,@ep_nbj_abs)";
                foreach (DataGridViewRow row in this.elem_mon_DataGridView1.Rows)
                {
                    // A non-empty start date also causes the end date to be read. Rows without a
                    // start store NULL for both dates.
                    if (row.Cells[this.debut_Column1.Index].Value != null && row.Cells[this.debut_Column1.Index].Value.ToString() != "")
                    {
                        data.Cmd.Parameters["@dat1"].Value = Convert.ToDateTime(row.Cells[this.debut_Column1.Index].Value);
                        data.Cmd.Parameters["@dat2"].Value = Convert.ToDateTime(row.Cells[this.fin_Column1.Index].Value);
                    }
                    else
                    {
                        data.Cmd.Parameters["@dat1"].Value = System.DBNull.Value;
                        data.Cmd.Parameters["@dat2"].Value = System.DBNull.Value;
                    }

                    // The rubrique is read once per row and reused by the hours and absence rules
                    // below; a null cell stores 0.
                    int rub=Convert.ToInt32(row.Cells[this.rub_Column1.Index].Value);
                    data.Cmd.Parameters["@rub"].Value = rub ;

                    // The libellé is trimmed and cut to its first 60 characters, so a longer text
                    // is stored shortened without a warning.
                    string s = row.Cells[this.libelle_Column1.Index].Value.ToString().Trim();
                    if (s.Length > 60)
                    {
                        s = s.Substring(0, 60);
                    }
                    data.Cmd.Parameters["@libelle"].Value = s;
                    if (row.Cells[this.heures_Column1.Index].Value != null && row.Cells[this.heures_Column1.Index].Value.ToString() != "")
                    {
                        // The hours cell goes through Calcul_montant_cellule, which strips unit
                        // suffixes such as H or Jours; its montant-only skip list does not apply
                        // to this column. A FormatException rethrown from it reaches the general
                        // catch below, so the commit is not reached and false is returned.
                        decimal d = Calcul_montant_cellule(row.Cells[this.heures_Column1.Index]);
                        if (rub!=300 && rub!=301)
                        {
                            d = Class_infos_paye.HeureVersNombre(d); // sans le 300 et 301 utilisés tant que tranche horaires
                        }
                        data.Cmd.Parameters["@heures"].Value = d;
                    }
                    else
                    {
                        data.Cmd.Parameters["@heures"].Value = System.DBNull.Value;
                    }

                   
                        // Copying the formatted value keeps what the grid shows, such as "5 %", so
                        // that Calcul_montant_cellule strips the suffix. For codes 110, 125, 150
                        // and 200 a non-empty amount is stored as 0, because that method returns 0
                        // for them.
                        row.Cells[this.montant_Column1.Index].Value = row.Cells[montant_Column1.Index].EditedFormattedValue; // pour les pourcentages
                        if (row.Cells[this.montant_Column1.Index].Value != null && row.Cells[this.montant_Column1.Index].Value.ToString() != "")
                        {
                            data.Cmd.Parameters["@montant"].Value = this.Calcul_montant_cellule(row.Cells[this.montant_Column1.Index]);
                        }
                        else
                        {
                            data.Cmd.Parameters["@montant"].Value = System.DBNull.Value;
                        }

                    // Only an O, in either case, marks the row as fixed and is stored upper-case;
                    // anything else is stored as NULL.
                    if (row.Cells[this.fix.Index].Value != null && row.Cells[this.fix.Index].Value.ToString().ToUpper() == "O")
                    {
                        data.Cmd.Parameters["@fix"].Value = "O";
                    }
                    else
                    {
                        data.Cmd.Parameters["@fix"].Value = System.DBNull.Value;
                    }
                    // The absence day count is kept only for codes 400 to 403 and is converted to
                    // a 16-bit integer. For other codes it is dropped even if filled.
                    if (row.Cells[this.Column_nbj_abs.Index].Value != null && row.Cells[this.Column_nbj_abs.Index].Value.ToString() != "" && rub>=400 && rub<404)
                    {
                        data.AjouterParam("@ep_nbj_abs", Convert.ToInt16(row.Cells[this.Column_nbj_abs.Index].Value));
                    }
                    else
                    {
                        data.AjouterParam("@ep_nbj_abs", System.DBNull.Value);
                    }
                
                    data.Cmd.ExecuteNonQuery();
                }
                // Resetting the amount keeps the last grid row's montant out of the rubrique-0
                // rows. The dates, fix flag and absence count are not reset and keep whatever the
                // last grid row set.
                data.Cmd.Parameters["@montant"].Value = System.DBNull.Value;
                // A rubrique-0 row with the worked quantity is written when the grid is empty or a
                // positive quantity was entered. Example: 120 entered in the panel stores
                // HeureVersNombre(120) as hours, with the montant box value as amount if that box
                // is filled. An empty grid with a hidden panel stores HeureVersNombre(0).
                if (this.elem_mon_DataGridView1.RowCount == 0 || htrav > 0M)
                {
                    data.Cmd.Parameters["@rub"].Value = 0;
                    data.Cmd.Parameters["@libelle"].Value = "";

                        data.Cmd.Parameters["@heures"].Value =Class_infos_paye.HeureVersNombre(htrav);
                   

                    if (this.montant_numericBox1.Text.Trim().Length > 0)
                    {
                        data.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(this.montant_numericBox1.Text.Replace(".", ","));
                    }
                    data.Cmd.ExecuteNonQuery();
                }

                // A second rubrique-0 row is always written, with fix set to O and no hours. Its
                // amount is whatever the previous step left, either NULL or the montant box value,
                // even when that step wrote no row.
                data.Cmd.Parameters["@rub"].Value = 0;
                data.Cmd.Parameters["@libelle"].Value = "";
                data.Cmd.Parameters["@heures"].Value = System.DBNull.Value;
                data.Cmd.Parameters["@fix"].Value = "O";
                data.Cmd.ExecuteNonQuery();

                // The tables are reloaded only after the commit, so dt_elem and dt_elem_fix show
                // exactly what was saved.
                data.Trans.Commit();
                data.Cmd.Connection.Close();
                data.Cmd.Connection.Close();
                Charger_elem_paye();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                
                // A database error rolls back both the delete and the inserts, so the rows stored
                // before this call remain.
                data.Trans.Rollback();
                data.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                // Other errors, such as a FormatException from a cell, are logged and return false
                // before the commit is reached.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // The connection is closed on every exit path, including the successful one that
                // has already closed it.
                data.Cmd.Connection.Close();
            }
            }
            catch (Exception ex)
            {
                // Catches failures that happen before the connection opens, such as creating
                // ClassBD or reading the current cell.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }


        /// <summary>
        /// Saves first and opens a payslip only when Enregistrer succeeds. The form is chosen by
        /// comparing debut_periode with fixed cutoff dates, latest cutoff first, so each period
        /// falls into exactly one branch. The oldest periods get Form_bulletin_paie_3, and later
        /// ones get the 2019, 2022 or 2023 form. The cutoff strings are parsed with the current
        /// culture.
        /// </summary>
        void Visualiser_bulletin()
        {
            
            try
            {
                if (this.Enregistrer())
                {
                    if (this.debut_periode >= Convert.ToDateTime("01/01/2019"))
                    {
                        if(debut_periode >= Convert.ToDateTime("01/07/2023"))
                        {
                            // Both branches pass _recalc as the last constructor argument and set
                            // it again on the form. They differ only in the fourth argument, which
                            // equals _recalc.
                            if(_recalc) //recalc a true si appel depuis bulletin a éditer en mode recalcul
                            {

                                Form_bulletin_paie_2023 frm = new Form_bulletin_paie_2023(this.num_sala, this.num_emploi, this.num_paye, true, true, _recalc);
                                frm._recalc = _recalc;
                                frm.Show();
                            }
                            else
                            {
                                Form_bulletin_paie_2023 frm = new Form_bulletin_paie_2023(this.num_sala, this.num_emploi, this.num_paye, false, true,_recalc);
                                frm._recalc = _recalc;
                                frm.Show();
                            }
                        }
                        else if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                        {
                            if (_recalc) //recalc a true si appel depuis bulletin a éditer en mode recalcul
                            {

                                Form_bulletin_paie_2022 frm = new Form_bulletin_paie_2022(this.num_sala, this.num_emploi, this.num_paye, true, true, _recalc);
                                frm._recalc = _recalc;
                                frm.Show();
                            }
                            else
                            {
                                Form_bulletin_paie_2022 frm = new Form_bulletin_paie_2022(this.num_sala, this.num_emploi, this.num_paye, false, true,_recalc);
                                frm._recalc = _recalc;
                                frm.Show();
                            }
                        }
                        else
                        {
                            // The 2019 form always gets false as its fourth argument, whatever
                            // _recalc holds.
                            Form_bulletin_paie_2019 frm = new Form_bulletin_paie_2019(this.num_sala, this.num_emploi, this.num_paye, false, true,_recalc);
                            frm._recalc = _recalc;
                            frm.Show();
                        }
                    }
                    else
                    {
                        // The oldest form takes no recalc argument, and _recalc is not set on it.
                        Form_bulletin_paie_3 frm = new Form_bulletin_paie_3(this.num_sala, this.num_emploi, this.num_paye, false);
                        frm.Show();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }

        }

       
        /// <summary>
        /// Cancel, or closing the dialog, leaves the form open. "Yes" disposes the form only when
        /// the save succeeds.
        /// </summary>
        void Fermer()
        {
            try
            {
                switch (MessageBox.Show("Voulez vous enregistrer avant ?", "FERMETURE", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        if (this.Enregistrer())
                        {
                            this.Dispose();
                        }
                        break;
                    // No disposes the form without saving, so unsaved grid edits are lost.
                    case DialogResult.No:
                        this.Dispose();
                        break;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion
    }
}
