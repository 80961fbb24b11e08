/*
 * Loads and derives what the payslip form needs for one employee, job and pay run, and computes a
 * few year-to-date and display values from it. Charger_infos_paye reads reference tables and the
 * pay, person, job and element rows, then sets period dates, base hours, mutual amounts and the
 * withholding rate before calling Calculer_salaire_base. Cumul_net_impo and
 * CalculerHsupEXoetPASCumul sum earlier cotisation_sal rows from 1 January of the year, so they
 * rely on fin_mois, debut_periode and the ids being set first. Errors are logged through
 * RecupErreur rather than thrown, so callers carry on with whatever fields were already set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data;
using BraleZo.Variables;
using System.Drawing;
using System.Net.Http;

namespace BraleZo.ComptaPaye.PAYE
{
	public partial class Form_bulletin_paie_2023 : Form
	{
		/// <summary>
		/// Returns a signed text amount: gross times (3.15 minus ass_chom_to_sal) percent, minus
		/// 1.7 percent of the CSG deductible base, rounded to cents away from zero. Positive
		/// results get a leading "+". On any exception it logs and returns an empty string.
		/// </summary>
		private string CalculerEvolutionRemuneration()
		{
			try
			{
				decimal assietteCSG100 = csg_ded_base;
				// Example: brut 2000, ass_chom_to_sal 0, base 1965 gives 63 minus 33.405, which is
				// 29.595, then rounds to 29.60 and is returned with a leading "+".
				decimal result = (salaire_brut * (3.15m - ass_chom_to_sal) / 100 - 1.7m * assietteCSG100 / 100);
				result = Math.Round(result, 2, MidpointRounding.AwayFromZero);
				return result > 0 ? ("+" + result) : result.ToString();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Form_version._version);
				return "";
			}
		}

		/// <summary>
		/// récupère le cumul des salaires imposables
		/// </summary>
		private decimal Cumul_net_impo(out decimal cum_brut, out decimal cum_net, out decimal cum_heures)
		{
			// The out values start from the current pay's own gross, net before tax and hours. The
			// query below only covers other rows, so the current pay is added here once.
			decimal net_impo = 0;
			cum_brut = salaire_brut;
			cum_net = net_a_payer_avant_ir;
			cum_heures = tot_heures_trav;
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
				bd.AjouterParam("@num_emploi", num_emploi);
				bd.AjouterParam("@num_sala", num_sala);
				// The January 1 date is built from fin_mois's year. Both day and month are 01, so
				// the day/month order of the culture does not change the result.
				bd.AjouterParam("@debut", Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
				bd.AjouterParam("@fin", fin_mois.Date);
				bd.AjouterParam("@paye", num_paye);
				// Covers this employee's rows in one of two cases. The first is pays that start on
				// or after 1 January and end before fin_mois. The second is the current pay, for
				// jobs with a lower number than this one, so each job in the same run is counted
				// once. AND binds tighter than OR, and the outer employee filter applies to both
				// cases.
				bd.Cmd.CommandText = "select sum(cotsal_salaire_imposable) as net_impo "
					+ " ,sum(cotsal_total_heures) as tot_heures "
					+ "  ,sum(cotsal_salaire_brut+cotsal_tranche_C) as tot_brut "
					+ "  ,sum(cotsal_salaire_net) as tot_net "
					+ "  from paye as p join " +
					" cotisation_sal as c on p.paye_id=c.cotsal_num_paye"
					+ " where cotsal_num_sala=@num_sala "
					+ " and ( (paye_debut_periode>=@debut and paye_fin_periode<@fin ) or "
					+ "  paye_id=@paye and cotsal_num_emploi<@num_emploi ) ";
				bd.DataAdapter.SelectCommand = bd.Cmd;
				DataTable dt = new DataTable();
				bd.DataAdapter.Fill(dt);
				// An aggregate without GROUP BY yields a single row even when nothing matches. Its
				// sums are then DBNull, which ToString turns into "", so each total keeps its
				// current-pay value.
				if (dt.Rows.Count == 1)
				{
					var drcot = dt.Rows[0];
					if (drcot["net_impo"].ToString().Trim() != "")
						net_impo = Convert.ToDecimal(drcot["net_impo"]) + salaire_imposable;
					else
						net_impo = salaire_imposable;
					if (drcot["tot_heures"].ToString().Trim() != "")
						cum_heures = cum_heures + Convert.ToDecimal(drcot["tot_heures"]);
					if (drcot["tot_brut"].ToString().Trim() != "")
						cum_brut = cum_brut + Convert.ToDecimal(drcot["tot_brut"]);
					if (drcot["tot_net"].ToString().Trim() != "")
						cum_net = cum_net + Convert.ToDecimal(drcot["tot_net"]);
				}
				else
					MessageBox.Show("Probleme recherche cumuls : " + dt.Rows.Count + " lignes trouvées !");
				return net_impo;
			}
			catch (InvalidCastException)
			{
				// A failed conversion falls back to the current taxable salary alone. The out
				// values have already been set to the current-pay figures.
				return salaire_imposable;
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Form_version._version);
				return 0;
			}
		}

		private void CalculerHsupEXoetPASCumul()
		{
			try
			{
				// Both totals are reset first, so calling this again does not add the same history
				// twice.
				cum_mt_hsup_exo_fisc = 0;
				cum_mt_pas = 0;
				ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				// Sums earlier pays for the same employee and job, meaning a lower pay number and
				// a period starting on or after 1 January of debut_periode's year.
				var sqlCmd = "select sum( cotsal_retenue_pas ) as pas, sum( cotsal_mt_heures_sup ) as hsup " +
					" ,sum( cotsal_mt_heures_sup_exo_fisc ) as hsupfisc " +
					" from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
					" where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
				DataTable dt = new DataTable();
				bd.AjouterParam("@num_sala", num_sala);
				bd.AjouterParam("@num_paye", num_paye);
				bd.AjouterParam("@num_emploi", num_emploi);
				bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
				bd.Cmd.CommandText = sqlCmd;
				bd.DataAdapter.SelectCommand = bd.Cmd;
				bd.DataAdapter.Fill(dt);
				// The aggregate gives one row. A null sum, when there are no earlier pays, is
				// skipped and leaves its total at 0.
				foreach (DataRow drt in dt.Rows)
				{
					if (drt["pas"].ToString().Trim().Length > 0)
						cum_mt_pas += Convert.ToDecimal(drt["pas"]);
					if (drt["hsupfisc"].ToString().Trim().Length > 0)
						cum_mt_hsup_exo_fisc += Convert.ToDecimal(drt["hsupfisc"]);
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Form_version._version);
			}
		}

		/// <summary>
		/// Writes the amounts with two decimals in the current culture's format. A zero argument
		/// leaves its cell as it was, so zero shows as blank on a new row.
		/// </summary>
		private void RemplirLigne(DataGridViewRow rw, decimal base_, decimal to_sal, decimal mt_sal, decimal mt_emp)
		{
			try
			{
				rw.DefaultCellStyle.Font = fontPetit;
				if (base_ != 0)
					rw.Cells[Column_base.Index].Value = base_.ToString("0.00");
				if (to_sal != 0)
					rw.Cells[Column_taux_sal.Index].Value = to_sal.ToString("0.00");
				if (mt_sal != 0)
					rw.Cells[Column_val_sal.Index].Value = mt_sal.ToString("0.00");
				if (mt_emp != 0)
					rw.Cells[Column_val_employeur.Index].Value = mt_emp.ToString("0.00");
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Form_version._version);
			}
		}

		private void Cacher_infos()
		{
			try
			{
				// This only hides label/value pairs whose option is off. Nothing here makes them
				// visible again.
				if (!Class_infos_paye._aff_coeff)
				{
					label15.Visible = false;
					coef_label.Visible = false;
				}
				if (!Class_infos_paye._aff_emploi)
				{
					label42.Visible = false;
					emlpoi_label.Visible = false;
				}
				if (!Class_infos_paye._aff_contrat)
				{
					label41.Visible = false;
					contrat_label.Visible = false;
				}
				if (!Class_infos_paye._aff_categorie)
				{
					label9.Visible = false;
					cat_label.Visible = false;
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Form_version._version);
			}
		}

		private void Charger_infos_paye()
		{
			// Adds the base salary row to the elements grid now. It is filled near the end of this
			// method, once hours, rate and salary are known.
			elem_heures_base_row = elem_dataGridView1.Rows[elem_dataGridView1.Rows.Add()];
			elem_heures_base_row.DefaultCellStyle.Font = fontElemHeuresBase;
			// One ClassBD and its three parameters are reused for each query that follows. Each
			// target table is cleared before Fill, so reloading replaces rows instead of adding to
			// them.
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			bd.AjouterParam("@num_sala", num_sala);
			bd.AjouterParam("@num_paye", num_paye);
			bd.AjouterParam("@num_emploi", num_emploi);
			bd.Cmd.CommandText = "select * from grille_anciennete order by ga_annee asc";
			bd.DataAdapter.SelectCommand = bd.Cmd;
			dt_grille_anciennete.Clear();
			bd.DataAdapter.Fill(dt_grille_anciennete);

			bd.Cmd.CommandText = " select * from retraite_complementaire";
			bd.DataAdapter.SelectCommand = bd.Cmd;
			dt_retraite_compl.Clear();
			bd.DataAdapter.Fill(dt_retraite_compl);

			bd.Cmd.CommandText = " select * from retraite_salarie where rs_sal=@num_sala and rs_emp=@num_emploi ";
			bd.DataAdapter.SelectCommand = bd.Cmd;
			dt_retraite_sal.Clear();
			bd.DataAdapter.Fill(dt_retraite_sal);

			// Returns one row per pay element of this pay, with person, job, category, contract
			// and pay columns repeated on each row. The left join leaves the cotsal_ columns null
			// when no contributions are stored yet.
			bd.Cmd.CommandText = " select pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss,pers_email,  pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base,"
				+ "  em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode,"
				+ " paye_date_paye as date_paye,sal_num_secu as num_secu,"
				+ " emp_date_debut as date_debut,sal_date_anciennete as date_anciennete,"
				+ " emp_coef as coef,emp_heures_semaine as heures_semaine,"
				+ " emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement,"
				+ " emp_date_fin as date_fin, "
				+ " emp_forfait_jour , "
				+ " ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib,"
				+ "e.ep_heures as heures,e.ep_montant as montant,ep_fix,ep_mt_bull,ep_nbj_abs, "
				+ " emp_categorie as categorie,emp_contrat as contrat, sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po "
				+ " ,cotsal_mut_po,cotsal_mut_pp "
				+ ",emp_pourc_prelev , emp_id_taux_pas, emp_type_taux_pas " +
				",cotsal_taux_pas, cotsal_retenue_pas " +
				" from paye as p "
				+ " join elem_paye as e on p.paye_id=e.ep_num_paye"
				+ " join salarie as s on s.sal_id=e.ep_sal "
				+ " join emploi as em on em.emp_num_sala=e.ep_sal and em.emp_id=e.ep_emploi "
				+ " join personne as pe on pe.pers_id=s.sal_pers "
				+ " join categorie_emploi as c on ce_code=emp_categorie "
				+ " join contrat on cont_code=emp_contrat "
				+ " left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id "
				+ "where e.ep_sal=@num_sala and e.ep_emploi=@num_emploi and e.ep_num_paye=@num_paye ";
			try
			{
				// informations masqués par défaut puis affichage/masquage paramétrable dans menu Options
				Cacher_infos();

				// dt : personne parties conrat emploi cotisation paye
				dt.Clear();
				bd.DataAdapter.SelectCommand = bd.Cmd;
				bd.DataAdapter.Fill(dt);
				// With no rows, the first dt.Rows[0] below throws. The catch at the end then logs
				// it, and every later step is skipped.
				if (dt.Rows.Count == 0)
					MessageBox.Show(" Info non trouvée pour le salarié : " + num_sala + " emploi " + num_emploi + " pour la paye n° " + num_paye);

				//dt_elem : elem_paye
				dt_elem.Clear();
				// The same command fills dt_elem, so it holds the same rows as dt.
				bd.DataAdapter.Fill(dt_elem);

				code_contrat = dt.Rows[0]["cont_code"].ToString().ToUpper().Trim();
				// "O" marks a day-based package. The base-hours label switches to days and the
				// hourly rate is hidden.
				if (dt.Rows[0]["emp_forfait_jour"].ToString().ToUpper().Trim() == "O")
				{
					forfait_jour = true;
					label12.Text = " Jours/mois";
					label14.Visible = false;
					taux_horaire_label.Visible = false;
				}

				mail_cli = dt.Rows[0]["pers_email"].ToString().Trim();
				date_naissance = Convert.ToDateTime(dt.Rows[0]["pers_date_naiss"]);
				nom = dt.Rows[0]["nom"].ToString().Trim() + " " + dt.Rows[0]["prenom"].ToString().Trim();
				// The date is appended to the label's existing text, so calling this method twice
				// would show it twice.
				Date_paie_label.Text += " " + Convert.ToDateTime(dt.Rows[0]["date_paye"]).ToShortDateString();

				// Warns when no element row with rub 0 and ep_fix 'O' exists, but only for pays
				// dated on or after the fixed cutoff.
				if (dt.Select("rub=0 and ep_fix='O'").Length == 0 && Convert.ToDateTime(dt.Rows[0]["date_paye"]) >= Convert.ToDateTime("30/06/2010"))
					MessageBox.Show("Attention Vous n'êtes pas passé sur les éléments de paye de cet employé !\nIl se peut que le bulletin ne soit pas correct ...");

				if (dt.Rows[0]["paye_validee"].ToString().ToUpper() == "O")
				{
					deja_valide = true;
					recalcul_montants = false;
				}
				// si RECALCUL DES COTISATIONS de la correction du mois + forcage recalcul cotisations à vrai
				if (_recalc)
				{
					deja_valide = false;
					recalcul_montants = true;
				}

				// Rates are loaded for the pay period start here. This is before debut_periode may
				// later move to the job start date.
				debut_periode = Convert.ToDateTime(dt.Rows[0]["debut_periode"]).Date;

				// Charger_cotisations fills dt_cot with the rates in force on the period start.
				// Charger_cotisations0101 reads the SMIC values in force on 1 January of that
				// year.
				Charger_cotisations(debut_periode, dt_cot, this);
				Charger_cotisations0101(debut_periode, this);

				num_secu_label.Text = "N° SS : " + dt.Rows[0]["num_secu"];
				salarie_label.Text = dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"];
				if (dt.Rows[0]["adr1"].ToString() != "")
					salarie_label.Text += "\n" + dt.Rows[0]["adr1"].ToString();
				if (dt.Rows[0]["adr2"].ToString() != "")
					salarie_label.Text += "\n" + dt.Rows[0]["adr2"].ToString();
				salarie_label.Text += "\n" + dt.Rows[0]["cpost"].ToString() + " " + dt.Rows[0]["bdis"].ToString();
				emlpoi_label.Text = dt.Rows[0]["emploi"].ToString();
				cat_label.Text = dt.Rows[0]["categorie"].ToString();
				contrat_label.Text = dt.Rows[0]["contrat"].ToString();
				date_anc_label.Text = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString()).ToShortDateString();
				date_debut_emploi = Convert.ToDateTime(dt.Rows[0]["date_debut"]);
				date_entree_label.Text = date_debut_emploi.ToShortDateString();
				heures_hebdo_label.Text = dt.Rows[0]["heures_semaine"].ToString();
				categorie = dt.Rows[0]["code_cat"].ToString();
				fin_periode = Convert.ToDateTime(dt.Rows[0]["fin_periode"].ToString());
				// fin_mois keeps the pay period end even when fin_periode is later cut to the
				// contract end. Cumul_net_impo bounds its history with fin_mois.
				fin_mois = fin_periode.Date;
				coef_label.Text = dt.Rows[0]["coef"].ToString();
				if (dt.Rows[0]["coef"].ToString().Trim().Length > 0)
					coeff = Convert.ToInt32(dt.Rows[0]["coef"]);

				// A validated pay with stored mutual amounts reuses them. Otherwise the job's
				// default amounts are used.
				if (deja_valide && dt.Rows[0]["cotsal_mut_pp"].ToString().Trim().Length > 0) //si paye déjà calculée 
				{
					mut_pp = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_pp"].ToString());
					mut_po = Convert.ToDecimal(dt.Rows[0]["cotsal_mut_po"].ToString());
				}
				else
				{
					mut_pp = Convert.ToDecimal(dt.Rows[0]["mut_pp"].ToString());
					mut_po = Convert.ToDecimal(dt.Rows[0]["mut_po"].ToString());
				}
				mode_reglement = dt.Rows[0]["mode_reglement"].ToString();
				if (dt.Rows[0]["date_fin"].ToString() != "")
				{
					date_sortie_label33.Text = Convert.ToDateTime(dt.Rows[0]["date_fin"]).ToShortDateString();
					date_fin_emploi = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString());
				}

				date_anciennete = Convert.ToDateTime(dt.Rows[0]["date_anciennete"].ToString());

				// When a contract ends inside the period, fin_periode becomes the end date and
				// nbjourstrav becomes its day of month. For example, an end on the 18th gives 18.
				if (dt.Rows[0]["date_fin"].ToString() != "")
					if (Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date <= fin_periode)
					{
						if (cp0)
							_cp_0 = true;
						periode_incomplete = true;
						fin_periode = Convert.ToDateTime(dt.Rows[0]["date_fin"].ToString()).Date;
						nbjourstrav = fin_periode.Day;
						_fin_contrat = true;
					}
				// When the job starts after the period start, nbjourstrav counts from the start
				// day to fin_periode. For example, a period ending on the 31st with a start on the
				// 10th gives 31 minus 9, which is 22. If the contract also ended on the 25th, the
				// count is 16.
				if (Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date > debut_periode)
				{
					periode_incomplete = true;
					debut_periode = Convert.ToDateTime(dt.Rows[0]["date_debut"].ToString()).Date;
					nbjourstrav = fin_periode.AddDays(-(debut_periode.Day - 1)).Day;
				}

				periode_label.Text = "Période du  " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();

				// Stored base hours are reused unless the amounts are being recalculated.
				if (deja_valide || !recalcul_montants)
				{
					heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
					heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["cotsal_heures_base"]);
				}
				else
				{
					if (forfait_jour)
					{
						// In day mode, heures_semaine holds the monthly day count and is used
						// unchanged.
						heures_base_mensuel = Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString());
						heures_base_mensuel_n = Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString());
					}
					else
					{
						// Weekly hours are converted to monthly hours: 35 times 52 divided by 12
						// is 151.666…, which rounds to 151.67.
						heures_base_mensuel = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
						heures_base_mensuel_n = Math.Round(Convert.ToDecimal(dt.Rows[0]["heures_semaine"].ToString()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
					}
				}

				bd.Cmd.CommandText = "select * from cotisation_sal  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye=@num_paye ";
				bd.AjouterParam("@num_sala", num_sala);
				bd.AjouterParam("@num_paye", num_paye);
				bd.AjouterParam("@num_emploi", num_emploi);
				bd.DataAdapter.SelectCommand = bd.Cmd;
				DataTable dt_drcot = new DataTable();
				bd.DataAdapter.Fill(dt_drcot);
				// drcot is only replaced when this pay already has a contribution row. Otherwise
				// it keeps its previous value.
				if (dt_drcot.Rows.Count > 0)
					drcot = dt_drcot.Rows[0];
				dt_coeff_sal_conv.Clear();
				// Loads the minimum-salary grid version with the latest start date before
				// fin_periode, which may already be shortened to the contract end.
				// Calculer_salaire_base uses it right after.
				bd.Cmd.CommandText = " select * from salaire_mini_conv join salaire_mini_conv_coef_montant on smc_id=smccm_id "
					+ " where  smc_debut in (select max(smc_debut) from salaire_mini_conv where smc_debut<@finperiode)";
				bd.AjouterParam("@finperiode", fin_periode);
				bd.DataAdapter.SelectCommand = bd.Cmd;
				bd.DataAdapter.Fill(dt_coeff_sal_conv);
				Calculer_salaire_base();

				// Temps de travail
				if (forfait_jour)
				{
					elem_heures_base_row.Cells[Column_lib.Index].Value = "FORFAIT ANNUEL CADRE 218 J / SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " JOURS";
					elem_heures_base_row.Cells[Column_montant.Index].Value = salaire_base.ToString("0.00");
					if (periode_incomplete)
					{
						// For a partial period, the label shows tot_heures_trav as days, while the
						// amount cell keeps salaire_base.
						elem_heures_base_row.Cells[Column_lib.Index].Value = "FORFAIT ANNUEL CADRE 218 J / SALAIRE POUR " + tot_heures_trav.ToString("0.00") + " JOURS";
					}
				}
				else
				{
					// Above 151.67 hours, the base line is capped at 151.67 hours times the hourly
					// rate. For example, 39 hours a week gives 169 hours, and at a rate of 12 the
					// line shows 1820.04.
					if (heures_base_mensuel <= 151.67m)
					{
						elem_heures_base_row.Cells[Column_lib.Index].Value = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString("0.00") + " HEURES";
						elem_heures_base_row.Cells[Column_montant.Index].Value = salaire_base.ToString("0.00");
					}
					else
					{
						elem_heures_base_row.Cells[Column_lib.Index].Value = "SALAIRE DE BASE POUR " + 151.67m.ToString("0.00") + " HEURES";
						elem_heures_base_row.Cells[Column_montant.Index].Value = Math.Round(151.67m * taux_horaire, 2, MidpointRounding.AwayFromZero).ToString("0.00");
					}
				}

				// taux et montant pas
				if (deja_valide)
				{
					if (dt.Rows[0]["cotsal_taux_pas"].ToString().Trim().Length > 0)
						taux_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_taux_pas"].ToString().Trim());
					if (dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim().Length > 0)
						retenue_pas = Convert.ToDecimal(dt.Rows[0]["cotsal_retenue_pas"].ToString().Trim());
				}
				else
					if (dt.Rows[0]["emp_pourc_prelev"].ToString().Trim().Length > 0)
					taux_pas = Convert.ToDecimal(dt.Rows[0]["emp_pourc_prelev"].ToString().Trim());
				else
					tauxPasNeutre = true;

				id_taux_pas = dt.Rows[0]["emp_id_taux_pas"].ToString().Trim();
				type_taux_pas = dt.Rows[0]["emp_type_taux_pas"].ToString().Trim();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Form_version._version);
			}
		}

		/// <summary>
		/// Fills dt_cot with the rate rows whose period covers the given date, newest start first,
		/// so row 0 is the most recent one that applies. With no rows, it shows a message and
		/// disposes the given form.
		/// </summary>
		public static void Charger_cotisations(DateTime date, DataTable dt_cot, Form form)
		{
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			bd.AjouterParam("@date", date);
			bd.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and "
				+ " (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
			try
			{
				dt_cot.Clear();
				bd.DataAdapter.SelectCommand = bd.Cmd;
				bd.DataAdapter.Fill(dt_cot);

				if (dt_cot.Rows.Count == 0)
				{
					MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR CETTE PERIODE ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
					form.Dispose();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Form_version._version);
			}
		}

		/// <summary>
		/// Runs the same rate lookup as Charger_cotisations, but for 1 January of the date's year.
		/// It keeps only the hourly and monthly SMIC from the newest matching row, in this form's
		/// fields.
		/// </summary>
		public void Charger_cotisations0101(DateTime date, Form form)
		{
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + date.Year.ToString()));
			bd.Cmd.CommandText = " select * from taux_cotisation where tc_debut_periode<=@date and"
				+ " (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
			try
			{
				DataTable dt = new DataTable();
				dt.Clear();
				bd.DataAdapter.SelectCommand = bd.Cmd;
				bd.DataAdapter.Fill(dt);

				if (dt.Rows.Count == 0)
				{
					MessageBox.Show("PAS DE TAUX DE COTISATIONS DEFINIS POUR LE 1er JANIVER ! VEUILLEZ ENTRER LES TAUX DE COTISATION D'ABORD.");
					form.Dispose();
				}
				else
				{
					smic_horaire0101 = Convert.ToDecimal(dt.Rows[0]["tc_smic_horaire"]);
					smic_mensuel0101 = Convert.ToDecimal(dt.Rows[0]["tc_smic_mensuel"]);
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Form_version._version);
			}
		}
	}
}
