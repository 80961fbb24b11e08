/*
 * Manages the cash registers (caisses) that are still unclosed, and the register of the day, for
 * the main form. Charger_caisses_non_clot reloads unclosed registers into gestion_comm1.caisse and
 * rebuilds one ribbon popup menu per stopped-but-unclosed register. It then makes sure a current
 * register exists and its end time is not in the past, and publishes its id and end in
 * Class_params.caisse_jour and Class_params.fin_caisse_jour. VerifCaissesNonClot compares a fresh
 * count with nb_caisses_non_clot, which is recorded on the first load only.
 * AfficherMessageCaissesNonClot shows the warning both of them use.
 */
using BraleZo.Utilisateur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Every branch reloads or writes the caisse table and rebuilds the ribbon from it. Any
		/// exception not caught by an inner block, including a missing right in tab_droits or a
		/// DBNull cais_fin, is logged by the outer catch and the method stops there.
		/// </summary>
		public void Charger_caisses_non_clot()
		{
			try
			{
				// Reload first, because the count, the menus and the register-of-the-day checks
				// below all read this in-memory table.
				caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
				// nb_caisses_non_clot stays 0 only until the first successful load, so the warning
				// and the timer are set up once; recursive calls and later reloads skip this
				// block.
				if (nb_caisses_non_clot == 0)
				{
					nb_caisses_non_clot = gestion_comm1.caisse.Count;
					// The stored count is compared with the configured limit; for example, with a
					// limit of 5 and 7 rows loaded, the warning path is taken.
					nb_caisse_max = BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.controle_nb_caisse_non_clot;
					if (nb_caisses_non_clot > nb_caisse_max)
					{
						// The message reaches users at the configured level or one level above,
						// while the timer below is only for the configured level or lower.
						if (BraleZo.Utilisateur.Class_user._niveau <= niv_user_message_caisse_non_clot + 1)
						{
							AfficherMessageCaissesNonClot();
						}
						// A level of 0 and a caisse workstation (est_poste_caisse) never start the
						// recurring reminder.
						if (BraleZo.Utilisateur.Class_user._niveau <= niv_user_message_caisse_non_clot && BraleZo.Utilisateur.Class_user._niveau > 0 && !Class_params.est_poste_caisse)
						{
							timer_caisse.Start();
						}
					}
				}
				string nom_menu = "";
				int compteur = 0;
				// The group is emptied before rebuilding so menus of registers closed since the
				// last call disappear; DoEvents lets the ribbon repaint the empty group first.
				ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Tools.Clear();
				System.Windows.Forms.Application.DoEvents();
				// Only rows that are stopped (cais_arrete set) but have no closing date get a
				// menu; the open register of the day has cais_arrete null and is excluded.
				foreach (System.Data.DataRow item in gestion_comm1.caisse.Select("cais_arrete is not null and cais_date_cloture is null"))
				{
					compteur++;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = true;
					// The menu key and every button key embed cais_id, so each register has its
					// own tools, and the tool click handling can recover the id from the key
					// suffix.
					nom_menu = "Caisse n° " + item["cais_id"].ToString();
					System.DateTime date_fin = System.Convert.ToDateTime(item["cais_fin"]);
					string cle_saisie = "";
					string cle_visu = "";
					string cle_controle = "";
					string cle_billettage = "";
					string cle_sous_caisse = "";
					string cle_stat = "";
					string cle_stock = "";
					string cle_cloture = "";
					string cle_controle_div = "";
					// Each tool is registered in the manager's Tools collection, and menus and
					// groups then refer to it only by its key through AddTool.
					Infragistics.Win.UltraWinToolbars.PopupMenuTool menu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(nom_menu);
					menu.SharedProps.Caption = nom_menu + " (" + date_fin.ToShortDateString() + ")";
					ultraToolbarsManager1.Tools.Remove(menu);
					ultraToolbarsManager1.Tools.Add(menu);
					cle_saisie = "saisie_vente_" + item["cais_id"].ToString();
					Infragistics.Win.UltraWinToolbars.ButtonTool bt_saisie = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_saisie);
					bt_saisie.SharedProps.Caption = "Saisie des ventes";
					ultraToolbarsManager1.Tools.Remove(bt_saisie);
					ultraToolbarsManager1.Tools.Add(bt_saisie);
					menu.Tools.AddTool(cle_saisie);
					cle_visu = "visu_ven_" + item["cais_id"].ToString();
					Infragistics.Win.UltraWinToolbars.ButtonTool bt_visu = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_visu);
					bt_visu.SharedProps.Caption = "Visualisation des ventes";
					ultraToolbarsManager1.Tools.Remove(bt_visu);
					ultraToolbarsManager1.Tools.Add(bt_visu);
					menu.Tools.AddTool(cle_visu);
					cle_billettage = "bil_" + item["cais_id"].ToString();
					Infragistics.Win.UltraWinToolbars.ButtonTool bt_billettage = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_billettage);
					bt_billettage.SharedProps.Caption = "Billettages";
					ultraToolbarsManager1.Tools.Remove(bt_billettage);
					ultraToolbarsManager1.Tools.Add(bt_billettage);
					menu.Tools.AddTool(cle_billettage);
					cle_stat = "stat_" + item["cais_id"].ToString();
					Infragistics.Win.UltraWinToolbars.ButtonTool bt_stat = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_stat);
					bt_stat.SharedProps.Caption = "Statistiques ventes du jour";
					ultraToolbarsManager1.Tools.Remove(bt_stat);
					ultraToolbarsManager1.Tools.Add(bt_stat);
					menu.Tools.AddTool(cle_stat);
					cle_stock = "stock_vente_" + item["cais_id"].ToString();
					Infragistics.Win.UltraWinToolbars.ButtonTool bt_stock = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_stock);
					bt_stock.SharedProps.Caption = "Stocks Ventes";
					ultraToolbarsManager1.Tools.Remove(bt_stock);
					ultraToolbarsManager1.Tools.Add(bt_stock);
					menu.Tools.AddTool(cle_stock);
					cle_controle_div = "controle_div_" + item["cais_id"].ToString();
					Infragistics.Win.UltraWinToolbars.ButtonTool bt_controle_div = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_controle_div);
					bt_controle_div.SharedProps.Caption = "Controles divers";
					ultraToolbarsManager1.Tools.Remove(bt_controle_div);
					ultraToolbarsManager1.Tools.Add(bt_controle_div);
					menu.Tools.AddTool(cle_controle_div);
					// The sub-register entry is added only when option_sous_caisse is set to
					// something other than "N" or blank.
					if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
					{
						cle_sous_caisse = "soucaiss_" + item["cais_id"].ToString();
						Infragistics.Win.UltraWinToolbars.ButtonTool bt_sous_caisse = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_sous_caisse);
						bt_sous_caisse.SharedProps.Caption = "Contrôle sous-caisses";
						ultraToolbarsManager1.Tools.Remove(bt_sous_caisse);
						ultraToolbarsManager1.Tools.Add(bt_sous_caisse);
						menu.Tools.AddTool(cle_sous_caisse);
					}
					// The (bool) cast requires the right to exist in tab_droits as a boolean;
					// otherwise it throws and the outer catch ends the whole method.
					if ((bool)Class_user.tab_droits["ua_caisse_non_clot_controle"])
					{
						cle_controle = "cont_caisse_" + item["cais_id"].ToString();
						Infragistics.Win.UltraWinToolbars.ButtonTool bt_controle = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_controle);
						bt_controle.SharedProps.Caption = "Contrôle de la caisse";
						ultraToolbarsManager1.Tools.Remove(bt_controle);
						ultraToolbarsManager1.Tools.Add(bt_controle);
						menu.Tools.AddTool(cle_controle);
					}
					// Only the first row returned by the unsorted Select gets a closing button, so
					// at most one register can be closed from this group at a time.
					if (compteur == 1 && (bool)Class_user.tab_droits["ua_caisse_non_clot_cloture"])
					{
						cle_cloture = "clot_caisse_" + item["cais_id"].ToString();
						Infragistics.Win.UltraWinToolbars.ButtonTool bt_cloture = new Infragistics.Win.UltraWinToolbars.ButtonTool(cle_cloture);
						bt_cloture.SharedProps.Caption = "Clôture de la caisse";
						ultraToolbarsManager1.Tools.Remove(bt_cloture);
						ultraToolbarsManager1.Tools.Add(bt_cloture);
						menu.Tools.AddTool(cle_cloture);
					}
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Tools.AddTool(nom_menu);
				}
				// With no stopped-but-unclosed register, the loop added nothing and the group is
				// hidden.
				if (ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Tools.Count == 0)
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;
				}
				// Mode "J" stops and renews the register automatically, and mode "M" (the else
				// branch) asks the user before moving the end date. Any other value only rebuilds
				// the menus above.
				if (Class_params.option_caisse != "M")
				{
					if (Class_params.option_caisse == "J")
					{
						// No open register (cais_arrete null) means a new one must be created.
						if (gestion_comm1.caisse.Select("cais_arrete is null").Length == 0)
						{
							int base_annee = 200;
							DateTime maintenant = System.DateTime.Now;
							int annee = maintenant.Year;
							// Ids start from a year base: for 2024, "24" gives (200 + 24) * 10000
							// = 2240000, so the first register of the year is 2240001.
							int premier_id = (base_annee + System.Convert.ToInt32(annee.ToString().Substring(2, 2))) * 10000;
							int dernier_id = 0;
							DateTime fin_derniere = Class_params.date_null;
							// The filter returns the row or rows holding the highest cais_id in
							// the loaded table; its end time seeds the new register's end time.
							if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length != 0)
							{
								dernier_id = System.Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
								fin_derniere = System.Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
							}
							else
							{
								dernier_id = premier_id;
							}
							// Keeps numbering inside the current year's range: if the highest id
							// belongs to an earlier year, e.g. 2231500 in 2024, numbering restarts
							// at 2240000 + 1.
							if (premier_id > dernier_id)
							{
								dernier_id = premier_id;
							}
							Class_params.caisse_jour = dernier_id + 1;
							maintenant = System.DateTime.Today;
							// Today at the hour and minute of the previous end; if there was none,
							// date_null's time part is used.
							Class_params.fin_caisse_jour = maintenant.AddHours(fin_derniere.Hour).AddMinutes(fin_derniere.Minute);
							ClassBD bd_insert = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
							bd_insert.Cmd.CommandText = "insert into caisse  (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc) values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture, @cais_util_clot,@cais_soc)";
							bd_insert.AjouterParam("@cais_id", Class_params.caisse_jour);
							// A new end is one day after the previous register's end, or 23:59
							// today when there was no previous register (today plus one day minus
							// one minute).
							bd_insert.AjouterParam("@cais_fin", ((!(fin_derniere == Class_params.date_null)) ? fin_derniere.AddDays(1.0) : System.DateTime.Today.AddDays(1.0).AddMinutes(-1.0)));
							bd_insert.AjouterParam("@cais_arrete", System.DBNull.Value);
							bd_insert.AjouterParam("@cais_date_cloture", System.DBNull.Value);
							bd_insert.AjouterParam("@cais_util_clot", System.DBNull.Value);
							bd_insert.AjouterParam("@cais_soc", System.DBNull.Value);
							try
							{
								bd_insert.Cmd.Connection.Open();
								bd_insert.Cmd.ExecuteNonQuery();
							}
							catch (System.Exception ex)
							{
								// A failed insert is only reported; caisse_jour and
								// fin_caisse_jour keep the values computed above.
								BraleZo.RecupErreur.ClassErreur.Erreur("Problème ! Création nouvelle caisse annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
							}
							finally
							{
								bd_insert.Cmd.Connection.Close();
							}
						}
						else
						{
							// caisse_jour is the highest open id, taken from the descending sort.
							Class_params.caisse_jour = System.Convert.ToInt32(gestion_comm1.caisse.Select("cais_arrete is null", "cais_id desc")[0]["cais_id"]);
							// The end time comes from the first open row in table order, without
							// the sort used for caisse_jour.
							DateTime fin_caisse = System.Convert.ToDateTime(gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
							Class_params.fin_caisse_jour = fin_caisse;
							// An end before midnight today means the open register belongs to a
							// previous day.
							if (fin_caisse < System.DateTime.Today)
							{
								// Loads the sales of that register to decide between stopping it
								// and simply moving its end.
								venteTableAdapter.FillByheur(gestion_comm1.vente, Class_params.caisse_jour);
								if (gestion_comm1.vente.Rows.Count > 0)
								{
									ClassBD bd_arret = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
									// With sales present, every open register is marked stopped
									// ('O'), which later makes it show up in the unclosed menus.
									bd_arret.Cmd.CommandText = "update caisse set cais_arrete='O' where cais_arrete is null";
									DateTime aujourdhui = DateTime.Today;
									Class_params.fin_caisse_jour = aujourdhui.AddHours(fin_caisse.Hour).AddMinutes(fin_caisse.Minute);
									// @fin is not used by the update text; it stays on the command
									// and feeds the insert that reuses the same command and
									// connection.
									bd_arret.AjouterParam("@fin", Class_params.fin_caisse_jour);
									try
									{
										bd_arret.Cmd.Connection.Open();
										bd_arret.Cmd.ExecuteNonQuery();
										// The new register gets only an id and an end (today at
										// the old end's hour and minute); its other columns are
										// left to their defaults.
										bd_arret.Cmd.CommandText = "insert into caisse  (cais_id,cais_fin) values (@cais_id,@fin)";
										int base_annee = 200;
										int annee = System.DateTime.Now.Year;
										// Same year-based numbering as above, computed from the
										// table as loaded before the update, so the just-stopped
										// register's id is still the maximum.
										int premier_id = (base_annee + System.Convert.ToInt32(annee.ToString().Substring(2, 2))) * 10000;
										int dernier_id = 0;
										if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length != 0)
										{
											dernier_id = System.Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
											System.Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
										}
										else
										{
											dernier_id = premier_id;
										}
										if (premier_id > dernier_id)
										{
											dernier_id = premier_id;
										}
										// For example, stopping 2240007 creates 2240008, unless
										// the year has changed.
										Class_params.caisse_jour = dernier_id + 1;
										bd_arret.AjouterParam("@cais_id", Class_params.caisse_jour);
										bd_arret.Cmd.ExecuteNonQuery();
										bd_arret.Cmd.Connection.Close();
										caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
										// The recursive call rebuilds the menus with the stopped
										// register and picks up the new one. Its end is today, so
										// the past-end branch is not entered again, and
										// nb_caisses_non_clot is already set.
										Charger_caisses_non_clot();
									}
									catch (System.Exception ex)
									{
										BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR ! Changement de date de fin de caisse annulé.\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
									}
									finally
									{
										bd_arret.Cmd.Connection.Close();
									}
								}
								else
								{
									ClassBD bd_update = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
									// Without sales there is nothing to stop, so the open register
									// just moves to today. For example, an end two days ago at
									// 20:30 becomes today at 20:30.
									bd_update.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_arrete is null";
									DateTime aujourdhui = DateTime.Today;
									aujourdhui = aujourdhui.AddHours(fin_caisse.Hour);
									DateTime nouvelle_fin = aujourdhui.AddMinutes(fin_caisse.Minute);
									Class_params.fin_caisse_jour = nouvelle_fin;
									bd_update.AjouterParam("@fin", nouvelle_fin);
									try
									{
										bd_update.Cmd.Connection.Open();
										bd_update.Cmd.ExecuteNonQuery();
										bd_update.Cmd.Connection.Close();
										caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
									}
									catch (System.Exception ex)
									{
										BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR ! Changement de date de fin de caisse annulé.\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
									}
									finally
									{
										bd_update.Cmd.Connection.Close();
									}
								}
							}
						}
						// Shows the register of the day in the ribbon, as stored in Class_params
						// by whichever branch ran.
						ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Caption = "CAISSE DU JOUR : " + Class_params.caisse_jour + " (" + Class_params.fin_caisse_jour.ToShortDateString() + ")";
						// Without this right the unclosed-register group stays hidden even if
						// menus were built; the catch reports a ribbon without that group.
						if (!(bool)Class_user.tab_droits["ua_caisse_non_clot"])
						{
							try
							{
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;
							}
							catch (System.Exception)
							{
								BraleZo.RecupErreur.ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse non clot introuvable", Class_societe._nom_courant + " " + Program.maj.ToString());
							}
						}
					}
				}
				else
				{
					// Manual mode creates a missing register exactly as mode "J" does.
					if (gestion_comm1.caisse.Select("cais_arrete is null").Length == 0)
					{
						int base_annee = 200;
						DateTime maintenant = System.DateTime.Now;
						int annee = maintenant.Year;
						int premier_id = (base_annee + System.Convert.ToInt32(annee.ToString().Substring(2, 2))) * 10000;
						int dernier_id = 0;
						DateTime fin_derniere = Class_params.date_null;
						if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length != 0)
						{
							dernier_id = System.Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
							fin_derniere = System.Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
						}
						else
						{
							dernier_id = premier_id;
						}
						if (premier_id > dernier_id)
						{
							dernier_id = premier_id;
						}
						Class_params.caisse_jour = dernier_id + 1;
						// Unlike mode "J", fin_caisse_jour here equals the end written to the
						// database: one day after the previous end, or 23:59 today.
						Class_params.fin_caisse_jour = ((!(fin_derniere == Class_params.date_null)) ? fin_derniere.AddDays(1.0) : System.DateTime.Today.AddDays(1.0).AddMinutes(-1.0));
						ClassBD bd_insert = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
						bd_insert.Cmd.CommandText = "insert into caisse  (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc) values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture, @cais_util_clot,@cais_soc)";
						bd_insert.AjouterParam("@cais_id", Class_params.caisse_jour);
						bd_insert.AjouterParam("@cais_fin", ((!(fin_derniere == Class_params.date_null)) ? fin_derniere.AddDays(1.0) : System.DateTime.Today.AddDays(1.0).AddMinutes(-1.0)));
						bd_insert.AjouterParam("@cais_arrete", System.DBNull.Value);
						bd_insert.AjouterParam("@cais_date_cloture", System.DBNull.Value);
						bd_insert.AjouterParam("@cais_util_clot", System.DBNull.Value);
						bd_insert.AjouterParam("@cais_soc", System.DBNull.Value);
						try
						{
							bd_insert.Cmd.Connection.Open();
							bd_insert.Cmd.ExecuteNonQuery();
						}
						catch (System.Exception ex)
						{
							BraleZo.RecupErreur.ClassErreur.Erreur("Problème ! Création nouvelle caisse annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
						}
						finally
						{
							bd_insert.Cmd.Connection.Close();
						}
					}
					else
					{
						// Same lookup as mode "J": highest open id, and end time from the first
						// open row in table order.
						Class_params.caisse_jour = System.Convert.ToInt32(gestion_comm1.caisse.Select("cais_arrete is null", "cais_id desc")[0]["cais_id"]);
						DateTime fin_caisse = System.Convert.ToDateTime(gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
						Class_params.fin_caisse_jour = fin_caisse;
						// In this mode a past end is never changed without the user's
						// confirmation, and the register is never stopped automatically.
						if (fin_caisse < System.DateTime.Today)
						{
							bool ventes_presentes = false;
							string message_ventes = "";
							venteTableAdapter.FillByheur(gestion_comm1.vente, Class_params.caisse_jour);
							if (gestion_comm1.vente.Rows.Count > 0)
							{
								ventes_presentes = true;
								// The earliest and latest v_date among the register's sales tell
								// the user which days are already recorded before they decide.
								message_ventes = "\nIl y a " + gestion_comm1.vente.Rows.Count.ToString()
									+ " ventes dans la caisse du jour allant du "
									+ gestion_comm1.vente.Select("v_date<=min(v_date)")[0]["v_date"].ToString()
									+ " au "
									+ gestion_comm1.vente.Select("v_date>=max(v_date)")[0]["v_date"].ToString()
									+ ".\nAssurez vous de ne pas devoir arréter cette caisse avant d'enregistrer de nouvelles ventes aujourd'hui...";
							}
							else
							{
								message_ventes = "\n\nIl n'y a aucune vente dans la caisse du jour. Vous pouvez donc changer la date de fin sans problème... ";
							}
							string message = "La fin de la caisse est prévue pour le " + fin_caisse.ToLongDateString()
								+ " à " + fin_caisse.ToShortTimeString()
								+ " H.\nOr Nous sommes le " + System.DateTime.Today.ToLongDateString()
								+ "." + message_ventes;
							// The flag lets the dialog present the case with sales differently
							// from the empty case.
							BraleZo.GestionCommerciale.caisse.outils.Form_message_caisse_non_cloturee form_message_caisse_non_cloturee = new BraleZo.GestionCommerciale.caisse.outils.Form_message_caisse_non_cloturee(message, ventes_presentes);
							// Only OK moves the end date; any other result leaves caisse_jour and
							// the past fin_caisse_jour as read above.
							if (form_message_caisse_non_cloturee.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								ClassBD bd_update = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
								bd_update.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_arrete is null";
								DateTime aujourdhui = System.DateTime.Today;
								aujourdhui = aujourdhui.AddHours(fin_caisse.Hour);
								// Same hour and minute as the old end, on today's date.
								DateTime nouvelle_fin = aujourdhui.AddMinutes(fin_caisse.Minute);
								Class_params.fin_caisse_jour = nouvelle_fin;
								bd_update.AjouterParam("@fin", nouvelle_fin);
								try
								{
									bd_update.Cmd.Connection.Open();
									bd_update.Cmd.ExecuteNonQuery();
									bd_update.Cmd.Connection.Close();
									caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
								}
								catch (System.Exception ex)
								{
									BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR ! Changement de date de fin de caisse annulé.\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
								}
								finally
								{
									bd_update.Cmd.Connection.Close();
								}
							}
						}
					}
					// The caption and the rights check are repeated here because this branch does
					// not reach the mode "J" block.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Caption = "CAISSE DU JOUR : " + Class_params.caisse_jour + " (" + Class_params.fin_caisse_jour.ToShortDateString() + ")";
					if (!(bool)Class_user.tab_droits["ua_caisse_non_clot"])
					{
						try
						{
							ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;
						}
						catch (System.Exception)
						{
							BraleZo.RecupErreur.ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse non clot introuvable", Class_societe._nom_courant + " " + Program.maj.ToString());
						}
					}
				}
			}
			catch (System.Exception ex4)
			{
				// Everything that escapes the inner handlers ends here, so the ribbon can be left
				// partly rebuilt.
				BraleZo.RecupErreur.ClassErreur.Erreur(ex4.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Reloads the unclosed registers and repeats the warning while their number is still the
		/// one recorded at the first load. Once a register is closed or a new one is created, the
		/// count differs and nothing is shown.
		/// </summary>
		private void VerifCaissesNonClot()
		{
			try
			{
				caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
				// nb_caisses_non_clot is not updated here, so the comparison is always against the
				// first count.
				if (gestion_comm1.caisse.Count == nb_caisses_non_clot)
				{
					AfficherMessageCaissesNonClot();
				}
			}
			catch (System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Shows the warning built from the stored count rather than a fresh query, and reports a
		/// failure to display it to the error log instead of throwing.
		/// </summary>
		private void AfficherMessageCaissesNonClot()
		{
			try
			{
				// One is subtracted from the stored count, so one of the rows loaded by
				// Fillnonclot is left out of the number displayed; with 7 rows stored, the message
				// says 6.
				System.Windows.Forms.MessageBox.Show("Il y a " + (nb_caisses_non_clot - 1) + " caisses non cloturées\n\nIl faut éviter cela et cloturer les caisses : \nCela ralenti le système de laisser trop de caisses non cloturées\ndes calculs plus importants sont faits pour les quantités de stocks,\nles prix de revient des articles peuvent être faussés,\nIl est plus difficile de controler les caisses si on laisse trop\nde temps passer car on n'a plus forcément les informations en tête\nCela peut poser problème en cas de controle fiscale également...", "TROP DE CAISSES NON CLOTUREES", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			catch (System.Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
	}
}
