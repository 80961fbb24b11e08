/*
 * Writes one month of payroll elements for each employee in dataGridView1 into pelement.dbf, using
 * the ODBC command the caller supplies. Each row whose Nuag value is below 1000 first gets one
 * insert for every leave or absence period held in its combo cells. It then gets one insert for
 * every visible hour cell, with a rubric number, label and rate chosen by the cell's column; these
 * hour inserts run only when Class_var._sql is false. The night and rest columns may be hidden at
 * the start by Main_form settings, which keeps their cells out of the hour pass, and they are
 * shown again once everything succeeds. Any exception stops the whole run and is sent to
 * Main_form.Envoyer_erreur along with the last command text.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using BraleZo.BD;

// ReSharper disable LocalizableElement

namespace BraleZo.PlanningGestatioSql
{
	public partial class Form_heures_par_employe : Form
	{
		/// <summary>
		/// Every insert replaces cmd.CommandText and calls ExecuteNonQuery, so cmd must already be
		/// bound to an open connection. After the call, cmd keeps the last statement and the four
		/// parameters added below.
		/// </summary>
		private void insere_elements(ref OdbcCommand cmd)
		{
			try
			{
				// These working values are shared by every section and are reassigned before each
				// insert. A section that leaves one untouched inherits the value set by the
				// section before it.
				var nrub = 0;
				decimal taux = 0;
				var lib = "";
				decimal nbh = 0;

				//  Lecture des congés payés, hs et autres présences sur le mois
				//  Filtre sur les dates qui correpondent aux débuts et fin de mois
				//  default si pas de filtre
				var dat1 = Convert.ToDateTime("01/01/2070");
				DateTime dat2 = default(DateTime);
				// Four date parameters are added to the caller's command: @dp and @fp get the
				// month bounds, and @dat1 and @dat2 start as DBNull. The insert texts below carry
				// their values inline rather than through placeholders.
				cmd.Parameters.Add(new OdbcParameter("@dp", OdbcType.Date));
				cmd.Parameters.Add(new OdbcParameter("@fp", OdbcType.Date));
				cmd.Parameters.Add(new OdbcParameter("@dat1", OdbcType.Date));
				cmd.Parameters.Add(new OdbcParameter("@dat2", OdbcType.Date));
				cmd.Parameters["@dp"].Value = date;
				// The last day of the month is found by adding one month and then removing one
				// day. When date is the first of February in a non-leap year, this gives 28
				// February. If date falls on the 15th, it gives the 14th of the next month.
				cmd.Parameters["@fp"].Value = date.AddMonths(1).AddDays(-1);
				cmd.Parameters["@dat1"].Value = System.DBNull.Value;
				cmd.Parameters["@dat2"].Value = System.DBNull.Value;
				var repo_dimanche = false;
				// Hiding these columns keeps their cells out of the hour pass, because that pass
				// only handles visible columns.
				if (Main_form.recup == "N") Column_repos.Visible = false;
				if (Main_form.maj_nuit != "O") Column_nuit.Visible = false;

				// Each row is one employee. The Nuag cell identifies the employee in every insert
				// built from that row.
				foreach (DataGridViewRow ligne in dataGridView1.Rows) // ######################
				{
					// A null Nuag converts to 0, so that row is processed. A non-numeric value, or
					// one outside the Int16 range, throws and ends the whole run through the outer
					// catch.
					if (Convert.ToInt16(ligne.Cells[Column_nuag.Index].Value) < 1000)
					{
						// -------------------------- Congé payés en écart ---------------------------
						if (((DataGridViewComboBoxCell) ligne.Cells[Column_dcp_combo.Index]).Items.Count > 0)
						{
							// Every period section follows the same pattern. The start, end and
							// hours combos of one kind are parallel lists read at the same index,
							// and each index produces one insert. If the end or hours combo has
							// fewer items than the start combo, indexing throws and the run stops.
							nrub = 300;
							taux = 0;
							lib = "CONGES PAYES";
							// il se peut qu'il y ai plusieurs périodes de congé
							for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dcp_combo.Index]).Items.Count; i++)
							{
								// Convert.ToDateTime and Convert.ToDecimal parse the item text
								// with the current culture. With a French culture, an hours item
								// written as "7,5" reads as 7.5.
								dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dcp_combo.Index]).Items[i].ToString());
								dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fcp_combo.Index]).Items[i].ToString());
								nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbcp_combo.Index]).Items[i].ToString());
								// Dp and Fp are written as OLE Automation day counts. Nuag is
								// inserted as the raw cell value and Lib is quoted. The comma in
								// nbh is swapped for a dot so the statement reads it as a number,
								// turning 7,5 into 7.5. Montant receives taux, which is 0 here,
								// and fix receives a single space.
								cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
												  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
												  + "," + taux + ",' ')";
								cmd.ExecuteNonQuery();
							}
						}

					// -----------------------repos  ❤S'il est récupéré en écart❤
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_drc.Index]).Items.Count > 0)
					{
						// Recovery periods taken apart use rubric 304. The hour pass also uses 304
						// for the rest column when Main_form.recup is not "P".
						nrub = 304;
						taux = 0;
						lib = "RECUP H. DIMANCHE";

						// il se peut qu'il y ai plusieurs périodes de repo
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_drc.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_drc.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_frc.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbrc.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// ----------------------- Absences Injustifiees
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dai_combo.Index]).Items.Count > 0)
					{
						// Unjustified absences use rubric 401. Authorized absences below use 400,
						// as do the sick leave and NP paternity sections further down, and those
						// rows differ only by Lib.
						nrub = 401;
						taux = 0;
						lib = "Absence injustifiee";

						// il se peut qu'il y ai plusieurs périodes d'absence
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dai_combo.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dai_combo.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fai_combo.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbai_combo.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// ----------------------- Absences Autorisées
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_daa_combo.Index]).Items.Count > 0)
					{
						nrub = 400;
						taux = 0;
						lib = "Absence autorisee";

						// il se peut qu'il y ai plusieurs périodes d'absence
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_daa_combo.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_daa_combo.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_faa_combo.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbaa_combo.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Congé maternité ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxcm.Index]).Items.Count > 0)
					{
						// Maternity periods use rubric 402.
						nrub = 402;
						taux = 0;
						lib = "CONGES DE MATERNITE";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxcm.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxcm.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxcm.Index]).Items[i].ToString());
							// The combo value is scaled by 151.67 and divided by 26. For 10, that
							// is 1516.7 / 26, or about 58.3346. The full decimal precision is
							// printed into the statement.
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxcm.Index]).Items[i].ToString()) * 151.67m / 26;
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Mariage ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxm.Index]).Items.Count > 0)
					{
						// Rubric 301 is shared by marriage and by every family-event section down
						// to child communion, so in the table only Lib tells those rows apart.
						nrub = 301;
						taux = 0;
						lib = "MARIAGE";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxm.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxm.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxm.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxm.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- DIF ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxd.Index]).Items.Count > 0)
					{
						// The DIF periods use rubric 302 and store their hours unscaled.
						nrub = 302;
						taux = 0;
						lib = "DIF";

						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxd.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxd.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxd.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxd.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Congé paternite ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxcp.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "CONGE DE PATERNITE";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxcp.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxcp.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxcp.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxcp.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Mariage enfant ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxme.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "MARIAGE ENFANT";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxme.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxme.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxme.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxme.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- DC conj enf ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxdc.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "DC CONJOINT OU ENFANT";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxdc.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxdc.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxdc.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxdc.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- DC pere mere ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxdp.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "DC PERE OU MERE";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxdp.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxdp.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxdp.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxdp.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- DC beaux parents ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxdb.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "DC BEAUX PARENTS";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxdb.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxdb.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxdb.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxdb.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- DC frere fille bof ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxdf.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "DC FRERE,BOF,GD PARENTS";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxdf.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxdf.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxdf.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxdf.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Communion enfant ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxce.Index]).Items.Count > 0)
					{
						nrub = 301;
						taux = 0;
						lib = "COMMUNION ENFANT";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxce.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxce.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxce.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxce.Index]).Items[i].ToString());
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Congé maladie ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxma.Index]).Items.Count > 0)
					{
						// Sick leave uses rubric 400 and the same scaling as maternity: 5 becomes
						// 758.35 / 26, or about 29.1673.
						nrub = 400;
						taux = 0;
						lib = "CONGE DE MALADIE";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxma.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxma.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxma.Index]).Items[i].ToString());
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxma.Index]).Items[i].ToString()) * 151.67m / 26;
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Congé paternité  np ---------------------------
					if (((DataGridViewComboBoxCell) ligne.Cells[Column_dxnp.Index]).Items.Count > 0)
					{
						nrub = 400;
						taux = 0;
						lib = "CONGE PATERNITE NP";
						// il se peut qu'il y ai plusieurs périodes de congé
						for (var i = 0; i < ((DataGridViewComboBoxCell) ligne.Cells[Column_dxnp.Index]).Items.Count; i++)
						{
							dat1 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_dxnp.Index]).Items[i].ToString());
							dat2 = Convert.ToDateTime(((DataGridViewComboBoxCell) ligne.Cells[Column_fxnp.Index]).Items[i].ToString());
							// Unlike the two scaled sections above, this one divides by 31. For 5,
							// that is 758.35 / 31, or about 24.4629.
							nbh = Convert.ToDecimal(((DataGridViewComboBoxCell) ligne.Cells[Column_nbxnp.Index]).Items[i].ToString()) * 151.67m / 31;
							cmd.CommandText = "insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
											  + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
											  + "," + taux + ",' ')";
							cmd.ExecuteNonQuery();
						}
					}

					// -------------------------- Cumul des heures ---------------------------
					// boucler sur chaque cellule pour isoler la ligne d'addition. c'est egalement la ligne total
					// chaque celle est cumulé. mais il ne faut pas prendre en compte la col 1 - emplacement et le total
					foreach (DataGridViewCell c in ligne.Cells)
						// j'ajoute la condition que montant est contenu dans le ligne sinon si il est vide alors je passe a la celule
						// necessaire car other change sur liste des employés ne trigger pas quand le programme y charge la ligne
						if (c.Value != null)
							if (c.OwningColumn != Column_nuag)
								if (c.OwningColumn != Column_emp)
									if (c.OwningColumn != Column_nb_h)
										if (c.OwningColumn.Visible)
										{
											// Numeric tags convert directly, and a null tag gives
											// 0. A TimeSpan tag is not IConvertible, so Convert
											// throws InvalidCastException and the hours are then
											// taken from TotalHours, which turns 7h30 into 7.5.
											// Other failures are reported and the cell continues
											// with the current nbh.
											try
											{
												nbh = Convert.ToDecimal(c.Tag);
											}
											catch (InvalidCastException)
											{
												var len = (TimeSpan) c.Tag;
												nbh = Convert.ToDecimal(len.TotalHours);
											}
											catch (Exception Ex)
											{
												Main_form.Envoyer_erreur(Ex.ToString());
											}

											// This is reset for every cell, so only a rest cell in
											// recovery mode takes the insert that carries Dat1 and
											// Dat2.
											repo_dimanche = false;

											if (c.OwningColumn == Column_dimaprem)
											{
												// For the Sunday rubrics, taux comes from Main_form
												// and is appended to the label. Both go into the
												// row, taux as Montant.
												nrub = 112;
												lib = "Major. Dimanche AM " + Main_form.dimaprem;
												taux = (decimal) Main_form.dimaprem;
											}
											else if (c.OwningColumn == Column_dimat)
											{
												nrub = 116;
												lib = "Major. Dimanche matin " + Main_form.dimat;
												taux = (decimal) Main_form.dimat;
											}
											else if (c.OwningColumn == Column_hsup25)
											{
												// Overtime uses rubric 125 or 150, chosen by the
												// column alone, with a Montant of 0.
												nrub = 125;
												taux = 0;
												lib = "Heures sup 25%";
											}
											else if (c.OwningColumn == Column_hsup50)
											{
												nrub = 150;
												taux = 0;
												lib = "Heures sup 50%";
											}
											else if (c.OwningColumn == Column_h_comp)
											{
												// The rubric depends on whether the payroll month is
												// before a fixed cutoff date: 105 before it, 107
												// from it onward.
												if (date < Convert.ToDateTime("01/01/2014"))
												{
													nrub = 105;
													taux = 0;
													lib = "Heures complementaires 0%";
												}
												else
												{
													nrub = 107;
													taux = 0;
													lib = "Heures complementaires 10%";
												}
											}
											else if (c.OwningColumn == Column_j_feries)
											{
												// Public holidays share rubric 116 with the
												// Sunday-morning and night cells and differ only by
												// Lib and by a fixed rate of 100.
												nrub = 116;
												taux = 100;
												lib = "Majoration j ferie 100%";
											}
											else if (c.OwningColumn == Column_nuit)
											{
												// This branch is reached only when
												// Main_form.maj_nuit is "O", since otherwise the
												// column was hidden at the start.
												nrub = 116;
												taux = (decimal) Main_form.taux_majo_nuit;
												lib = "Majoration nuit " + taux + "%";
											}
											else if (c.OwningColumn == Column_repos)
											{
												// Because the column is hidden when recup is "N",
												// this branch runs only for other values. "P" writes
												// a payment under rubric 520. Any other value writes
												// rubric 304 and dates the recovery over the whole
												// month.
												nrub = Main_form.recup == "P" ? 520 : 304;
												taux = 0;
												if (Main_form.recup == "P") lib = "Paiement repos compens";
												else
												{
													lib = "Récup. Heures dimanche";
													repo_dimanche = true;
													dat1 = date;
													dat2 = date.AddMonths(1).AddDays(-1);
												}
											}
											else
											{
												if (c.OwningColumn.Visible)
												{
													// The listed columns are expected and are skipped
													// silently. Any other column that reaches here has
													// its name shown in a message box.
													if (c.OwningColumn == Column_cp || c.OwningColumn == Column_AA || c.OwningColumn == Column_AI ||
															c.OwningColumn == retard_Column1 || c.OwningColumn == Column_hnorm)
													{
														// c'est soit le numéro d'employé, nom et prénom, le total, les congés payés,
														// les absences injustifiees, les absences autorisées qui sont des colonnes non traitées. on ne les traite pas
													}
													else MessageBox.Show(@"form heure par employe ...prevenir bralezo : " + c.OwningColumn.Name);
													// This skips the insert, so a column without a
													// rubric mapping writes nothing.
													continue;
												}
												else if (!c.OwningColumn.Visible)
												{
													// column non visible == mais je post pour debuguage
													//there is two hidden columns cloture et total. these are not treated. if i find something here it means that there is an error
													MessageBox.Show(@"form heure par employe ...prevenir bralezo : " + c.OwningColumn.Name);
													continue;
												}
											}

											//#######################################

											if (!Class_var._sql)
											{
												// Ordinary rubrics are inserted without Dat1 and
												// Dat2. Here taux also gets its comma turned into a
												// dot, because rates from Main_form can be
												// fractional.
												if (!repo_dimanche)
												{
													cmd.CommandText = @"insert into pelement.dbf (Dp,Fp,Nuag,Rub,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," // j'ajoute un mois puis j'enleve 1 jour pour avoir le bon dernier jour
																														 + ligne.Cells[Column_nuag.Index].Value + "," + nrub + ",'"
																														 + lib + "'," + nbh.ToString().Replace(",", ".") + "," + taux.ToString().Replace(",", ".") + ",' ')";
												}
												else
												{
													// This is the recovery-mode rest cell. Its row
													// carries the month bounds set in that branch as
													// Dat1 and Dat2, and its Montant is taux, which is
													// 0.
													cmd.CommandText = @"insert into pelement.dbf (Dp,Fp,Nuag,Rub,Dat1,Dat2,Lib,nbh,Montant,fix) values(" + date.ToOADate() + "," + date.AddMonths(1).AddDays(-1).ToOADate() + "," + ligne.Cells[Column_nuag.Index].Value + ","
																														 + nrub + "," + dat1.ToOADate() + "," + dat2.ToOADate() + ",'" + lib + "'," + nbh.ToString().Replace(",", ".")
																														 + "," + taux + ",' ')";
												}


												cmd.ExecuteNonQuery();
											}
										} // fin boucle des cellule
					}
				}

				// These lines are reached only when no exception occurs. After a failure, the two
				// columns stay hidden.
				Column_repos.Visible = true;
				Column_nuit.Visible = true;
				MessageBox.Show(
						@"Mise à jour des éléments terminée avec succès!!" + "\n " +
						@"Pour les voir apparaitre dans les éléments il se peut qu'il faille annuler la paye puis faire mise a jour des éléments.");
			}
			catch (Exception ex)
			{
				// The report includes the statement that was last built. Inserts executed before
				// the failure are not undone by this method.
				Main_form.Envoyer_erreur(cmd.CommandText + ".... " + ex);
			}
		}
	}
}
