/*
 * Event handlers for a promotions form. Leaving a promo percentage or promo price cell in the main
 * grid recomputes the other value, plus the promo coefficient and margin. Return in the date and
 * agency fields moves focus like Tab, and the validate button unlocks the grid only for a valid
 * date range. The search grid routes double-clicks and filter inputs to Modifier, Filtrer,
 * FiltrerRef and FiltrerId. The init flag turns recomputation off, and exceptions go to
 * ClassErreur.Erreur, tagged with the current company name and Program.maj.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
	public partial class Form_promos : Form
	{
        private void UltraGrid1_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			try
			{
				// Percentage branch, skipped while init is set. Example: 20 becomes 0.20, TTC
				// 12.50 gives promo price 10.00, VAT 20 gives HT 10.00/1.20 = 8.33, purchase HT 5
				// gives coefficient 1.6660 and margin 3.33.
				if (((KeyedSubObjectBase)this.ultraGrid1.ActiveCell.Column).Key == "ep_pourc" && !this.init)
				{
					if (this.ultraGrid1.ActiveCell.Text.Trim() != "")
					{
						decimal d = Convert.ToDecimal(this.ultraGrid1.ActiveCell.Text) / 100m;
						decimal num = Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["art_pruht"].Value);
						decimal d2 = decimal.Round(Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["art_puvttc"].Value) * (decimal.One - d), 2, MidpointRounding.AwayFromZero);
						// The VAT rate comes from the first TVA row whose tva_id equals the
						// article's art_tva. If no row matches, indexing [0] throws, and the catch
						// below handles it.
						decimal d3 = decimal.Round(d2 / (decimal.One + Convert.ToDecimal(this.gestion_comm.TVA.Select("tva_id=" + this.ultraGrid1.ActiveRow.Cells["art_tva"].Value)[0]["tva_taux"]) / 100m), 2, MidpointRounding.AwayFromZero);
						this.ultraGrid1.ActiveRow.Cells["ep_prix"].Value = d2;
						// The coefficient is only written when the purchase price is non-zero,
						// which avoids a division by zero. Otherwise the cell keeps its previous
						// value.
						if (num != 0m)
						{
							this.ultraGrid1.ActiveRow.Cells["Coeff promo"].Value = decimal.Round(d3 / num, 4, MidpointRounding.AwayFromZero);
						}
						this.ultraGrid1.ActiveRow.Cells["Marge promo"].Value = d3 - num;
					}
					else
					{
						// A blank entry clears the percentage, the price and both derived columns
						// together.
						this.ultraGrid1.ActiveRow.Cells["ep_pourc"].Value = DBNull.Value;
						this.ultraGrid1.ActiveRow.Cells["ep_prix"].Value = DBNull.Value;
						this.ultraGrid1.ActiveRow.Cells["Coeff promo"].Value = DBNull.Value;
						this.ultraGrid1.ActiveRow.Cells["Marge promo"].Value = DBNull.Value;
					}
				}
				else if (((KeyedSubObjectBase)this.ultraGrid1.ActiveCell.Column).Key == "ep_prix" && !this.init)
				{
					if (this.ultraGrid1.ActiveCell.Text.Trim() != "")
					{
						decimal num2 = Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["art_pruht"].Value);
						Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["art_puvttc"].Value);
						decimal d4 = Convert.ToDecimal(this.ultraGrid1.ActiveCell.Text);
						// Percentage recovered from price, rounded to a whole number. Example:
						// 10.00 against 12.50 TTC gives 100 × (1 − 0.8) = 20.
						this.ultraGrid1.ActiveRow.Cells["ep_pourc"].Value = decimal.Round(100m * (decimal.One - d4 / Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["art_puvttc"].Value)), 0, MidpointRounding.AwayFromZero);
						// The HT promo price uses the same TVA lookup and 2-decimal rounding as
						// the percentage branch, so coefficient and margin match between the two
						// entry modes.
						decimal prIX_HT = decimal.Round(d4 / (decimal.One + Convert.ToDecimal(this.gestion_comm.TVA.Select("tva_id=" + this.ultraGrid1.ActiveRow.Cells["art_tva"].Value)[0]["tva_taux"]) / 100m), 2, MidpointRounding.AwayFromZero);
						this.ultraGrid1.ActiveRow.Cells["ep_prix"].Value = d4;
						if (num2 != 0m)
						{
							this.ultraGrid1.ActiveRow.Cells["Coeff promo"].Value = decimal.Round(prIX_HT / num2, 4, MidpointRounding.AwayFromZero);
						}
						this.ultraGrid1.ActiveRow.Cells["Marge promo"].Value = prIX_HT - num2;
					}
					else
					{
						this.ultraGrid1.ActiveRow.Cells["ep_pourc"].Value = DBNull.Value;
						this.ultraGrid1.ActiveRow.Cells["ep_prix"].Value = DBNull.Value;
						this.ultraGrid1.ActiveRow.Cells["Coeff promo"].Value = DBNull.Value;
						this.ultraGrid1.ActiveRow.Cells["Marge promo"].Value = DBNull.Value;
					}
				}
			}
			catch (Exception ex)
			{
				// Conversion failures from non-numeric text land here too, and the exception is
				// logged instead of surfacing.
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
		{
			// Disabled columns are skipped by sending Tab as soon as they get focus.
			if (this.ultraGrid1.ActiveCell.Column.CellActivation == Activation.Disabled)
			{
				SendKeys.Send("{TAB}");
			}
		}

		private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Return is turned into Tab, so Enter moves to the next control.
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Agence_comboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Ok_fam_ultraButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Only the date parts are compared, so equal start and end days are accepted.
				if (Convert.ToDateTime(this.deb_ultraDateTimeEditor1.Value).Date > Convert.ToDateTime(this.fin_ultraDateTimeEditor2.Value).Date)
				{
					MessageBox.Show("La date de début doit être inférieure à la date de fin de promotion !");
					this.deb_ultraDateTimeEditor1.Focus();
				}
				else
				{
					// The grid stays unusable until a valid period has been confirmed here.
					this.ultraGrid1.Enabled = true;
					this.ultraGrid1.Focus();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
		{
			this.rech_ultraGrid.ActiveRow.Selected = true;
		}

		private void Rech_ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			this.Modifier();
		}

		private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
		{
			this.Filtrer();
		}

		private void Ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.FiltrerRef();
			}
		}

		private void UltraGrid1_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				// Resizing applies only when the first band is the article band.
				if (((KeyedSubObjectBase)this.ultraGrid1.DisplayLayout.Bands[0]).Key == "article")
				{
					if (this.ultraGrid1.Width > 386)
					{
						// The label column takes the grid width minus 244, capped at 400. Width
						// 500 gives 256, width 700 gives 400, and width 386 or less gives 142,
						// which equals 386 − 244.
						int num = this.ultraGrid1.Width - 244;
						if (num > 400)
						{
							num = 400;
						}
						int height = this.ultraGrid1.DisplayLayout.Bands["article"].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
						this.ultraGrid1.DisplayLayout.Bands["article"].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(num, height);
					}
					else
					{
						int num2 = 142;
						int height2 = this.ultraGrid1.DisplayLayout.Bands["article"].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
						this.ultraGrid1.DisplayLayout.Bands["article"].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new Size(num2, height2);
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void ToolStripButton1_Click(object sender, EventArgs e)
		{
			try
			{
				MessageBox.Show("Cliquez sur le + a gauche de la ligne pour voir la référence si l'article n'est pas en promo sinon cela prend trop de temps de chargement.");
				// Rows highlighted yellow or currently selected are expanded, and other rows stay
				// collapsed.
				foreach (UltraGridRow row in ultraGrid1.Rows)
				{
					if (row.Appearance.BackColor == Color.Yellow)
					{
						row.ExpandAll();
					}
					if (row.Selected)
					{
						row.ExpandAll();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// A typed period becomes a comma, so numbers can be entered with a comma as the
				// decimal separator.
				if (e.KeyChar == '.')
				{
					e.KeyChar = ',';
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void UltraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// Every row deletion attempt in the main grid is cancelled.
			e.Cancel = true;
		}

		private void Id_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.FiltrerId();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, before the base form
			// cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
