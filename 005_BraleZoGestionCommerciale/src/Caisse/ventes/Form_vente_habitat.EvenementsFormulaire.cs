/*
 * Drives the habitat sale form's resets, shortcuts and tab, focus and grid events, and routes user
 * actions to the partial class's other methods such as Valider_transaction, EnregistrerDevis,
 * EnregistrerBL and CompteSociete. ViderForm puts every field, flag and the sale grid back to a
 * fresh state. AnnulerDevis and VerifierDatePoseQuota query the database through ClassBD and feed
 * back into that reset or into the pose date. Errors are caught in each handler and passed to
 * ClassErreur with the current company name and Program.maj.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.caisse.mvts;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.LegalySpace;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
	public partial class Form_vente_habitat : Form
	{

		/// <summary>
		/// Resets the form to an empty sale, leaving a single new grid row that defaults to the
		/// "liv" delivery mode, with the "vente" tab selected and focus on the document type combo.
		/// </summary>
		private void ViderForm()
		{
			// Raised for the whole reset and lowered in finally, so it cannot stay set after an
			// exception.
			vidage = true;
			try
			{
				dateDocUltraDateTimeEditor.Enabled = dateValidUltraDateTimeEditor.Enabled = true;
				// 01/01/2000 marks "no original pose date"; VerifierDatePoseQuota compares against
				// this value before restoring a date.
				date_pose_origine = Convert.ToDateTime("01/01/2000");
				anc_num_bc_textBox1.Text = "";
				ancienne_date_ultraDateTimeEditor2.DateTime = DateTime.Today;
				vente_ultraGrid.Enabled = true;
				vider = true;
				dev = null;
				bon = null;
				_devis = false;
				_devis_id = 0;
				_bon_id = 0;
				_modif = false;
				mt_accompte = 0;
				facturer_ultraButton1.Visible = false;
				pose_radioButton1.Checked = true;
				retrait_radioButton2.Checked = false;
				livraison_radioButton1.Checked = false;
				compl_radioButton1.Checked = false;
				tva210_checkBox1.Checked = false;
				tva_exo_checkBox1.Checked = false;
				btob_checkBox1.Checked = false;
				if (dateDocUltraDateTimeEditor.DateTime.Date != DateTime.Today)
				{
					sdm_checkBox1.Checked = false;
				}
				dateDocUltraDateTimeEditor.Enabled = dateValidUltraDateTimeEditor.Enabled = true;
				clientC = null;
				cliUltraLabel.Text = "";
				adrlivr = null;
				adrLivrUltraLabel.Text = "";
				contact = null;
				contactCliUltraLabel.Text = "";
				dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
				dateLivrUltraDateTimeEditor.DateTime = DateTime.Today;
				datePoseUltraDateTimeEditor1.DateTime = DateTime.Today;
				dateValidUltraDateTimeEditor.DateTime = DateTime.Today.AddMonths(1);
				numDocUltraLabel.Text = "";
				observ_richTextBox1.Text = "";
				// Rows are removed one at a time from index 0 until none remain; passing false to
				// Delete suppresses the grid's confirmation prompt.
				while (vente_ultraGrid.Rows.Count > 0)
				{
					vente_ultraGrid.Rows[0].Delete(false);
				}
				Raz_regl();
				// Chained assignment: both accompte labels and, via zero, the total label all
				// receive "0,00".
				string zero = accomptes_ultraLabel4.Text = accompte1_ultraLabel25.Text = "0,00";
				total_ultraLabel.Text = zero;
				vider = true;
				vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
				vente_ultraGrid.Rows[0].Cells["liv"].Value = true;
				ultraTabControl1.Tabs["vente"].Active = true;
				ultraTabControl1.Tabs["vente"].Selected = true;
				Label dossierLabel = num_dossier_label1;
				TextBox dossierTextBox = num_dossier_textBox1;
				// Chained assignment sets etat to false and hides the poseur and prise-cote
				// checkboxes, then the dossier label and text box.
				bool etat = poseur_perso_checkBox1.Visible = prise_cote_ok_checkBox1.Visible = false;
				dossierLabel.Visible = dossierTextBox.Visible = etat;
				num_dossier_textBox1.Text = "";
				CheckBox poseurCheckBox = poseur_perso_checkBox1, priseCoteCheckBox = prise_cote_ok_checkBox1;
				// The sans_electro, poseur and prise-cote checkboxes are all unchecked through the
				// chained false.
				bool coche = sans_electro_checkBox1.Checked = etat = false;
				poseurCheckBox.Checked = priseCoteCheckBox.Checked = coche;
				mt_client = regl_client = 0;
				mt_client_final_panel4.Visible = false;
				ttc_cli_final_ultraLabel8.Text = "0.00";
				regl_cli_final_ultraLabel10.Text = "0.00";
				typeDocComboBox.SelectedItem = null;
				ActiveControl = typeDocComboBox;
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
			finally
			{
				vidage = false;
			}
		}
		/// <summary>
		/// Opens the deposit entry dialog modally, so this method returns only after it is closed.
		/// </summary>
		private void SaisieAccompte()
		{
			try
			{
				FormAccompteReglement formAccompteReglement = new FormAccompteReglement();
				formAccompteReglement.ShowDialog();
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		private void ControleReglements()
		{
			try
			{
				// Shown non-modally; the IsDisposed test skips a form that closed itself while
				// being built, and it becomes an MDI child only when this form has an MDI parent.
				FormListeReglementDate formListeReglementDate = new FormListeReglementDate();
				if (!formListeReglementDate.IsDisposed)
				{
					if (MdiParent != null)
					{
						formListeReglementDate.MdiParent = MdiParent;
					}
					formListeReglementDate.Show();
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		/// <summary>
		/// Cancels the loaded quote after confirmation by setting its dev_type to 'A', then clears
		/// the form. Does nothing when no quote is loaded.
		/// </summary>
		private void AnnulerDevis()
		{
			try
			{
				if (dev != null)
				{
					if (MessageBox.Show("Annulez le devis " + dev.dev_id + " ?",
						"CONFIRMATION ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						BraleZo.BD.ClassBD _bdd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
							Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
						try
						{
							_bdd.Cmd.Connection.Open();
							// The user load and the update share one transaction, so a DbException
							// rolls both back together.
							_bdd.Trans = _bdd.Cmd.Connection.BeginTransaction();
							_bdd.Cmd.Transaction = _bdd.Trans;
							BraleZo.BD.ClassBD.ChargerUtilCour(_bdd, Class_user._id);

							_bdd.Cmd.CommandText = " update devis set dev_type='A' where dev_id=@id";
							_bdd.AjouterParam("@id", dev.dev_id);
							_bdd.Cmd.ExecuteNonQuery();

							_bdd.Trans.Commit();
							_bdd.Cmd.Connection.Close();
							MessageBox.Show("Annulation effectuée avec succès!");
							// Runs only after a successful commit, so a failed cancellation leaves
							// the quote on screen.
							ViderForm();
						}
						catch (System.Data.Common.DbException ex)
						{
							_bdd.Trans.Rollback();
							_bdd.Cmd.Connection.Close();
							BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
						}
						catch (Exception ex)
						{
							ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
						}
						finally
						{
							_bdd.Cmd.Connection.Close();
						}
					}
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		/// <summary>
		/// Returns false only when all of these hold: not init, user level 5, a purchase order, a
		/// pose date changed from its original, and at least quotacommercial other orders already
		/// on that date. Example: quota 3 and 3 other orders on the chosen day give a warning, a
		/// restore of the original date if one is known, and false.
		/// </summary>
		private bool VerifierDatePoseQuota()
		{
			try
			{
				if (!init && Class_user._niveau == 5 && _bonCommande)
				{
					if (date_pose_origine != datePoseUltraDateTimeEditor1.DateTime.Date)
					{
						BraleZo.BD.ClassBD _bdd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
						// icbc_bon<>@bon excludes the current document, so re-saving an order does
						// not count its own pose.
						_bdd.Cmd.CommandText = "select count(1) as nb from info_compl_bon_commande_habitat where icbc_date_pose=@date and icbc_bon<>@bon";
						_bdd.AjouterParam("@date", datePoseUltraDateTimeEditor1.DateTime.Date);
						_bdd.AjouterParam("@bon", idDoc);
						System.Data.DataTable dt = new System.Data.DataTable();
						_bdd.DataAdapter.SelectCommand = _bdd.Cmd;
						_bdd.DataAdapter.Fill(dt);
						int nb = Convert.ToInt32(dt.Rows[0]["nb"]);
						if (nb >= FormAgendaPose.quotacommercial)
						{
							MessageBox.Show("Il existe déjà " + nb.ToString() + " poses prévues à la date du : " +
								datePoseUltraDateTimeEditor1.DateTime.Date.ToShortDateString() + ", vous ne devriez pas en rajouter...\n");
							// The sentinel set by ViderForm means no original date exists, so the
							// edited date is kept and only false is returned.
							if (date_pose_origine != 	Convert.ToDateTime("01/01/2000"))
							{
								datePoseUltraDateTimeEditor1.DateTime = date_pose_origine;
							}
							return false;
						}
					}
				}
				return true;
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
				// An exception is logged and the check passes, so a query failure never blocks the
				// caller.
				return true;
			}
		}
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Êtes vous sur(e) de vouloir valider cette vente ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Valider_transaction(true);
			}
		}
		private void UltraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			try
			{
				// Init_reglts runs on every switch to "reglt", so the payments tab reflects grid
				// changes made since the last visit.
				if (ultraTabControl1.SelectedTab.Key == "vente")
				{
					ActiveControl = vente_ultraGrid;
				}
				else if (ultraTabControl1.SelectedTab.Key == "reglt")
				{
					Init_reglts();
				}
				else if (ultraTabControl1.SelectedTab.Key == "valid")
				{
					valid_transaction_ultraButton1.Focus();
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}		
		private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled and routed through Fermer; other close reasons proceed
			// unchanged.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Fermer();
			}
		}
		private void Form_vente_vetement_Load(object sender, EventArgs e)
		{
			Raz();
		}
		private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				if (Visible)
				{
					if (vente_ultraGrid.Visible)
					{
						// An empty grid means no sale row exists, so the form is rebuilt to get
						// the default row back.
						if (vente_ultraGrid.Rows.Count == 0)
						{
							ViderForm();
						}
						option_credit.Top = Top;
						// Pins option_credit to the form's top and aligns its right edge with the
						// form width.
						option_credit.Left = Width - option_credit.Width;
					}
					if (ultraTabControl1.Tabs["vente"].Selected || ultraTabControl1.Tabs["vente"].Active)
					{
						ActiveControl = vente_ultraGrid;
						vente_ultraGrid.Focus();
						vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
					}
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		private void Form_vente_vetement_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Escape closes the form only when the grid is empty or its single row has no
				// article.
				if (vente_ultraGrid.Rows.Count <= 1)
				{
					if (vente_ultraGrid.Rows.Count == 0 || vente_ultraGrid.Rows[0].Cells["art_id"].Value == null || vente_ultraGrid.Rows[0].Cells["art_id"].Value == DBNull.Value)
					{
						e.SuppressKeyPress = true;
						Fermer();
						return;
					}
				}
				// Escape clears the article, price, quantity, discount and stock cells only on the
				// last grid row, and only for users whose level is at or below
				// Class_params._niveau_echap; focus then moves to the "ligne" cell.
				if (Class_params._niveau_echap >= Class_user._niveau)
				{
					if (vente_ultraGrid.ActiveCell != null)
					{
						if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
						{
							vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Taille"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["PU"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Qté"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Remise"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Montant"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["imput"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["num_ardp"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["Stock"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["stk_id"].Value = DBNull.Value;
							vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
						}
					}
				}
			}
			else if (e.KeyCode == Keys.F2)
			{
				// F2 opens the cash movement menu only when the user holds the
				// ua_caisse_jour_saisie_mvt_caisse right.
				if ((bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"])
				{
					mvt_toolStripDropDownButton1.DropDown.Show();
				}
			}
			else if (e.KeyCode == Keys.F1 && Class_params.piece_detachee)
			{
				Chercher_piece_datachee();
			}
			else if (e.KeyCode == Keys.F4)
			{
			}
			else if (e.KeyCode == Keys.F3)
			{
			}
			else if (e.KeyCode == Keys.R && e.Control)
			{
				Remise_globale();
			}
			else if (e.KeyCode == Keys.F9)
			{
				// F9 and F8 windows are owned by this form, so they stay above it; F8 with Control
				// held is ignored.
				Form_totalisateur form_totalisateur = new Form_totalisateur(Class_user._id, caisse, sous_caisse);
				if (!form_totalisateur.IsDisposed)
				{
					AddOwnedForm(form_totalisateur);
					form_totalisateur.Show();
				}
			}
			else if (e.KeyCode == Keys.F8 && !e.Control)
			{
				Form_billetage_2 form_billetage = new Form_billetage_2(Class_user._id, caisse, sous_caisse, "", "");
				if (!form_billetage.IsDisposed)
				{
					AddOwnedForm(form_billetage);
					form_billetage.Show();
				}
			}
			else if (e.KeyCode == Keys.F12)
			{
			}
			else if (e.KeyCode == Keys.End)
			{
				// Suppressing the key press keeps End from also moving the caret in the focused
				// control.
				e.SuppressKeyPress = true;
				Affiche_liste_noire();
			}
			else if ((e.Control && e.KeyCode == Keys.S) && sauv_devis_ultraButton1.Visible)
			{
				EnregistrerDevis(false);
			}
		}
		private void Form_vente_Activated(object sender, EventArgs e)
		{
			try
			{
				if (vente_ultraGrid.Rows.Count > 0)
				{
					vente_ultraGrid.Focus();
					// Moves focus from the last row's "ligne" cell to its Référence cell; with no
					// active cell, it puts focus on that row's "ligne".
					if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].IsActiveCell)
					{
						vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
					}
					else if (vente_ultraGrid.ActiveCell == null)
					{
						vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
					}
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		private void UltraTabControl1_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
		{
			try
			{
				if (e.Tab.Key == "vente")
				{
				}
				else if (e.Tab.Key == "reglt")
				{
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		private void vente_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			try
			{
				// Double-clicking a Montant cell opens the discount for that line.
				if (e.Cell.Column.Key == "Montant")
				{
					Remise_ligne(e.Cell);
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		private void Compte_soc_toolStripButton1_Click_1(object sender, EventArgs e)
		{
			CompteSociete();
		}
		private void Vente_ultraGrid_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
		{
			try
			{
				// The six delivery-mode columns are mutually exclusive: every row has all six set
				// false, then the double-clicked column set true. Example: confirming on "livmag"
				// leaves livmag true and depot, liv, BraleZo.Magasin, livmont and livD false on
				// each row.
				if (e.Header.Column.Key == "depot" || e.Header.Column.Key == "liv" || e.Header.Column.Key == "BraleZo.Magasin"
					|| e.Header.Column.Key == "livmont" || e.Header.Column.Key == "livmag" || e.Header.Column.Key == "livD")
				{
					if (MessageBox.Show("Sélectionner mode de livraison : " + e.Header.Column.Key +
						" pour toutes les lignes ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						foreach (UltraGridRow row in vente_ultraGrid.Rows)
						{
							row.Cells["depot"].Value = false;
							row.Cells["liv"].Value = false;
							row.Cells["BraleZo.Magasin"].Value = false;
							row.Cells["livmont"].Value = false;
							row.Cells["livmag"].Value = false;
							row.Cells["livD"].Value = false;
							row.Cells[e.Header.Column.Key].Value = true;
						}
					}
				}
			}
			catch (Exception ee)
			{
				ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		private void Bl_button1_Click(object sender, EventArgs e)
		{
			EnregistrerBL();
		}

		/// <summary>
		/// Same action as Compte_soc_toolStripButton1_Click_1; both open CompteSociete.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			CompteSociete();
		}
	}
}
