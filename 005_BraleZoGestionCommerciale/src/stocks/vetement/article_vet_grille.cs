/*
 * Shows one article as a colour-by-size quantity grid, with linked price fields next to it.
 * Loading reads the article, its VAT rate and its colour/size combinations, then builds the grid
 * columns and rows. Entering quantities updates row, column and grand totals, and the amounts are
 * recomputed from the unit TTC price. Editing any price field recomputes the others. A shared
 * `_calcul_auto` flag stops the `ValueChanged` events raised by those updates from starting a
 * second recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace BraleZo.GestionCommerciale.stocks.vetement
{
	/// <summary>
	/// Grid layout: column 0 is the colour caption and the last column is TOTAL, with one column
	/// per size between them. Each colour gets a row and the last row is TOTAL; every index check
	/// in this class depends on that layout.
	/// </summary>
	public class article_vet_grille : UserControl
	{
		public int _art_id;

		/// <summary>
		/// Sum of the row TOTAL cells of all colour rows; every amount calculation multiplies by
		/// it.
		/// </summary>
		public int qte_tot;

		public decimal tva;

		public decimal ht;

		public decimal puttc;

		public decimal puht;

		/// <summary>
		/// Unit cost excluding tax, read from `art_pruht`; the margin is `ht - qte_tot * pumpht`.
		/// </summary>
		public decimal pumpht;

		/// <summary>
		/// VAT rate as a percentage, e.g. 20 for 20 %, so every conversion divides by `1 +
		/// to_tva/100`.
		/// </summary>
		public decimal to_tva;

		/// <summary>
		/// Set only in `charger_prop`, when the VAT label contains "NP" in any case.
		/// </summary>
		public bool _np;

		private Color coul_tot = Color.LightBlue;

		/// <summary>
		/// True while a recalculation writes into the price editors; each `modif_*` method returns
		/// without doing anything while it is set.
		/// </summary>
		private bool _calcul_auto;

		/// <summary>
		/// Search box that gets the focus back when the user reaches the bottom-right TOTAL cell.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _rech_text;

		private IContainer components;

		public Infragistics.Win.Misc.UltraGroupBox art_ultraGroupBox;

		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private Infragistics.Win.Misc.UltraLabel ultraLabel8;

		private Infragistics.Win.Misc.UltraLabel ultraLabel7;

		private Infragistics.Win.Misc.UltraLabel ultraLabel6;

		public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

		private Infragistics.Win.Misc.UltraButton fermer_button;

		public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pu_ultraMaskedEdit1;

		public Infragistics.Win.Misc.UltraLabel qte_ultraLabel;

		public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ht_ultraMaskedEdit2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ttc_ultraMaskedEdit1;

		public Infragistics.Win.Misc.UltraLabel tva_ultraLabel1;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit marge_ultraMaskedEdit1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit puht_ultraMaskedEdit1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		public article_vet_grille()
		{
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
		}

		/// <summary>
		/// The only constructor that loads data; the parameterless one leaves the grid with just
		/// its colour column.
		/// </summary>
		public article_vet_grille(int art_id, ref Infragistics.Win.UltraWinEditors.UltraTextEditor rech_text)
		{
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
			_art_id = art_id;
			_rech_text = rech_text;
			charger_prop();
		}

		/// <summary>
		/// Builds the whole grid in a fixed order: size columns first, then the TOTAL column, then
		/// colour rows, then the TOTAL row, then cell marking. Any failure, such as an unknown
		/// article id making `Rows[0]` throw, is logged and the remaining steps are skipped.
		/// </summary>
		private void charger_prop()
		{
			BD.ClassBD bD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
				bD.Cmd.CommandText = "select * from article join famille on art_famille=fam_id join tva on art_tva=tva_id where art_id=@art ";
				// The `@art` parameter stays on the shared command, so the three later queries
				// reuse it without adding it again.
				bD.AjouterParam("@art", _art_id);
				DataTable dataTable = new DataTable();
				bD.DataAdapter.SelectCommand = bD.Cmd;
				bD.DataAdapter.Fill(dataTable);
				// Title becomes "label (Id=5 ; ref fourn=X )" when a supplier reference exists,
				// otherwise "label (Id=5 )".
				art_ultraGroupBox.Text = dataTable.Rows[0]["art_libelle"].ToString() + " (Id=" + dataTable.Rows[0]["art_id"].ToString();
				if (dataTable.Rows[0]["art_ref_fourn"].ToString().Trim() != "")
				{
					art_ultraGroupBox.Text = art_ultraGroupBox.Text + " ; ref fourn=" + dataTable.Rows[0]["art_ref_fourn"].ToString() + " )";
				}
				else
				{
					art_ultraGroupBox.Text += " )";
				}
				pu_ultraMaskedEdit1.Value = dataTable.Rows[0]["art_puvttc"];
				puttc = Convert.ToDecimal(dataTable.Rows[0]["art_puvttc"]);
				pumpht = Convert.ToDecimal(dataTable.Rows[0]["art_pruht"]);
				to_tva = Convert.ToDecimal(dataTable.Rows[0]["tva_taux"]);
				// Derives the unit price excluding tax from the TTC price, e.g. 12.00 at 20 %
				// gives 12 / 1.2 = 10.00; rounding is to 2 decimals, away from zero.
				puht = Math.Round(puttc / (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
				puht_ultraMaskedEdit1.Value = puht;
				if (dataTable.Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
				{
					_np = true;
				}
				bD.Cmd.CommandText = " select * from couleur where coul_id in  (select pv_couleur from prop_vetement where pv_art=@art)  order by coul_id asc";
				bD.DataAdapter.SelectCommand = bD.Cmd;
				DataTable dataTable2 = new DataTable();
				bD.DataAdapter.Fill(dataTable2);
				bD.Cmd.CommandText = " select * from taille where taille_id in (select pv_taille from prop_vetement where pv_art=@art)  order by taille_ordre asc ,taille_id asc ";
				bD.DataAdapter.SelectCommand = bD.Cmd;
				DataTable dataTable3 = new DataTable();
				bD.DataAdapter.Fill(dataTable3);
				// Each size becomes an integer column whose key is the size id; the order comes
				// from `taille_ordre`, then id. That key is later used directly in the
				// `DataTable.Select` filter.
				foreach (DataRow row in dataTable3.Rows)
				{
					ultraGrid1.DisplayLayout.Bands[0].Columns.Add(row["taille_id"].ToString(), row["taille_libelle"].ToString());
					ultraGrid1.DisplayLayout.Bands[0].Columns[row["taille_id"].ToString()].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns[row["taille_id"].ToString()].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					ultraGrid1.DisplayLayout.Bands[0].Columns[row["taille_id"].ToString()].DataType = typeof(int);
				}
				ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				// Added after all size columns so that it is always the last column.
				ultraGrid1.DisplayLayout.Bands[0].Columns.Add("TOTAL", "TOTAL");
				ultraGrid1.DisplayLayout.Bands[0].Columns["TOTAL"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				ultraGrid1.DisplayLayout.Bands[0].Columns["TOTAL"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
				ultraGrid1.DisplayLayout.Bands[0].Columns["TOTAL"].CellAppearance.BackColor = coul_tot;
				foreach (DataRow row2 in dataTable2.Rows)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow = ultraGrid1.DisplayLayout.Bands[0].AddNew();
					ultraGridRow.Cells["coul"].Value = row2["coul_libelle"];
					ultraGridRow.Cells["coul"].Tag = row2["coul_id"];
				}
				// Added after all colour rows so that it is always the last row.
				Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow2 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
				ultraGridRow2.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				ultraGridRow2.Cells["coul"].Value = "TOTAL";
				ultraGridRow2.Appearance.BackColor = coul_tot;
				bD.Cmd.CommandText = "select * from prop_vetement where pv_art=@art";
				bD.DataAdapter.SelectCommand = bD.Cmd;
				DataTable dataTable4 = new DataTable();
				bD.DataAdapter.Fill(dataTable4);
				// Marks each colour/size cell: a cell whose combination exists in `prop_vetement`
				// keeps its `pv_ref` in `Tag`. Any other cell is grayed and locked, so tabbing
				// skips it.
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row3 in ultraGrid1.Rows)
				{
					if (row3.Index >= ultraGrid1.Rows.Count - 1)
					{
						continue;
					}
					foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns)
					{
						if (column.Index <= 0 || column.Index >= ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1)
						{
							continue;
						}
						// Filter text looks like "pv_couleur=3 and pv_taille=7", built from the
						// colour id kept in the `coul` cell's `Tag` and the size column key.
						if (dataTable4.Select("pv_couleur=" + row3.Cells["coul"].Tag?.ToString() + " and pv_taille=" + column.Key).Length != 0)
						{
							row3.Cells[column.Key].Tag = dataTable4.Select("pv_couleur=" + row3.Cells["coul"].Tag?.ToString() + " and pv_taille=" + column.Key)[0]["pv_ref"];
							continue;
						}
						row3.Cells[column.Key].Appearance.BackColor = Color.Gray;
						row3.Cells[column.Key].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
					}
				}
				// Grows the control to fit every row plus the header at 27 px each. For example,
				// with `Top` 38 and 8 colours (9 rows) the height is 38 + 10·27 + 4 = 312, which
				// exceeds 256; the control never shrinks.
				if (ultraGrid1.Top + (ultraGrid1.Rows.Count + 1) * 27 + 4 > base.Height)
				{
					base.Height = ultraGrid1.Top + (ultraGrid1.Rows.Count + 1) * 27 + 4;
				}
				// Users whose level is above 3 do not see the margin.
				if (Utilisateur.Class_user._niveau > 3)
				{
					marge_ultraMaskedEdit1.Visible = false;
					ultraLabel2.Visible = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Driven by the PU TTC editor: the quantity and unit TTC price give the total TTC, and HT
		/// and VAT come from it. For example, qty 5 at 12.00 with 20 % gives TTC 60.00, HT 50.00,
		/// VAT 10.00.
		/// </summary>
		private void modif_puttc()
		{
			try
			{
				if (!_calcul_auto && pu_ultraMaskedEdit1.Value != null && pu_ultraMaskedEdit1.Value != DBNull.Value)
				{
					_calcul_auto = true;
					puttc = Convert.ToDecimal(pu_ultraMaskedEdit1.Value);
					puht = Math.Round(puttc / (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
					puht_ultraMaskedEdit1.Value = puht;
					decimal num2 = (decimal)qte_tot * puttc;
					ttc_ultraMaskedEdit1.Value = num2;
					ht = Math.Round(num2 / (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
					// VAT is taken as the difference, so HT + VAT always equals the TTC shown,
					// whatever the rounding.
					tva = num2 - ht;
					ht_ultraMaskedEdit2.Value = ht;
					tva_ultraLabel1.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
					decimal num3 = ht - (decimal)qte_tot * pumpht;
					marge_ultraMaskedEdit1.Value = num3;
					_calcul_auto = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
				// The flag is reset here too; otherwise one failure would freeze every later
				// recalculation.
				_calcul_auto = false;
			}
		}

		/// <summary>
		/// Driven by the PU HT editor; this path rounds VAT separately. For example, 9.48 × 3 =
		/// 28.44 HT, 5.5 % gives VAT 1.56, TTC 30.00 and PU TTC 30.00/3 = 10.00.
		/// </summary>
		private void modif_puht()
		{
			try
			{
				if (!_calcul_auto && puht_ultraMaskedEdit1.Value != null && puht_ultraMaskedEdit1.Value != DBNull.Value)
				{
					_calcul_auto = true;
					puht = Convert.ToDecimal(puht_ultraMaskedEdit1.Value);
					ht = Math.Round(puht * (decimal)qte_tot, 2, MidpointRounding.AwayFromZero);
					ht_ultraMaskedEdit2.Value = ht;
					tva = Math.Round(ht * to_tva / 100m, 2, MidpointRounding.AwayFromZero);
					tva_ultraLabel1.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
					decimal num2 = ht + tva;
					ttc_ultraMaskedEdit1.Value = num2;
					// With no quantity the unit TTC price is left as it was, which avoids a
					// division by zero.
					if (qte_tot != 0)
					{
						puttc = Math.Round(num2 / (decimal)qte_tot, 2, MidpointRounding.AwayFromZero);
						pu_ultraMaskedEdit1.Value = puttc;
					}
					decimal num3 = ht - (decimal)qte_tot * pumpht;
					marge_ultraMaskedEdit1.Value = num3;
					_calcul_auto = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
				_calcul_auto = false;
			}
		}

		/// <summary>
		/// Driven by the total TTC editor. A null value counts as 0, but `DBNull` skips the whole
		/// recalculation.
		/// </summary>
		private void modif_ttc()
		{
			try
			{
				if (!_calcul_auto && ttc_ultraMaskedEdit1.Value != DBNull.Value)
				{
					_calcul_auto = true;
					decimal result = default(decimal);
					if (ttc_ultraMaskedEdit1.Value != null)
					{
						result = Convert.ToDecimal(ttc_ultraMaskedEdit1.Value);
					}
					// With zero quantity `puttc` keeps its old value, and `puht` below is still
					// derived from that old value.
					if (qte_tot != 0)
					{
						puttc = Math.Round(result / (decimal)qte_tot, 2, MidpointRounding.AwayFromZero);
						pu_ultraMaskedEdit1.Value = puttc;
					}
					ht = Math.Round(result / (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
					tva = result - ht;
					ht_ultraMaskedEdit2.Value = ht;
					puht = Math.Round(puttc / (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
					puht_ultraMaskedEdit1.Value = puht;
					tva_ultraLabel1.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
					decimal num = ht - (decimal)qte_tot * pumpht;
					marge_ultraMaskedEdit1.Value = num;
					_calcul_auto = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
				_calcul_auto = false;
			}
		}

		/// <summary>
		/// Driven by the total HT editor. TTC is HT × (1 + rate) rounded, VAT is the difference,
		/// and unit prices are split by quantity only when the quantity is non-zero.
		/// </summary>
		private void modif_ht()
		{
			try
			{
				if (!_calcul_auto && ht_ultraMaskedEdit2.Value != null && ht_ultraMaskedEdit2.Value != DBNull.Value)
				{
					_calcul_auto = true;
					ht = Convert.ToDecimal(ht_ultraMaskedEdit2.Value);
					decimal num2 = Math.Round(ht * (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
					ttc_ultraMaskedEdit1.Value = num2;
					tva = num2 - ht;
					tva_ultraLabel1.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
					if (qte_tot != 0)
					{
						puttc = Math.Round(num2 / (decimal)qte_tot, 2, MidpointRounding.AwayFromZero);
						puht = Math.Round(ht / (decimal)qte_tot, 2, MidpointRounding.AwayFromZero);
						puht_ultraMaskedEdit1.Value = puht;
						pu_ultraMaskedEdit1.Value = puttc;
					}
					decimal num3 = ht - (decimal)qte_tot * pumpht;
					marge_ultraMaskedEdit1.Value = num3;
					_calcul_auto = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
				_calcul_auto = false;
			}
		}

		/// <summary>
		/// Closing disposes the control itself, which also removes it from its parent.
		/// </summary>
		private void fermer_button_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		private void pu_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
		{
			modif_puttc();
		}

		private void ht_ultraMaskedEdit2_ValueChanged(object sender, EventArgs e)
		{
			modif_ht();
		}

		private void ttc_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
		{
			modif_ttc();
		}

		private void pu_ultraMaskedEdit1_Validated(object sender, EventArgs e)
		{
		}

		private void puht_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
		{
			modif_puht();
		}

		private void puht_ultraMaskedEdit1_Validated(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Checks the user control's `Visible`, not the group box's. When shown, it puts the cursor
		/// in the first size cell of the first colour row; with no colours the index throws and the
		/// error is logged.
		/// </summary>
		private void art_ultraGroupBox_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				if (Visible)
				{
					ultraGrid1.Focus();
					ultraGrid1.ActiveCell = ultraGrid1.Rows[0].Cells[1];
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Runs on every committed cell edit. Edits to column 0, the TOTAL column or the TOTAL row
		/// return at once. Because of that, the writes below into TOTAL cells re-enter this handler
		/// only to stop at the first check.
		/// </summary>
		private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			try
			{
				try
				{
					if (e.Cell.Column.Index <= 0 || e.Cell.Column.Index >= ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1 || e.Cell.Row.Index >= ultraGrid1.Rows.Count - 1)
					{
						return;
					}
					// Column total: sums the edited size over all colour rows, skipping empty
					// cells, and writes it into the TOTAL row.
					int num5 = 0;
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
					{
						if (row.Index < ultraGrid1.Rows.Count - 1 && row.Cells[e.Cell.Column.Key].Value != DBNull.Value)
						{
							num5 += Convert.ToInt32(row.Cells[e.Cell.Column.Key].Value);
						}
					}
					ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[e.Cell.Column.Key].Value = num5;
					// Row total: sums every size cell of the edited colour row into that row's
					// TOTAL cell.
					int num7 = 0;
					foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns)
					{
						if (column.Index > 0 && column.Index < ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1 && ultraGrid1.Rows[e.Cell.Row.Index].Cells[column.Key].Value != DBNull.Value)
						{
							num7 += Convert.ToInt32(ultraGrid1.Rows[e.Cell.Row.Index].Cells[column.Key].Value);
						}
					}
					ultraGrid1.Rows[e.Cell.Row.Index].Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Value = num7;
					// Grand quantity: sums the row totals, excluding the TOTAL row itself. For
					// example, rows totalling 2 and 3 give `qte_tot` 5, shown in the label and in
					// the bottom-right cell.
					qte_tot = 0;
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row2 in ultraGrid1.Rows)
					{
						if (row2.Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Value != DBNull.Value && row2.Index < ultraGrid1.Rows.Count - 1)
						{
							qte_tot += Convert.ToInt32(row2.Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Value);
						}
					}
					ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1].Value = qte_tot;
					qte_ultraLabel.Text = qte_tot.ToString();
					// The unit TTC price is kept and the totals are rebuilt from it; the flag
					// stops the editor writes below from starting `modif_ttc` or `modif_ht`.
					_calcul_auto = true;
					decimal num8 = (decimal)qte_tot * Convert.ToDecimal(pu_ultraMaskedEdit1.Value);
					ttc_ultraMaskedEdit1.Value = num8;
					ht = Math.Round(num8 / (1m + to_tva / 100m), 2, MidpointRounding.AwayFromZero);
					tva = num8 - ht;
					ht_ultraMaskedEdit2.Value = ht;
					tva_ultraLabel1.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
					decimal num9 = ht - (decimal)qte_tot * pumpht;
					marge_ultraMaskedEdit1.Value = num9;
					_calcul_auto = false;
				}
				catch (Exception)
				{
					// Resets the flag without logging, so a failed recalculation leaves the other
					// price values as they were.
					_calcul_auto = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Enter first commits the pending edit, which fires `AfterCellUpdate` and
					// updates the totals, then moves on as Tab would.
					ultraGrid1.UpdateData();
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Every activated cell is either opened for editing at once or skipped with a Tab, so
		/// locked cells such as grayed combinations and totals are passed over.
		/// </summary>
		private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
		{
			try
			{
				if (ultraGrid1.ActiveCell.CanEnterEditMode)
				{
					ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
				}
				else if (ultraGrid1.ActiveCell.Row.Index == ultraGrid1.Rows.Count - 1 && ultraGrid1.ActiveCell.Column.Index == ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1)
				{
					// Reaching the bottom-right grand total ends input in the grid: the search box
					// is cleared and gets the focus.
					_rech_text.Text = "";
					_rech_text.Focus();
				}
				else
				{
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Disposes the designer container that owns the data source.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: price editors and labels on the left, the grid on the right bound to a
		/// data source with only the `coul` column, and all event handlers wired.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(article_vet_grille));
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coul");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			art_ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			marge_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			ht_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			ttc_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			tva_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			pu_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			qte_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			fermer_button = new Infragistics.Win.Misc.UltraButton();
			ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
			ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			puht_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)art_ultraGroupBox).BeginInit();
			art_ultraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ultraGrid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)ultraDataSource1).BeginInit();
			SuspendLayout();
			art_ultraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance.BackColor = System.Drawing.Color.White;
			appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance.BorderColor = System.Drawing.Color.White;
			appearance.BorderColor2 = System.Drawing.Color.White;
			art_ultraGroupBox.ContentAreaAppearance = appearance;
			art_ultraGroupBox.Controls.Add(puht_ultraMaskedEdit1);
			art_ultraGroupBox.Controls.Add(ultraLabel3);
			art_ultraGroupBox.Controls.Add(marge_ultraMaskedEdit1);
			art_ultraGroupBox.Controls.Add(ultraLabel2);
			art_ultraGroupBox.Controls.Add(ht_ultraMaskedEdit2);
			art_ultraGroupBox.Controls.Add(ultraLabel1);
			art_ultraGroupBox.Controls.Add(ttc_ultraMaskedEdit1);
			art_ultraGroupBox.Controls.Add(tva_ultraLabel1);
			art_ultraGroupBox.Controls.Add(pu_ultraMaskedEdit1);
			art_ultraGroupBox.Controls.Add(qte_ultraLabel);
			art_ultraGroupBox.Controls.Add(fermer_button);
			art_ultraGroupBox.Controls.Add(ultraLabel4);
			art_ultraGroupBox.Controls.Add(ultraGrid1);
			art_ultraGroupBox.Controls.Add(ultraLabel8);
			art_ultraGroupBox.Controls.Add(ultraLabel7);
			art_ultraGroupBox.Controls.Add(ultraLabel6);
			art_ultraGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			art_ultraGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBumpGlass;
			appearance2.BorderColor = System.Drawing.Color.White;
			appearance2.BorderColor2 = System.Drawing.Color.White;
			appearance2.FontData.BoldAsString = "True";
			art_ultraGroupBox.HeaderAppearance = appearance2;
			art_ultraGroupBox.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			art_ultraGroupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Inside;
			art_ultraGroupBox.Location = new System.Drawing.Point(0, 0);
			art_ultraGroupBox.Name = "art_ultraGroupBox";
			art_ultraGroupBox.Size = new System.Drawing.Size(805, 256);
			art_ultraGroupBox.TabIndex = 8;
			art_ultraGroupBox.Text = "ARTICLE";
			art_ultraGroupBox.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			art_ultraGroupBox.VisibleChanged += new System.EventHandler(art_ultraGroupBox_VisibleChanged);
			appearance3.TextHAlignAsString = "Right";
			marge_ultraMaskedEdit1.Appearance = appearance3;
			marge_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			marge_ultraMaskedEdit1.Enabled = false;
			marge_ultraMaskedEdit1.InputMask = "{double:8.2}";
			marge_ultraMaskedEdit1.Location = new System.Drawing.Point(104, 220);
			marge_ultraMaskedEdit1.Name = "marge_ultraMaskedEdit1";
			marge_ultraMaskedEdit1.Size = new System.Drawing.Size(111, 27);
			marge_ultraMaskedEdit1.TabIndex = 68;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			ultraLabel2.Appearance = appearance4;
			ultraLabel2.Location = new System.Drawing.Point(13, 224);
			ultraLabel2.Name = "ultraLabel2";
			ultraLabel2.Size = new System.Drawing.Size(70, 23);
			ultraLabel2.TabIndex = 67;
			ultraLabel2.Text = "Marge :";
			appearance5.TextHAlignAsString = "Right";
			ht_ultraMaskedEdit2.Appearance = appearance5;
			ht_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			ht_ultraMaskedEdit2.InputMask = "{double:8.2}";
			ht_ultraMaskedEdit2.Location = new System.Drawing.Point(104, 133);
			ht_ultraMaskedEdit2.Name = "ht_ultraMaskedEdit2";
			ht_ultraMaskedEdit2.Size = new System.Drawing.Size(111, 27);
			ht_ultraMaskedEdit2.TabIndex = 66;
			ht_ultraMaskedEdit2.ValueChanged += new System.EventHandler(ht_ultraMaskedEdit2_ValueChanged);
			appearance6.BackColor = System.Drawing.Color.Transparent;
			ultraLabel1.Appearance = appearance6;
			ultraLabel1.Location = new System.Drawing.Point(15, 137);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new System.Drawing.Size(85, 23);
			ultraLabel1.TabIndex = 65;
			ultraLabel1.Text = "Mt. HT :";
			appearance7.TextHAlignAsString = "Right";
			ttc_ultraMaskedEdit1.Appearance = appearance7;
			ttc_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			ttc_ultraMaskedEdit1.InputMask = "{double:8.2}";
			ttc_ultraMaskedEdit1.Location = new System.Drawing.Point(104, 191);
			ttc_ultraMaskedEdit1.Name = "ttc_ultraMaskedEdit1";
			ttc_ultraMaskedEdit1.Size = new System.Drawing.Size(111, 27);
			ttc_ultraMaskedEdit1.TabIndex = 64;
			ttc_ultraMaskedEdit1.ValueChanged += new System.EventHandler(ttc_ultraMaskedEdit1_ValueChanged);
			appearance8.BackColor = System.Drawing.Color.Transparent;
			tva_ultraLabel1.Appearance = appearance8;
			tva_ultraLabel1.Location = new System.Drawing.Point(104, 166);
			tva_ultraLabel1.Name = "tva_ultraLabel1";
			tva_ultraLabel1.Size = new System.Drawing.Size(63, 23);
			tva_ultraLabel1.TabIndex = 63;
			tva_ultraLabel1.Text = "0,00";
			appearance9.TextHAlignAsString = "Right";
			pu_ultraMaskedEdit1.Appearance = appearance9;
			pu_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			pu_ultraMaskedEdit1.InputMask = "{double:5.2}";
			pu_ultraMaskedEdit1.Location = new System.Drawing.Point(104, 73);
			pu_ultraMaskedEdit1.Name = "pu_ultraMaskedEdit1";
			pu_ultraMaskedEdit1.Size = new System.Drawing.Size(85, 27);
			pu_ultraMaskedEdit1.TabIndex = 62;
			pu_ultraMaskedEdit1.Validated += new System.EventHandler(pu_ultraMaskedEdit1_Validated);
			pu_ultraMaskedEdit1.ValueChanged += new System.EventHandler(pu_ultraMaskedEdit1_ValueChanged);
			appearance10.BackColor = System.Drawing.Color.Transparent;
			qte_ultraLabel.Appearance = appearance10;
			qte_ultraLabel.Location = new System.Drawing.Point(104, 48);
			qte_ultraLabel.Name = "qte_ultraLabel";
			qte_ultraLabel.Size = new System.Drawing.Size(63, 23);
			qte_ultraLabel.TabIndex = 61;
			qte_ultraLabel.Text = "0,00";
			fermer_button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance11.Image = resources.GetObject("appearance3.Image");
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			fermer_button.Appearance = appearance11;
			fermer_button.Location = new System.Drawing.Point(774, 0);
			fermer_button.Name = "fermer_button";
			fermer_button.Size = new System.Drawing.Size(25, 25);
			fermer_button.TabIndex = 60;
			fermer_button.Click += new System.EventHandler(fermer_button_Click);
			appearance12.BackColor = System.Drawing.Color.Transparent;
			ultraLabel4.Appearance = appearance12;
			ultraLabel4.Location = new System.Drawing.Point(15, 166);
			ultraLabel4.Name = "ultraLabel4";
			ultraLabel4.Size = new System.Drawing.Size(63, 23);
			ultraLabel4.TabIndex = 59;
			ultraLabel4.Text = "TVA :";
			ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			ultraGrid1.DataSource = ultraDataSource1;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			ultraGrid1.DisplayLayout.Appearance = appearance13;
			appearance14.BackColor = System.Drawing.Color.Gainsboro;
			appearance14.BackColor2 = System.Drawing.Color.White;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraGridColumn.CellAppearance = appearance14;
			ultraGridColumn.Header.Caption = "Couleur \\ Taille";
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridBand.Columns.AddRange(new object[1] { ultraGridColumn });
			ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			ultraGrid1.DisplayLayout.Override.CellAppearance = appearance20;
			ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			ultraGrid1.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance22;
			ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			ultraGrid1.DisplayLayout.Override.RowAppearance = appearance23;
			ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			ultraGrid1.Location = new System.Drawing.Point(248, 38);
			ultraGrid1.Name = "ultraGrid1";
			ultraGrid1.Size = new System.Drawing.Size(551, 212);
			ultraGrid1.TabIndex = 58;
			ultraGrid1.Text = "ultraGrid1";
			ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultraGrid1_AfterCellUpdate);
			ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(ultraGrid1_KeyDown);
			ultraGrid1.AfterCellActivate += new System.EventHandler(ultraGrid1_AfterCellActivate);
			ultraDataSource1.Band.Columns.AddRange(new object[1] { ultraDataColumn });
			appearance25.BackColor = System.Drawing.Color.Transparent;
			ultraLabel8.Appearance = appearance25;
			ultraLabel8.Location = new System.Drawing.Point(15, 77);
			ultraLabel8.Name = "ultraLabel8";
			ultraLabel8.Size = new System.Drawing.Size(83, 23);
			ultraLabel8.TabIndex = 57;
			ultraLabel8.Text = "PU TTC :";
			appearance26.BackColor = System.Drawing.Color.Transparent;
			ultraLabel7.Appearance = appearance26;
			ultraLabel7.Location = new System.Drawing.Point(15, 195);
			ultraLabel7.Name = "ultraLabel7";
			ultraLabel7.Size = new System.Drawing.Size(85, 23);
			ultraLabel7.TabIndex = 56;
			ultraLabel7.Text = "Mt. TTC :";
			appearance27.BackColor = System.Drawing.Color.Transparent;
			ultraLabel6.Appearance = appearance27;
			ultraLabel6.Location = new System.Drawing.Point(15, 48);
			ultraLabel6.Name = "ultraLabel6";
			ultraLabel6.Size = new System.Drawing.Size(63, 23);
			ultraLabel6.TabIndex = 55;
			ultraLabel6.Text = "Qté :";
			appearance28.TextHAlignAsString = "Right";
			puht_ultraMaskedEdit1.Appearance = appearance28;
			puht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
			puht_ultraMaskedEdit1.InputMask = "{double:5.2}";
			puht_ultraMaskedEdit1.Location = new System.Drawing.Point(104, 102);
			puht_ultraMaskedEdit1.Name = "puht_ultraMaskedEdit1";
			puht_ultraMaskedEdit1.Size = new System.Drawing.Size(85, 27);
			puht_ultraMaskedEdit1.TabIndex = 70;
			puht_ultraMaskedEdit1.Validated += new System.EventHandler(puht_ultraMaskedEdit1_Validated);
			puht_ultraMaskedEdit1.ValueChanged += new System.EventHandler(puht_ultraMaskedEdit1_ValueChanged);
			appearance29.BackColor = System.Drawing.Color.Transparent;
			ultraLabel3.Appearance = appearance29;
			ultraLabel3.Location = new System.Drawing.Point(15, 106);
			ultraLabel3.Name = "ultraLabel3";
			ultraLabel3.Size = new System.Drawing.Size(83, 23);
			ultraLabel3.TabIndex = 69;
			ultraLabel3.Text = "PU HT :";
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(art_ultraGroupBox);
			Name = "article_vet_grille";
			Size = new System.Drawing.Size(805, 256);
			((System.ComponentModel.ISupportInitialize)art_ultraGroupBox).EndInit();
			art_ultraGroupBox.ResumeLayout(false);
			art_ultraGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)ultraGrid1).EndInit();
			((System.ComponentModel.ISupportInitialize)ultraDataSource1).EndInit();
			ResumeLayout(false);
		}
	}
}
