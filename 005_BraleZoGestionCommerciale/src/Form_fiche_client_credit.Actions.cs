/*
 * Action handlers for the credit-client card form. They delete a client after database checks,
 * print the search grid with a temporary print layout, suggest towns by postcode and create
 * regions on demand. They also filter the grid by birth date, export its rows to CSV or to a mail
 * form, and open the related child forms. Most handlers read the selected client from two labels:
 * id_ultraLabel holds the person id and cli_id_ultraLabel2 holds the credit-client id. The
 * creerRegion flag links DemandeCreationRegion to CreationRegion. Most methods catch every
 * exception and pass it to ClassErreur.Erreur together with the company name and program version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Media;
using BraleZo.Cashlogy;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabbedMdi;
using Syncfusion.XlsIO;
using Renci.SshNet;
using System.Data;
namespace BraleZo.GestionCommerciale
{
	public partial class Form_fiche_client_credit : Form
	{
		/// <summary>
		/// Deletes the selected credit client and its person row, but only after the user confirms
		/// and every dependency check finds zero rows. The checks and both deletes share one
		/// connection and one transaction. Each refusal rolls back, closes the connection and shows
		/// why the delete was refused.
		/// </summary>
		private void Supprimer()
		{
            // Created outside the try so that the finally block can still close its connection.
            BraleZo.BD.ClassBD unebd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
                // Both ids must be non-blank, because the deletes need the person id and the
                // credit-client id; otherwise the message in the else branch is shown.
                if (this.id_ultraLabel.Text.Trim() != "" && this.cli_id_ultraLabel2.Text.Trim() != "")
				{
					if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le client crédit : " + this.nom_ultraTextEditor.Text.Trim() + " " + this.prenom_ultraTextEditor.Text.Trim() + " ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						unebd.Cmd.Connection.Open();
						// The transaction is attached to the command, so every query and delete
						// below runs inside it and commits or rolls back as one unit.
						unebd.Trans = unebd.Cmd.Connection.BeginTransaction();
						unebd.Cmd.Transaction = unebd.Trans;
                        // Called only after the transaction is attached, with the current user's
                        // id, so whatever it executes through unebd runs in the same transaction.
                        BraleZo.BD.ClassBD.ChargerUtilCour(unebd, BraleZo.Utilisateur.Class_user._id);
						// These three parameters are added once and reused by every command text
						// below. Non-numeric label text makes Convert.ToInt32 throw, which lands
						// in the catch. A null masked-edit value converts to 0.
						unebd.AjouterParam("@cc_id", Convert.ToInt32(this.cli_id_ultraLabel2.Text));
                        unebd.AjouterParam("@pers_id", Convert.ToInt32(this.id_ultraLabel.Text));
						unebd.AjouterParam("@cc_poste", Convert.ToInt32(this.poste_ultraMaskedEdit.Value));
						
				
						// First check: accounting entries in ecriture_client booked against this
						// client id.
						unebd.Cmd.CommandText = "select count(1) from ecriture_client where ec_client=@cc_id";
						if (Convert.ToInt32(unebd.Cmd.ExecuteScalar()) > 0)
						{
							MessageBox.Show("Vous ne pouvez pas supprimer ce client car il y a des ecritures comptables dans son compte !");
							unebd.Trans.Rollback();
							unebd.Cmd.Connection.Close();
						}
						else
						{
							// When client_gene is set, entries in ecriture_comptable for the
							// client's account number also block the delete. This branch exits
							// with return, while the other refusals fall through their else
							// chains.
							if (Class_params.client_gene)
							{
								unebd.Cmd.CommandText = "select count(1) from ecriture_comptable where ec_poste=@cc_poste";
								if (Convert.ToInt32(unebd.Cmd.ExecuteScalar()) > 0)
								{
									MessageBox.Show("Vous ne pouvez pas supprimer ce client car il y a des ecritures comptables dans son compte !");
									unebd.Trans.Rollback();
									unebd.Cmd.Connection.Close();
									return;
								}
							}
							unebd.Cmd.CommandText = "select count(1) from bon_liv_vente where blv_cli=@cc_id";
							if (Convert.ToInt32(unebd.Cmd.ExecuteScalar()) > 0)
							{
								MessageBox.Show("Vous ne pouvez pas supprimer ce client car il y a des BLs dans son compte !");
								unebd.Trans.Rollback();
								unebd.Cmd.Connection.Close();
							}
							else
							{
								unebd.Cmd.CommandText = "select count(1) from facture_vente where fv_cli=@cc_id";
								if (Convert.ToInt32(unebd.Cmd.ExecuteScalar()) > 0)
								{
									MessageBox.Show("Vous ne pouvez pas supprimer ce client car il y a des Factures dans son compte !");
									unebd.Trans.Rollback();
									unebd.Cmd.Connection.Close();
								}
								else
								{
									// The client_credit row is deleted first and the personne row
									// second. Commit is reached only when both statements succeed;
									// if either throws, execution jumps to the catch without
									// committing.
									unebd.Cmd.CommandText = "delete from client_credit where cc_id=@cc_id";
									unebd.Cmd.ExecuteNonQuery();
									unebd.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
									unebd.Cmd.ExecuteNonQuery();
									unebd.Trans.Commit();
									unebd.Cmd.Connection.Close();
									MessageBox.Show("Suppression effectuée avec succès !");
									// The form is reset only after a successful commit.
									this.Raz(true);
								}
							}
						}
					}
				}
				else
				{
					MessageBox.Show("Vous devez sélectionner un client !");
				}
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
			finally
			{
				// Runs on every path, including the branches that have already closed the
				// connection themselves.
				unebd.Cmd.Connection.Close();
			}
		}
		/// <summary>
		/// Opens the client list form as an MDI child of this card's parent when there is one. It
		/// subscribes to the list's Disposed event, so closing the list resets this card through
		/// Listcli_Disposed.
		/// </summary>
		private void Liste_cli()
		{
			try
			{
                BraleZo.GestionCommerciale.clients.credit.Form_liste_clients form_liste_clients = new BraleZo.GestionCommerciale.clients.credit.Form_liste_clients();
				// Guards the case where the new form has already disposed itself, for example
				// during its own construction.
				if (!form_liste_clients.IsDisposed)
				{
					form_liste_clients.Disposed += new EventHandler(this.Listcli_Disposed);
					if (base.MdiParent != null)
					{
						form_liste_clients.MdiParent = base.MdiParent;
					}
					form_liste_clients.Show();
				}
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Runs when the client list form opened by Liste_cli is disposed.
		/// </summary>
		private void Listcli_Disposed(object sender, EventArgs e)
		{
			this.Raz(false);
		}
		/// <summary>
		/// Prints the search grid only when it has rows. The layout is changed for paper first and
		/// then restored: name columns are widened to 250, thirteen flag and setting columns are
		/// hidden, and the backgrounds are set to white.
		/// </summary>
		private void Imprimer()
		{
			try
			{
                if (this.rech_ultraGrid.Rows.Count != 0)
				{
                    // The current widths are saved so they can be put back after printing.
                    int largeurNom = this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_nom"].Width;
                    int largeurPrenom = this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_prenom"].Width;
                    this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_nom"].Width = 250;
                    this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_prenom"].Width = 250;
                    // Any column hidden here must also appear in the restore list below, which
                    // sets each one back to visible.
                    this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_actif"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_douteux"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_verrou"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_date_verrou"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_caution"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_detail"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_afacturage"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_type"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_reglement"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_type"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_montant_max_mois"].Hidden = true;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_suivi_vehic"].Hidden = true;
					// The three background colours are saved before being forced to white, so the
					// printed rows have no tinted or gradient background.
					Color backColor = this.rech_ultraGrid.DisplayLayout.Appearance.BackColor2;
					this.rech_ultraGrid.DisplayLayout.Appearance.BackColor2 = Color.White;
					Color backColor2 = this.rech_ultraGrid.DisplayLayout.Override.RowAppearance.BackColor;
					Color backColor3 = this.rech_ultraGrid.DisplayLayout.Override.RowAppearance.BackColor2;
					this.rech_ultraGrid.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
					this.rech_ultraGrid.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
					// PrintDocument margins are measured in hundredths of an inch, so 40 gives 0.4
					// inch on each side.
					int num = 40;
					this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num;
					this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num;
					this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num;
					this.ultraGridPrintDocument1.DocumentName = this.Text;
					this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
					// The two leading line breaks push the left and right header texts below the
					// centred title.
					this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
					// The footer repeats the unpaid, to-invoice and balance totals from this
					// form's labels, exactly as they are displayed.
					this.ultraGridPrintDocument1.Footer.TextCenter = "Cumul impayés : " + this.imp_ultraLabel33.Text + "   A facturer : " + this.afac_ultraLabel37.Text + "    Solde : " + this.solde_ultraLabel38.Text;
					this.printDialog1.Document = this.ultraGridPrintDocument1;
					// Printing happens only on OK. The layout restore below runs whether the user
					// prints or cancels.
					if (this.printDialog1.ShowDialog() == DialogResult.OK)
					{
						this.ultraGridPrintDocument1.Print();
					}
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_nom"].Width = largeurNom;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_prenom"].Width = largeurPrenom;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_actif"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_douteux"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_verrou"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_date_verrou"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_caution"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_detail"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_afacturage"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_type"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_reglement"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_type"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_montant_max_mois"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_suivi_vehic"].Hidden = false;
					this.rech_ultraGrid.DisplayLayout.Appearance.BackColor2 = backColor;
					this.rech_ultraGrid.DisplayLayout.Override.RowAppearance.BackColor = backColor2;
					this.rech_ultraGrid.DisplayLayout.Override.RowAppearance.BackColor2 = backColor3;
				}
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
		/// <summary>
		/// Fills the town box's autocomplete list from existing clients that share the typed
		/// postcode. It runs only for a new client with a non-blank postcode.
		/// </summary>
		private void Propose_ville()
		{
			try
			{
                if (this.nvo_cli && this.cpost_ultraMaskedEdit3.Text.Trim() != "")
				{
					Hashtable hashtable = new Hashtable();
					this.ville_textBox1.AutoCompleteCustomSource.Clear();
                    // The postcode text is inserted unquoted into the filter expression, so text
                    // that does not parse as a value makes Select throw and ends in the catch.
                    // Rows come back sorted by town name.
                    DataRow[] array = gestion_comm.client_credit_solde.Select("pers_cpost=" + this.cpost_ultraMaskedEdit3.Text, "pers_bdis asc");
					for (int i = 0; i < array.Length; i++)
					{
						DataRow dataRow = array[i];
						string text = dataRow["pers_bdis"].ToString().Trim();
						// The Hashtable removes duplicates. For example, rows with PARIS, PARIS
						// and PARIS CEDEX give the suggestions PARIS and PARIS CEDEX.
						if (!hashtable.ContainsKey(text))
						{
							hashtable.Add(text, text);
							this.ville_textBox1.AutoCompleteCustomSource.Add(text);
						}
					}
					// The first suggestion, which is the alphabetically first town, is written
					// into the box. When there are no matches, the box keeps its text.
					if (this.ville_textBox1.AutoCompleteCustomSource.Count > 0)
					{
						this.ville_textBox1.Text = this.ville_textBox1.AutoCompleteCustomSource[0];
					}
				}
			}
			catch (Exception ex)
			{
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Opens the list of new clients for a period as an MDI child when this card has a parent.
		/// Unlike Liste_cli, it does not reset this card when that list closes.
		/// </summary>
		private void Liste_cli_per()
		{
			try
			{
                BraleZo.GestionCommerciale.clients.credit.Form_liste_nvo_clients_periode form_liste_nvo_clients_periode = new BraleZo.GestionCommerciale.clients.credit.Form_liste_nvo_clients_periode();
				if (!form_liste_nvo_clients_periode.IsDisposed)
				{
					if (base.MdiParent != null)
					{
						form_liste_nvo_clients_periode.MdiParent = base.MdiParent;
					}
					form_liste_nvo_clients_periode.Show();
				}
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Puts the form into region-creation mode when the typed region is unknown. The conditions
		/// are evaluated left to right, so the question is asked only when creerRegion is off, the
		/// text is non-empty and no region row has that label.
		/// </summary>
		private void DemandeCreationRegion()
		{
			try
			{
                // Single quotes are doubled for the DataTable filter syntax. For example, L'Est
                // becomes reg_libelle='L''Est'.
                if (!this.creerRegion && this.regionComboBox1.Text.Length > 0 && gestion_comm.region.Select("reg_libelle='" + this.regionComboBox1.Text.Trim().Replace("'", "''") + "'").Length == 0 && MessageBox.Show("Cette région n'existe pas ! Voulez vous créer une nouvelle région ?\nSi oui cliquer sur Oui et terminer de taper le nom de la region a créer puis faites entrée", this.regionComboBox1.Text + " non trouvée !", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					this.creerRegion = true;
				}
			}
			catch (Exception ex)
			{
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Inserts the region typed in the combo after a confirmation. Its id is the current
		/// maximum plus one, read inside the same transaction as the insert. creerRegion is cleared
		/// whether the user answers yes or no, but not when an exception occurs.
		/// </summary>
		private void CreationRegion()
		{
            BraleZo.BD.ClassBD unebd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
                if (MessageBox.Show("Voulez vous créer la région : " + this.regionComboBox1.Text + " ?", "CREATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					unebd.Cmd.Connection.Open();
					unebd.Trans = unebd.Cmd.Connection.BeginTransaction();
					unebd.Cmd.Transaction = unebd.Trans;
                    BraleZo.BD.ClassBD.ChargerUtilCour(unebd, BraleZo.Utilisateur.Class_user._id);
					// The CASE turns an empty table's null maximum into 0, so the first region
					// gets id 1. With existing ids 1 to 4, the new id is 5.
					unebd.Cmd.CommandText = "select case when max(reg_id) is null then 0 else max(reg_id) end from region ";
					int num = Convert.ToInt32(unebd.Cmd.ExecuteScalar()) + 1;
					unebd.AjouterParam("@reg_id", num);
					unebd.AjouterParam("@reg_libelle", this.regionComboBox1.Text.Trim());
					unebd.Cmd.CommandText = "insert into region (reg_id,reg_libelle) values (@reg_id,@reg_libelle) ";
					unebd.Cmd.ExecuteNonQuery();
					unebd.Trans.Commit();
					unebd.Cmd.Connection.Close();
					MessageBox.Show("Creation region effectuée avec succés !");
                    // The region table is reloaded before SelectedValue is set, so the combo
                    // already contains the new row and can select its id.
                    this.regionTableAdapter.Fill(gestion_comm.region);
					this.regionComboBox1.SelectedValue = num;
				}
				this.creerRegion = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
			finally
			{
				unebd.Cmd.Connection.Close();
			}
		}
		/// <summary>
		/// Filters the client grid on an exact birth date. An empty date editor removes the filter
		/// so all rows show.
		/// </summary>
		private void FiltrerNaiss()
		{
			try
			{
				if (this.dnaissrechultraDateTimeEditor1.Value != null)
				{
					// The date is written with ToShortDateString, so the text follows the current
					// culture's short date format.
					this.clientcreditsoldeBindingSource.Filter = "pers_date_naiss='" + this.dnaissrechultraDateTimeEditor1.DateTime.ToShortDateString() + "'";
				}
				else
				{
					this.clientcreditsoldeBindingSource.Filter = "";
				}
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Opens the billing control form for the selected client. Four billing rights are checked
		/// in order and any missing right stops with the same message; degraded mode then also
		/// blocks billing.
		/// </summary>
		private void FacturerClient()
		{
			try
			{
                // A right missing from tab_droits returns null, and the bool cast then throws,
                // which ends in the catch.
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle"])
                {
                    MessageBox.Show("Facturation impossible avec votre niveau !");
                }
                else if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_facture_tous"])
                {
                    MessageBox.Show("Facturation impossible avec votre niveau !");
                }
                else if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_changer_cli"])
                {
                    MessageBox.Show("Facturation impossible avec votre niveau !");
                }
                else if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle_facture_selection"])
                {
                    MessageBox.Show("Facturation impossible avec votre niveau !");
                }
                else
                {
                    if (Class_params._degrade)
                        MessageBox.Show("facturation impossible en mode dégradé !");
				else
				{
					if (this.cli_id_ultraLabel2.Text.Trim().Length > 0)
					{
						if (MessageBox.Show("Voulez vous facturer " + this.nom_ultraTextEditor.Text + " " + this.prenom_ultraTextEditor.Text + " ? ", "CONFIRMATION FACTUIRATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
                            // The control form receives the credit-client id and the displayed
                            // full name.
                            BraleZo.GestionCommerciale.clients.Form_control_bl_cli_par_bon form_control_bl_cli_par_bon = new BraleZo.GestionCommerciale.clients.Form_control_bl_cli_par_bon(Convert.ToInt32(this.cli_id_ultraLabel2.Text), this.nom_ultraTextEditor.Text + " " + this.prenom_ultraTextEditor.Text);
							if (!form_control_bl_cli_par_bon.IsDisposed)
							{
								if (base.MdiParent != null)
								{
									form_control_bl_cli_par_bon.MdiParent = base.MdiParent;
								}
								form_control_bl_cli_par_bon.Show();
							}
						}
					}
					else
					{
						MessageBox.Show("Vous devez sélectionner un client");
						}
                    }
				}
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Collects email addresses from the search grid and opens the mail form modally with them.
		/// When tous is true every row is used; otherwise only selected rows are used.
		/// </summary>
		private void EnvoyerMailEnsemble(bool tous)
		{
			try
			{
				List<string> list = new List<string>();
                foreach (UltraGridRow row in this.rech_ultraGrid.Rows)
				{
					if (tous || row.Selected)
					{
						// Blank addresses are skipped, duplicates are kept, and the mail form
						// opens even when the list is empty.
						if (row.Cells["pers_email"].Text.Trim().Length > 0)
						{
							list.Add(row.Cells["pers_email"].Text.Trim());
						}
					}
				}
                BraleZo.GestionCommerciale.clients.client_fac_periodique.FormMailCliFacPeriod formMailCliFacPeriod = new BraleZo.GestionCommerciale.clients.client_fac_periodique.FormMailCliFacPeriod(list);
				formMailCliFacPeriod.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the contacts form modally for an existing credit client. The using block disposes
        /// the form once its dialog closes.
        /// </summary>
        private void Contacts()
        {
            try
            {
                if (this.cli_id_ultraLabel2.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez choisir un client dèjà existant !");
                    return;
                }
                using (BraleZo.GestionCommerciale.clients.credit.FormContactClient form_c = new BraleZo.GestionCommerciale.clients.credit.FormContactClient(Convert.ToInt32(this.cli_id_ultraLabel2.Text), this.nom_ultraTextEditor.Text.Trim() + " " + this.prenom_ultraTextEditor.Text.Trim()))
                {
                    form_c.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Same pattern as Contacts, for the client's delivery addresses.
        /// </summary>
        private void AdresseLivraison()
        {
            try
            {
                if (this.cli_id_ultraLabel2.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez choisir un client dèjà existant !");
                    return;
                }
                using (BraleZo.GestionCommerciale.clients.credit.FormAdresseLivraison form_c = new BraleZo.GestionCommerciale.clients.credit.FormAdresseLivraison(Convert.ToInt32(this.cli_id_ultraLabel2.Text), this.nom_ultraTextEditor.Text.Trim() + " " + this.prenom_ultraTextEditor.Text.Trim()))
                {
                    form_c.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Opens the discount-by-client-type form modally. It needs no client to be selected.
        /// </summary>
        private void RemiseTypeClient()
        {
            try
            {
                using (BraleZo.GestionCommerciale.clients.credit.FormRemiseTypeClient form_rem = new BraleZo.GestionCommerciale.clients.credit.FormRemiseTypeClient())
                {
                    form_rem.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Creates a GNR record for the current person after three steps: a confirmation, a check
        /// that no such record exists, and the choice of a container in a modal dialog.
        /// </summary>
        private void CreerGnr()
        {
            try
            {
                if (this.id_ultraLabel.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez d'abord créer le client crédit !");
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir attribuer un compte GNR à " + this.nom_ultraTextEditor.Text.Trim() + " " + this.prenom_ultraTextEditor.Text.Trim() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Création annulée");
                    return;
                }

                // The record is loaded by person id; a positive pers_id on the result is taken to
                // mean the GNR record already exists.
                Class_client_gnr cli_gnr = new Class_client_gnr(Convert.ToInt32(id_ultraLabel.Text));
                if (cli_gnr.pers_id > 0)
                {
                    MessageBox.Show("Cette fiche client GNR existe déjà !");
                    return;
                }
                using (BraleZo.GestionCommerciale.clients.gnr.FormConteneur form_c = new BraleZo.GestionCommerciale.clients.gnr.FormConteneur())
                {
                    if (form_c.ShowDialog() == DialogResult.OK)
                    {
                        //creation nouvo cli
                        BraleZo.BD.ClassBD unebd1 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // The insert runs as a single statement without a transaction, using the
                        // person id and the container returned by the dialog.
                        unebd1.Cmd.CommandText = "insert into client_gnr (cg_pers,cg_conteneur) values (@pers,@cont)";
                        unebd1.AjouterParam("@pers", Convert.ToInt32(this.id_ultraLabel.Text));
                        unebd1.AjouterParam("@cont", form_c.conte);
                        // This inner try reports an insert failure and always closes the
                        // connection, while the outer catch handles the earlier steps.
                        try
                        {
                            unebd1.Cmd.Connection.Open();
                            unebd1.Cmd.ExecuteNonQuery();
                            MessageBox.Show("Fiche GNR créée avec succès !");
                        }
                        catch (Exception ex)
                        {
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                        }
                        finally
                        {
                            unebd1.Cmd.Connection.Close();
                        }
                    }
                    else
                        MessageBox.Show("Création annulée");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Opens the town-code update form, as an MDI child when this card has a parent.
        /// </summary>
        private void CorrigerVilles()
        {
            try
            {
                BraleZo.GestionCommerciale.clients.credit.FormMajCodeVilles form_mvilles = new BraleZo.GestionCommerciale.clients.credit.FormMajCodeVilles();
                if(base.MdiParent != null)
                {
                    form_mvilles.MdiParent = base.MdiParent;
                }
                form_mvilles.Show();
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid rows to a semicolon-separated file with the header numero;nom;type.
        /// Each row writes the client id and then the surname and first name joined by a space,
        /// with the type field left empty. For example, id 12 for DUPONT Jean gives 12;DUPONT
        /// Jean;.
        /// </summary>
        private void CreerFichierCsv()
        {
            StreamWriter sw = null;
            try
            {
                string name = "Comptes_clients.csv";
                this.saveFileDialog1.FileName = name;
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    name = this.saveFileDialog1.FileName;
                    // File.CreateText writes UTF-8 and overwrites an existing file with the chosen
                    // name.
                    sw = File.CreateText(name);
                    sw.WriteLine("numero;nom;type");
                    foreach (UltraGridRow row in this.rech_ultraGrid.Rows)
                    {
                        string nom = row.Cells["pers_nom"].Text + " " + row.Cells["pers_prenom"].Text;
                        string num = row.Cells["cc_id"].Text;
                        sw.WriteLine(num + ";" + nom + ";");
                    }

                    sw.Flush();
                    MessageBox.Show("Export executé avec succès");
                }
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // Closes the writer on every path, including when an exception occurs after the
                // file was created.
                if(sw != null) { sw.Close();}
            }
        }

        /// <summary>
        /// Opens the sub-family discount form for an existing credit client.
        /// </summary>
        private void RemiseSousFamilles()
        {
            try
            {
                if(this.cli_id_ultraLabel2.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez choisir un client dèjà existant !");
                    return;
                }
                BraleZo.GestionCommerciale.clients.credit.FormRemiseSousFamille form_sf = new BraleZo.GestionCommerciale.clients.credit.FormRemiseSousFamille(Convert.ToInt32(this.cli_id_ultraLabel2.Text), this.nom_ultraTextEditor.Text + " " + this.prenom_ultraTextEditor.Text);
                // The form is shown only when this card has an MDI parent; otherwise it is created
                // but never displayed.
                if (!form_sf.IsDisposed && base.MdiParent != null)
                {
                    form_sf.MdiParent = base.MdiParent;
                    form_sf.Show();
                }
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Opens the client gift-limit form. It has the same rule as RemiseSousFamilles: the form
        /// is shown only when this card has an MDI parent.
        /// </summary>
        private void LimitesCadeaux()
        {
            try
            {
                BraleZo.GestionCommerciale.clients.credit.FormLimiteCadeauxClient fl_cad = new BraleZo.GestionCommerciale.clients.credit.FormLimiteCadeauxClient();
                if(!fl_cad.IsDisposed && base.MdiParent != null)
                {
                    fl_cad.MdiParent = base.MdiParent;
                    fl_cad.Show();
                }
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
