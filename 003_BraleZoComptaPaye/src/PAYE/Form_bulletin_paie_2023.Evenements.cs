/*
 * Builds a second payslip page when the element grid has more rows than nbMaxElem1Page, checked
 * when the form is shown. Creer_page_2 adds a panel 1280 pixels down and labels it "Page 2 / 2".
 * It fills it with copies of the header labels and panels, made by Class_var helpers, then moves
 * the detail panels into the copied table panel. The toolbar buttons call Imprimer and Mail with
 * false.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;

// ReSharper disable UseNullPropagation
// ReSharper disable RedundantStringFormatCall
// ReSharper disable LocalizableElement

// ReSharper disable PossibleNullReferenceException

namespace BraleZo.ComptaPaye.PAYE
{
	public partial class Form_bulletin_paie_2023 : Form
	{
		private void Creer_page_2()
		{
			try
			{
				// Nothing is built while dejacree is true.
				if (dejacree) return;
				var page2 = new Panel
				{
					Tag = "O", Name = "page",
					Size = fond_panel.Size,
					Left = fond_panel.Left,
					Visible = true,
					Top = 1280
				};
				Controls.Add(page2);
				page_label.Visible = true;
				// The label takes page_label's font, size and location, so it sits in the same
				// place on page 2.
				var label = new Label
				{
					Font = page_label.Font,
					Size = page_label.Size,
					Text = @"Page 2 / 2",
					Location = page_label.Location
				};
				page2.Controls.Add(label);

				var clone = Class_var.CopierLabel(label8);
				clone.Visible = true;
				page2.Controls.Add(clone);
				var clone2 = Class_var.CopierLabel(entreprise_label);
				clone2.Visible = true;
				page2.Controls.Add(clone2);

				var clone3 = Class_var.CopierPanelAvecElements(date_paie_panel1);
				clone3.Visible = true;
				page2.Controls.Add(clone3);

				var clone5 = Class_var.CopierPanelAvecElements(infos_cgss_panel);
				clone5.Visible = true;
				page2.Controls.Add(clone5);

				var clone6 = Class_var.CopierPanelAvecElements(salarie_panel);
				clone6.Visible = true;
				page2.Controls.Add(clone6);

				Panel clone7 = Class_var.CopierPanelAvecElements(infos_emploi_panel);
				clone7.Visible = true;
				page2.Controls.Add(clone7);

				var clone9 = Class_var.CopierPanelSeul(tableau_panel);
				clone9.Visible = true;
				page2.Controls.Add(clone9);

				// Adding panel1 and panel_detail_charges to clone9 moves them, not copies them: a
				// WinForms control has one parent, so they leave their current container.
				clone9.Controls.Add(panel1);
				clone9.Controls.Add(panel_detail_charges);
				
				Panel clone10 = Class_var.CopierPanelAvecElements(panel_infos);
				clone10.Visible = true;
				clone9.Controls.Add(clone10);

			}
			catch (Exception exception)
			{
				// Failures are reported with the full exception text and the current company name
				// followed by Program.maj.
				ClassErreur.Erreur(
					exception.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
		{
			Imprimer(false);
		}

		private void Mail_toolStripButton1_Click(object sender, EventArgs e)
		{
			Mail(false);
		}

		private void Form_bulletin_paie_2023_Shown(object sender, EventArgs e)
		{
			if (elem_dataGridView1.Rows.Count > nbMaxElem1Page)
			{
				Creer_page_2();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
