/*
 * Lists purchase invoices in a grid bound through a BindingSource to the facture_achat table of a
 * typed DataSet, and lets the user filter, open, export to Excel and attach a file to the selected
 * invoice. On load, Raz fills the user and invoice tables and sets the sort. The filter controls
 * then rewrite the BindingSource filter string instead of querying again. Opening an invoice
 * reuses one FormFactureAchat instance, which is recreated after it has been closed. Each action
 * method catches its own exceptions and passes them to the error reporter with the company name
 * and version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.GestionCommerciale.stocks.facture
{
	public class Form_liste_fac_achats : Form
	{
		public Form_liste_fac_achats()
		{
			this.InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
		}

		private void Raz()
		{
			try
			{
				// Users are loaded so the hidden drop-down used by the fa_util column can map
				// util_id to util_login in the grid.
				this.utilisateurTableAdapter.Fill(this.dataSet_2.utilisateur);
				// The sort is set before Fillvalid, so the freshly loaded rows appear with the
				// highest registration number first.
				this.factureachatBindingSource.Sort = "fa_enregistrement desc ";
				this.facture_achatTableAdapter.Fillvalid(this.dataSet_2.facture_achat);
				// Preloads the shared detail form so the first Visualiser call can use it
				// directly.
				this.fac.ChargerElems();
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Visualiser()
		{
			try
			{
				// The row must be active and also selected. An active row that the user has
				// deselected opens nothing.
				if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Selected)
				{
					string text = this.ultraGrid1.ActiveRow.Cells["fa_enregistrement"].Value.ToString();
					// Builds the title for the detail form, for example 1024 with reference A-77
					// gives "1024 [ FA A-77 ] ". A null, DBNull or blank reference leaves just
					// "1024".
					if (this.ultraGrid1.ActiveRow.Cells["fa_ref_fac"].Value != DBNull.Value && this.ultraGrid1.ActiveRow.Cells["fa_ref_fac"].Value != null && this.ultraGrid1.ActiveRow.Cells["fa_ref_fac"].Value.ToString().Trim() != "")
					{
						text = text + " [ FA " + this.ultraGrid1.ActiveRow.Cells["fa_ref_fac"].Value.ToString() + " ] ";
					}
					// A closed form is disposed and cannot be shown again, so a new one is created
					// and reloaded with ChargerElems before use.
					if (this.fac.IsDisposed)
					{
						this.fac = new FormFactureAchat();
						this.fac.ChargerElems();
					}
					this.fac.VisualiserFac(false, Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["fa_id"].Value), text);
					// IsDisposed is checked again after VisualiserFac so that Show is never called
					// on a disposed form.
					if (!this.fac.IsDisposed)
					{
						this.fac.Show();
						this.fac.BringToFront();
						this.fac.Activate();
					}
				}
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void VisualiserFacOrigine()
		{
			try
			{
				if (this.ultraGrid1.ActiveRow == null)
				{
					MessageBox.Show("Vous devez sélectionner une ligne !");
				}
				else
				{
					ComptaPaye.Class_var.VisualiserFichier(Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["fa_enregistrement"].Value));
				}
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void AssocierFactureOrigine()
		{
			try
			{
				if (this.ultraGrid1.ActiveRow == null)
				{
					MessageBox.Show("Vous devez sélectionner une ligne !");
				}
				else
				{
					// The date comes from the cell's display text. A blank date makes
					// Convert.ToDateTime throw, and the catch below reports it.
					ComptaPaye.Class_var.CopierFichier(this.ultraGrid1.ActiveRow.Cells["fournisseur"].Text, Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["fa_enregistrement"].Value), Convert.ToDateTime(this.ultraGrid1.ActiveRow.Cells["fa_date_facture"].Text));
				}
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// The supplier prefix clause is always rebuilt, and only the range chosen by the flags is
		/// added. Pressing the date button therefore drops a number range set earlier. Quotes are
		/// doubled, so L'Atelier becomes fournisseur like 'L''Atelier%'.
		/// </summary>
		private void Filtrer(bool fac, bool date)
		{
			try
			{
				string value2 = "fournisseur like '" + this.fourn_ultraTextEditor1.Text.Replace("'", "''") + "%'";
				if (fac)
				{
					if (this.fac_deb_ultraMaskedEdit1.Text.Trim() != "")
					{
						// The upper bound is only added when a lower bound exists. With no lower
						// bound a message is shown, but the supplier-only filter is still applied
						// below.
						value2 = value2 + " and fa_enregistrement>=" + this.fac_deb_ultraMaskedEdit1.Text;
						if (this.fac_fin_ultraMaskedEdit2.Value != null && this.fac_fin_ultraMaskedEdit2.Text.Trim() != "")
						{
							value2 = value2 + " and fa_enregistrement<=" + this.fac_fin_ultraMaskedEdit2.Text;
						}
					}
					else
					{
						MessageBox.Show("Vous devez écrire un numéro ! ");
						this.fac_deb_ultraMaskedEdit1.Focus();
					}
				}
				if (date)
				{
					DateTime dateTime = this.date_deb_ultraDateTimeEditor1.DateTime;
					dateTime = dateTime.Date;
					// Dates are written with ToShortDateString, so the literal follows the current
					// culture.
					value2 = value2 + " and fa_date_facture>='" + dateTime.ToShortDateString() + "'";
					DateTime dateTime2 = this.date_fin_ultraDateTimeEditor2.DateTime;
					dateTime2 = dateTime2.Date;
					// The end date is moved one day forward and compared with a strict <. An end
					// date of the 31st therefore keeps every invoice dated on the 31st itself.
					dateTime2 = dateTime2.AddDays(1.0);
					value2 = value2 + " and fa_date_facture<'" + dateTime2.ToShortDateString() + "'";
				}
				this.factureachatBindingSource.Filter = value2;
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Excel()
		{
			try
			{
				// "/" is replaced because it is not allowed in file names.
				this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
				if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// The TTC column is a formula column, so it is exported as computed values
					// rather than formulas.
					this.ultraGridExcelExporter1.ExportFormulas = false;
					this.ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);
				}
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		private void Form_liste_fac_achats_Load(object sender, EventArgs e)
		{
			this.Raz();
		}

		private void UltraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			this.Visualiser();
		}

		private void ToolStripButton1_Click(object sender, EventArgs e)
		{
			this.Visualiser();
		}

		private void Excel_toolStripButton1_Click(object sender, EventArgs e)
		{
			this.Excel();
		}

		/// <summary>
		/// The form runs with KeyPreview, so these shortcuts fire whichever control has focus.
		/// Ctrl+P, Ctrl+N and Ctrl+S return without doing anything.
		/// </summary>
		private void Form_liste_fac_achats_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode == Keys.P)
					{
						return;
					}
					if(e.KeyCode == Keys.X)
					{
						this.Excel();
						return;
					}
					if(e.KeyCode == Keys.N)
					{
						return;
					}
					if(e.KeyCode == Keys.S)
					{
						return;
					}
					if(e.KeyCode == Keys.F9)
					{
						this.AssocierFactureOrigine();
					}
				}
				else if (e.KeyCode == Keys.F9)
				{
					this.VisualiserFacOrigine();
				}
			}
			catch (Exception exception)
			{
				RecupErreur.ClassErreur.Erreur(exception.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Runs on every keystroke with both flags false, which also clears any number or date
		/// range.
		/// </summary>
		private void Fourn_ultraTextEditor1_TextChanged(object sender, EventArgs e)
		{
			this.Filtrer(false, false);
		}

		private void Fac_ultraButton1_Click(object sender, EventArgs e)
		{
			this.Filtrer(true, false);
		}

		private void Date_ultraButton2_Click(object sender, EventArgs e)
		{
			this.Filtrer(false, true);
		}

		private void Voir_fac_ori_toolStripButton2_Click(object sender, EventArgs e)
		{
			this.VisualiserFacOrigine();
		}

		private void Assoc_fac_ori_toolStripButton3_Click(object sender, EventArgs e)
		{
			this.AssocierFactureOrigine();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the grid, including TTC, an unbound decimal column the calc manager computes as
		/// fa_total_ht + fa_total_tva with format 0.00. The DataSet is created with
		/// EnforceConstraints off.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_liste_fac_achats));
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
			UltraGridBand ultraGridBand = new UltraGridBand("utilisateur", -1);
			UltraGridColumn ultraGridColumn = new UltraGridColumn("util_id");
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("util_login");
			UltraGridColumn ultraGridColumn3 = new UltraGridColumn("util_pass");
			UltraGridColumn ultraGridColumn4 = new UltraGridColumn("util_niveau");
			UltraGridColumn ultraGridColumn5 = new UltraGridColumn("util_pers");
			UltraGridColumn ultraGridColumn6 = new UltraGridColumn("util_majo");
			UltraGridColumn ultraGridColumn7 = new UltraGridColumn("util_coul2");
			UltraGridColumn ultraGridColumn8 = new UltraGridColumn("fac_achat_ref_util");
			UltraGridColumn ultraGridColumn9 = new UltraGridColumn("DEVIS_ref_util");
			UltraGridBand ultraGridBand2 = new UltraGridBand("fac_achat_ref_util", 0);
			UltraGridColumn ultraGridColumn10 = new UltraGridColumn("fa_id");
			UltraGridColumn ultraGridColumn11 = new UltraGridColumn("fa_date_facture");
			UltraGridColumn ultraGridColumn12 = new UltraGridColumn("fa_date_saisie");
			UltraGridColumn ultraGridColumn13 = new UltraGridColumn("fa_total_ht");
			UltraGridColumn ultraGridColumn14 = new UltraGridColumn("fa_total_tva");
			UltraGridColumn ultraGridColumn15 = new UltraGridColumn("fa_doc");
			UltraGridColumn ultraGridColumn16 = new UltraGridColumn("fa_ref_fac");
			UltraGridColumn ultraGridColumn17 = new UltraGridColumn("fa_fournisseur");
			UltraGridColumn ultraGridColumn18 = new UltraGridColumn("fa_enregistrement");
			UltraGridColumn ultraGridColumn19 = new UltraGridColumn("fournisseur");
			UltraGridColumn ultraGridColumn20 = new UltraGridColumn("fa_util");
			UltraGridColumn ultraGridColumn21 = new UltraGridColumn("fa_stock");
			UltraGridColumn ultraGridColumn22 = new UltraGridColumn("bon_ref_fac");
			UltraGridColumn ultraGridColumn23 = new UltraGridColumn("elem_ref_achat");
			UltraGridColumn ultraGridColumn24 = new UltraGridColumn("bon_ref_fac2");
			UltraGridBand ultraGridBand3 = new UltraGridBand("bon_ref_fac", 1);
			UltraGridColumn ultraGridColumn25 = new UltraGridColumn("bl_id");
			UltraGridColumn ultraGridColumn26 = new UltraGridColumn("bl_fournisseur");
			UltraGridColumn ultraGridColumn27 = new UltraGridColumn("bl_date_bon");
			UltraGridColumn ultraGridColumn28 = new UltraGridColumn("bl_date_saisie");
			UltraGridColumn ultraGridColumn29 = new UltraGridColumn("bl_total_ht");
			UltraGridColumn ultraGridColumn30 = new UltraGridColumn("bl_total_tva");
			UltraGridColumn ultraGridColumn31 = new UltraGridColumn("bl_util");
			UltraGridColumn ultraGridColumn32 = new UltraGridColumn("bl_ref_bon");
			UltraGridColumn ultraGridColumn33 = new UltraGridColumn("bl_fac");
			UltraGridColumn ultraGridColumn34 = new UltraGridColumn("bl_saisi");
			UltraGridColumn ultraGridColumn35 = new UltraGridColumn("bl_stock");
			UltraGridColumn ultraGridColumn36 = new UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D");
			UltraGridBand ultraGridBand4 = new UltraGridBand("FK__elem_bon__eb_bon__31D75E8D", 2);
			UltraGridColumn ultraGridColumn37 = new UltraGridColumn("eb_bon");
			UltraGridColumn ultraGridColumn38 = new UltraGridColumn("eb_qte");
			UltraGridColumn ultraGridColumn39 = new UltraGridColumn("eb_ht");
			UltraGridColumn ultraGridColumn40 = new UltraGridColumn("eb_tva");
			UltraGridColumn ultraGridColumn41 = new UltraGridColumn("eb_art");
			UltraGridColumn ultraGridColumn42 = new UltraGridColumn("eb_ref");
			UltraGridColumn ultraGridColumn43 = new UltraGridColumn("eb_ligne");
			UltraGridBand ultraGridBand5 = new UltraGridBand("elem_ref_achat", 1);
			UltraGridColumn ultraGridColumn44 = new UltraGridColumn("ea_fac");
			UltraGridColumn ultraGridColumn45 = new UltraGridColumn("ea_qte");
			UltraGridColumn ultraGridColumn46 = new UltraGridColumn("ea_ht");
			UltraGridColumn ultraGridColumn47 = new UltraGridColumn("ea_tva");
			UltraGridColumn ultraGridColumn48 = new UltraGridColumn("ea_art");
			UltraGridColumn ultraGridColumn49 = new UltraGridColumn("ea_ref");
			UltraGridColumn ultraGridColumn50 = new UltraGridColumn("ea_ligne");
			UltraGridBand ultraGridBand6 = new UltraGridBand("bon_ref_fac2", 1);
			UltraGridColumn ultraGridColumn51 = new UltraGridColumn("bl_id");
			UltraGridColumn ultraGridColumn52 = new UltraGridColumn("bl_fournisseur");
			UltraGridColumn ultraGridColumn53 = new UltraGridColumn("bl_date_bon");
			UltraGridColumn ultraGridColumn54 = new UltraGridColumn("bl_date_saisie");
			UltraGridColumn ultraGridColumn55 = new UltraGridColumn("bl_total_ht");
			UltraGridColumn ultraGridColumn56 = new UltraGridColumn("bl_total_tva");
			UltraGridColumn ultraGridColumn57 = new UltraGridColumn("bl_util");
			UltraGridColumn ultraGridColumn58 = new UltraGridColumn("bl_ref_bon");
			UltraGridColumn ultraGridColumn59 = new UltraGridColumn("bl_fac");
			UltraGridColumn ultraGridColumn60 = new UltraGridColumn("bl_saisi");
			UltraGridColumn ultraGridColumn61 = new UltraGridColumn("bl_stock");
			UltraGridColumn ultraGridColumn62 = new UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D1");
			UltraGridBand ultraGridBand7 = new UltraGridBand("FK__elem_bon__eb_bon__31D75E8D1", 5);
			UltraGridColumn ultraGridColumn63 = new UltraGridColumn("eb_bon");
			UltraGridColumn ultraGridColumn64 = new UltraGridColumn("eb_qte");
			UltraGridColumn ultraGridColumn65 = new UltraGridColumn("eb_ht");
			UltraGridColumn ultraGridColumn66 = new UltraGridColumn("eb_tva");
			UltraGridColumn ultraGridColumn67 = new UltraGridColumn("eb_art");
			UltraGridColumn ultraGridColumn68 = new UltraGridColumn("eb_ref");
			UltraGridColumn ultraGridColumn69 = new UltraGridColumn("eb_ligne");
			UltraGridBand ultraGridBand8 = new UltraGridBand("DEVIS_ref_util", 0);
			UltraGridColumn ultraGridColumn70 = new UltraGridColumn("dev_id");
			UltraGridColumn ultraGridColumn71 = new UltraGridColumn("dev_date");
			UltraGridColumn ultraGridColumn72 = new UltraGridColumn("dev_cli");
			UltraGridColumn ultraGridColumn73 = new UltraGridColumn("dev_fac");
			UltraGridColumn ultraGridColumn74 = new UltraGridColumn("dev_bl ");
			UltraGridColumn ultraGridColumn75 = new UltraGridColumn("dev_util");
			UltraGridColumn ultraGridColumn76 = new UltraGridColumn("dev_date_valid");
			UltraGridColumn ultraGridColumn77 = new UltraGridColumn("dev_type");
			UltraGridColumn ultraGridColumn78 = new UltraGridColumn("dev_poste");
			UltraGridColumn ultraGridColumn79 = new UltraGridColumn("dev_nom");
			UltraGridColumn ultraGridColumn80 = new UltraGridColumn("ed_devis");
			UltraGridColumn ultraGridColumn81 = new UltraGridColumn("ed_ligne");
			UltraGridColumn ultraGridColumn82 = new UltraGridColumn("ed_art");
			UltraGridColumn ultraGridColumn83 = new UltraGridColumn("ed_ref");
			UltraGridColumn ultraGridColumn84 = new UltraGridColumn("ed_libelle");
			UltraGridColumn ultraGridColumn85 = new UltraGridColumn("ed_famille");
			UltraGridColumn ultraGridColumn86 = new UltraGridColumn("ed_qte");
			UltraGridColumn ultraGridColumn87 = new UltraGridColumn("ed_pruht");
			UltraGridColumn ultraGridColumn88 = new UltraGridColumn("ed_ht");
			UltraGridColumn ultraGridColumn89 = new UltraGridColumn("ed_tva");
			UltraGridColumn ultraGridColumn90 = new UltraGridColumn("ed_remise");
			UltraGridColumn ultraGridColumn91 = new UltraGridColumn("ed_ctva");
			UltraGridColumn ultraGridColumn92 = new UltraGridColumn("dev_adresse_1");
			UltraGridColumn ultraGridColumn93 = new UltraGridColumn("dev_adresse_2");
			UltraGridColumn ultraGridColumn94 = new UltraGridColumn("dev_adresse_3");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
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
			UltraGridBand ultraGridBand9 = new UltraGridBand("facture_achat", -1);
			UltraGridColumn ultraGridColumn95 = new UltraGridColumn("fa_id");
			UltraGridColumn ultraGridColumn96 = new UltraGridColumn("fa_date_facture");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn97 = new UltraGridColumn("fa_date_saisie");
			UltraGridColumn ultraGridColumn98 = new UltraGridColumn("fa_total_ht");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn99 = new UltraGridColumn("fa_total_tva");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn100 = new UltraGridColumn("fa_doc");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn101 = new UltraGridColumn("fa_ref_fac");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn102 = new UltraGridColumn("fa_fournisseur");
			UltraGridColumn ultraGridColumn103 = new UltraGridColumn("fa_enregistrement");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			UltraGridColumn ultraGridColumn104 = new UltraGridColumn("fournisseur");
			UltraGridColumn ultraGridColumn105 = new UltraGridColumn("fa_util", -1, "fourn_ultraDropDown1");
			UltraGridColumn ultraGridColumn106 = new UltraGridColumn("fa_stock");
			UltraGridColumn ultraGridColumn107 = new UltraGridColumn("bon_ref_fac");
			UltraGridColumn ultraGridColumn108 = new UltraGridColumn("elem_ref_achat");
			UltraGridColumn ultraGridColumn109 = new UltraGridColumn("bon_ref_fac2");
			UltraGridColumn ultraGridColumn110 = new UltraGridColumn("TTC", 0);
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			UltraGridBand ultraGridBand10 = new UltraGridBand("bon_ref_fac", 0);
			UltraGridColumn ultraGridColumn111 = new UltraGridColumn("bl_id");
			UltraGridColumn ultraGridColumn112 = new UltraGridColumn("bl_fournisseur");
			UltraGridColumn ultraGridColumn113 = new UltraGridColumn("bl_date_bon");
			UltraGridColumn ultraGridColumn114 = new UltraGridColumn("bl_date_saisie");
			UltraGridColumn ultraGridColumn115 = new UltraGridColumn("bl_total_ht");
			UltraGridColumn ultraGridColumn116 = new UltraGridColumn("bl_total_tva");
			UltraGridColumn ultraGridColumn117 = new UltraGridColumn("bl_util");
			UltraGridColumn ultraGridColumn118 = new UltraGridColumn("bl_ref_bon");
			UltraGridColumn ultraGridColumn119 = new UltraGridColumn("bl_fac");
			UltraGridColumn ultraGridColumn120 = new UltraGridColumn("bl_saisi");
			UltraGridColumn ultraGridColumn121 = new UltraGridColumn("bl_stock");
			UltraGridColumn ultraGridColumn122 = new UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D");
			UltraGridBand ultraGridBand11 = new UltraGridBand("FK__elem_bon__eb_bon__31D75E8D", 1);
			UltraGridColumn ultraGridColumn123 = new UltraGridColumn("eb_bon");
			UltraGridColumn ultraGridColumn124 = new UltraGridColumn("eb_qte");
			UltraGridColumn ultraGridColumn125 = new UltraGridColumn("eb_ht");
			UltraGridColumn ultraGridColumn126 = new UltraGridColumn("eb_tva");
			UltraGridColumn ultraGridColumn127 = new UltraGridColumn("eb_art");
			UltraGridColumn ultraGridColumn128 = new UltraGridColumn("eb_ref");
			UltraGridColumn ultraGridColumn129 = new UltraGridColumn("eb_ligne");
			UltraGridBand ultraGridBand12 = new UltraGridBand("elem_ref_achat", 0);
			UltraGridColumn ultraGridColumn130 = new UltraGridColumn("ea_fac");
			UltraGridColumn ultraGridColumn131 = new UltraGridColumn("ea_qte");
			UltraGridColumn ultraGridColumn132 = new UltraGridColumn("ea_ht");
			UltraGridColumn ultraGridColumn133 = new UltraGridColumn("ea_tva");
			UltraGridColumn ultraGridColumn134 = new UltraGridColumn("ea_art");
			UltraGridColumn ultraGridColumn135 = new UltraGridColumn("ea_ref");
			UltraGridColumn ultraGridColumn136 = new UltraGridColumn("ea_ligne");
			UltraGridBand ultraGridBand13 = new UltraGridBand("bon_ref_fac2", 0);
			UltraGridColumn ultraGridColumn137 = new UltraGridColumn("bl_id");
			UltraGridColumn ultraGridColumn138 = new UltraGridColumn("bl_fournisseur");
			UltraGridColumn ultraGridColumn139 = new UltraGridColumn("bl_date_bon");
			UltraGridColumn ultraGridColumn140 = new UltraGridColumn("bl_date_saisie");
			UltraGridColumn ultraGridColumn141 = new UltraGridColumn("bl_total_ht");
			UltraGridColumn ultraGridColumn142 = new UltraGridColumn("bl_total_tva");
			UltraGridColumn ultraGridColumn143 = new UltraGridColumn("bl_util");
			UltraGridColumn ultraGridColumn144 = new UltraGridColumn("bl_ref_bon");
			UltraGridColumn ultraGridColumn145 = new UltraGridColumn("bl_fac");
			UltraGridColumn ultraGridColumn146 = new UltraGridColumn("bl_saisi");
			UltraGridColumn ultraGridColumn147 = new UltraGridColumn("bl_stock");
			UltraGridColumn ultraGridColumn148 = new UltraGridColumn("FK__elem_bon__eb_bon__31D75E8D1");
			UltraGridBand ultraGridBand14 = new UltraGridBand("FK__elem_bon__eb_bon__31D75E8D1", 4);
			UltraGridColumn ultraGridColumn149 = new UltraGridColumn("eb_bon");
			UltraGridColumn ultraGridColumn150 = new UltraGridColumn("eb_qte");
			UltraGridColumn ultraGridColumn151 = new UltraGridColumn("eb_ht");
			UltraGridColumn ultraGridColumn152 = new UltraGridColumn("eb_tva");
			UltraGridColumn ultraGridColumn153 = new UltraGridColumn("eb_art");
			UltraGridColumn ultraGridColumn154 = new UltraGridColumn("eb_ref");
			UltraGridColumn ultraGridColumn155 = new UltraGridColumn("eb_ligne");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.excel_toolStripButton1 = new ToolStripButton();
			this.voir_fac_ori_toolStripButton2 = new ToolStripButton();
			this.assoc_fac_ori_toolStripButton3 = new ToolStripButton();
			this.ultraGroupBox3 = new UltraGroupBox();
			this.date_ultraButton2 = new UltraButton();
			this.fac_ultraButton1 = new UltraButton();
			this.date_fin_ultraDateTimeEditor2 = new UltraDateTimeEditor();
			this.fac_fin_ultraMaskedEdit2 = new UltraMaskedEdit();
			this.ultraLabel5 = new UltraLabel();
			this.ultraLabel4 = new UltraLabel();
			this.fac_deb_ultraMaskedEdit1 = new UltraMaskedEdit();
			this.date_deb_ultraDateTimeEditor1 = new UltraDateTimeEditor();
			this.fourn_ultraTextEditor1 = new UltraTextEditor();
			this.ultraLabel3 = new UltraLabel();
			this.ultraLabel2 = new UltraLabel();
			this.ultraLabel1 = new UltraLabel();
			this.ultraGroupBox1 = new UltraGroupBox();
			this.fourn_ultraDropDown1 = new UltraDropDown();
			this.ultraCalcManager1 = new UltraCalcManager(this.components);
			this.utilisateurBindingSource = new BindingSource(this.components);
			this.dataSet_2 = new DataSet_2();
			this.ultraGrid1 = new UltraGrid();
			this.factureachatBindingSource = new BindingSource(this.components);
			this.facture_achatTableAdapter = new facture_achatTableAdapter();
			this.utilisateurTableAdapter = new utilisateurTableAdapter();
			this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
			this.saveFileDialog1 = new SaveFileDialog();
			this.toolStrip1.SuspendLayout();
			((ISupportInitialize)this.ultraGroupBox3).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((ISupportInitialize)this.date_fin_ultraDateTimeEditor2).BeginInit();
			((ISupportInitialize)this.date_deb_ultraDateTimeEditor1).BeginInit();
			((ISupportInitialize)this.fourn_ultraTextEditor1).BeginInit();
			((ISupportInitialize)this.ultraGroupBox1).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((ISupportInitialize)this.fourn_ultraDropDown1).BeginInit();
			((ISupportInitialize)this.ultraCalcManager1).BeginInit();
			((ISupportInitialize)this.utilisateurBindingSource).BeginInit();
			((ISupportInitialize)this.dataSet_2).BeginInit();
			((ISupportInitialize)this.ultraGrid1).BeginInit();
			((ISupportInitialize)this.factureachatBindingSource).BeginInit();
			base.SuspendLayout();
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton1,
				this.excel_toolStripButton1,
				this.voir_fac_ori_toolStripButton2,
				this.assoc_fac_ori_toolStripButton3
			});
			this.toolStrip1.Location = new Point(2, 2);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(888, 26);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton1.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(257, 23);
			this.toolStripButton1.Text = "Visualiser la facture sélectionnée";
			this.toolStripButton1.Click += new EventHandler(this.ToolStripButton1_Click);
			this.excel_toolStripButton1.Image = (Image)componentResourceManager.GetObject("excel_toolStripButton1.Image");
			this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.excel_toolStripButton1.Name = "excel_toolStripButton1";
			this.excel_toolStripButton1.Size = new Size(257, 23);
			this.excel_toolStripButton1.Text = "Exporter liste vers Excel (ctrl+X)";
			this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
			this.voir_fac_ori_toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.voir_fac_ori_toolStripButton2.Image = (Image)componentResourceManager.GetObject("voir_fac_ori_toolStripButton2.Image");
			this.voir_fac_ori_toolStripButton2.ImageTransparentColor = Color.Magenta;
			this.voir_fac_ori_toolStripButton2.Name = "voir_fac_ori_toolStripButton2";
			this.voir_fac_ori_toolStripButton2.Size = new Size(195, 23);
			this.voir_fac_ori_toolStripButton2.Text = "Voir facture originale (F9)";
			this.voir_fac_ori_toolStripButton2.Click += new EventHandler(this.Voir_fac_ori_toolStripButton2_Click);
			this.assoc_fac_ori_toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.assoc_fac_ori_toolStripButton3.Image = (Image)componentResourceManager.GetObject("assoc_fac_ori_toolStripButton3.Image");
			this.assoc_fac_ori_toolStripButton3.ImageTransparentColor = Color.Magenta;
			this.assoc_fac_ori_toolStripButton3.Name = "assoc_fac_ori_toolStripButton3";
			this.assoc_fac_ori_toolStripButton3.Size = new Size(381, 23);
			this.assoc_fac_ori_toolStripButton3.Text = "Associer facture pdf à la ligne sélectionnée (ctrl+F9)";
			this.assoc_fac_ori_toolStripButton3.Click += new EventHandler(this.Assoc_fac_ori_toolStripButton3_Click);
			appearance.BackColor = Color.White;
			appearance.BackColor2 = Color.DodgerBlue;
			appearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
			appearance.BorderColor = Color.White;
			this.ultraGroupBox3.ContentAreaAppearance = appearance;
			this.ultraGroupBox3.Controls.Add(this.date_ultraButton2);
			this.ultraGroupBox3.Controls.Add(this.fac_ultraButton1);
			this.ultraGroupBox3.Controls.Add(this.date_fin_ultraDateTimeEditor2);
			this.ultraGroupBox3.Controls.Add(this.fac_fin_ultraMaskedEdit2);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
			this.ultraGroupBox3.Controls.Add(this.fac_deb_ultraMaskedEdit1);
			this.ultraGroupBox3.Controls.Add(this.date_deb_ultraDateTimeEditor1);
			this.ultraGroupBox3.Controls.Add(this.fourn_ultraTextEditor1);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox3.Dock = DockStyle.Top;
			appearance2.FontData.BoldAsString = "True";
			this.ultraGroupBox3.HeaderAppearance = appearance2;
			this.ultraGroupBox3.Location = new Point(2, 28);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new Size(888, 121);
			this.ultraGroupBox3.TabIndex = 47;
			this.ultraGroupBox3.Text = "FILTRES DE RECHERCHE";
			this.date_ultraButton2.Location = new Point(502, 87);
			this.date_ultraButton2.Name = "date_ultraButton2";
			this.date_ultraButton2.Size = new Size(75, 27);
			this.date_ultraButton2.TabIndex = 11;
			this.date_ultraButton2.Text = "OK";
			this.date_ultraButton2.Click += new EventHandler(this.Date_ultraButton2_Click);
			this.fac_ultraButton1.Location = new Point(502, 57);
			this.fac_ultraButton1.Name = "fac_ultraButton1";
			this.fac_ultraButton1.Size = new Size(75, 27);
			this.fac_ultraButton1.TabIndex = 10;
			this.fac_ultraButton1.Text = "OK";
			this.fac_ultraButton1.Click += new EventHandler(this.Fac_ultraButton1_Click);
			this.date_fin_ultraDateTimeEditor2.Location = new Point(330, 87);
			this.date_fin_ultraDateTimeEditor2.Name = "date_fin_ultraDateTimeEditor2";
			this.date_fin_ultraDateTimeEditor2.Size = new Size(127, 28);
			this.date_fin_ultraDateTimeEditor2.TabIndex = 9;
			appearance3.TextHAlignAsString = "Right";
			this.fac_fin_ultraMaskedEdit2.Appearance = appearance3;
			this.fac_fin_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.fac_fin_ultraMaskedEdit2.InputMask = "nnnnnnnnn";
			this.fac_fin_ultraMaskedEdit2.Location = new Point(330, 57);
			this.fac_fin_ultraMaskedEdit2.Name = "fac_fin_ultraMaskedEdit2";
			this.fac_fin_ultraMaskedEdit2.Size = new Size(127, 26);
			this.fac_fin_ultraMaskedEdit2.TabIndex = 8;
			appearance4.BackColor = Color.Transparent;
			appearance4.TextHAlignAsString = "Right";
			this.ultraLabel5.Appearance = appearance4;
			this.ultraLabel5.Location = new Point(266, 92);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new Size(49, 23);
			this.ultraLabel5.TabIndex = 7;
			this.ultraLabel5.Text = "et <=";
			appearance5.BackColor = Color.Transparent;
			appearance5.TextHAlignAsString = "Right";
			this.ultraLabel4.Appearance = appearance5;
			this.ultraLabel4.Location = new Point(266, 61);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new Size(49, 23);
			this.ultraLabel4.TabIndex = 6;
			this.ultraLabel4.Text = "et <=";
			appearance6.TextHAlignAsString = "Right";
			this.fac_deb_ultraMaskedEdit1.Appearance = appearance6;
			this.fac_deb_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
			this.fac_deb_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
			this.fac_deb_ultraMaskedEdit1.Location = new Point(133, 57);
			this.fac_deb_ultraMaskedEdit1.Name = "fac_deb_ultraMaskedEdit1";
			this.fac_deb_ultraMaskedEdit1.Size = new Size(127, 26);
			this.fac_deb_ultraMaskedEdit1.TabIndex = 5;
			this.date_deb_ultraDateTimeEditor1.Location = new Point(133, 87);
			this.date_deb_ultraDateTimeEditor1.Name = "date_deb_ultraDateTimeEditor1";
			this.date_deb_ultraDateTimeEditor1.Size = new Size(127, 28);
			this.date_deb_ultraDateTimeEditor1.TabIndex = 4;
			this.fourn_ultraTextEditor1.Location = new Point(133, 25);
			this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
			this.fourn_ultraTextEditor1.Size = new Size(169, 28);
			this.fourn_ultraTextEditor1.TabIndex = 3;
			this.fourn_ultraTextEditor1.TextChanged += new EventHandler(this.Fourn_ultraTextEditor1_TextChanged);
			appearance7.BackColor = Color.Transparent;
			appearance7.TextHAlignAsString = "Right";
			this.ultraLabel3.Appearance = appearance7;
			this.ultraLabel3.Location = new Point(21, 61);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new Size(106, 23);
			this.ultraLabel3.TabIndex = 2;
			this.ultraLabel3.Text = "Facture >=";
			appearance8.BackColor = Color.Transparent;
			appearance8.TextHAlignAsString = "Right";
			this.ultraLabel2.Appearance = appearance8;
			this.ultraLabel2.Location = new Point(43, 92);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new Size(84, 23);
			this.ultraLabel2.TabIndex = 1;
			this.ultraLabel2.Text = "Date >=";
			appearance9.BackColor = Color.Transparent;
			appearance9.TextHAlignAsString = "Right";
			this.ultraLabel1.Appearance = appearance9;
			this.ultraLabel1.Location = new Point(21, 29);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new Size(106, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Fournisseur :";
			appearance10.BackColor = Color.White;
			appearance10.BackColor2 = Color.DodgerBlue;
			appearance10.BackGradientStyle = GradientStyle.BackwardDiagonal;
			appearance10.BorderColor = Color.White;
			this.ultraGroupBox1.ContentAreaAppearance = appearance10;
			this.ultraGroupBox1.Controls.Add(this.fourn_ultraDropDown1);
			this.ultraGroupBox1.Controls.Add(this.ultraGrid1);
			this.ultraGroupBox1.Dock = DockStyle.Fill;
			this.ultraGroupBox1.Location = new Point(2, 149);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new Size(888, 515);
			this.ultraGroupBox1.TabIndex = 48;
			this.fourn_ultraDropDown1.CalcManager = this.ultraCalcManager1;
			this.fourn_ultraDropDown1.DataSource = this.utilisateurBindingSource;
			appearance11.BackColor = SystemColors.Window;
			appearance11.BorderColor = SystemColors.InactiveCaption;
			this.fourn_ultraDropDown1.DisplayLayout.Appearance = appearance11;
			ultraGridBand.ColHeadersVisible = false;
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridBand.Columns.AddRange(new object[]
			{
				ultraGridColumn,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6,
				ultraGridColumn7,
				ultraGridColumn8,
				ultraGridColumn9
			});
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn12.Header.VisiblePosition = 2;
			ultraGridColumn13.Header.VisiblePosition = 3;
			ultraGridColumn14.Header.VisiblePosition = 4;
			ultraGridColumn15.Header.VisiblePosition = 5;
			ultraGridColumn16.Header.VisiblePosition = 6;
			ultraGridColumn17.Header.VisiblePosition = 7;
			ultraGridColumn18.Header.VisiblePosition = 8;
			ultraGridColumn19.Header.VisiblePosition = 9;
			ultraGridColumn20.Header.VisiblePosition = 10;
			ultraGridColumn21.Header.VisiblePosition = 11;
			ultraGridColumn22.Header.VisiblePosition = 12;
			ultraGridColumn23.Header.VisiblePosition = 13;
			ultraGridColumn24.Header.VisiblePosition = 14;
			ultraGridBand2.Columns.AddRange(new object[]
			{
				ultraGridColumn10,
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15,
				ultraGridColumn16,
				ultraGridColumn17,
				ultraGridColumn18,
				ultraGridColumn19,
				ultraGridColumn20,
				ultraGridColumn21,
				ultraGridColumn22,
				ultraGridColumn23,
				ultraGridColumn24
			});
			ultraGridColumn25.Header.VisiblePosition = 0;
			ultraGridColumn26.Header.VisiblePosition = 1;
			ultraGridColumn27.Header.VisiblePosition = 2;
			ultraGridColumn28.Header.VisiblePosition = 3;
			ultraGridColumn29.Header.VisiblePosition = 4;
			ultraGridColumn30.Header.VisiblePosition = 5;
			ultraGridColumn31.Header.VisiblePosition = 6;
			ultraGridColumn32.Header.VisiblePosition = 7;
			ultraGridColumn33.Header.VisiblePosition = 8;
			ultraGridColumn34.Header.VisiblePosition = 9;
			ultraGridColumn35.Header.VisiblePosition = 10;
			ultraGridColumn36.Header.VisiblePosition = 11;
			ultraGridBand3.Columns.AddRange(new object[]
			{
				ultraGridColumn25,
				ultraGridColumn26,
				ultraGridColumn27,
				ultraGridColumn28,
				ultraGridColumn29,
				ultraGridColumn30,
				ultraGridColumn31,
				ultraGridColumn32,
				ultraGridColumn33,
				ultraGridColumn34,
				ultraGridColumn35,
				ultraGridColumn36
			});
			ultraGridColumn37.Header.VisiblePosition = 0;
			ultraGridColumn38.Header.VisiblePosition = 1;
			ultraGridColumn39.Header.VisiblePosition = 2;
			ultraGridColumn40.Header.VisiblePosition = 3;
			ultraGridColumn41.Header.VisiblePosition = 4;
			ultraGridColumn42.Header.VisiblePosition = 5;
			ultraGridColumn43.Header.VisiblePosition = 6;
			ultraGridBand4.Columns.AddRange(new object[]
			{
				ultraGridColumn37,
				ultraGridColumn38,
				ultraGridColumn39,
				ultraGridColumn40,
				ultraGridColumn41,
				ultraGridColumn42,
				ultraGridColumn43
			});
			ultraGridColumn44.Header.VisiblePosition = 0;
			ultraGridColumn45.Header.VisiblePosition = 1;
			ultraGridColumn46.Header.VisiblePosition = 2;
			ultraGridColumn47.Header.VisiblePosition = 3;
			ultraGridColumn48.Header.VisiblePosition = 4;
			ultraGridColumn49.Header.VisiblePosition = 5;
			ultraGridColumn50.Header.VisiblePosition = 6;
			ultraGridBand5.Columns.AddRange(new object[]
			{
				ultraGridColumn44,
				ultraGridColumn45,
				ultraGridColumn46,
				ultraGridColumn47,
				ultraGridColumn48,
				ultraGridColumn49,
				ultraGridColumn50
			});
			ultraGridColumn51.Header.VisiblePosition = 0;
			ultraGridColumn52.Header.VisiblePosition = 1;
			ultraGridColumn53.Header.VisiblePosition = 2;
			ultraGridColumn54.Header.VisiblePosition = 3;
			ultraGridColumn55.Header.VisiblePosition = 4;
			ultraGridColumn56.Header.VisiblePosition = 5;
			ultraGridColumn57.Header.VisiblePosition = 6;
			ultraGridColumn58.Header.VisiblePosition = 7;
			ultraGridColumn59.Header.VisiblePosition = 8;
			ultraGridColumn60.Header.VisiblePosition = 9;
			ultraGridColumn61.Header.VisiblePosition = 10;
			ultraGridColumn62.Header.VisiblePosition = 11;
			ultraGridBand6.Columns.AddRange(new object[]
			{
				ultraGridColumn51,
				ultraGridColumn52,
				ultraGridColumn53,
				ultraGridColumn54,
				ultraGridColumn55,
				ultraGridColumn56,
				ultraGridColumn57,
				ultraGridColumn58,
				ultraGridColumn59,
				ultraGridColumn60,
				ultraGridColumn61,
				ultraGridColumn62
			});
			ultraGridColumn63.Header.VisiblePosition = 0;
			ultraGridColumn64.Header.VisiblePosition = 1;
			ultraGridColumn65.Header.VisiblePosition = 2;
			ultraGridColumn66.Header.VisiblePosition = 3;
			ultraGridColumn67.Header.VisiblePosition = 4;
			ultraGridColumn68.Header.VisiblePosition = 5;
			ultraGridColumn69.Header.VisiblePosition = 6;
			ultraGridBand7.Columns.AddRange(new object[]
			{
				ultraGridColumn63,
				ultraGridColumn64,
				ultraGridColumn65,
				ultraGridColumn66,
				ultraGridColumn67,
				ultraGridColumn68,
				ultraGridColumn69
			});
			ultraGridColumn70.Header.VisiblePosition = 0;
			ultraGridColumn71.Header.VisiblePosition = 1;
			ultraGridColumn72.Header.VisiblePosition = 2;
			ultraGridColumn73.Header.VisiblePosition = 3;
			ultraGridColumn74.Header.VisiblePosition = 4;
			ultraGridColumn75.Header.VisiblePosition = 5;
			ultraGridColumn76.Header.VisiblePosition = 6;
			ultraGridColumn77.Header.VisiblePosition = 7;
			ultraGridColumn78.Header.VisiblePosition = 8;
			ultraGridColumn79.Header.VisiblePosition = 9;
			ultraGridColumn80.Header.VisiblePosition = 10;
			ultraGridColumn81.Header.VisiblePosition = 11;
			ultraGridColumn82.Header.VisiblePosition = 12;
			ultraGridColumn83.Header.VisiblePosition = 13;
			ultraGridColumn84.Header.VisiblePosition = 14;
			ultraGridColumn85.Header.VisiblePosition = 15;
			ultraGridColumn86.Header.VisiblePosition = 16;
			ultraGridColumn87.Header.VisiblePosition = 17;
			ultraGridColumn88.Header.VisiblePosition = 18;
			ultraGridColumn89.Header.VisiblePosition = 19;
			ultraGridColumn90.Header.VisiblePosition = 20;
			ultraGridColumn91.Header.VisiblePosition = 21;
			ultraGridColumn92.Header.VisiblePosition = 22;
			ultraGridColumn93.Header.VisiblePosition = 23;
			ultraGridColumn94.Header.VisiblePosition = 24;
			ultraGridBand8.Columns.AddRange(new object[]
			{
				ultraGridColumn70,
				ultraGridColumn71,
				ultraGridColumn72,
				ultraGridColumn73,
				ultraGridColumn74,
				ultraGridColumn75,
				ultraGridColumn76,
				ultraGridColumn77,
				ultraGridColumn78,
				ultraGridColumn79,
				ultraGridColumn80,
				ultraGridColumn81,
				ultraGridColumn82,
				ultraGridColumn83,
				ultraGridColumn84,
				ultraGridColumn85,
				ultraGridColumn86,
				ultraGridColumn87,
				ultraGridColumn88,
				ultraGridColumn89,
				ultraGridColumn90,
				ultraGridColumn91,
				ultraGridColumn92,
				ultraGridColumn93,
				ultraGridColumn94
			});
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.fourn_ultraDropDown1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.fourn_ultraDropDown1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance12.BackColor = SystemColors.ActiveBorder;
			appearance12.BackColor2 = SystemColors.ControlDark;
			appearance12.BackGradientStyle = GradientStyle.Vertical;
			appearance12.BorderColor = SystemColors.Window;
			this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance12;
			appearance13.ForeColor = SystemColors.GrayText;
			this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
			this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance14.BackColor = SystemColors.ControlLightLight;
			appearance14.BackColor2 = SystemColors.Control;
			appearance14.BackGradientStyle = GradientStyle.Horizontal;
			appearance14.ForeColor = SystemColors.GrayText;
			this.fourn_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
			this.fourn_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
			this.fourn_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance15.BackColor = SystemColors.Window;
			appearance15.ForeColor = SystemColors.ControlText;
			this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance15;
			appearance16.BackColor = SystemColors.Highlight;
			appearance16.ForeColor = SystemColors.HighlightText;
			this.fourn_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance16;
			this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.fourn_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance17.BackColor = SystemColors.Window;
			this.fourn_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance17;
			appearance18.BorderColor = Color.Silver;
			appearance18.TextTrimming = TextTrimming.EllipsisCharacter;
			this.fourn_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance18;
			this.fourn_ultraDropDown1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.fourn_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
			appearance19.BackColor = SystemColors.Control;
			appearance19.BackColor2 = SystemColors.ControlDark;
			appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance19.BackGradientStyle = GradientStyle.Horizontal;
			appearance19.BorderColor = SystemColors.Window;
			this.fourn_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance19;
			appearance20.TextHAlignAsString = "Left";
			this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance20;
			this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.fourn_ultraDropDown1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance21.BackColor = SystemColors.Window;
			appearance21.BorderColor = Color.Silver;
			this.fourn_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance21;
			this.fourn_ultraDropDown1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance22.BackColor = SystemColors.ControlLight;
			this.fourn_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
			this.fourn_ultraDropDown1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.fourn_ultraDropDown1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.fourn_ultraDropDown1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			this.fourn_ultraDropDown1.DisplayMember = "util_login";
			this.fourn_ultraDropDown1.Location = new Point(347, 217);
			this.fourn_ultraDropDown1.Name = "fourn_ultraDropDown1";
			this.fourn_ultraDropDown1.Size = new Size(195, 80);
			this.fourn_ultraDropDown1.TabIndex = 51;
			this.fourn_ultraDropDown1.Text = "FOURNISSEURS";
			this.fourn_ultraDropDown1.ValueMember = "util_id";
			this.fourn_ultraDropDown1.Visible = false;
			this.ultraCalcManager1.ContainingControl = this;
			this.utilisateurBindingSource.DataMember = "utilisateur";
			this.utilisateurBindingSource.DataSource = this.dataSet_2;
			this.dataSet_2.DataSetName = "DataSet_2";
			this.dataSet_2.EnforceConstraints = false;
			this.dataSet_2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.ultraGrid1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.ultraGrid1.CalcManager = this.ultraCalcManager1;
			this.ultraGrid1.DataSource = this.factureachatBindingSource;
			appearance23.BackColor = Color.Transparent;
			appearance23.BackColor2 = Color.Transparent;
			appearance23.BackGradientStyle = GradientStyle.BackwardDiagonal;
			this.ultraGrid1.DisplayLayout.Appearance = appearance23;
			ultraGridColumn95.Header.Caption = "Id";
			ultraGridColumn95.Header.VisiblePosition = 0;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn96.AllowRowFiltering = DefaultableBoolean.True;
			appearance24.TextHAlignAsString = "Center";
			ultraGridColumn96.CellAppearance = appearance24;
			ultraGridColumn96.Header.Caption = "Date";
			ultraGridColumn96.Header.VisiblePosition = 2;
			ultraGridColumn96.Width = 106;
			ultraGridColumn97.AllowRowFiltering = DefaultableBoolean.True;
			ultraGridColumn97.CellActivation = Activation.Disabled;
			ultraGridColumn97.Header.Caption = "Date saisie";
			ultraGridColumn97.Header.VisiblePosition = 11;
			ultraGridColumn97.Width = 108;
			ultraGridColumn98.AllowRowFiltering = DefaultableBoolean.True;
			ultraGridColumn98.AllowRowSummaries = AllowRowSummaries.True;
			appearance25.TextHAlignAsString = "Right";
			ultraGridColumn98.CellAppearance = appearance25;
			ultraGridColumn98.Header.Caption = "Mt. HT";
			ultraGridColumn98.Header.VisiblePosition = 6;
			ultraGridColumn98.Width = 106;
			ultraGridColumn99.AllowRowFiltering = DefaultableBoolean.True;
			ultraGridColumn99.AllowRowSummaries = AllowRowSummaries.True;
			appearance26.TextHAlignAsString = "Right";
			ultraGridColumn99.CellAppearance = appearance26;
			ultraGridColumn99.Header.Caption = "TVA";
			ultraGridColumn99.Header.VisiblePosition = 7;
			ultraGridColumn99.Width = 76;
			ultraGridColumn100.AllowRowFiltering = DefaultableBoolean.True;
			appearance27.TextHAlignAsString = "Center";
			ultraGridColumn100.CellAppearance = appearance27;
			ultraGridColumn100.Header.Caption = "Doc";
			ultraGridColumn100.Header.VisiblePosition = 5;
			ultraGridColumn100.Width = 61;
			appearance28.TextHAlignAsString = "Center";
			ultraGridColumn101.CellAppearance = appearance28;
			ultraGridColumn101.Header.Caption = "Réf";
			ultraGridColumn101.Header.VisiblePosition = 4;
			ultraGridColumn101.Width = 71;
			ultraGridColumn102.Header.VisiblePosition = 8;
			ultraGridColumn102.Hidden = true;
			ultraGridColumn103.AllowRowFiltering = DefaultableBoolean.True;
			appearance29.TextHAlignAsString = "Right";
			ultraGridColumn103.CellAppearance = appearance29;
			ultraGridColumn103.Header.Caption = "N° Facture";
			ultraGridColumn103.Header.VisiblePosition = 1;
			ultraGridColumn103.Width = 123;
			ultraGridColumn104.AllowRowFiltering = DefaultableBoolean.True;
			ultraGridColumn104.Header.Caption = "Fournisseur";
			ultraGridColumn104.Header.VisiblePosition = 3;
			ultraGridColumn104.Width = 190;
			ultraGridColumn105.AllowRowFiltering = DefaultableBoolean.True;
			ultraGridColumn105.CellActivation = Activation.Disabled;
			ultraGridColumn105.Header.Caption = "Agent";
			ultraGridColumn105.Header.VisiblePosition = 12;
			ultraGridColumn106.Header.VisiblePosition = 9;
			ultraGridColumn106.Hidden = true;
			ultraGridColumn107.Header.VisiblePosition = 13;
			ultraGridColumn108.Header.VisiblePosition = 14;
			ultraGridColumn109.Header.VisiblePosition = 15;
			ultraGridColumn110.AllowRowFiltering = DefaultableBoolean.True;
			ultraGridColumn110.AllowRowSummaries = AllowRowSummaries.True;
			appearance30.TextHAlignAsString = "Right";
			ultraGridColumn110.CellAppearance = appearance30;
			ultraGridColumn110.DataType = typeof(decimal);
			ultraGridColumn110.Format = "0.00";
			ultraGridColumn110.Formula = "[fa_total_ht] +  [fa_total_tva]";
			ultraGridColumn110.Header.Caption = "Mt. TTC";
			ultraGridColumn110.Header.VisiblePosition = 10;
			ultraGridBand9.Columns.AddRange(new object[]
			{
				ultraGridColumn95,
				ultraGridColumn96,
				ultraGridColumn97,
				ultraGridColumn98,
				ultraGridColumn99,
				ultraGridColumn100,
				ultraGridColumn101,
				ultraGridColumn102,
				ultraGridColumn103,
				ultraGridColumn104,
				ultraGridColumn105,
				ultraGridColumn106,
				ultraGridColumn107,
				ultraGridColumn108,
				ultraGridColumn109,
				ultraGridColumn110
			});
			ultraGridColumn111.Header.VisiblePosition = 0;
			ultraGridColumn112.Header.VisiblePosition = 1;
			ultraGridColumn113.Header.VisiblePosition = 2;
			ultraGridColumn114.Header.VisiblePosition = 3;
			ultraGridColumn115.Header.VisiblePosition = 4;
			ultraGridColumn116.Header.VisiblePosition = 5;
			ultraGridColumn117.Header.VisiblePosition = 6;
			ultraGridColumn118.Header.VisiblePosition = 7;
			ultraGridColumn119.Header.VisiblePosition = 8;
			ultraGridColumn120.Header.VisiblePosition = 9;
			ultraGridColumn121.Header.VisiblePosition = 10;
			ultraGridColumn122.Header.VisiblePosition = 11;
			ultraGridBand10.Columns.AddRange(new object[]
			{
				ultraGridColumn111,
				ultraGridColumn112,
				ultraGridColumn113,
				ultraGridColumn114,
				ultraGridColumn115,
				ultraGridColumn116,
				ultraGridColumn117,
				ultraGridColumn118,
				ultraGridColumn119,
				ultraGridColumn120,
				ultraGridColumn121,
				ultraGridColumn122
			});
			ultraGridColumn123.Header.VisiblePosition = 0;
			ultraGridColumn124.Header.VisiblePosition = 1;
			ultraGridColumn125.Header.VisiblePosition = 2;
			ultraGridColumn126.Header.VisiblePosition = 3;
			ultraGridColumn127.Header.VisiblePosition = 4;
			ultraGridColumn128.Header.VisiblePosition = 5;
			ultraGridColumn129.Header.VisiblePosition = 6;
			ultraGridBand11.Columns.AddRange(new object[]
			{
				ultraGridColumn123,
				ultraGridColumn124,
				ultraGridColumn125,
				ultraGridColumn126,
				ultraGridColumn127,
				ultraGridColumn128,
				ultraGridColumn129
			});
			ultraGridColumn130.Header.VisiblePosition = 0;
			ultraGridColumn131.Header.VisiblePosition = 1;
			ultraGridColumn132.Header.VisiblePosition = 2;
			ultraGridColumn133.Header.VisiblePosition = 3;
			ultraGridColumn134.Header.VisiblePosition = 4;
			ultraGridColumn135.Header.VisiblePosition = 5;
			ultraGridColumn136.Header.VisiblePosition = 6;
			ultraGridBand12.Columns.AddRange(new object[]
			{
				ultraGridColumn130,
				ultraGridColumn131,
				ultraGridColumn132,
				ultraGridColumn133,
				ultraGridColumn134,
				ultraGridColumn135,
				ultraGridColumn136
			});
			ultraGridColumn137.Header.VisiblePosition = 0;
			ultraGridColumn138.Header.VisiblePosition = 1;
			ultraGridColumn139.Header.VisiblePosition = 2;
			ultraGridColumn140.Header.VisiblePosition = 3;
			ultraGridColumn141.Header.VisiblePosition = 4;
			ultraGridColumn142.Header.VisiblePosition = 5;
			ultraGridColumn143.Header.VisiblePosition = 6;
			ultraGridColumn144.Header.VisiblePosition = 7;
			ultraGridColumn145.Header.VisiblePosition = 8;
			ultraGridColumn146.Header.VisiblePosition = 9;
			ultraGridColumn147.Header.VisiblePosition = 10;
			ultraGridColumn148.Header.VisiblePosition = 11;
			ultraGridBand13.Columns.AddRange(new object[]
			{
				ultraGridColumn137,
				ultraGridColumn138,
				ultraGridColumn139,
				ultraGridColumn140,
				ultraGridColumn141,
				ultraGridColumn142,
				ultraGridColumn143,
				ultraGridColumn144,
				ultraGridColumn145,
				ultraGridColumn146,
				ultraGridColumn147,
				ultraGridColumn148
			});
			ultraGridColumn149.Header.VisiblePosition = 0;
			ultraGridColumn150.Header.VisiblePosition = 1;
			ultraGridColumn151.Header.VisiblePosition = 2;
			ultraGridColumn152.Header.VisiblePosition = 3;
			ultraGridColumn153.Header.VisiblePosition = 4;
			ultraGridColumn154.Header.VisiblePosition = 5;
			ultraGridColumn155.Header.VisiblePosition = 6;
			ultraGridBand14.Columns.AddRange(new object[]
			{
				ultraGridColumn149,
				ultraGridColumn150,
				ultraGridColumn151,
				ultraGridColumn152,
				ultraGridColumn153,
				ultraGridColumn154,
				ultraGridColumn155
			});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
			this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
			this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			appearance31.BackColor = Color.Transparent;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance31;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			appearance32.BackColor = Color.FromArgb(61, 149, 255);
			appearance32.BackColor2 = Color.FromArgb(1, 68, 208);
			appearance32.BackGradientStyle = GradientStyle.Vertical;
			appearance32.ForeColor = Color.White;
			appearance32.TextHAlignAsString = "Left";
			appearance32.ThemedElementAlpha = Alpha.Opaque;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance32;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			appearance33.BorderColor = Color.FromArgb(1, 68, 208);
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance33;
			appearance34.BackColor = Color.FromArgb(61, 149, 255);
			appearance34.BackColor2 = Color.FromArgb(1, 68, 208);
			appearance34.BackGradientStyle = GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance34;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance35.BackColor = Color.FromArgb(129, 169, 226);
			appearance35.BackColor2 = Color.FromArgb(221, 235, 254);
			appearance35.BackGradientStyle = GradientStyle.Vertical;
			appearance35.ForeColor = Color.Black;
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance35;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.ultraGrid1.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
			this.ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
			this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.ultraGrid1.DisplayLayout.TabNavigation = TabNavigation.NextControlOnLastCell;
			this.ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
			this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ultraGrid1.Location = new Point(6, 6);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new Size(876, 503);
			this.ultraGrid1.TabIndex = 0;
			this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
			this.factureachatBindingSource.DataMember = "facture_achat";
			this.factureachatBindingSource.DataSource = this.dataSet_2;
			this.facture_achatTableAdapter.ClearBeforeFill = true;
			this.utilisateurTableAdapter.ClearBeforeFill = true;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.LightBlue;
			base.ClientSize = new Size(892, 666);
			base.Controls.Add(this.ultraGroupBox1);
			base.Controls.Add(this.ultraGroupBox3);
			base.Controls.Add(this.toolStrip1);
			base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.KeyPreview = true;
			base.Margin = new Padding(4, 5, 4, 5);
			base.Name = "Form_liste_fac_achats";
			base.Padding = new Padding(2);
			this.Text = "LISTE DES FACTURES";
			base.Load += new EventHandler(this.Form_liste_fac_achats_Load);
			base.KeyDown += new KeyEventHandler(this.Form_liste_fac_achats_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((ISupportInitialize)this.ultraGroupBox3).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((ISupportInitialize)this.date_fin_ultraDateTimeEditor2).EndInit();
			((ISupportInitialize)this.date_deb_ultraDateTimeEditor1).EndInit();
			((ISupportInitialize)this.fourn_ultraTextEditor1).EndInit();
			((ISupportInitialize)this.ultraGroupBox1).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((ISupportInitialize)this.fourn_ultraDropDown1).EndInit();
			((ISupportInitialize)this.ultraCalcManager1).EndInit();
			((ISupportInitialize)this.utilisateurBindingSource).EndInit();
			((ISupportInitialize)this.dataSet_2).EndInit();
			((ISupportInitialize)this.ultraGrid1).EndInit();
			((ISupportInitialize)this.factureachatBindingSource).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// The single detail form shared by every Visualiser call. It is replaced whenever it has
		/// been disposed.
		/// </summary>
		private FormFactureAchat fac = new FormFactureAchat();

		private IContainer components;

		private ToolStrip toolStrip1;

		public UltraGroupBox ultraGroupBox3;

		public UltraGroupBox ultraGroupBox1;

		private UltraGrid ultraGrid1;

		private UltraCalcManager ultraCalcManager1;

		private DataSet_2 dataSet_2;

		/// <summary>
		/// Holds both the Sort set in Raz and the Filter rewritten by Filtrer. The grid reads its
		/// rows through it.
		/// </summary>
		private BindingSource factureachatBindingSource;

		private facture_achatTableAdapter facture_achatTableAdapter;

		private ToolStripButton toolStripButton1;

		private UltraLabel ultraLabel2;

		private UltraLabel ultraLabel1;

		private UltraDateTimeEditor date_deb_ultraDateTimeEditor1;

		private UltraTextEditor fourn_ultraTextEditor1;

		private UltraLabel ultraLabel3;

		private UltraButton date_ultraButton2;

		private UltraButton fac_ultraButton1;

		private UltraDateTimeEditor date_fin_ultraDateTimeEditor2;

		private UltraMaskedEdit fac_fin_ultraMaskedEdit2;

		private UltraLabel ultraLabel5;

		private UltraLabel ultraLabel4;

		private UltraMaskedEdit fac_deb_ultraMaskedEdit1;

		private UltraDropDown fourn_ultraDropDown1;

		private BindingSource utilisateurBindingSource;

		private utilisateurTableAdapter utilisateurTableAdapter;

		private ToolStripButton excel_toolStripButton1;

		private UltraGridExcelExporter ultraGridExcelExporter1;

		private SaveFileDialog saveFileDialog1;

		private ToolStripButton voir_fac_ori_toolStripButton2;

		private ToolStripButton assoc_fac_ori_toolStripButton3;
	}
}
