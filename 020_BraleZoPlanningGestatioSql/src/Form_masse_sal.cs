/*
 * Estimates the wage total for one planning simulation. The constructor runs decompter_heures
 * once. It reads the simulation's planning rows from Firebird ordered by employee and day, and
 * turns each row's occupation code into worked, night, overtime and recovery durations. It then
 * fills one tree node per employee with amounts and stores each employee's durations in tab. Each
 * change of numericUpDown1 runs calcul_paye, which rescales those stored durations by Value /
 * Minimum and rewrites the same tree nodes by key. It therefore needs decompter_heures to have
 * built both tab and the node keys first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
	public partial class Form_masse_sal : Form
	{
		private int id = -1;
		private int nb_sem = -1;
		private int nb_emp = -1;
		/// <summary>
		/// Appended to the window title after " : ".
		/// </summary>
		private string nom_simu = "";
		/// <summary>
		/// Amount per hour used everywhere: base pay is hours × smic, and each supplement is its
		/// rate × smic × hours, rounded to cents.
		/// </summary>
		private double smic = 8.71;
		/// <summary>
		/// Maps each employee string from the planning rows to an elem_paye holding that employee's
		/// totals for the simulated period; filled once by decompter_heures and read by
		/// calcul_paye.
		/// </summary>
		System.Collections.Hashtable tab = new System.Collections.Hashtable();

		public Form_masse_sal(int id, string nom, int nb_emp, int nb_sem)
		{
			InitializeComponent();
			this.id = id;
			this.nb_emp = nb_emp;
			nom_simu = nom;
			this.nb_sem = nb_sem;
			this.Text = this.Text + " : " + nom_simu;
			// Minimum and step both equal nb_sem, so the spinner steps through multiples of the
			// simulated period and Value / Minimum in calcul_paye starts at 1; both are set before
			// the totals are computed.
			numericUpDown1.Increment = nb_sem;
			numericUpDown1.Minimum = nb_sem;
			decompter_heures();
		}
		private void toolStripMenuItem_quit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			calcul_paye();
		}
		/// <summary>
		/// Walks the planning rows once, accumulating durations per employee; when the employee
		/// changes, it writes that employee's node, supplement lines and tab entry, then resets the
		/// counters.
		/// </summary>
		private void decompter_heures()
		{
			// Ordering by employe then jour keeps each employee's rows together, which the
			// change-of-employee test below relies on to flush totals once per employee and add
			// each tab key once.
			FbDataAdapter fda = new FbDataAdapter("select employe,jour,occupation from planning_simu where id=@id order by employe,jour;", Main_form.connexion);
			fda.SelectCommand.Parameters.AddWithValue("@id", id);
			DataTable dt3 = new DataTable();
			string prev = "";
			TimeSpan TotalHours = new TimeSpan(0, 0, 0);
			double masse_tot = 0;

			// Accumulates hours since the last reset on a day with jour % 7 == 0, so it holds a
			// week's hours when the overtime split runs.
			TimeSpan ts_day = new TimeSpan(0, 0, 0);
			TimeSpan dimat = new TimeSpan(0, 0, 0);
			TimeSpan dimaprem = new TimeSpan(0, 0, 0);
			TimeSpan nuit = new TimeSpan(0, 0, 0);
			TimeSpan h_10 = new TimeSpan(0, 0, 0);
			TimeSpan h_25 = new TimeSpan(0, 0, 0);
			TimeSpan h_50 = new TimeSpan(0, 0, 0);
			TimeSpan h_100 = new TimeSpan(0, 0, 0);
			TimeSpan recup = new TimeSpan(0, 0, 0);

			// Zero duration, used both as the "has any time" comparison and as the reset value for
			// ts_day.
			TimeSpan ts_wed = new TimeSpan(0, 0, 0);
			// Overtime thresholds: hours above 35 go to h_25 up to 43; beyond 43, h_25 gets the
			// full 8 hours (ts_25 added twice) and the rest goes to h_50.
			TimeSpan ts_wed25 = new TimeSpan(35, 0, 0);
			TimeSpan ts_wed25_50 = new TimeSpan(43, 0, 0);
			TimeSpan ts_25 = new TimeSpan(4, 0, 0);

			DateTime dt1 = DateTime.Today;
			DateTime dt2 = DateTime.Today;
			DateTime dt3_ = DateTime.Today;
			DateTime dt4 = DateTime.Today;
			try
			{
				fda.Fill(dt3);
				foreach (DataRow dr in dt3.Rows)
				{
					// A new employee value closes the previous employee's block; prev is empty
					// only before the first row.
					if (dr["employe"].ToString() != prev)
					{
						if (prev != "")
						{
							tab.Add(prev, new elem_paye(TotalHours, dimat, dimaprem, nuit, h_10, h_25, h_50, h_100, recup));
							double masse = 0;
							// Each supplement line is added only when its duration is positive,
							// which is also the condition calcul_paye checks before looking up the
							// child node by the same key.
							if (h_25 > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_h_25", "Heures sup 25% :  " + Math.Floor(h_25.TotalHours).ToString() + " H " + h_25.Minutes.ToString() + " min : " + Math.Round(0.25 * smic * h_25.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(0.25 * smic * h_25.TotalHours, 2);
							}
							if (h_50 > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_h_50", "Heures sup 50% :  " + Math.Floor(h_50.TotalHours).ToString() + " H " + h_50.Minutes.ToString() + " min : " + Math.Round(0.5 * smic * h_50.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(0.5 * smic * h_50.TotalHours, 2);
							}
							if (h_100 > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_h_100", "Heures sup 100% :  " + Math.Floor(h_100.TotalHours).ToString() + " H " + h_100.Minutes.ToString() + " min : " + Math.Round(0.1 * smic * h_100.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(0.1 * smic * h_100.TotalHours, 2);
							}
							if (nuit > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_h_nuit", "Majoration de nuit 10% :  " + Math.Floor(nuit.TotalHours).ToString() + " H " + nuit.Minutes.ToString() + " min : " + Math.Round(0.1 * smic * nuit.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(0.1 * smic * nuit.TotalHours, 2);
							}
							if (dimat > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_h_dimat",
									"Majoration dimanche matin " + Main_form.dimat + " % :  " + dimat.Hours.ToString() + " H " + dimat.Minutes.ToString() + " min : " + Math.Round(Main_form.dimat / 100 * smic * dimat.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(Main_form.dimat / 100 * smic * dimat.TotalHours, 2);
							}
							if (dimaprem > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_h_dimaprem",
									"Majoration dimanche matin " + Main_form.dimaprem + " % :  " + dimaprem.Hours.ToString() + " H " + dimaprem.Minutes.ToString() + " min : " + Math.Round(Main_form.dimaprem / 100 * smic * dimaprem.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(Main_form.dimaprem / 100 * smic * dimaprem.TotalHours, 2);
							}
							if (Main_form.recup == "P" && recup > ts_wed)
							{
								treeView1.Nodes[prev].Nodes.Add(prev + "_recup", "Paiement des repos compensateur :  " + Math.Floor(recup.TotalHours).ToString() + " H " + recup.Minutes.ToString() + " min : " + Math.Round(smic * recup.TotalHours, 2).ToString() + " €");
								masse = masse + Math.Round(smic * recup.TotalHours, 2);
							}
							// Heading shows the floor of total hours plus the minute part, e.g.
							// 37.5 h gives "37 H 30 min", then base pay rounded to cents plus the
							// supplements.
							treeView1.Nodes[prev].Text = prev + " :  " + Math.Floor(TotalHours.TotalHours).ToString("00") + " H " + TotalHours.Minutes.ToString("00") + " min : " + (masse + Math.Round(TotalHours.TotalHours * smic, 2)).ToString() + " € (smic*nb d'heures = " + Math.Round(TotalHours.TotalHours * smic, 2).ToString() + " € ;  Autres = " + masse + " € )";
							masse_tot = masse_tot + masse + Math.Round(TotalHours.TotalHours * smic, 2);
						}
						prev = dr["employe"].ToString();
						treeView1.Nodes.Add(dr["employe"].ToString(), dr["employe"].ToString());
						// The form grows by one tree row per employee until its height reaches
						// 700.
						if (this.Height < 700)
						{
							this.Height = this.Height + treeView1.ItemHeight;
						}
						TotalHours = new TimeSpan(0, 0, 0);
						ts_day = new TimeSpan(0, 0, 0);
						dimat = new TimeSpan(0, 0, 0);
						dimaprem = new TimeSpan(0, 0, 0);
						nuit = new TimeSpan(0, 0, 0);
						h_25 = new TimeSpan(0, 0, 0);
						h_50 = new TimeSpan(0, 0, 0);
						h_100 = new TimeSpan(0, 0, 0);
						recup = new TimeSpan(0, 0, 0);
					}
					// The occupation code is looked up in Form_plages_horaires.tab_plages; the
					// code treats the four values as two intervals, dt1–dt2 and dt3_–dt4.
					dt1 = ((plage_horaire)Form_plages_horaires.tab_plages[dr["occupation"].ToString()]).get_hd1();
					dt2 = ((plage_horaire)Form_plages_horaires.tab_plages[dr["occupation"].ToString()]).get_hf1();
					dt3_ = ((plage_horaire)Form_plages_horaires.tab_plages[dr["occupation"].ToString()]).get_hd2();
					dt4 = ((plage_horaire)Form_plages_horaires.tab_plages[dr["occupation"].ToString()]).get_hf2();

					// An end earlier than its start is taken as crossing midnight: 21:00–02:00
					// becomes 21:00–26:00, which is 5 hours.
					if (dt2 < dt1)
					{
						dt2 = dt2.AddHours(24);
					}
					if (dt4 < dt3_)
					{
						dt4 = dt4.AddHours(24);
					}

					// Worked time for the day is the length of both intervals.
					TimeSpan ts9 = dt2 - dt1 + (dt4 - dt3_);
					TotalHours = TotalHours.Add(ts9);
					ts_day = ts_day.Add(ts9);
					// With maj_nuit set to O, night time is counted after 22:00 (capped at 30
					// hours, 6:00 next day) or before 6:00. For 21:00–26:00, dt2 passes 22:00, so
					// nuit gains 4 hours plus the whole second interval.
					if (Main_form.maj_nuit == "O")
					{
						if (dt1 >= DateTime.Today.AddHours(22))
						{
							nuit += (dt2 < DateTime.Today.AddHours(30) ? dt2 : DateTime.Today.AddHours(30)) - dt1 + (dt4 - dt3_);
						}
						else if (dt2 > DateTime.Today.AddHours(22))
						{
							nuit += dt2 - DateTime.Today.AddHours(22) + (dt4 - dt3_);
						}
						else
						{
							// For an early first interval: if both ends are by 6:00, both
							// intervals count fully; otherwise only the first interval's part up
							// to 6:00 counts.
							if (dt4 <= DateTime.Today.AddHours(6) && dt2 <= DateTime.Today.AddHours(6))
							{
								nuit += dt2 - dt1 + (dt4 - dt3_);
							}
							else if (dt2 <= DateTime.Today.AddHours(6))
							{
								nuit += dt2 - dt1;
							}
							else if (dt1 <= DateTime.Today.AddHours(6))
							{
								nuit += DateTime.Today.AddHours(6) - dt1;
							}
							// A second interval ending after 22:00 counts from 22:00, or from its
							// own start if that is later.
							if (dt4 > DateTime.Today.AddHours(22))
							{
								nuit += dt4 - (dt3_ > DateTime.Today.AddHours(22) ? dt3_ : DateTime.Today.AddHours(22));
							}
						}
					}

					// On days with jour % 7 == 1, unless lundi is O, CP rows are taken back out of
					// the totals. Other rows earn half their minutes as recup (8 h gives 240 min),
					// which is also added to worked hours when recup is R.
					if ((Convert.ToInt16(dr["jour"].ToString()) % 7 == 1) && Main_form.lundi != "O")
					{
						if (dr["occupation"].ToString() == "CP")
						{
							TotalHours = TotalHours.Add(-ts9);
							ts_day = ts_day.Add(-ts9);
						}
						else
						{
							if (Main_form.recup == "R")
							{
								TotalHours = TotalHours.Add(new TimeSpan(0, Convert.ToInt32(Math.Round(ts9.TotalMinutes / 2)), 0));
								ts_day = ts_day.Add(new TimeSpan(0, Convert.ToInt32(Math.Round(ts9.TotalMinutes / 2)), 0));
							}
							recup = recup.Add(new TimeSpan(0, Convert.ToInt32(Math.Round(ts9.TotalMinutes / 2)), 0));
						}
					}
					// A day with jour % 7 == 0 closes the week. With lundi set to O, the same
					// CP/recup rule applies here. Then the week's hours are split into overtime:
					// 40 h adds 5 h to h_25, and 46 h adds 8 h to h_25 and 3 h to h_50.
					if (Convert.ToInt16(dr["jour"].ToString()) % 7 == 0)
					{
						if (Main_form.lundi == "O")
						{
							if (dr["occupation"].ToString() == "CP")
							{
								TotalHours = TotalHours.Add(-ts9);
								ts_day = ts_day.Add(-ts9);
							}
							else
							{
								if (Main_form.recup == "R")
								{
									TotalHours = TotalHours.Add(new TimeSpan(0, Convert.ToInt32(Math.Round(ts9.TotalMinutes / 2)), 0));
									ts_day = ts_day.Add(new TimeSpan(0, Convert.ToInt32(Math.Round(ts9.TotalMinutes / 2)), 0));
								}
								recup = recup.Add(new TimeSpan(0, Convert.ToInt32(Math.Round(ts9.TotalMinutes / 2)), 0));
							}
						}
						if (ts_day > ts_wed25)
						{
							if (ts_day <= ts_wed25_50)
							{
								h_25 = h_25.Add(ts_day - ts_wed25);
							}
							else
							{
								h_25 = h_25.Add(ts_25).Add(ts_25);
								h_50 = h_50.Add(ts_day - ts_wed25_50);
							}
						}
						// Starts the next week's count from zero.
						ts_day = ts_wed;
					}
				}
				// The last employee has no following change of employee, so this block is flushed
				// here with the same steps; with no rows the tree stays empty and the total shows
				// 0 €.
				if (prev != "")
				{
					tab.Add(prev, new elem_paye(TotalHours, dimat, dimaprem, nuit, h_10, h_25, h_50, h_100, recup));
					double masse = 0;
					if (h_10 > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_10", "Heures sup 10% :  " + Math.Floor(h_10.TotalHours).ToString("00") + " H " + h_10.Minutes.ToString("00") + " min : " + Math.Round(0.1 * smic * h_10.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(0.1 * smic * h_10.TotalHours, 2);
					}
					if (h_25 > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_25", "Heures sup 25% :  " + Math.Floor(h_25.TotalHours).ToString("00") + " H " + h_25.Minutes.ToString("00") + " min : " + Math.Round(0.25 * smic * h_25.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(0.25 * smic * h_25.TotalHours, 2);
					}
					if (h_50 > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_50", "Heures sup 50% :  " + Math.Floor(h_50.TotalHours).ToString("00") + " H " + h_50.Minutes.ToString("00") + " min : " + Math.Round(0.5 * smic * h_50.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(0.5 * smic * h_50.TotalHours, 2);
					}
					if (h_100 > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_100", "Heures sup 100% :  " + Math.Floor(h_100.TotalHours).ToString("00") + " H " + h_100.Minutes.ToString("00") + " min : " + Math.Round(0.1 * smic * h_100.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(0.1 * smic * h_100.TotalHours, 2);
					}
					if (nuit > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_nuit", "Majoration de nuit 10% :  " + Math.Floor(nuit.TotalHours).ToString("00") + " H " + nuit.Minutes.ToString("00") + " min : " + Math.Round(0.1 * smic * nuit.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(0.1 * smic * nuit.TotalHours, 2);
					}
					if (dimat > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_dimat",
							"Majoration dimanche matin " + Main_form.dimat + " % :  " + Math.Floor(dimat.TotalHours).ToString("00") + " H " + dimat.Minutes.ToString("00") + " min : " + Math.Round(Main_form.dimat / 100 * smic * dimat.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(Main_form.dimat / 100 * smic * dimat.TotalHours, 2);
					}
					if (dimaprem > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_h_dimaprem",
							"Majoration dimanche matin " + Main_form.dimaprem + " % :  " + Math.Floor(dimaprem.TotalHours).ToString("00") + " H " + dimaprem.Minutes.ToString("00") + " min : " + Math.Round(Main_form.dimaprem / 100 * smic * dimaprem.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(Main_form.dimaprem / 100 * smic * dimaprem.TotalHours, 2);
					}
					if (Main_form.recup == "P" && recup > ts_wed)
					{
						treeView1.Nodes[prev].Nodes.Add(prev + "_recup", "Paiement des repos compensateur :  " + Math.Floor(recup.TotalHours).ToString("00") + " H " + recup.Minutes.ToString("00") + " min : " + Math.Round(smic * recup.TotalHours, 2).ToString() + " €");
						masse = masse + Math.Round(smic * recup.TotalHours, 2);
					}
					treeView1.Nodes[prev].Text = prev + " :  " + Math.Floor(TotalHours.TotalHours).ToString("00") + " H " + TotalHours.Minutes.ToString("00") + " min : " + (masse + Math.Round(TotalHours.TotalHours * smic, 2)).ToString() + " € (smic*nb d'heures = " + Math.Round(TotalHours.TotalHours * smic, 2).ToString() + " € ;  Autres = " + masse + " € )";
					masse_tot = masse_tot + masse + Math.Round(TotalHours.TotalHours * smic, 2);
				}
				// Grand total of base pay plus supplements over every employee.
				label_tot.Text = masse_tot.ToString() + " €";
			}
			catch (Exception e)
			{
				// Any failure, such as a query error or an occupation code missing from
				// tab_plages, is passed as text to Main_form.Envoyer_erreur; nodes already added
				// stay in the tree.
				Main_form.Envoyer_erreur(e.ToString());
			}
		}

		/// <summary>
		/// Rescales one employee's stored durations to the spinner's period, rewrites that
		/// employee's node texts, and adds the employee's pay to sal_brut.
		/// </summary>
		private void calcul_paye(string emp, ref double sal_brut)
		{
			double masse = 0;

			// Scale factor is Value / Minimum: with nb_sem 4 and Value 12, a stored 10 h is 600
			// min × 3 = 1800 min, i.e. 30 h. Results are rounded to whole minutes before any
			// amount is computed.
			TimeSpan dimat = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_dimat.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan dimaprem = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_dimaprem.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan nuit = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_nuit.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan h_25 = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_25.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan h_50 = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_50.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan h_100 = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_100.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan recup = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).h_recup.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan h_nb = new TimeSpan(0, Convert.ToInt32(Math.Round(((elem_paye)tab[emp]).nb_h.TotalMinutes * (double)(numericUpDown1.Value / numericUpDown1.Minimum))), 0);
			TimeSpan ts_zero = new TimeSpan(0, 0, 0);

			// Child nodes are found by the keys decompter_heures created for positive durations;
			// since the factor is at least 1, a duration that is positive here was positive there.
			if (h_25 > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_h_25"].Text = "Heures sup 25% :  " + Math.Floor(h_25.TotalHours).ToString("00") + " H " + h_25.Minutes.ToString("00") + " min : " + Math.Round(0.25 * smic * h_25.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(0.25 * smic * h_25.TotalHours, 2);
			}
			if (h_50 > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_h_50"].Text = "Heures sup 50% :  " + Math.Floor(h_50.TotalHours).ToString("00") + " H " + h_50.Minutes.ToString("00") + " min : " + Math.Round(0.5 * smic * h_50.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(0.5 * smic * h_50.TotalHours, 2);
			}
			if (h_100 > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_h_100"].Text = "Heures sup 100% :  " + Math.Floor(h_100.TotalHours).ToString("00") + " H " + h_100.Minutes.ToString("00") + " min : " + Math.Round(0.1 * smic * h_100.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(0.1 * smic * h_100.TotalHours, 2);
			}
			if (nuit > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_h_nuit"].Text = "Majoration de nuit 10% :  " + Math.Floor(nuit.TotalHours).ToString("00") + " H " + nuit.Minutes.ToString("00") + " min : " + Math.Round(0.1 * smic * nuit.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(0.1 * smic * nuit.TotalHours, 2);
			}
			if (dimat > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_h_dimat"].Text = "Majoration dimanche matin " + Main_form.dimat + " % :  " + Math.Floor(dimat.TotalHours).ToString("00") + " H " + dimat.Minutes.ToString("00") + " min : " + Math.Round(Main_form.dimat / 100 * smic * dimat.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(Main_form.dimat / 100 * smic * dimat.TotalHours, 2);
			}
			if (dimaprem > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_h_dimaprem"].Text = "Majoration dimanche matin " + Main_form.dimaprem + " % :  " + Math.Floor(dimaprem.TotalHours).ToString("00") + " H " + dimaprem.Minutes.ToString("00") + " min : " + Math.Round(Main_form.dimaprem / 100 * smic * dimaprem.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(Main_form.dimaprem / 100 * smic * dimaprem.TotalHours, 2);
			}
			// Recovery time is paid at the full hourly amount only in mode P.
			if (Main_form.recup == "P" && recup > ts_zero)
			{
				treeView1.Nodes[emp].Nodes[emp + "_recup"].Text = "Paiement des repos compensateur :  " + Math.Floor(recup.TotalHours).ToString("00") + " H " + recup.Minutes.ToString("00") + " min : " + Math.Round(smic * recup.TotalHours, 2).ToString() + " €";
				masse = masse + Math.Round(smic * recup.TotalHours, 2);
			}
			// Same heading layout as in decompter_heures, using the rescaled total hours.
			treeView1.Nodes[emp].Text = emp + " :  " + Math.Floor(h_nb.TotalHours).ToString("00") + " H " + h_nb.Minutes.ToString("00") + " min : " + (masse + Math.Round(h_nb.TotalHours * smic, 2)).ToString() + " € (smic*nb d'heures = " + Math.Round(h_nb.TotalHours * smic, 2).ToString() + " € ;  Autres = " + masse + " € )";
			// Adds base pay plus supplements to the caller's running total.
			sal_brut = sal_brut + masse + Math.Round(h_nb.TotalHours * smic, 2);
		}
		/// <summary>
		/// Rebuilds the grand total from every employee in tab after a spinner change.
		/// </summary>
		private void calcul_paye()
		{
			double masse_tot=0;
			foreach (string s in tab.Keys)
			{
				calcul_paye(s, ref masse_tot);
			}
			label_tot.Text = masse_tot.ToString() + " €";
		}

		private void Form_masse_sal_Load(object sender, EventArgs e)
		{
			// In light mode, both the form and toolbar background images are dropped.
			if (Main_form.light == true)
			{
				this.BackgroundImage = null;
				toolStrip1.BackgroundImage = null;
			}
		}
	}
}
