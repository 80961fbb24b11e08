/*
 * Computes each employee's overtime for the month shown in dataGridView1 and fills the paid-leave
 * period lists of its rows. chercher_heures_sup picks a mode from Main_form.mensualisation. The
 * weekly mode sets semaine to the start of the week containing debut_mois, then walks week by week
 * through the Firebird planning table. It totals hours per employee with calc_h into tab_heures
 * and splits any excess into the Column_h_comp, Column_hsup25 and Column_hsup50 cells, adding to
 * totals kept in each cell's Tag. The monthly mode works only from the month total already stored
 * in Column_nb_h's Tag. Errors go to Main_form.Envoyer_erreur instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Mail;
using FirebirdSql.Data.FirebirdClient;


namespace BraleZo.PlanningGestatioSql
{
	public partial class Form_heures_par_employe : System.Windows.Forms.Form
	{
		public void chercher_heures_sup()
		{
			if (Main_form.mensualisation.ToUpper()!="O")
			{
				// Any mensualisation value other than O, in either case, takes the weekly path;
				// chercher_dimanche must run first because calculer_heures_sup starts from semaine
				// and advances it.
				chercher_dimanche();
				calculer_heures_sup();
			}
			else calculer_heures_sup_mens();
			
		}
		/// <summary>
		/// Finds the day-name prefix by matching the lower-cased long date against French weekday
		/// names, so it only works when the current culture writes dates in French; with no match a
		/// message box is shown and semaine keeps its previous value.
		/// </summary>
		private void chercher_dimanche()
		{
			if (debut_mois.ToLongDateString().ToLower().StartsWith("dimanche"))
			{
				semaine=debut_mois;
				// With Monday-start weeks a Sunday debut_mois goes back 7 days here and forward 1
				// below, giving the Monday six days earlier, so that week still ends on
				// debut_mois.
				if (Main_form.lundi=="O")
				{
					semaine=semaine.AddDays(-7);
					
				}
				
			}
			else if (debut_mois.ToLongDateString().ToLower().StartsWith("lundi"))
			{
				// Each other weekday steps back to the Sunday on or before debut_mois; a Wednesday
				// 1st goes back 3 days.
				semaine=debut_mois.AddDays(-1);
			}
			else if (debut_mois.ToLongDateString().ToLower().StartsWith("mardi"))
			{
				semaine=debut_mois.AddDays(-2);
			}
			else if (debut_mois.ToLongDateString().ToLower().StartsWith("mercredi"))
			{
				semaine=debut_mois.AddDays(-3);
			}
			else if (debut_mois.ToLongDateString().ToLower().StartsWith("jeudi"))
			{
				semaine=debut_mois.AddDays(-4);
			}
			else if (debut_mois.ToLongDateString().ToLower().StartsWith("vendredi"))
			{
				semaine=debut_mois.AddDays(-5);
			}
			else if (debut_mois.ToLongDateString().ToLower().StartsWith("samedi"))
			{
				semaine=debut_mois.AddDays(-6);
			}
			else MessageBox.Show("JOUR INCONNU : "+semaine.ToLongDateString());
			
			// Monday-start weeks move one day on from that Sunday; the Wednesday 1st example ends
			// on the Monday two days before it.
			if (Main_form.lundi=="O")
			{
				semaine=semaine.AddDays(1);
			}
		}
		/// <summary>
		/// Weekly overtime: for each full week ending in or before the month it totals hours per
		/// employee and adds that week's excess to the grid Tags, then gives leaving employees
		/// their week that runs past month end.
		/// </summary>
		private void calculer_heures_sup()
		{
			//1ere etape calcul du nombre d'heures par semaine
			TimeSpan t= new TimeSpan(0,0,0), wh25=new TimeSpan(0,0,0), wh50=new TimeSpan(0,0,0), wCon=new TimeSpan(0,0,0);
			Int32 num=0;
			// Rows come ordered by employe so each employee's rows form one run; the running
			// totals below store a total only when the employee number changes.
			FbDataAdapter da=new FbDataAdapter("select employe,dat,hfin1,hdeb1,hfin2,hdeb2,occupation,abscence from planning where dat between @deb and @fin order by employe",
				((Main_form)MdiParent).fbConnection1);
			da.SelectCommand.Parameters.Add("@deb",FbDbType.Date);
			da.SelectCommand.Parameters.Add("@fin",FbDbType.Date);
			da.SelectCommand.Parameters["@deb"].Value=null;
			da.SelectCommand.Parameters["@fin"].Value=null;
			
			FbDataAdapter da_emp=new FbDataAdapter("select num_emp,date_sortie,nbh_sem from employe  where date_sortie>=@deb and date_sortie<=@fin",((Main_form)MdiParent).fbConnection1);
			da_emp.SelectCommand.Parameters.Add("@deb",FbDbType.Date);
			da_emp.SelectCommand.Parameters.Add("@fin",FbDbType.Date);
			da_emp.SelectCommand.Parameters.Add("@emp",FbDbType.SmallInt);
			da_emp.SelectCommand.Parameters["@deb"].Value=debut_mois;
			// The month end is the first of the next month minus one day, so 1 February gives 28
			// or 29 February.
			da_emp.SelectCommand.Parameters["@fin"].Value=debut_mois.AddMonths(1).AddDays(-1);
			
			DataTable dt_emp=new DataTable();
			da_emp.Fill(dt_emp);
			
			
			DataTable dt=new DataTable();
			
			
			try
			{
				
				
				// Month and year are compared separately; the loop stops at the first week whose
				// last day lies in a later month, and that week is only used for leaving employees
				// below.
				while (semaine.AddDays(6).Month<=debut_mois.Month && semaine.AddDays(6).Year<=debut_mois.Year)
				{
					
					da.SelectCommand.Parameters["@deb"].Value=semaine;
					
					
					da.SelectCommand.Parameters["@fin"].Value=semaine.AddDays(6);
					
					//Calcul de la liste des heures par employe pour les heures supp. 25%
					
					
					dt.Clear();
					
					// dt was cleared just before, so only this week's rows are totalled.
					da.Fill(dt);
					if (dt.Rows.Count>0)
					{
						// Each week's hours start from none: an employee with no row this week worked none.
						tab_heures.Clear();
						t= new TimeSpan(0,0,0);
						wh25= new TimeSpan(0,0,0);
						
						wh50= new TimeSpan(0,0,0);
						wCon= new TimeSpan(0,0,0);
						// The first row's employee seeds the run so the first comparison in the
						// loop matches.
						num=Convert.ToInt16(dt.Rows[0]["employe"]);
						
						foreach (DataRow pr in dt.Rows)
						{
							if (Convert.ToInt16(pr["employe"])==num)
							{
								// A CP row adds a fixed 350 minutes (5h50); a row whose occupation
								// starts with X or whose Abscence is not empty adds nothing; any
								// other row adds calc_h's worked time.
								if (pr["occupation"].ToString()!="CP" && !pr["occupation"].ToString().StartsWith("X")
								    && pr["Abscence"].ToString()=="")
									t=t.Add(calc_h(pr));
								else if (pr["occupation"].ToString()=="CP")
									t=t.Add(new TimeSpan(0,350,0));
								
							}
							else{
								//employe suivant.... stockage
								tab_heures[num.ToString()]=t;
								
								t= new TimeSpan(0,0,0);
								// On a change of employee the finished total is stored, the new
								// key is created if absent, and the new total starts from this
								// row.
								if (tab_heures[pr["employe"].ToString()]==null)
									tab_heures.Add(pr["employe"].ToString(),new TimeSpan(0,0,0));
								num=Convert.ToInt16(pr["employe"]);
								if (pr["occupation"].ToString()!="CP" && !pr["occupation"].ToString().StartsWith("X")
								    && pr["Abscence"].ToString()=="")
									t=calc_h(pr);
								else if (pr["occupation"].ToString()=="CP")
									t=new TimeSpan(0,350,0);
								
							}
						}
						// The last run is never followed by a change of employee, so its total is
						// stored here.
						tab_heures[num.ToString()]=t;
						foreach (DataGridViewRow dgr in dataGridView1.Rows)
						{
							// Rows whose Column_nuag value is 10000 get no overtime.
							if (Convert.ToInt32(dgr.Cells[Column_nuag.Index].Value)!=10000)
							{
								// Contract hours come from the agent's nbh_sem, or the legal
								// weekly time when it is blank; the agent must exist in the agents
								// table or indexing [0] throws.
								int th =Main_form.temps_legal_hebdo;
								DataRow[] dr_ags=Main_form.ds.Tables["agents"].Select("num_emp="+dgr.Cells[Column_nuag.Index].Value.ToString());
								DataRow dr_ag=dr_ags[0];
								if (dr_ag["nbh_sem"].ToString().Trim()!="")
									th=Convert.ToInt32(dr_ag["nbh_sem"]);
								
								wCon= new TimeSpan(0,0,0);
								wh25= new TimeSpan(0,0,0);
								
								wh50= new TimeSpan(0,0,0);
								// An employee with no planning row this week counts as zero hours.
								t=(TimeSpan)(tab_heures[dgr.Cells[Column_nuag.Index].Value.ToString()] ?? new TimeSpan(0,0,0));
								// A contract below the legal weekly time uses a contingent band
								// before the 25 and 50 bands; otherwise the bands start at the
								// legal time.
								if (th<Main_form.temps_legal_hebdo)
								{
									if (t>new TimeSpan(th,0,0))
									{
										// The contingent is th × 1.1 converted to hours and
										// minutes: th=24 gives 26.4, so 26h24; th=20 gives 22h00.
										decimal hc=Convert.ToDecimal(th)*Convert.ToDecimal(1.1);

										int chc1=Convert.ToInt32(decimal.Floor(hc));
										int chc2=Convert.ToInt32(decimal.Floor((hc-Convert.ToDecimal(chc1))*60));

										TimeSpan hcontingent=new TimeSpan(chc1,chc2,0);
										// Up to the contingent, all excess over th is put in wCon:
										// th=24 and t=25h give wCon 1h.
										if (t<=hcontingent)
										{
											wCon=t-new TimeSpan(th,0,0);
											
										}
										else{
											
											
											
											// Past the contingent, wCon is fixed at contingent
											// minus th, the next 8h go to wh25 and the rest to
											// wh50: th=24 and t=36h give wCon 2h24, wh25 8h and
											// wh50 1h36.
											wCon=hcontingent-new TimeSpan(th,0,0);
											if (t>(hcontingent+new TimeSpan(8,0,0)))
											{
												wh25=new TimeSpan(8,0,0);
												wh50=t-(hcontingent+new TimeSpan(8,0,0));

											}
											else
											{
												wh25=t-hcontingent;

											}
											
											if (wh25>new TimeSpan(0))
											{
												// The Tag holds the month's running total, so this
												// week's amount is added to it; Value shows whole
												// hours, H, then two-digit minutes, so 9h05 shows as
												// "9H05".
												if (dgr.Cells[Column_hsup25.Index].Tag!=null)
													wh25=wh25.Add((TimeSpan)dgr.Cells[Column_hsup25.Index].Tag);
												dgr.Cells[Column_hsup25.Index].Tag=wh25;
												dgr.Cells[Column_hsup25.Index].Value=Math.Floor(wh25.TotalHours).ToString()+"H"+wh25.Minutes.ToString("00");
											}
											if (wh50>new TimeSpan(0))
											{
												if (dgr.Cells[Column_hsup50.Index].Tag!=null)
													wh50=wh50.Add((TimeSpan)dgr.Cells[Column_hsup50.Index].Tag);
												dgr.Cells[Column_hsup50.Index].Tag=wh50;
												dgr.Cells[Column_hsup50.Index].Value=Math.Floor(wh50.TotalHours).ToString()+"H"+wh50.Minutes.ToString("00");
											}
										}
										// wCon is written in both contingent cases, unlike wh25
										// and wh50.
										if (wCon>new TimeSpan(0))
										{
											if (dgr.Cells[Column_h_comp.Index].Tag!=null)
												wCon=wCon.Add((TimeSpan)dgr.Cells[Column_h_comp.Index].Tag);
											dgr.Cells[Column_h_comp.Index].Tag=wCon;
											dgr.Cells[Column_h_comp.Index].Value=Math.Floor(wCon.TotalHours).ToString()+"H"+wCon.Minutes.ToString("00");
											
										}
									}
								}
								else
								{
									if (t>new TimeSpan(Main_form.temps_legal_hebdo,0,0))
									{
										// The first 8 hours over the legal time go to wh25 and the
										// rest to wh50; with legal time L and t = L+10h this gives
										// 8h and 2h.
										wh25=t<new TimeSpan(Main_form.temps_legal_hebdo+8,0,0)?t-new TimeSpan(Main_form.temps_legal_hebdo,0,0):new TimeSpan(8,0,0);
										if (dgr.Cells[Column_hsup25.Index].Tag!=null)
											wh25=wh25.Add((TimeSpan)dgr.Cells[Column_hsup25.Index].Tag);
										
										dgr.Cells[Column_hsup25.Index].Tag=wh25;
										dgr.Cells[Column_hsup25.Index].Value=Math.Floor(wh25.TotalHours).ToString()+"H"+wh25.Minutes.ToString("00");
									}
									if (t>new TimeSpan((Main_form.temps_legal_hebdo+8),0,0))
									{
										wh50=t-new TimeSpan(Main_form.temps_legal_hebdo+8,0,0);
										if (dgr.Cells[Column_hsup50.Index].Tag!=null)
											wh50=wh50.Add((TimeSpan)dgr.Cells[Column_hsup50.Index].Tag);
										dgr.Cells[Column_hsup50.Index].Tag=wh50;
										dgr.Cells[Column_hsup50.Index].Value=Math.Floor(wh50.TotalHours).ToString()+"H"+wh50.Minutes.ToString("00");
									}
									
								}
								
							}
						}
					}
					// The week advances even when it had no rows, so weeks with no planning rows
					// are skipped, not repeated.
					semaine=semaine.AddDays(7);
					
					
					
				}
				

				// semaine now points at the first unprocessed week, the one running past month
				// end.
				if (dt_emp.Rows.Count>0)
				{
					//Calcul pour les agents qui sortent en cours de mois
					
					foreach (DataRow dr in dt_emp.Rows)
					{
						// The partial week is used only if it starts on or before the last day of
						// the month.
						if (semaine<=debut_mois.AddMonths(1).AddDays(-1))
						{
							FbDataAdapter da2=new FbDataAdapter("select employe,dat,hfin1,hdeb1,hfin2,hdeb2,occupation, " +
							                                    " abscence from planning where dat between @deb and @fin " +
							                                    " and employe=@emp",((Main_form)MdiParent).fbConnection1);
							DataTable dt2=new DataTable();
							da2.SelectCommand.Parameters.Add("@deb",FbDbType.Date);
							da2.SelectCommand.Parameters.Add("@fin",FbDbType.Date);
							da2.SelectCommand.Parameters.Add("@emp",FbDbType.SmallInt);
							
							da2.SelectCommand.Parameters["@emp"].Value=Convert.ToInt32(dr["num_emp"]);
							
							
							da2.SelectCommand.Parameters["@deb"].Value=semaine;
							da2.SelectCommand.Parameters["@fin"].Value=semaine.AddDays(6);
							
							
							dt2.Clear();
							da2.Fill(dt2);
							if (dt2.Rows.Count>0)
							{
								
								
								t= new TimeSpan(0,0,0);
								wh25= new TimeSpan(0,0,0);
								
								wh50= new TimeSpan(0,0,0);
								wCon= new TimeSpan(0,0,0);
								num=Convert.ToInt16(dt2.Rows[0]["employe"]);
								
								// Unlike the weekly loop, CP rows add nothing here; only plain
								// worked rows count.
								foreach (DataRow pr in dt2.Rows)
								{
									if (Convert.ToInt16(pr["employe"])==num)
									{
										if (pr["occupation"].ToString()!="CP" && !pr["occupation"].ToString().StartsWith("X")
										    && pr["Abscence"].ToString()=="")
											t=t.Add(calc_h(pr));
									}
									else{
										//employe suivant.... stockage
										tab_heures[num.ToString()]=t;
										
										t= new TimeSpan(0,0,0);
										
										if (tab_heures[pr["employe"].ToString()]==null)
											tab_heures.Add(pr["employe"].ToString(),new TimeSpan(0,0,0));
										num=Convert.ToInt16(pr["employe"]);
										
										if (pr["occupation"].ToString()!="CP" && !pr["occupation"].ToString().StartsWith("X")
										    && pr["Abscence"].ToString()=="")
											t=calc_h(pr);
										
									}
								}
								// The query is filtered on one employee, so num is that employee
								// and this stores their total.
								tab_heures[num.ToString()]=t;
								foreach (DataGridViewRow dgr in dataGridView1.Rows)
								{
									// Only the leaving employee of this pass is updated. Their
									// totals are added to the Tags from the weekly loop.
									if (dgr.Cells[Column_nuag.Index].Value.ToString()==dr["num_emp"].ToString())
									{
										wCon= new TimeSpan(0,0,0);
										wh25= new TimeSpan(0,0,0);
										
										wh50= new TimeSpan(0,0,0);
										// No null fallback is needed because the key was stored
										// just above for this employee.
										t=(TimeSpan)tab_heures[dgr.Cells[Column_nuag.Index].Value.ToString()];
										int th=Main_form.temps_legal_hebdo;
										// Whether nbh_sem applies is checked on the agents table,
										// but the value is read from the dt_emp row.
										if (Main_form.ds.Tables["agents"].Select("num_emp="+dgr.Cells[Column_nuag.Index].Value.ToString())[0]["nbh_sem"].ToString().Trim()!="")
											th=Convert.ToInt32(dr["nbh_sem"]);
										if (th<Main_form.temps_legal_hebdo)
										{
											if (t>new TimeSpan(th,0,0))
											{
												decimal hc=Convert.ToDecimal(th)*Convert.ToDecimal(1.1);

												int chc1=Convert.ToInt32(decimal.Floor(hc));
												int chc2=Convert.ToInt32(decimal.Floor((hc-Convert.ToDecimal(chc1))*60));

												TimeSpan hcontingent=new TimeSpan(chc1,chc2,0);
												
												if (t<=hcontingent)
												{
													wCon=t-new TimeSpan(th,0,0);
													
												}
												else{
													wCon=hcontingent-new TimeSpan(th,0,0);
													
													if (t>(hcontingent+new TimeSpan(8,0,0)))
													{
														wh25=new TimeSpan(8,0,0);
														wh50=t-(hcontingent+new TimeSpan(8,0,0));

													}
													else
													{
														wh25=t-hcontingent;

													}
													
													if (wh25>new TimeSpan(0))
													{
														if (dgr.Cells[Column_hsup25.Index].Tag!=null)
															wh25=wh25.Add((TimeSpan)dgr.Cells[Column_hsup25.Index].Tag);
														dgr.Cells[Column_hsup25.Index].Tag=wh25;
														dgr.Cells[Column_hsup25.Index].Value=Math.Floor(wh25.TotalHours).ToString()+"H"+wh25.Minutes.ToString("00");
													}
													
													if (wh50>new TimeSpan(0))
													{
														if (dgr.Cells[Column_hsup50.Index].Tag!=null)
															wh50=wh50.Add((TimeSpan)dgr.Cells[Column_hsup50.Index].Tag);
														dgr.Cells[Column_hsup50.Index].Tag=wh50;
														dgr.Cells[Column_hsup50.Index].Value=Math.Floor(wh50.TotalHours).ToString()+"H"+wh50.Minutes.ToString("00");
													}
												}
												if (wCon>new TimeSpan(0))
												{
													if (dgr.Cells[Column_h_comp.Index].Tag!=null)
														wCon=wCon.Add((TimeSpan)dgr.Cells[Column_h_comp.Index].Tag);
													dgr.Cells[Column_h_comp.Index].Tag=wCon;
													dgr.Cells[Column_h_comp.Index].Value=Math.Floor(wCon.TotalHours).ToString()+"H"+wCon.Minutes.ToString("00");
													
												}
											}
										}
										else
										{
											if (t>new TimeSpan(Main_form.temps_legal_hebdo,0,0))
											{
												wh25=t<new TimeSpan(Main_form.temps_legal_hebdo+8,0,0)?t-new TimeSpan(Main_form.temps_legal_hebdo,0,0):new TimeSpan(8,0,0);
												if (dgr.Cells[Column_hsup25.Index].Tag!=null)
													wh25=wh25.Add((TimeSpan)dgr.Cells[Column_hsup25.Index].Tag);
												
												dgr.Cells[Column_hsup25.Index].Tag=wh25;
												dgr.Cells[Column_hsup25.Index].Value=Math.Floor(wh25.TotalHours).ToString()+"H"+wh25.Minutes.ToString("00");
											}
											if (t>new TimeSpan((Main_form.temps_legal_hebdo+8),0,0))
											{
												wh50=t-new TimeSpan(Main_form.temps_legal_hebdo+8,0,0);
												if (dgr.Cells[Column_hsup50.Index].Tag!=null)
													wh50=wh50.Add((TimeSpan)dgr.Cells[Column_hsup50.Index].Tag);
												
												dgr.Cells[Column_hsup50.Index].Tag=wh50;
												dgr.Cells[Column_hsup50.Index].Value=Math.Floor(wh50.TotalHours).ToString()+"H"+wh50.Minutes.ToString("00");
											}
											
										}
									}
								}
								
							}
						}	//fin si date sortie <fin du mois
					}
				}
			}
			catch (Exception e)
			{
				// Any exception ends the whole computation; cells already updated keep their new
				// Tags and text.
				Main_form.Envoyer_erreur(e.ToString());
			}
		}
		
		/// <summary>
		/// Returns one planning row's worked time as the sum of the hdeb1–hfin1 and hdeb2–hfin2
		/// intervals, with a Sunday bonus; a failed parse of the first interval is thrown to the
		/// caller.
		/// </summary>
		private TimeSpan calc_h(DataRow dr)
		{
			DateTime hdeb1=Convert.ToDateTime(dr["hdeb1"].ToString()),
				hfin1=Convert.ToDateTime(dr["hfin1"].ToString()),
			hdeb2=Convert.ToDateTime("1/1/2000"),
			hfin2=Convert.ToDateTime("1/1/2000");
			// The second interval is optional: if either value fails to parse as a date, both ends
			// get the same default and add zero.
			try{
				hdeb2=Convert.ToDateTime(dr["hdeb2"].ToString());

				hfin2=Convert.ToDateTime(dr["hfin2"].ToString());
				
			}
			catch(System.FormatException) {
				hdeb2=Convert.ToDateTime("1/1/2000");
				hfin2=hdeb2;
			}
			catch(Exception e)
			{Main_form.Envoyer_erreur(e.ToString());
			}
			// An end earlier than its start crosses midnight: 22:00–06:00 becomes 8h.
			if (hfin1<hdeb1) hfin1=hfin1.AddHours(24);//idem double (if heure fin < heure debut
			if (hfin2<hdeb2) hfin2=hfin2.AddHours(24);//idem double (if heure fin < heure debut
			TimeSpan t=hfin1-hdeb1+(hfin2-hdeb2);
			if (Convert.ToDateTime(dr["dat"]).DayOfWeek==DayOfWeek.Sunday)
			{
				// On Sundays, when recup is R or empty, half the minutes are added using integer
				// division: 7h (420 min) gets +210, giving 10h30; 421 min also gets +210.
				if ((Main_form.recup.ToUpper()=="R")||(Main_form.recup.ToUpper()==""))
				{
					TimeSpan t1=new TimeSpan(0,Convert.ToInt32(Math.Round(t.TotalMinutes))/2,0);
					t=t.Add(t1);
				}
				
			}
			return t;
		}
		
		#region Calcul h mensuelles
		/// <summary>
		/// Monthly overtime from the month total in Column_nb_h's Tag; rows with a null Tag are
		/// left unchanged, and Tags are overwritten, not added to.
		/// </summary>
		private void calculer_heures_sup_mens()
		{
			TimeSpan hs25,hs50;
			decimal margeError=34.66666666666667m;
			int num;

			foreach (DataGridViewRow dgr in dataGridView1.Rows)
			{
				hs25 =new TimeSpan(0,0,0); 
				hs50=new TimeSpan(0,0,0);
				num=Convert.ToInt32(dgr.Cells[Column_nuag.Index].Value);
				
				if (num!=10000)
				{
					
					
					int th =Main_form.temps_legal_hebdo;
					DataRow dr_ags=Main_form.ds.Tables["agents"].Select("num_emp="+dgr.Cells[Column_nuag.Index].Value.ToString())[0];
					
					if (dr_ags["nbh_sem"].ToString().Trim()!="")
						th=Convert.ToInt32(dr_ags["nbh_sem"]);
					//traitement dans le tag de la colonne nb h mensuelles
					if (dgr.Cells[Column_nb_h.Index].Tag!=null)
					{
						if (th<Main_form.temps_legal_hebdo)
						{
							decimal t=Convert.ToDecimal(((TimeSpan)dgr.Cells[Column_nb_h.Index].Tag).TotalHours); //nb d'heures en decimal
							// th*52/12 is integer arithmetic before conversion, so th=20 gives 86
							// (not 86.67), and the contingent hc is then 94.6.
							decimal hc=Convert.ToDecimal(th * 52 / 12)*Convert.ToDecimal(1.1);
							if (t>Convert.ToDecimal(th * 52 / 12) )
							{
								int h1=Convert.ToInt32(decimal.Floor(hc));

								int hc2=Convert.ToInt32(decimal.Floor((hc-Convert.ToDecimal(h1))*60));
								
								TimeSpan hcontingent=new TimeSpan(h1,hc2,0);
								
								// The 50 band starts margeError hours above hc.
								decimal dif50=t-hc-margeError;
								
								if (dif50>0)
								{
									// Decimal hours become hours plus rounded minutes, rounding
									// away from zero; a rounded 60 minutes is carried by TimeSpan
									// into the next hour.
									hs50=new TimeSpan(Convert.ToInt32(decimal.Floor(dif50)),
									                  Convert.ToInt32(Math.Round((dif50-Convert.ToDecimal(Convert.ToInt32(decimal.Floor(dif50))))*60,0,MidpointRounding.AwayFromZero)),0);

									dgr.Cells[Column_hsup50.Index].Tag=hs50;
									dgr.Cells[Column_hsup50.Index].Value=Math.Floor(hs50.TotalHours).ToString()+"H"+hs50.Minutes.ToString("00");
								}
								
								// hs25 is everything above hc minus the 50 band; between the base
								// and hc it is negative and is neither shown nor taken from subst.
								decimal s=Convert.ToDecimal(t)-hc;
								
								hs25=new TimeSpan(Convert.ToInt32(decimal.Floor(s)),Convert.ToInt32(Math.Round((s-Convert.ToDecimal(Convert.ToInt32(decimal.Floor(s))))*60,0,MidpointRounding.AwayFromZero)),0 ) ;
								
								if (hs50.TotalHours>0)
									hs25=hs25.Subtract(hs50);

								if (hs25>new TimeSpan(0))
								{
									
									dgr.Cells[Column_hsup25.Index].Tag=hs25;
									dgr.Cells[Column_hsup25.Index].Value=Math.Floor(hs25.TotalHours).ToString()+"H"+hs25.Minutes.ToString("00");
								}
								
								// h_comp is the excess over the base less both bands. With th=24
								// (base 104, hc 114.4) and t=160: hs50 10h56, hs25 45h36−10h56 =
								// 34h40, h_comp 56h−10h56−34h40 = 10h24.
								decimal dsub=(decimal)t-Convert.ToDecimal(th * 52 / 12);
								TimeSpan subst=new TimeSpan(Convert.ToInt32(decimal.Floor(dsub)),
								                   Convert.ToInt32(Math.Round((dsub-Convert.ToDecimal(Convert.ToInt32(decimal.Floor(dsub))))*60,0,MidpointRounding.AwayFromZero)),0 );
								
								if (subst.TotalHours>0)
								{
									if (hs50.TotalHours>0)
										subst=subst.Subtract(hs50);
									if (hs25.TotalHours>0)
										subst=subst.Subtract(hs25);
								}
								if (subst>new TimeSpan(0))
								{
									dgr.Cells[Column_h_comp.Index].Tag=subst;
									dgr.Cells[Column_h_comp.Index].Value=Math.Floor(subst.TotalHours).ToString()+"H"+subst.Minutes.ToString("00");
								}
							}
						}
						else if ((decimal)((TimeSpan)dgr.Cells[Column_nb_h.Index].Tag).TotalHours> Main_form.temps_legal)
						{
							decimal dif=Convert.ToDecimal(((TimeSpan)dgr.Cells[Column_nb_h.Index].Tag).TotalHours)-Main_form.temps_legal-margeError;
							
							if (dif > 0)
							{
								hs50=new TimeSpan(Convert.ToInt32(decimal.Floor(dif)),
								                  Convert.ToInt32(Math.Round(
								                          (dif-Convert.ToDecimal(Convert.ToInt32(decimal.Floor(dif))))*100*3/5,0,MidpointRounding.AwayFromZero)),0 );
								
								dgr.Cells[Column_hsup50.Index].Tag=hs50;
								dgr.Cells[Column_hsup50.Index].Value=Math.Floor(hs50.TotalHours).ToString()+"H"+hs50.Minutes.ToString("00");
							}
							
							// With legal time L and a total of L+40h: dif is 5.33, so hs50 is
							// 5h20, and hs25 is 40h−5h20 = 34h40.
							decimal sd=Convert.ToDecimal(((TimeSpan)dgr.Cells[Column_nb_h.Index].Tag).TotalHours)-Main_form.temps_legal;
							
							hs25=new TimeSpan(Convert.ToInt32(decimal.Floor(sd)),Convert.ToInt32(Math.Round((sd-Convert.ToDecimal(Convert.ToInt32(decimal.Floor(sd))))*100*3/5,0,MidpointRounding.AwayFromZero)),0 ) ;
							if (hs50.TotalHours>0)
								hs25=hs25.Subtract(hs50);
							// Here hs25 is written even when it is zero or less.
							dgr.Cells[Column_hsup25.Index].Tag=hs25;
							dgr.Cells[Column_hsup25.Index].Value=Math.Floor(hs25.TotalHours).ToString()+"H"+hs25.Minutes.ToString("00");
						}
					}
				}
				
			}
			
		}
		
		#endregion
		
		
		/// <summary>
		/// Fills the paid-leave period lists of every grid row from its Column_nuag employee
		/// number.
		/// </summary>
		private void entrer_conges()
		{
			foreach (DataGridViewRow dr in dataGridView1.Rows)
			{
				
				charger_conges(Convert.ToInt16(dr.Cells["Column_nuag"].Value),dr.Index);
				
				
			}
		}
		
		/// <summary>
		/// Groups the month's CP days for one employee into runs of consecutive dates and appends
		/// start, end and day-count items to that row's three combo cells.
		/// </summary>
		private void charger_conges(int num,int ligne)
		{
			// The 1980 seeds ensure the first CP row always opens a new period.
			DateTime fin=Convert.ToDateTime("1/1/1980");
			DateTime deb=Convert.ToDateTime("1/1/1980");
			
			
			int nb=0;
			
			DataTable dt1=new DataTable();
			
			// chargement des conges payes
			String requete= "select employe,dat from planning where occupation='CP' and employe=@emp"+
				" and dat between @deb and @fin order by employe,dat;";
			
			try{
				
				FbDataAdapter da=new FbDataAdapter(requete,Main_form.connexion);
				da.SelectCommand.Parameters.Add(new FbParameter("@emp",FbDbType.SmallInt));
				da.SelectCommand.Parameters.Add(new FbParameter("@deb",FbDbType.Date));
				
				
				da.SelectCommand.Parameters.Add(new FbParameter("@fin",FbDbType.Date));
				
				da.SelectCommand.Parameters["@emp"].Value=num;
				da.SelectCommand.Parameters["@deb"].Value=debut_mois;
				da.SelectCommand.Parameters["@fin"].Value=debut_mois.AddMonths(1).AddDays(-1);
				dt1.Clear();
				
				da.Fill(dt1);
				foreach (DataRow dr1 in dt1.Rows)
				{
					// A date more than one day after the previous one opens a new period: CP on
					// the 3rd, 4th, 5th and 10th gives 3→5 and 10→10.
					if (fin<Convert.ToDateTime(dr1["dat"]).AddDays(-1))
					{
						nb=0;
						deb=Convert.ToDateTime(dr1["dat"]);
						((DataGridViewComboBoxCell) this.dataGridView1[Column_dcp_combo.Index,ligne]).Items.Add(deb.ToShortDateString());
						((DataGridViewComboBoxCell) this.dataGridView1[Column_fcp_combo.Index,ligne]).Items.Add("");
						((DataGridViewComboBoxCell) this.dataGridView1[Column_nbcp_combo.Index,ligne]).Items.Add("");
						
					}
					// Each row sets the end of the current period; the last end item and the count
					// item at the same index are overwritten in place, because all three lists
					// gain items together.
					fin=Convert.ToDateTime(dr1["dat"]);
					// Sundays and dates found in jours_feries, keyed by the first five characters
					// of the short date, are not counted as leave days.
					if (fin.DayOfWeek!=DayOfWeek.Sunday && Main_form.jours_feries[fin.ToShortDateString().Substring(0,5)]==null)
						nb++;
					((DataGridViewComboBoxCell)
					 this.dataGridView1[Column_fcp_combo.Index,ligne]).Items[((DataGridViewComboBoxCell)
					                                                          this.dataGridView1[Column_fcp_combo.Index,ligne]).Items.Count-1]=fin.ToShortDateString();
					((DataGridViewComboBoxCell)
					 this.dataGridView1[Column_nbcp_combo.Index,ligne]).Items[((DataGridViewComboBoxCell)
					                                                           this.dataGridView1[Column_fcp_combo.Index,ligne]).Items.Count-1]=nb;
					
					
					
					
				}
				// Other leave types and absences are then loaded for the same employee and grid
				// row.
				charger_conges_autres(num,ligne);
				charger_abscences(num,ligne);
			}
			catch (FbException Fe )
			{
				// Database and other errors are reported and the remaining loads for this row are
				// skipped.
				Main_form.Envoyer_erreur(Fe.ToString());
			}
			catch (Exception E )
			{
				Main_form.Envoyer_erreur(E.ToString());
			}
			
		}
	}
	
}
