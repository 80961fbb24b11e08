/*
 * Lists the payments and cash movements of a chosen period in a grid and lets the user print the
 * grid or export it to Excel. The list has two layouts: one row per operation, or one total per
 * payment mode. On load, Raz reads mode_reglement into dtmode, sets both dates to today and calls
 * Charger. The OK button and the Détail checkbox call Charger again. Charger rebuilds every row of
 * ultraDataSource1, which feeds ultraGrid, and filters by agency when Class_agence.ag_id is
 * positive. Imprimer and Excel work on what the grid shows, and both use the caption that Charger
 * sets as the title.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.habitat
{
	/// <summary>

	/// Description résumée de FormListeReglementDate.

	/// </summary>

	public class FormListeReglementDate : System.Windows.Forms.Form
	{
		/// <summary>

		/// Variable nécessaire au concepteur.

		/// </summary>

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
		private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
		private System.Windows.Forms.Panel periode_panel;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		/// <summary>
		/// Chooses the layout that Charger builds. Changing it reloads the grid at once.
		/// </summary>
		private System.Windows.Forms.CheckBox detail_checkBox1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		/// <summary>
		/// Unbound row store behind ultraGrid. Charger empties and refills it. Its columns are
		/// typed in InitializeComponent, so MONTANT takes decimals and the three date columns take
		/// DateTime.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		/// <summary>
		/// Read only in the detail layout. It has no change handler, so a new state takes effect at
		/// the next Charger call.
		/// </summary>
		private System.Windows.Forms.CheckBox date_compta_checkBox1;

		/// <summary>
		/// Copy of mode_reglement, filled once by Raz. Charger uses it to turn a movement's
		/// mc_mode_p into a mode id and label.
		/// </summary>
		private DataTable dtmode = new DataTable();

		public FormListeReglementDate()
		{
			//

			// Requis pour la prise en charge du Concepteur Windows Form

			//

			InitializeComponent();

			// Runs after InitializeComponent, so the controls it is given already exist.
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

		}



		/// <summary>
		/// Called once from the Load handler. It sets up the lookup table and the starting period,
		/// then shows the first list. A failure here is passed to ClassErreur.Erreur together with
		/// the company name and Program.maj.
		/// </summary>
		void Raz ()
		{
			try {
				ClassBD BD = new ClassBD (Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
				BD.Cmd.CommandText = "select * from mode_reglement";
				BD.DataAdapter.SelectCommand = BD.Cmd;
				// dtmode must be filled before Charger runs, because both layouts look up
				// mc_mode_p in it.
				BD.DataAdapter.Fill(dtmode);


				// The first list covers the current day only. Charger adds one day to the end
				// date, so the range runs from today 00:00 up to tomorrow 00:00.
				deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
				Charger();
			}
			catch(Exception ex) 
			{
				ClassErreur.Erreur (ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Clears ultraDataSource1 and refills it for the period in the two date editors. With
		/// Détail checked, it adds one row per payment line, then one row per cash movement, and
		/// shows the detail columns. Otherwise it shows only MODE and MONTANT, with one total per
		/// mode. Any exception goes to ClassErreur.Erreur, and rows added before it stay in the
		/// grid.
		/// </summary>
		void Charger()
		{
			// One ClassBD serves every query below. Parameters added once stay on its command
			// while CommandText is replaced.
			ClassBD BD = new ClassBD (Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
			DateTime deb;
			DateTime fin;
			DataTable dt;
			DataTable dtc;
			DataTable dtm;
			Hashtable ch;
			try 
			{
				// The caption is also the print header and the default Excel file name.
				this.Text = "Liste des règlements du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
				deb = deb_ultraDateTimeEditor2.DateTime.Date;
				fin = fin_ultraDateTimeEditor1.DateTime.Date;
				// The end bound is exclusive and one day later. For a period of the 5th to the
				// 7th, the queries use >= 5th 00:00 and < 8th 00:00, so the whole last day counts
				// whatever the time part of the stored dates.
				fin = fin.AddDays(1);
				BD.AjouterParam ("@deb",deb);
				BD.AjouterParam ("@fin",fin);
				// Clearing first is what allows Charger to be called again and again. Without it,
				// each call would append another copy of the rows.
				ultraDataSource1.Rows.Clear();


				if (detail_checkBox1.Checked == true)
				{
					dt = new DataTable();
					dtc = new DataTable();
					dtm = new DataTable();

					UltraGridColumn col_date_saisie_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Date saisie"];
					UltraGridColumn col_date_compta_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Date compta"];
					UltraGridColumn col_bon_de_commande_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Bon de commande"];
					UltraGridColumn col_libelle_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Libellé"];
					UltraGridColumn col_client_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Client"];
					UltraGridColumn col_agent_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Agent"];
					UltraGridColumn col_date_echeance_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Date échéance"];
					UltraGridColumn col_type_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Type"];

					// The detail layout shows all the per-operation columns, which the summary
					// layout hides.
					col_type_UltraGridColumn.Hidden = col_date_echeance_UltraGridColumn.Hidden = col_agent_UltraGridColumn.Hidden =
						col_client_UltraGridColumn.Hidden = col_libelle_UltraGridColumn.Hidden = col_bon_de_commande_UltraGridColumn.Hidden =
						col_date_compta_UltraGridColumn.Hidden = col_date_saisie_UltraGridColumn.Hidden = false;
					ultraGrid.DisplayLayout.Bands[0].Columns["Agence"].Hidden = false;


					// One row per accompte_client line of a reglement. Type is 'ACOMPTE' when a
					// facture_acompte row points at the line, otherwise 'REGLT'. The date
					// condition appended next becomes part of this join's ON clause.
					BD.Cmd.CommandText = " select mr_id,mr_libelle as MODE ,ac_montant as MONTANT, ac_date as date_compta , regl_date as date_saisie, regl_util,util_login as Agent , pers_nom+' '+pers_prenom  as Client,ac_bc as bon,cc_id   , ag_nom_courant as Agence  , case when fa_id is null then 'REGLT' else  'ACOMPTE' end as Type   from reglement join accompte_client on ac_id_reglement=regl_id_seq ";
					// The checkbox picks the date that bounds the period: ac_date when checked,
					// regl_date otherwise. The same choice sets the sort order further down.
					if (date_compta_checkBox1.Checked)
					{
						BD.Cmd.CommandText += " and ac_date>=@deb and ac_date<@fin ";
					}
					else
					{
						BD.Cmd.CommandText += " and regl_date>=@deb and regl_date<@fin ";
					}
					BD.Cmd.CommandText += " join mode_reglement on mr_id=ac_mode  join utilisateur on util_id=regl_util  join client_credit on ac_client=cc_id  join personne on pers_id=cc_pers  left join agence on ac_agence=ag_id  left join facture_acompte on fa_acompte_client=ac_id ";

					// With a positive agency id, only that agency's lines are kept. @agence is
					// added only in this case, and every later query that uses @agence sits behind
					// the same test.
					if (Class_agence.ag_id > 0) 
					{
						BD.Cmd.CommandText += " where ac_agence=@agence ";
						BD.AjouterParam ("@agence",Class_agence.ag_id);

						// When Class_user._niveau is above 2, payments whose regl_fac is a
						// facture_vente number with fv_type 'A' are left out. The else-if branch
						// opens its own 'where' for the same filter when there is no agency
						// clause.
						if (Class_user._niveau > 2)
						{
							BD.Cmd.CommandText += " and (regl_fac is null or ( regl_fac not in (select fv_fac_num from facture_vente where fv_type='A'))) ";
						}
					}
					else if (Class_user._niveau > 2)
					{
						BD.Cmd.CommandText += " where (regl_fac is null or ( regl_fac not in (select fv_fac_num from facture_vente where fv_type='A'))) ";
					}

					if (date_compta_checkBox1.Checked)
					{
						BD.Cmd.CommandText += " order by ac_date , ac_bc ";
					}
					else
					{
						BD.Cmd.CommandText += " order by regl_date,regl_ordre ";
					}

					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill (dt);

					// All cheque_encaiss rows whose ch_date is in the period. They serve only as
					// candidates for the due-date lookup below.
					BD.Cmd.CommandText = " select ch_id,ch_date,ch_client,ch_banque,ch_num_cheq,ch_facture,ch_ordre,ch_date_echeance,ch_montant  from cheque_encaiss where ch_date>=@deb and ch_date<@fin order by ch_date,ch_date_echeance";
					if (Class_agence.ag_id > 0) 
					{
						BD.Cmd.CommandText = " select ch_id,ch_date,ch_client,ch_banque,ch_num_cheq, ch_facture,ch_ordre,ch_date_echeance,ch_montant   from cheque_encaiss where ch_date>=@deb and ch_date<@fin "+" and ch_agence = @agence "+" order by ch_date,ch_date_echeance";
					}
					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill (dtc);
					// ch holds the ch_id of every cheque already matched. This stops two payment
					// lines with the same amount from getting the same cheque's due date.
					ch = new Hashtable();
					foreach (DataRow row in dt.Rows)
					{
						UltraDataRow newRow = ultraDataSource1.Rows.Add();
						newRow["mr_id"] = row["mr_id"];
						newRow["MODE"] = row["MODE"];
						newRow["MONTANT"] = row["MONTANT"];
						newRow["Date saisie"] = row["date_saisie"];
						newRow["Date compta"] = row["date_compta"];
						newRow["Bon de commande"] = row["bon"];
						// The label depends only on whether Type begins with ACOMPTE. Any other
						// value gives the payment label.
						if (row["Type"].ToString().ToUpper().StartsWith ("ACOMPTE"))
						{
							newRow["Libellé"] = "Acompte client";
						}
						else
						{
							newRow["Libellé"] = "Règlement client";
						}
						newRow["Client"] = row["Client"];
						newRow["Agent"] = row["Agent"];

						// cherche échéance
						if (Convert.ToInt32 (row["mr_id"]) == 2)
						{

							// Only lines with mr_id 2 look for a due date. The first try matches
							// on ch_facture equal to the bon value and on an equal amount. The
							// comma becomes a dot because DataTable.Select reads a dot as the
							// decimal separator: 150,50 becomes ch_montant=150.50.
							string filtre = "ch_facture=" + row["bon"].ToString() + " and ch_montant="+row["MONTANT"].ToString().Replace(",",".");
							// A blank bon, or no cheque matching it, sends the line to the
							// client-based fallback below.
							if(row["bon"].ToString().Trim().Length>0 && dtc.Select(filtre).Length>0)
							{

								// The first cheque not yet in ch is used. The break stops there,
								// so each line gets at most one due date.
								foreach (DataRow rowChq in dtc.Select(filtre))
								{

                                    string ch_id = rowChq["ch_id"].ToString();
									if(ch.ContainsKey(ch_id)==false)
									{
                                        ch.Add(ch_id, ch_id);
                                    	newRow["Date échéance"] = rowChq["ch_date_echeance"];
										break;
									}

								}

							}
							else
							{
								// Fallback: same client cc_id and same amount, with the cheque's
								// ch_date strictly within two seconds of the payment's entry time.
								// A payment saved at 10:15:30 accepts a cheque dated after
								// 10:15:28 and before 10:15:32.
								DateTime dateSaisieDeb = Convert.ToDateTime (row["date_saisie"]).AddSeconds(-2);
								DateTime dateSaisieFin = Convert.ToDateTime (row["date_saisie"]).AddSeconds(2);
								filtre = "ch_client=" + row["cc_id"].ToString() + " and ch_montant="+row["MONTANT"].ToString().Replace(",",".");
								if(dtc.Select(filtre).Length>0)
								{
									foreach (DataRow rowChq in dtc.Select(filtre))
									{

										string ch_id = rowChq["ch_id"].ToString();
										if(ch.ContainsKey(ch_id)==false)
										{
											DateTime ch_date = Convert.ToDateTime(rowChq["ch_date"]);
											if(ch_date>dateSaisieDeb && ch_date<dateSaisieFin)
											{
												ch.Add(ch_id, ch_id);
												newRow["Date échéance"] = rowChq["ch_date_echeance"];
												break;
											}
										}
									}
								}
							}


						}
						// FIN cherche échéance


						newRow["Agence"] = row["Agence"];
						newRow["Type"] = row["Type"];

					}
					// Cash movements of the period that carry one of the listed mc_code values.
					// Client, person and agency are left-joined, so movements without them still
					// appear with empty cells. This query is always bounded by mc_date_mvt,
					// whatever date_compta_checkBox1 says.
					BD.Cmd.CommandText = " select mc_mode_p,mc_code,mc_libelle,mc_montant as MONTANT  , ag_nom_courant as Agence , util_login as Agent , mc_date_mvt  , pers_nom+' '+pers_prenom as Client  from mvt_caisse "+
						" join utilisateur on mc_util=util_id "+
						" left join client_credit on mc_client=cc_id left join personne on cc_pers=pers_id "+
						" left join agence on ag_id=mc_agence "+
						" where mc_date_mvt>=@deb and mc_date_mvt<@fin "+
						" and (mc_code='E' or mc_code='B'  or mc_code='A'  or mc_code='F'  or mc_code='P'   or mc_code='J'  or mc_code='X'  or mc_code='W'  or mc_code='I' or mc_code='T') "+
						" ";
					// The @agence parameter was already added above under the same condition.
					if (Class_agence.ag_id > 0)
					{
						BD.Cmd.CommandText += "  and mc_agence =@agence ";
					}
					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill (dtm);
					foreach (DataRow row in dtm.Rows)
					{
						UltraDataRow newRow = ultraDataSource1.Rows.Add();
						int val_int = 0;
						// mc_mode_p is looked up in dtmode only when it parses as an integer,
						// because the Select filter compares it as a number. A value such as 'X'
						// leaves MODE empty here.
						if (Int32.TryParse(row["mc_mode_p"].ToString().Trim(), out val_int) && dtmode.Select("mr_id=" + row["mc_mode_p"] ).Length>0)
						{
							newRow["MODE"] = dtmode.Select("mr_id=" + row["mc_mode_p"] ) [0]["mr_libelle"];
						}
						
						// A movement has a single date, so it fills both date columns.
						newRow["Date saisie"] = row["mc_date_mvt"];
						newRow["Date compta"] = row["mc_date_mvt"];
						newRow["Libellé"] = row["mc_libelle"];
						newRow["Client"] = row["Client"];
						newRow["Agent"] = row["Agent"];
						newRow["Agence"] = row["Agence"];
						// montant starts at 0 and gets the amount with a sign chosen by mc_code. A
						// and F are shown negative, and the other handled codes positive. For
						// example, an F movement of 300 shows as -300.
						decimal montant = 0;
						if (row["mc_code"].ToString().Trim() == "E")
						{
							newRow["Type"] = "Encaissement client credit";
							montant = Convert.ToDecimal(row["MONTANT"]);
							
						}
						else if (row["mc_code"].ToString().Trim() == "B") 
					{

						newRow["Type"] = "Remb ou repr cheq impayé";
						montant = Convert.ToDecimal (row["MONTANT"]);
							
					}
					else if (row["mc_code"].ToString().Trim() == "A")
						{
							
							newRow["Type"] = "Avance salarie espece";
							montant = -Convert.ToDecimal(row["MONTANT"]);
						}
						else if (row["mc_code"].ToString().Trim() == "F")
						{
                            
							newRow["Type"] = "Reglement fournisseur";
							montant = -Convert.ToDecimal(row["MONTANT"]);
						}
						else if (row["mc_code"].ToString().Trim() == "J")
						{
							newRow["Type"] = "Entrée Sortie crediteur debiteur divers";
							montant = Convert.ToDecimal(row["MONTANT"]);
						}
						else if (row["mc_code"].ToString().Trim() == "P")
						{
							newRow["Type"] = "Apport ou prelevement gerant";
							montant = Convert.ToDecimal(row["MONTANT"]);
						}
						else if (row["mc_code"].ToString().Trim() == "W")
						{
							newRow["Type"] = "Echange chèque portefeuille";
							montant = Convert.ToDecimal(row["MONTANT"]);
						}
						else if (row["mc_code"].ToString () == "T" && row["mc_mode_p"].ToString() == "X")
						{
							newRow["Type"] = "Sortie cheque portefeuille";
							newRow["MODE"] = "Chèques portefeuilles";
							montant = Convert.ToDecimal(row["MONTANT"]);
						}
						else
						{
							// Any other code, including T with a mode other than 'X', shows a
							// message naming mc_mode_p. The row stays in the grid with MONTANT 0.
							MessageBox.Show ("Mode de règlement code : " + row["mc_mode_p"] + " inconnu !");
						}
						newRow["MONTANT"] = montant;

					}
				}
				else
				{
					DataTable dtr;
					DataTable dtco;
					DataTable dtmvt;

					UltraGridColumn col_date_saisie_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Date saisie"];
					UltraGridColumn col_date_compta_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Date compta"];
					UltraGridColumn col_bon_de_commande_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Bon de commande"];
					UltraGridColumn col_libelle_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Libellé"];
					UltraGridColumn col_client_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Client"];
					UltraGridColumn col_agent_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Agent"];
					UltraGridColumn col_date_echeance_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Date échéance"];
					UltraGridColumn col_type_UltraGridColumn = ultraGrid.DisplayLayout.Bands[0].Columns["Type"];

					// The summary layout hides the detail columns, leaving MODE and MONTANT. mr_id
					// is already hidden by the designer.
					col_type_UltraGridColumn.Hidden = col_date_echeance_UltraGridColumn.Hidden = col_agent_UltraGridColumn.Hidden =
						col_client_UltraGridColumn.Hidden = col_libelle_UltraGridColumn.Hidden = col_bon_de_commande_UltraGridColumn.Hidden =
						col_date_compta_UltraGridColumn.Hidden = col_date_saisie_UltraGridColumn.Hidden = true;
					ultraGrid.DisplayLayout.Bands[0].Columns["Agence"].Hidden = true;


					dtr = new DataTable();
					dtco = new DataTable();
					dtmvt = new DataTable();
					// reglements
					BD.Cmd.CommandText = " select mr_id, mr_libelle as MODE ,sum(ac_montant) as MONTANT  from reglement join accompte_client on ac_id_reglement=regl_id_seq  and regl_date>=@deb and regl_date<@fin  join mode_reglement on mr_id=ac_mode  join utilisateur on util_id=regl_util " ;
					// This text is appended before the agency test, so it ends up in the ON clause
					// of the utilisateur join rather than in a WHERE.
					if (Class_user._niveau > 2)
					{
						BD.Cmd.CommandText += " and (regl_fac is null or ( regl_fac not in (select fv_fac_num from facture_vente where fv_type='A'))) ";
					}
					if (Class_agence.ag_id > 0) 
					{
						BD.Cmd.CommandText += " where ac_agence=@agence ";
						BD.AjouterParam ("@agence",Class_agence.ag_id);

					}
					BD.Cmd.CommandText += " group by mr_id,mr_libelle order by mr_libelle ";
					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill (dtr);
					// One total for the period's cheque_encaiss rows. When no cheque exists, SUM
					// still returns one row, with MONTANT DBNull, and the length test at the
					// mode-2 step treats that as absent.
					BD.Cmd.CommandText = " select sum(ch_montant) as MONTANT from cheque_encaiss where ch_date>=@deb and ch_date<@fin" ;

					if (Class_agence.ag_id > 0)
					{
						BD.Cmd.CommandText += " and ch_agence=@agence" ;
					}
					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill (dtco);
					// Movement totals grouped by mc_code and mc_mode_p, so each code and mode pair
					// gives one row.
					BD.Cmd.CommandText = " select mc_mode_p,mc_code,sum(mc_montant) as MONTANT from mvt_caisse "+
						" where mc_date_mvt>=@deb and mc_date_mvt<@fin" ;
					if (Class_agence.ag_id > 0)
					{
						BD.Cmd.CommandText += " and mc_agence=@agence" ;
					}
					BD.Cmd.CommandText += " and (mc_code='E' or mc_code='B'  or mc_code='A'  or mc_code='F'  or mc_code='P'   or mc_code='J'  or mc_code='X'  or mc_code='W'  or mc_code='I' or mc_code='T') "+
						" group by mc_code,mc_mode_p ";
					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill (dtmvt);
					// htmode holds, as trimmed text, each mode id that already has a grid row. The
					// movement loop uses it to skip those modes.
					Hashtable htmode = new Hashtable();
					// With neither payments nor movements, the grid stays empty after the clear
					// above.
					if (dtr.Rows.Count > 0 || dtmvt.Rows.Count > 0)
					{
						foreach (DataRow row in dtr.Rows)
						{

							UltraDataRow newRow = ultraDataSource1.Rows.Add();
							newRow["mr_id"] = row["mr_id"];
							newRow["MODE"] = row["MODE"];
							newRow["MONTANT"] = row["MONTANT"];
							// Hashtable.Add throws on a repeated key. The GROUP BY on mr_id keeps
							// the ids distinct here.
							htmode.Add (row["mr_id"].ToString().Trim(),row["mr_id"].ToString().Trim());

							// Movements of the same mode are merged into this mode's total. E, B,
							// W, J and P add; A and F subtract; other codes leave the total
							// unchanged. For example, payments of 1000 plus an E of 200 and an F
							// of 150 give 1050.
							if (dtmvt.Select("mc_mode_p='" + newRow["mr_id"].ToString () + "'").Length > 0)
							{

								decimal m_montant = Convert.ToDecimal (newRow["MONTANT"]);
								foreach (DataRow rowMvt in dtmvt.Select("mc_mode_p='" + newRow["mr_id"].ToString () + "'"))
								{

									if (rowMvt["mc_code"].ToString().Trim() == "E")
									{
										m_montant += Convert.ToDecimal (rowMvt["MONTANT"]);
									}
									else if (rowMvt["mc_code"].ToString().Trim() == "B") 
									{

										m_montant += Convert.ToDecimal (rowMvt["MONTANT"]);
									}
									else if (rowMvt["mc_code"].ToString().Trim() == "W")
									{
										m_montant += Convert.ToDecimal (rowMvt["MONTANT"]);
									}
									else if (rowMvt["mc_code"].ToString().Trim() == "A")
									{
										
										m_montant -= Convert.ToDecimal (rowMvt["MONTANT"]);
									}
									else if (rowMvt["mc_code"].ToString().Trim() == "F")
									{
										
										m_montant -= Convert.ToDecimal (rowMvt["MONTANT"]);
									}
									else if (rowMvt["mc_code"].ToString().Trim() == "J")
									{
										m_montant += Convert.ToDecimal (rowMvt["MONTANT"]);
									}
									else if (rowMvt["mc_code"].ToString().Trim() == "P")
									{
										m_montant += Convert.ToDecimal (rowMvt["MONTANT"]);
									}
								}
								newRow["MONTANT"] = m_montant;

							}

							// For mode 2, when the cheque total is not empty, two rows follow: the
							// cheque_encaiss total, and the mode total minus it. A mode total of
							// 5000 with 1800 in cheques gives rows of 1800 and 3200.
							if (newRow["mr_id"].ToString() == "2" && dtco.Rows.Count >0 && dtco.Rows[0]["MONTANT"].ToString().Trim().Length>0)
							{
								UltraDataRow newRow2 = ultraDataSource1.Rows.Add();
								newRow2["mr_id"] = 2;
								newRow2["MODE"] = "DONT CHEQUES PORTEFEUILLE";
								newRow2["MONTANT"] = dtco.Rows[0]["MONTANT"];
								decimal m_diff = Convert.ToDecimal (newRow["MONTANT"]) - Convert.ToDecimal (newRow2["MONTANT"]) ;
								UltraDataRow newRow3 = ultraDataSource1.Rows.Add();
								newRow3["mr_id"] = 2;
								newRow3["MODE"] = "DONT CHEQUES A VERSER";
								newRow3["MONTANT"] = m_diff;

							}
						}
						// Cash movements whose mode has no payment row get a row of their own,
						// named from dtmode.
						foreach (DataRow rowMvt in dtmvt.Rows)
						{
							// Several movement rows can share one mode. Adding the mode to htmode
							// at the first of them makes the others skip, because the inner loop
							// has already summed every row of that mode.
							if(!htmode.ContainsKey(rowMvt["mc_mode_p"].ToString().Trim()))
							{
								int val_int = 0;
								if (Int32.TryParse(rowMvt["mc_mode_p"].ToString().Trim(), out val_int) && dtmode.Select("mr_id=" + rowMvt["mc_mode_p"].ToString().Trim() ).Length>0)
								{
									UltraDataRow newRow = ultraDataSource1.Rows.Add();
									// The mode's id and label come from dtmode, so MODE matches
									// the label the payment rows use.
									newRow["mr_id"] = dtmode.Select("mr_id=" + rowMvt["mc_mode_p"].ToString().Trim() ) [0]["mr_id"];
									newRow["MODE"] = dtmode.Select("mr_id=" + rowMvt["mc_mode_p"].ToString().Trim() ) [0]["mr_libelle"];
									htmode.Add (rowMvt["mc_mode_p"].ToString().Trim(),rowMvt["mc_mode_p"].ToString().Trim());
									decimal montant = 0;
									foreach (DataRow rowMvt2 in dtmvt.Select("mc_mode_p='" + newRow["mr_id"].ToString () + "'"))
									{

										if (rowMvt2["mc_code"].ToString().Trim() == "E")
										{
											montant += Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
										else if (rowMvt2["mc_code"].ToString().Trim() == "B") 
										{

											montant += Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
										else if (rowMvt2["mc_code"].ToString().Trim() == "W")
										{
											montant += Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
										else if (rowMvt2["mc_code"].ToString().Trim() == "A")
										{
											
											montant -= Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
										else if (rowMvt2["mc_code"].ToString().Trim() == "F")
										{
											
											montant -= Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
										else if (rowMvt2["mc_code"].ToString().Trim() == "J")
										{
											montant += Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
										else if (rowMvt2["mc_code"].ToString().Trim() == "P")
										{
											montant += Convert.ToDecimal (rowMvt2["MONTANT"]);
										}
									}
									newRow["MONTANT"] = montant;
								}
								else if (rowMvt["mc_code"].ToString () == "T" && rowMvt["mc_mode_p"].ToString() == "X")
								{
									UltraDataRow newRow = ultraDataSource1.Rows.Add();
									newRow["MODE"] = "Sorties chèques portefeuilles";
									newRow["MONTANT"] = Convert.ToDecimal(rowMvt["MONTANT"]);
								}
								else
								{
									// Shown once for each unhandled code and mode pair. No row is
									// added for it.
									MessageBox.Show ("Mode de règlement code : " + rowMvt["mc_mode_p"] + " inconnu !");
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur (ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Prints ultraGrid as it is shown, with its current column and filter state. The print
		/// dialog comes first, and cancelling it prints nothing.
		/// </summary>
		void Imprimer()
		{
			try
			{
				ultraGridPrintDocument1.Grid = ultraGrid;

				int m = 40;
				// PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on each
				// side.
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
				ultraGridPrintDocument1.DocumentName = this.Text;

				ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

				// The leading line breaks push the side texts down two lines. The right side gets
				// today's date, the left side the company names.
				ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " +DateTime.Today.ToShortDateString();
				ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

				printDialog1.Document = ultraGridPrintDocument1;
				if (printDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraGridPrintDocument1.Print();
				}
			}
			catch (Exception ex)
			{	
				ClassErreur.Erreur (ex.ToString (),Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}


		/// <summary>
		/// Exports the grid as shown to an .xlsx file that the user picks. A cancelled dialog
		/// writes nothing.
		/// </summary>
		void Excel ()
		{
			try
			{

				// The caption holds short dates, which can contain '/'. That character cannot
				// appear in a Windows file name, so it becomes '_'.
				saveFileDialog1.FileName = this.Text.Replace ("/","_") + ".xlsx";

				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Cells are written as values instead of formulas from ultraCalcManager1.
					ultraGridExcelExporter1.ExportFormulas = false;
					ultraGridExcelExporter1.Export(ultraGrid,saveFileDialog1.FileName);
				}

			}
			catch (Exception ex)
			{
				ClassErreur.Erreur (ex.ToString(),Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Opens the column display dialog on ultraGrid and waits until it closes.
		/// </summary>
		void Colonnes()
		{
			try
			{
				BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes fev = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes (this.ultraGrid);
				fev.ShowDialog();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur (ex.ToString (),Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Ctrl+P prints and Ctrl+X exports, matching the toolbar captions. Other keys are ignored.
		/// </summary>
		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode == Keys.P)
					{	
						Imprimer();
					}
					else if (e.KeyCode == Keys.X)
					{
						Excel();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur (ex.ToString (),Class_societe._nom_courant 
					+ " " + Program.maj.ToString());
			}
		}

		private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Imprimer();		
		}

		private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Excel ();		
		}

		/// <summary>
		/// Shared by both date editors. Enter moves focus on as Tab would, so a date can be typed
		/// and confirmed from the keyboard.
		/// </summary>
		private void deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					SendKeys.Send ("{TAB}");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur (ex.ToString (),Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Selecting all on entry lets a typed date replace the old one. Any failure here is
		/// ignored.
		/// </summary>
		private void deb_ultraDateTimeEditor2_Enter(object sender, System.EventArgs e)
		{
			try
			{
				((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)(sender)).SelectAll();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reloads with the dates and checkboxes as they are now.
		/// </summary>
		private void ok_date_ultraButton1_Click(object sender, System.EventArgs e)
		{
			Charger ();
		}

		/// <summary>
		/// Raz runs here, once the form's controls are ready.
		/// </summary>
		private void FormListeReglementDate_Load(object sender, System.EventArgs e)
		{
			Raz ();
		}

		/// <summary>
		/// A change in either direction reloads, so the column layout always matches the checkbox.
		/// </summary>
		private void detail_checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			Charger ();
		}

		private void ok_date_ultraButton1_ChangeUICues(object sender, System.Windows.Forms.UICuesEventArgs e)
		{

		}

		/// <summary>

		/// Nettoyage des ressources utilisées.

		/// </summary>

		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases components, which owns the calc manager, data source,
			// print document and exporter.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>

		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas

		/// le contenu de cette méthode avec l'éditeur de code.

		/// </summary>

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeReglementDate));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTANT");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date saisie");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date compta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bon de commande");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libellé");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agent");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date échéance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agence");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Telecollecte", 0);
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTANT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date saisie");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date compta");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Bon de commande");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libellé");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Agent");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mr_id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date échéance");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Agence");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.date_compta_checkBox1 = new System.Windows.Forms.CheckBox();
			this.detail_checkBox1 = new System.Windows.Forms.CheckBox();
			this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.periode_panel = new System.Windows.Forms.Panel();
			this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			this.periode_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(800, 25);
			this.toolStrip1.TabIndex = 61;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// impr_toolStripButton1
			// 
			this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
			this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.impr_toolStripButton1.Name = "impr_toolStripButton1";
			this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
			this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
			this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
			// 
			// excel_toolStripButton1
			// 
			this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
			this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.excel_toolStripButton1.Name = "excel_toolStripButton1";
			this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
			this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
			this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.Color.White;
			appearance1.BorderColor2 = System.Drawing.Color.White;
			this.ultraGroupBox5.ContentAreaAppearance = appearance1;
			this.ultraGroupBox5.Controls.Add(this.date_compta_checkBox1);
			this.ultraGroupBox5.Controls.Add(this.detail_checkBox1);
			this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
			this.ultraGroupBox5.Controls.Add(this.periode_panel);
			this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance2.BorderColor = System.Drawing.Color.White;
			appearance2.BorderColor2 = System.Drawing.Color.White;
			appearance2.FontData.BoldAsString = "True";
			this.ultraGroupBox5.HeaderAppearance = appearance2;
			this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
			this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
			this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.Size = new System.Drawing.Size(800, 114);
			this.ultraGroupBox5.TabIndex = 62;
			this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
			this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// date_compta_checkBox1
			// 
			this.date_compta_checkBox1.AutoSize = true;
			this.date_compta_checkBox1.BackColor = System.Drawing.Color.Transparent;
			this.date_compta_checkBox1.Location = new System.Drawing.Point(152, 84);
			this.date_compta_checkBox1.Name = "date_compta_checkBox1";
			this.date_compta_checkBox1.Size = new System.Drawing.Size(193, 24);
			this.date_compta_checkBox1.TabIndex = 7;
			this.date_compta_checkBox1.Text = "Basé sur date compta";
			this.date_compta_checkBox1.UseVisualStyleBackColor = false;
			// 
			// detail_checkBox1
			// 
			this.detail_checkBox1.AutoSize = true;
			this.detail_checkBox1.BackColor = System.Drawing.Color.Transparent;
			this.detail_checkBox1.Location = new System.Drawing.Point(21, 84);
			this.detail_checkBox1.Name = "detail_checkBox1";
			this.detail_checkBox1.Size = new System.Drawing.Size(72, 24);
			this.detail_checkBox1.TabIndex = 6;
			this.detail_checkBox1.Text = "Détail";
			this.detail_checkBox1.UseVisualStyleBackColor = false;
			this.detail_checkBox1.CheckedChanged += new System.EventHandler(this.detail_checkBox1_CheckedChanged);
			// 
			// ok_date_ultraButton1
			// 
			this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
			this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
			this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
			this.ok_date_ultraButton1.TabIndex = 5;
			this.ok_date_ultraButton1.Text = "OK";
			this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
			this.ok_date_ultraButton1.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.ok_date_ultraButton1_ChangeUICues);
			// 
			// periode_panel
			// 
			this.periode_panel.BackColor = System.Drawing.Color.Transparent;
			this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
			this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
			this.periode_panel.Controls.Add(this.ultraLabel2);
			this.periode_panel.Controls.Add(this.ultraLabel3);
			this.periode_panel.Location = new System.Drawing.Point(21, 42);
			this.periode_panel.Name = "periode_panel";
			this.periode_panel.Size = new System.Drawing.Size(427, 36);
			this.periode_panel.TabIndex = 0;
			// 
			// fin_ultraDateTimeEditor1
			// 
			this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
			this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
			this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
			this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
			this.fin_ultraDateTimeEditor1.TabIndex = 4;
			this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
			this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
			this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
			// 
			// deb_ultraDateTimeEditor2
			// 
			this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
			this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
			this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
			this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
			this.deb_ultraDateTimeEditor2.TabIndex = 3;
			this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
			this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
			this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
			this.ultraLabel2.TabIndex = 1;
			this.ultraLabel2.Text = "au";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
			this.ultraLabel3.TabIndex = 0;
			this.ultraLabel3.Text = "Période du :";
			// 
			// ultraGroupBox2
			// 
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.Color.White;
			this.ultraGroupBox2.ContentAreaAppearance = appearance5;
			this.ultraGroupBox2.Controls.Add(this.ultraGrid);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 139);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(800, 311);
			this.ultraGroupBox2.TabIndex = 63;
			// 
			// ultraGrid
			// 
			this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGrid.CalcManager = this.ultraCalcManager1;
			this.ultraGrid.DataSource = this.ultraDataSource1;
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.BackColor2 = System.Drawing.Color.Transparent;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.Color.White;
			appearance6.BorderColor2 = System.Drawing.Color.White;
			appearance6.BorderColor3DBase = System.Drawing.Color.White;
			this.ultraGrid.DisplayLayout.Appearance = appearance6;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.VisiblePosition = 2;
			ultraGridColumn1.Width = 219;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance17.TextHAlignAsString = "Right";
			ultraGridColumn2.CellAppearance = appearance17;
			ultraGridColumn2.Header.VisiblePosition = 3;
			ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn39.Header.VisiblePosition = 4;
			ultraGridColumn39.Width = 102;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 120;
			ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn40.Header.VisiblePosition = 6;
			ultraGridColumn40.Width = 162;
			ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn41.Header.VisiblePosition = 7;
			ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn42.Header.VisiblePosition = 8;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn43.Header.VisiblePosition = 9;
			ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn44.Header.VisiblePosition = 10;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn47.Header.VisiblePosition = 11;
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn49.Header.VisiblePosition = 0;
			ultraGridColumn49.Width = 243;
			ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn50.Header.VisiblePosition = 1;
			ultraGridColumn50.Width = 122;
			ultraGridColumn57.Header.VisiblePosition = 12;
			ultraGridColumn57.Width = 173;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn39,
            ultraGridColumn5,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn47,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn57});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
			this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
			appearance19.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
			this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance20.ForeColor = System.Drawing.Color.White;
			appearance20.TextHAlignAsString = "Left";
			appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance21;
			appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance22;
			this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance23.BackColor = System.Drawing.Color.Orange;
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
			appearance23.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance23;
			this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGrid.Location = new System.Drawing.Point(6, 8);
			this.ultraGrid.Name = "ultraGrid";
			this.ultraGrid.Size = new System.Drawing.Size(788, 295);
			this.ultraGrid.TabIndex = 49;
			// 
			// ultraCalcManager1
			// 
			this.ultraCalcManager1.ContainingControl = this;
			// 
			// ultraDataSource1
			// 
			ultraDataColumn2.DataType = typeof(decimal);
			ultraDataColumn39.DataType = typeof(System.DateTime);
			ultraDataColumn5.DataType = typeof(System.DateTime);
			ultraDataColumn40.DataType = typeof(int);
			ultraDataColumn47.DataType = typeof(System.DateTime);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn39,
            ultraDataColumn5,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn47,
            ultraDataColumn49,
            ultraDataColumn50});
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// FormListeReglementDate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.ultraGroupBox5);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormListeReglementDate";
			this.Text = "FormListeReglementDate";
			this.Load += new System.EventHandler(this.FormListeReglementDate_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			this.ultraGroupBox5.PerformLayout();
			this.periode_panel.ResumeLayout(false);
			this.periode_panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
