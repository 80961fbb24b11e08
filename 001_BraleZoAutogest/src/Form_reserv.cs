/*
 * Drives the rental reservation screen: it collects a client, a rental period with departure and
 * return places, a vehicle category and vehicle, and a deposit. It then stores them as a
 * reservation or hands them on to the driver form. Raz reloads the lookup tables and blanks the
 * screen. Date and duration edits flow through Calcul_duree into Remplir_cat, which rebuilds the
 * category list and price, and a category selection runs Changer_cat and Remplir_immat. The shared
 * init flag holds back Calcul_duree, Changer_cat and Remplir_immat while fields are being reset.
 * Each save path runs Verifier before Enregistrer_reserv, which writes the client through maj_cli
 * and the reservation through Maj_res; nvo_cli and nvo_res decide between creating and updating,
 * and catloc_array is kept parallel to the category combo so combo indexes serve directly as array
 * indexes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.BD;
using BraleZo.Utilisateur;

using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale;
using BraleZo.Autogest;

namespace BraleZo.Autogest
{
	public partial class Form_reserv : Form
	{
		/// <summary>
		/// Opens an empty reservation; the fields are filled by Raz from the Load handler, not by
		/// the constructor.
		/// </summary>
		public Form_reserv()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Focus starts on the client name, where the Return key opens the client search.
			this.ActiveControl = this.nom_ultraTextEditor1;
			// Stores this instance in a static field of EditionManager, so the most recently
			// constructed reservation form replaces any earlier one there.
			BraleZo.Autogest.MANAGERS.EditionManager.m_formReserv=this;
		}

		/// <summary>
		/// Opens the form pre-filled from a quote: resa is kept in reserv_devis, which Raz loads as
		/// a new reservation and Maj_res later uses for the price and discount.
		/// </summary>
		public Form_reserv(Class_reservation resa, int dev_id)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ActiveControl = this.nom_ultraTextEditor1;
			BraleZo.Autogest.MANAGERS.EditionManager.m_formReserv=this;
			reserv_devis = resa;
			// devis_id identifies the quote row that SupprimerDevis may delete after the
			// reservation is saved; a value of 0 or less never offers the deletion.
			devis_id = dev_id;
		}

		/// <summary>
		/// Reloads the lookup tables and blanks every field with init set to true, so the
		/// ValueChanged handlers fired by the date editors reach Calcul_duree and do nothing.
		/// debloc and finloc therefore stay at Class_var.date_null until the user edits a date, and
		/// Verifier rejects them as equal.
		/// </summary>
		public void Raz()		//dessiner l'ecran pour la 1ère fois
		{
			try
			{
				init = true;
				BraleZo.GestionCommerciale.Class_params.data.client_creditTableAdapter1.Fill(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.client_credit);
                // ClearBeforeFill is set on these adapters, so each Raz replaces the payment
                // modes, reasons and places rather than appending to them.
                mode_reglementTableAdapter.Fill(this.DataSet1.mode_reglement);
				raison_locTableAdapter.Fill(this.DataSet1.raison_loc);
				LIEU_livraisonTableAdapter.Fill(this.DataSet1.LIEU_livraison);
				email_ultraTextEditor8.Text = "";
				cli = null;
				reserv = null;
				nvo_cli = false;
				// num_cli is zeroed before the name is cleared; otherwise
				// Nom_ultraTextEditor1_TextChanged would see a blank name with a loaded client and
				// ask whether to rename it.
				num_cli = 0;
				nom_ultraTextEditor1.Text = "";
				prenom_ultraTextEditor2.Text = "";
				adr1_ultraTextEditor3.Text = "";
				adr2_ultraTextEditor4.Text = "";
				code_post_ultraTextEditor5.Text = "";
				ville_ultraTextEditor6.Text = "";
				pays_ultraTextEditor9.Text = "";
				tel_ultraTextEditor7.Text = "";
				// When the value changes, this raises Duree_ultraNumericEditor1_ValueChanged, and
				// Remplir_cat does not test init, so the category list is rebuilt here with a
				// duration of 0, which it queries as 1.
				duree_ultraNumericEditor1.Value = 0;
				num_dossier_ultraTextEditor.Text = "";
				debloc = Class_var.date_null;
				finloc = Class_var.date_null;
				// These assignments fire Debut_ultraCalendarCombo1_ValueChanged, which returns
				// early through Calcul_duree while init is true.
				debut_ultraDateTimeEditor1.DateTime= DateTime.Now;
				fin_ultraDateTimeEditor1.DateTime=DateTime.Now;
				lieu_depart_ultraComboEditor.SelectedItem = null;
				lieu_retour_ultraComboEditor.SelectedItem = null;
				this.lieu_depart_ultraComboEditor.Text = "Lieu de départ";
				this.lieu_retour_ultraComboEditor.Text = "Lieu de retour";
				categorie_ultraComboEditor1.SelectedItem = null;
				immat_ultraComboEditor1.SelectedItem = null;
				this.nom_ultraTextEditor1.Focus();
				vol_ultraTextEditor.Text = "";
				adrloc1_ultraTextEditor.Text = "";
				adrloc2_ultraTextEditor.Text = "";
				bdisloc_ultraTextEditor.Text = "";
				cpostloc_ultraTextEditor.Text = "";
				telloc_ultraTextEditor.Text = "";
				prix_estim_ultraLabel.Text = "";
				arrhes_ultraMaskedEdit.Text = "";
				arrhes_ultraLabel.Text = "";
				mode_arrhes_ultraComboEditor.SelectedItem = null;
				this.mode_arrhes_ultraComboEditor.Text = "Mode";
				// Preselects the first reason, so Verifier's reason check passes unless the user
				// clears it.
				raison_comboBox1.SelectedIndex = 0;
				this.ActiveControl = nom_ultraTextEditor1;
				// init is lowered before a quote is loaded so that the date changes made by
				// Remplir_resa recompute the duration, categories and price.
				init = false;
				if (reserv_devis != null)
				{
					// true loads the quote as a new reservation, so the next save creates one
					// instead of modifying the quote object.
					Remplir_resa(reserv_devis, true);
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
			finally
			{
                // Recalculation is re-enabled even when one of the fills above throws.
                init = false;
			}
		}


		/// <summary>
		/// Returns false at the first rule that fails, after showing a message and focusing the
		/// field. Order: name, address (confirmable), dates, category, vehicle when check_immat is
		/// set, deposit mode, reason. check_immat is true only on the contract path.
		/// </summary>
		bool Verifier(bool check_immat)
		{
			try
			{
				if (nom_ultraTextEditor1.Text.Trim() == "")
				{
					MessageBox.Show("Vous devez absolument entrer le nom du client !");
					nom_ultraTextEditor1.Focus();
					return false;
				}

				// A blank address is accepted only after the user answers Yes to the prompt.
				if (adr1_ultraTextEditor3.Text.Trim() == ""  )
				{
                    if (MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir entrer son adresse ?", "PAS D'ADRESSE",MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        adr1_ultraTextEditor3.Focus();
                        return false;
                    }
				}
				// Compares the debloc and finloc fields, which only Calcul_duree copies from the
				// editors; equal values, such as both still at date_null after Raz, are rejected.
				if (debloc >= finloc)
				{
					MessageBox.Show("Erreur sur les dates !!!!");
					debut_ultraDateTimeEditor1.Focus();
					return false;
				}

                if (categorie_ultraComboEditor1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner une catégorie de véhicule !");
                    categorie_ultraComboEditor1.Focus();
                    return false;
                }

                if (check_immat)
                {
                    // Index 0 is the blank entry that Remplir_immat always adds first, so choosing
                    // it counts as no vehicle.
                    if (immat_ultraComboEditor1.SelectedItem == null || immat_ultraComboEditor1.SelectedIndex == 0)
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un vehicule pour passer au contrat !");
                        immat_ultraComboEditor1.Focus();
                        return false;
                    }
                }

				// A deposit text that Convert.ToDecimal cannot read throws, and the catch below
				// turns that into false.
				if (arrhes_ultraMaskedEdit.Text.Trim() != "" && Convert.ToDecimal(arrhes_ultraMaskedEdit.Text) > 0 && mode_arrhes_ultraComboEditor.SelectedItem==null)
				{
					MessageBox.Show("Vous devez sélectionner un mode de règlement des arrhes! ");
					mode_arrhes_ultraComboEditor.Focus();
					return false;
				}
                if (raison_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner la raison !");
                    raison_comboBox1.Focus();
                    return false;
                }
				return true;
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
				return false;
			}

		}


		/// <summary>
		/// Saves the reservation with the vehicle required and then opens the driver form on it.
		/// </summary>
		void Passer_contrat()
		{
			try
			{
				/**************sauvgarde reservation existante pour edition********************/
				if (reserv != null)
				{
					// The copy is taken before Enregistrer_reserv overwrites reserv through
					// Maj_res, so EditionManager keeps the values as they were before this save.
					BraleZo.Autogest.MANAGERS.EditionManager.m_resaExistante = new Class_reservation(reserv);
				}	
				// Short-circuit: nothing is saved when validation fails, and the driver form opens
				// only when the create or modify call returns more than 0.
				if (Verifier(true) && Enregistrer_reserv() > 0)
				{
					// Only one driver form is kept: a disposed one is replaced by a new form on
					// the current reserv, while an open one is only activated and keeps the
					// reservation it was given.
					if (cond == null || cond.IsDisposed)
					{
						cond = new Form_conducteur(ref reserv);
						cond.res_parent = this;
						cond.MdiParent = this.MdiParent;
						cond.Show();
					}
					else
						cond.Activate();
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Moves the local-address box out of the client group onto the form so it can grow beyond
		/// its former parent. It is sized to enclose its widest and lowest fields and right-aligned
		/// 10 px from the form edge just below the country field. adrloc records the expanded state
		/// for the click toggle.
		/// </summary>
		void Agrandir_adrloc()
		{
			try
			{
				adr_loc_ultraGroupBox.Parent = this;
				adr_loc_ultraGroupBox.Width = adrloc2_ultraTextEditor.Right + 10;
				adr_loc_ultraGroupBox.Left = this.Width - adr_loc_ultraGroupBox.Width - 10;
				adr_loc_ultraGroupBox.Height = telloc_ultraTextEditor.Bottom + 10;
				adr_loc_ultraGroupBox.Top = client_ultraGroupBox1.Top + pays_ultraTextEditor9.Bottom+ 10;
				adr_loc_ultraGroupBox.BringToFront();
				adrloc = true;
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Reverses Agrandir_adrloc: the box goes back into the client group as a 180 by 37 strip
		/// under the country field, showing little more than its header.
		/// </summary>
		void Retrecir_adrloc()
		{
			try
			{
				adr_loc_ultraGroupBox.Parent = client_ultraGroupBox1;
				adr_loc_ultraGroupBox.Left = pays_ultraTextEditor9.Left - 20;
				adr_loc_ultraGroupBox.Top = pays_ultraTextEditor9.Bottom + 10;
				adr_loc_ultraGroupBox.Width = 180;
				adr_loc_ultraGroupBox.Height = 37;
				adrloc = false;
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Loads the client record for the given id and copies it to the screen; num_cli takes the
		/// id reported by the loaded object. Once num_cli is positive, Return in the name field
		/// moves on instead of reopening the search.
		/// </summary>
		void Remplir_infos_client(int numc_li)
		{
			try
			{
				cli = new BraleZo.GestionCommerciale.Class_client_credit(numc_li, null,false);
				num_cli = cli.cli_id;
				nom_ultraTextEditor1.Text = cli.nom;
				prenom_ultraTextEditor2.Text = cli.prenom;
				adr1_ultraTextEditor3.Text = cli.adr1;
				adr2_ultraTextEditor4.Text = cli.adr2;
				code_post_ultraTextEditor5.Text = cli.cpost.ToString();
				ville_ultraTextEditor6.Text = cli.ville.ToString();
				pays_ultraTextEditor9.Text = cli.pays;
				tel_ultraTextEditor7.Text = cli.tel;
				email_ultraTextEditor8.Text = cli.email;
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Called when the client search is cancelled: num_cli is reset, and nvo_cli records
		/// whether the next save should create a client from the screen fields.
		/// </summary>
		void proposer_creation()
		{
			try
			{
				num_cli = 0;
				DialogResult pas_cli_dl = MessageBox.Show("Voulez vous créer un nouveau client ?", "PAS DE CLIENT SELECTIONNE", MessageBoxButtons.YesNo);
				if (pas_cli_dl == DialogResult.Yes)
				{
					nvo_cli = true;
				}
				else
				{
					nvo_cli = false;
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}


		/// <summary>
		/// Copies the client fields from the screen into cli. A blank or non-numeric postal code
		/// keeps the previous cpost.
		/// </summary>
		void maj_cli()
		{
			try
			{
				// cli must already be set; Enregistrer_reserv ensures this before calling, and a
				// null cli otherwise ends in the catch.
				cli.nom = nom_ultraTextEditor1.Text;
				cli.prenom = prenom_ultraTextEditor2.Text;
                cli.adr1 = adr1_ultraTextEditor3.Text;
                cli.adr2 = adr2_ultraTextEditor4.Text;
                cli.ville = ville_ultraTextEditor6.Text;
                if (code_post_ultraTextEditor5.Text.Trim() != "")
                {
                    int cpost;
                    if (int.TryParse(this.code_post_ultraTextEditor5.Text, out cpost))
                        cli.cpost = cpost;
                }
				cli.pays = pays_ultraTextEditor9.Text;
				cli.tel = tel_ultraTextEditor7.Text;
                cli.email = email_ultraTextEditor8.Text;
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}


		/// <summary>
		/// Returns 0 whatever the category and duration.
		/// </summary>
		public decimal Calcul_prix_journalier_dataset(char cat, decimal duree)
		{
			return 0.00M;
		}

		/// <summary>
		/// Does nothing and returns 0 while init is true. Otherwise it copies both editor dates
		/// into debloc and finloc, gets the day count from Class_var.calcul_duree, shows it, and
		/// rebuilds the category list for the new period.
		/// </summary>
		public int Calcul_duree()
		{
			if (init == false)
			{
				try
				{
					dur = 0;
                    debloc = debut_ultraDateTimeEditor1.DateTime;
                    finloc = fin_ultraDateTimeEditor1.DateTime;
					dur = Class_var.calcul_duree(debloc, finloc);
					// Writing the value may also raise Duree_ultraNumericEditor1_ValueChanged,
					// which calls Remplir_cat; the explicit call below makes it run even when the
					// count did not change.
					duree_ultraNumericEditor1.Value = dur;
					Remplir_cat();
					return dur;
				}
				catch (Exception e)
				{
					ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
				}
				return 0;
			}
			else
				return 0;
		}

		/// <summary>
		/// Total rental price: daily rate times days, for example 35.00 times 4 gives 140.00.
		/// </summary>
		public decimal Calcul_prix_total(decimal pr, decimal duree)
		{
			return pr * duree;
		}

		/// <summary>
		/// Estimates the free vehicles of a category as the vehicles flagged vl_dispo='O' minus the
		/// reservations of that category that overlap the period. An overlap is a start inside a
		/// booking, an end inside one, or a period that covers one, with inclusive bounds. For
		/// example, 5 vehicles and 2 overlapping bookings give 3; the result can drop below 0. If
		/// the second query fails, the first count is returned.
		/// </summary>
		private int Calcul_nb_vehic(char cat, DateTime debloc, DateTime finloc)
		{
			int nb_vehic = 0;
			string sql = "select count(*) from vehicule_loc where vl_cat=@cat and ( vl_dispo='O')";
			string sql1 = "select count(*) from reservation_loc where rl_cat=@cat "
			+" AND ((@debloc>=rl_debut_loc AND @debloc<=rl_fin_loc) " 
						 +" OR  (@finloc>=rl_debut_loc AND @finloc<=rl_fin_loc)  "
						 +" OR  (@debloc<=rl_debut_loc AND @finloc>=rl_fin_loc))";
			
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			bd.Cmd.CommandText = sql;
			try
			{
				// Both queries share one command; the @cat parameter added here stays in place
				// when the text switches to sql1.
				bd.Cmd.Parameters.Add(new SqlParameter("@cat", SqlDbType.Char));
				bd.Cmd.Parameters["@cat"].Value = cat;
				if (bd.Cmd.Connection.State != System.Data.ConnectionState.Open)
					bd.Cmd.Connection.Open();
				nb_vehic = (int)bd.Cmd.ExecuteScalar();
				bd.Cmd.CommandText = sql1;
                bd.Cmd.Parameters.Add(new SqlParameter("@debloc", SqlDbType.DateTime));
                bd.Cmd.Parameters["@debloc"].Value = new System.Data.SqlTypes.SqlDateTime(debloc);
                bd.Cmd.Parameters.Add(new SqlParameter("@finloc", SqlDbType.DateTime));
                bd.Cmd.Parameters["@finloc"].Value = new System.Data.SqlTypes.SqlDateTime(finloc);
				nb_vehic -= (int)bd.Cmd.ExecuteScalar();
				
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
			finally
			{
				// Closes the connection whether or not a query failed; Remplir_cat calls this
				// method once per category row.
				bd.Cmd.Connection.Close();
			}
			
			return nb_vehic;
		}


		/// <summary>
		/// affichges et enregistrement
		/// </summary>
		void Fiche_resa()
		{
			try
			{
				// Validates without requiring a vehicle, saves, then shows the sheet for the saved
				// reservation.
				if (Verifier(false) && Enregistrer_reserv() > 0)
				{
					Fiche_resa(reserv);
				}
			}
			catch (Exception e)
			{
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}
		/// <summary>
		/// Opens a modeless reservation sheet for res; no save happens here.
		/// </summary>
		void Fiche_resa(Class_reservation res)
		{
			try
			{
				Form_fiche_resa f = new Form_fiche_resa(res);
			    f.Show();

			}
			catch (Exception e)
			{
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Yes goes through Passer_contrat, which needs a vehicle and opens the driver form; No
		/// saves with the lighter check and shows the reservation sheet.
		/// </summary>
		void Enregistrer()
		{
			try
			{
				DialogResult res = MessageBox.Show("Voulez-vous passer à la suite du contrat ?", "ENREGISTREMENT DE LA RESERVATION_loc", MessageBoxButtons.YesNo);
				if (res == DialogResult.Yes)
				{
					Passer_contrat();
				}
				else
				{
					if (Verifier(false) && Enregistrer_reserv() > 0)
					{
						Fiche_resa(reserv);
					}
				}

			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Refuses when a contract number is set. A reservation with id 0 was never stored, so only
		/// the screen is reset; otherwise the screen is reset only when the database delete reports
		/// success. With no reservation loaded, reserv is null and the catch logs the error.
		/// </summary>
		void Supprimer()
		{
			try
			{
				if (reserv.contrat > 0)
				{
					MessageBox.Show("Suppression de la réservation impossible, le contrat est déjà établi !");
				}
				else
				{
					DialogResult conf = MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette reservation ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo);
					if (conf == DialogResult.Yes)
					{

						if (reserv.id == 0)
							Raz();
						else
						{
							if (reserv.Effacer_reservation())
								Raz();
						}
					}
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		void Devis()
		{
			MessageBox.Show("a faire :");
		}

		/// <summary>
		/// Shows the reservation grid filtered on the typed name. OK loads the chosen reservation
		/// for editing; Cancel sets nvo_res so the next save creates a new reservation instead of
		/// changing the one on screen.
		/// </summary>
		void Chercher_resa()
		{
			try
			{
				grid_resa.Trier(nom_ultraTextEditor1.Text);
				if (grid_resa.ShowDialog() == DialogResult.OK)
				{
					Remplir_resa(grid_resa.resa, false);
				}
				else
				{
					nvo_res = true;
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Loads resa into the screen; nvo true, as for a quote, makes the next save create a
		/// reservation, and false makes it modify resa.
		/// </summary>
		public void Remplir_resa(Class_reservation resa, bool nvo)
		{
			try
			{
				// reserv is assigned before the dates are set because those setters trigger
				// Calcul_duree and Remplir_cat, which use reserv to reselect its category and keep
				// its stored price.
				reserv = resa;
				if (nvo == true)
					nvo_res = true;
				else nvo_res = false;
				// Closed reservations ('O' or '1') are refused and nothing is shown; the finally
				// block still clears init.
				if (reserv.clos == "O" || reserv.clos == "1")
				{
					nvo_res = true;
					MessageBox.Show("Contrat déjà cloturé.\nVous ne pouvez plus le modifier!");
					reserv = null;
					return;
				}
				// The client is reloaded only when it differs from the one already on screen, so
				// unsaved edits to that client's fields are kept.
				if (cli == null || cli.cli_id != reserv.cli_num)
				{
					Remplir_infos_client(reserv.cli_num);
				}
				vol_ultraTextEditor.Text = reserv.vol;
                adrloc1_ultraTextEditor.Text = reserv.adr_loc_1;
                adrloc2_ultraTextEditor.Text = reserv.adr_loc_2;
                cpostloc_ultraTextEditor.Text = reserv.cpostloc.ToString();
                bdisloc_ultraTextEditor.Text = reserv.bdisloc;
                telloc_ultraTextEditor.Text = reserv.telloc;
                debut_ultraDateTimeEditor1.DateTime = reserv.debloc;
                fin_ultraDateTimeEditor1.DateTime = reserv.finloc;
				if (reserv.lieu_liv != "")
				{
					// Find returns the row position in the bound LIEU_livraison list, which is
					// also the combo index because both place combos use lIEUBindingSource.
					this.lieu_depart_ultraComboEditor.SelectedIndex = this.lIEUBindingSource.Find("ll_code_lieu", reserv.lieu_liv);
				}

				if (reserv.lieuret != "")
				{	
					this.lieu_retour_ultraComboEditor.SelectedIndex =this.lIEUBindingSource.Find("ll_code_lieu", reserv.lieuret);
				}
				raison_comboBox1.SelectedValue = reserv.raison;
                num_dossier_ultraTextEditor.Text = reserv.refer;
				// The deposit is shown with two decimals, for example 150 becomes 150.00.
				arrhes_ultraMaskedEdit.Text = reserv.accompte.ToString("0.00");
				if (reserv.accompte > 0)
				{
					// The payment mode is restored only for a positive deposit; a zero deposit
					// leaves the Mode combo as it was.
					this.mode_arrhes_ultraComboEditor.Value = reserv.mode_accompte;
				}
				if (reserv.longue_duree == "O" || reserv.longue_duree == "1")
				{
					longue_duree_ultraCheckEditor.Checked = true;
				}
				else
				{
					longue_duree_ultraCheckEditor.Checked = false;
				}
                // Setting the duration last raises Duree_ultraNumericEditor1_ValueChanged when the
                // value differs, so Remplir_cat sees the final dates and reserv.
                duree_ultraNumericEditor1.Value = Convert.ToInt16(reserv.nb_jours);
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
			finally
			{
				init = false;
			}
		}

		/// <summary>
		/// Copies the screen into reserv before Creer_reservation or Modifier_reservation.
		/// Exceptions are logged and rethrown, so the catch in Enregistrer_reserv returns 0 and
		/// nothing is written.
		/// </summary>
		void Maj_res()
		{
			try
			{
				// The estimated price label must hold a number; an empty label throws here and the
				// save is abandoned.
				reserv.loc = Convert.ToDecimal(prix_estim_ultraLabel.Text);
                reserv.livraison = 0.0M;
                reserv.refer = num_dossier_ultraTextEditor.Text;
				reserv.cli_num = cli.cli_id;
                reserv.debloc = debloc;
                reserv.finloc = finloc;
                reserv.adr_loc_1 = adrloc1_ultraTextEditor.Text;
                reserv.adr_loc_2 = adrloc2_ultraTextEditor.Text;
                reserv.bdisloc = bdisloc_ultraTextEditor.Text;
                // The category code is the first character of the selected item's text, which
                // Remplir_cat builds as the code followed by ' : ', the description and the price.
                reserv.cat = categorie_ultraComboEditor1.SelectedItem.ToString().Substring(0, 1);
				if (cpostloc_ultraTextEditor.Text.Trim() == "")
					reserv.cpostloc = 0;
				else
                    reserv.cpostloc = Convert.ToInt32(cpostloc_ultraTextEditor.Text);
				// Delivery fee total: livraison was just set to 0, so c starts at 0 and the
				// departure place's ll_prix is always added when a departure is selected. The
				// return place's price is added only if no return place was stored before or c is
				// still 0. Example: a new reservation with departure 20 and return 15 gives 35.
				// Apostrophes are doubled because the code goes into a DataTable.Select filter
				// string.
				decimal c = reserv.livraison;
				if (this.lieu_depart_ultraComboEditor.SelectedItem != null)
				{
					if (reserv.lieu_liv == "" || c==0)
						c += Convert.ToDecimal(DataSet1.LIEU_livraison.Select("ll_code_lieu='" + this.lieu_depart_ultraComboEditor.Value.ToString().Replace("'", "''") + "'")[0]["ll_prix"]);
					reserv.lieu_liv = this.lieu_depart_ultraComboEditor.Value.ToString();
				}
				if (this.lieu_retour_ultraComboEditor.SelectedItem != null)
				{
					if (reserv.lieuret == "" || c == 0)
						c += Convert.ToDecimal(DataSet1.LIEU_livraison.Select("ll_code_lieu='" + this.lieu_retour_ultraComboEditor.Value.ToString().Replace("'", "''") + "'")[0]["ll_prix"]);
					reserv.lieuret = this.lieu_retour_ultraComboEditor.Value.ToString();
				}
                reserv.livraison = c;
                // For a reservation about to be created, id is forced to 0 and the request date
                // and user are stamped; modifications keep the original values.
                if (nvo_res == true)
                {
                    reserv.id = 0;
                    reserv.date_demande = DateTime.Now;
                    reserv.login_demande = Class_user._login;
                }
                if (longue_duree_ultraCheckEditor.Checked)
                {
                    reserv.longue_duree = "O";
                }
                else
                {
                    reserv.longue_duree = "N";
                }

                reserv.cli_num = cli.cli_id;
                if (raison_comboBox1.SelectedItem != null)
                {
                    reserv.raison = raison_comboBox1.SelectedValue.ToString();
                }
                reserv.telloc = telloc_ultraTextEditor.Text;
                reserv.vol = vol_ultraTextEditor.Text;
                // Index 0 is the blank item and is stored as vehicle 0; otherwise the item's data
                // value is the vl_num_vehic that Remplir_immat put there.
                if (immat_ultraComboEditor1.SelectedItem != null && immat_ultraComboEditor1.SelectedIndex > 0)
                    reserv.vehicule =Convert.ToInt32(immat_ultraComboEditor1.Items[immat_ultraComboEditor1.SelectedIndex].DataValue);
                else
                    reserv.vehicule = 0;
                reserv.refer = num_dossier_ultraTextEditor.Text;
                if (arrhes_ultraMaskedEdit.Text.Trim() == "")
                    reserv.accompte = 0.00M;
                else
                    reserv.accompte = Convert.ToDecimal(arrhes_ultraMaskedEdit.Text);
                // The first positive deposit stamps who confirmed it and when; later saves keep
                // that stamp because loginconf is no longer empty.
                if (reserv.accompte>decimal.Zero && reserv.loginconf == "")
                {
                    reserv.loginconf = Class_user._login;
                    reserv.date_conf = DateTime.Now;
                    reserv.mode_accompte = 0;
                }
                if (reserv.accompte> decimal.Zero)
                {
                    // Returning here leaves the assignments below undone; Verifier rejects the
                    // same case earlier on every save path shown.
                    if (mode_arrhes_ultraComboEditor.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez sélectionner un mode de règlement des arrhes! ");
                        mode_arrhes_ultraComboEditor.Focus();
                        return;
                    }
                    reserv.mode_accompte = Convert.ToInt16(this.mode_arrhes_ultraComboEditor.Value);
                }
				// For an existing client, when the company setting deja_client is 'O' and no
				// deposit was entered, the deposit becomes 1.00 with mode 0. Remplir_immat lists
				// reservations with rl_accompte 0 or 1 as (R) and above 1 as (C), so this value
				// keeps the booking in the (R) group.
				if (nvo_cli == false && Form_infos_societe.infos_soc.deja_client.ToUpper() == "O" && reserv.accompte == 0.00M && (arrhes_ultraMaskedEdit.Text.Trim() == "" || Convert.ToDecimal(arrhes_ultraMaskedEdit.Text) == 0))
				{
					reserv.accompte = 1.0M;
					reserv.mode_accompte = 0;
				}
                reserv.nb_jours = Convert.ToInt32(duree_ultraNumericEditor1.Value);
                // A reservation made from a quote takes the quote's price net of discount, for
                // example 500 with 50 off gives loc 450, replacing the estimate copied above. The
                // deletion question is asked on each save while devis_id is positive.
                if (reserv_devis != null)
				{
					reserv.loc = reserv_devis.loc - reserv_devis.remise;
					reserv.remise = reserv_devis.remise;
					if (devis_id>0 && MessageBox.Show("Supprimer le devis ayant servi à la réservation ?","SUPRESSION DEVIS",MessageBoxButtons.YesNo)==DialogResult.Yes)
					{
						SupprimerDevis(devis_id);
					}
				}

			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
				throw;
			}
		}

		/// <summary>
		/// Deletes the quote row inside a transaction. Database errors roll back and return false;
		/// other errors are logged and return false without a rollback. The connection is closed in
		/// every case.
		/// </summary>
		bool SupprimerDevis(int dev_id)
		{
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
				bd.Cmd.Connection.Open();
				bd.Trans = bd.Cmd.Connection.BeginTransaction();
				bd.Cmd.Transaction = bd.Trans;
				// ChargerUtilCour runs with the transaction already attached to the command,
				// before the delete.
				ClassBD.ChargerUtilCour(bd, Class_user._id);
				bd.Cmd.CommandText = " delete from devis_location where dl_id=@dl_id";
				bd.AjouterParam("@dl_id", dev_id);
				bd.Cmd.ExecuteNonQuery();
				bd.Trans.Commit();
				bd.Cmd.Connection.Close();
                return true;
			}
			catch (DbException e)
			{
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
			}
			finally
			{
				bd.Cmd.Connection.Close();
			}
		}

		/// <summary>
		/// Returns the result of the create or modify call; a value &gt; 0 means success. Returns 0
		/// when no client is set and none is to be created, or the client save fails.
		/// </summary>
		int Enregistrer_reserv()
		{
			try
			{
				// A client must first be chosen through the search or marked for creation, both
				// reached by pressing Return in the name field.
				if (cli == null && nvo_cli == false)
				{
					MessageBox.Show("Vous devez d'abord sélectionner ou créer le client via le menu client");
					return 0;
				}
				
				if (nvo_cli == true)
				{
					// A new client object is built, filled from the screen and saved; a result of
					// 0 or less stops before the reservation is touched.
					cli = new BraleZo.GestionCommerciale.Class_client_credit(true,true);
					maj_cli();
					if (cli.Enregistrer() <= 0)
					{
						return 0;
					}
				}
				else
				{
					// The existing client is also rewritten from the screen on every save, so
					// edits in the client fields change the client record.
					maj_cli();
					if (cli.Enregistrer() <= 0)
					{
						return 0;
					}
				}
				// On the create path, nvo_res is cleared only after Maj_res, because Maj_res reads
				// it to zero the id and stamp the request; the next save on the same screen then
				// modifies this reservation.
				if (reserv == null || nvo_res == true)
				{
					reserv = new Class_reservation();
					Maj_res();
                    nvo_res = false;
					return reserv.Creer_reservation();
				}
				else
				{
					Maj_res();
					return reserv.Modifier_reservation();
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
				return 0;
			}
		}


        /// <summary>
        /// Rebuilds the category combo for the current duration. It lists each non-deleted category
        /// joined with the price band whose pc_deb to pc_fin range contains the duration, ordered
        /// by category. Each row gets an availability check and an entry in catloc_array at the
        /// same index as its combo item. Finally the estimate and deposit are recomputed for the
        /// selected category. It does not test init, so it also runs during Raz.
        /// </summary>
        public void Remplir_cat()
		{
			string sql = "SELECT * from CATEGORIE_loc,PRIX_CAT where (catloc_supprimee<>'O' or catloc_supprimee is null)  and catloc_cat=pc_cat and prix_cat.pc_deb<=@dur and prix_cat.pc_fin>=@dur  order by prix_cat.pc_cat ";
			if (duree_ultraNumericEditor1.Text != "")
			{
				try
				{
					// dur comes from the editor text; an unreadable value is logged and the list
					// is left as it was.
					dur = Convert.ToInt32(duree_ultraNumericEditor1.Text);
				}
				catch (Exception e)
				{
					ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
					return;
				}
			}
			ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			bd.Cmd.CommandText = sql;
			try
			{
				bd.Cmd.Parameters.Add(new SqlParameter("@dur", SqlDbType.SmallInt));
				// A duration of 0 or less is queried as 1 day.
				if (dur > 0)
				{
					bd.Cmd.Parameters["@dur"].Value = dur;
				}
				else
				{
					bd.Cmd.Parameters["@dur"].Value = 1;
				}
				bd.DataAdapter.SelectCommand = bd.Cmd;
				DataTable dt = new DataTable();
				bd.DataAdapter.Fill(dt);
				categorie_ultraComboEditor1.Items.Clear();
				categorie_ultraComboEditor1.Text = "cat : description, tarif journalier";
				string non_dispo = "";
				foreach (DataRow dr in dt.Rows)
				{
                    non_dispo = "";
                    // Runs one Calcul_nb_vehic query per category; 0 or fewer free vehicles adds '
                    // (non disponible)' to the label, but the category stays selectable.
                    if (Calcul_nb_vehic(Convert.ToChar(dr["catloc_cat"]), debloc, finloc) <= 0)
                        non_dispo = " (non disponible)";
                    // Rows whose label text is already listed are skipped, so duplicates from the
                    // join appear once.
                    if (!this.categorie_ultraComboEditor1.Items.Contains(dr["catloc_cat"] + " : " + dr["catloc_descr"] + "; " + Math.Round((decimal)(dr["pc_prix"]), 2).ToString() + " €/j " + non_dispo))
					{
						decimal prix_mens=0;
						int kmgrat_mens=0;
						int duree_min=0;
						decimal kmsup_mens=0;
                        // Monthly terms are read only when a monthly price exists. A missing
                        // minimum duration defaults to 6, which Changer_cat multiplies by 30 days,
                        // and a missing extra-kilometre rate stays 0.
                        if (dr["catloc_prix_mensuel"].ToString() != "")
                        {
                            prix_mens = (decimal)dr["catloc_prix_mensuel"];
                            kmgrat_mens = (int)dr["catloc_km_lim"];
                            if (dr["catloc_duree_min"].ToString() != "")
                                duree_min = Convert.ToInt16(dr["catloc_duree_min"]);
                            else
                                duree_min = 6;
                            if (dr["catloc_kmsup"].ToString() != "")
                                kmsup_mens = (decimal)dr["catloc_kmsup"];
                        }
                        if (dr["catloc_rachat"].ToString() != "")
                        {
                            // catloc_array is indexed by Items.Count before the Add below, so slot
                            // n matches combo item n. The array has 20 slots, so a 21st category
                            // throws and the catch ends the rebuild.
                            catloc_array[this.categorie_ultraComboEditor1.Items.Count] = new Categorie(Convert.ToChar(dr["catloc_cat"]), dr["catloc_descr"].ToString(), Math.Round((decimal)(dr["pc_prix"]), 2),(decimal)(dr["catloc_rachat"]), (decimal)(dr["catloc_franchise"]), prix_mens, kmgrat_mens, duree_min, kmsup_mens);
                        }
                        else
                            catloc_array[this.categorie_ultraComboEditor1.Items.Count] = new Categorie(Convert.ToChar(dr["catloc_cat"]), dr["catloc_descr"].ToString(), Math.Round((decimal)(dr["pc_prix"]), 2), 0.00M, (decimal)(dr["catloc_franchise"]), prix_mens, kmgrat_mens, duree_min, kmsup_mens);
                        
						this.categorie_ultraComboEditor1.Items.Add(dr["catloc_cat"], dr["catloc_cat"] + " : " + dr["catloc_descr"] + "; " + Math.Round((decimal)(dr["pc_prix"]), 2).ToString() + " €/j " + non_dispo);
						// Reselects the loaded reservation's category; the index change raises the
						// SelectionChanged handler, which runs Changer_cat and Remplir_immat.
						if (reserv != null && reserv.cat == dr["catloc_cat"].ToString())
						{
							this.categorie_ultraComboEditor1.SelectedIndex = this.categorie_ultraComboEditor1.Items.Count - 1;
						}
					}
				}
                if (this.categorie_ultraComboEditor1.SelectedIndex >= 0 && this.categorie_ultraComboEditor1.SelectedItem!=null)
                {
                    decimal vap;
                    vap = 0;
                    // The long-duration price prorates the monthly price over 30-day months: 900
                    // times 45 divided by 30 gives 1350. Otherwise it is the daily rate times the
                    // days.
                    if (longue_duree_ultraCheckEditor.Checked)
                    {
                        vap = catloc_array[this.categorie_ultraComboEditor1.SelectedIndex].Prix_mens() * dur/30;
                    }
                    else
                    {
                        vap=Calcul_prix_total(catloc_array[this.categorie_ultraComboEditor1.SelectedIndex].Price(), dur);
                    }

                    // A new, unsaved or re-timed reservation gets the computed estimate with a 30%
                    // deposit, so 140.00 gives 42.00. A saved reservation with the same day count
                    // keeps its stored price, shows a 33% deposit rounded to cents (140.00 gives
                    // 46.20) and restores the deposit paid.
                    if (reserv == null || reserv.id==0 || reserv.nb_jours!=Convert.ToInt16(duree_ultraNumericEditor1.Value))
                    {
                        // When the text changes, this raises Prix_estim_ultraLabel_TextChanged,
                        // which writes a 33% whole-unit deposit; the next line then overwrites it
                        // with the 30% figure.
                        prix_estim_ultraLabel.Text = Math.Round(vap,2).ToString();
                        arrhes_ultraLabel.Text = Math.Round((vap * Convert.ToDecimal(0.3)),2).ToString();
                    }
                    else
                    {
                        prix_estim_ultraLabel.Text = reserv.loc.ToString("0.00");
                        arrhes_ultraLabel.Text = Math.Round(reserv.loc * new decimal(0.33), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                        arrhes_ultraMaskedEdit.Text = reserv.accompte.ToString("0.00");
                    }
                }

			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Applies a newly selected category while init is false: computes the total estimate and a
		/// 30% deposit, remembers the index, code and buy-back value, and unchecks long duration.
		/// </summary>
		private void Changer_cat()
		{
			try
			{
				if (init == false)
				{
					decimal pr = Calcul_prix_total(catloc_array[Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex)].Price(), dur);
					// prixj receives the total for dur days, not the daily rate.
					prixj= pr;
					prix_estim_ultraLabel.Text = Math.Round(pr,2).ToString();
					arrhes_ultraLabel.Text = Math.Round((pr * Convert.ToDecimal(0.3)), 2).ToString();
                    rachat = Convert.ToDecimal(catloc_array[Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex)].Rachatv());
                    index = Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex);
                    cat = catloc_array[Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex)].Catv();
                    longue_duree_ultraCheckEditor.Checked = false;
                    // Long duration is offered only for categories with a monthly price and only
                    // when dur reaches the minimum months times 30; with the default 6, that means
                    // 180 days or more.
                    if (catloc_array[Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex)].Prix_mens() != 0 && dur >= catloc_array[Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex)].Durmin() * 30)
                    {
                        longue_duree_ultraCheckEditor.Visible = true;
                    }
                    else
                    {
                        longue_duree_ultraCheckEditor.Visible = false;
                    }
				}
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Rebuilds the vehicle combo for the selected category and period, and does nothing while
		/// init is true. Items are added in order: a blank entry with Tag 0, the reservation's own
		/// vehicle (selected), the free vehicles, then vehicles held by other uncontracted
		/// reservations, marked (R) for a deposit of 0 or 1 and (C) for a deposit above 1. Each
		/// item's data value is vl_num_vehic and its Tag is the mileage.
		/// </summary>
		private void Remplir_immat()
		{
			if (init == false)
			{
				// sql fetches only the vehicle already on the reservation, and only if it belongs
				// to the selected category.
				string sql = "SELECT * from vehicule_loc where vl_num_vehic=@vl_num_vehic and vl_cat=@cat";
				// Free vehicles: available, not inactive, and not on any overlapping reservation
				// that has a vehicle.
				string sql1 = "SELECT * from vehicule_loc where vl_cat=@cat ";
				sql1 += " AND (vl_dispo='O') ";
                sql1 += " AND (vl_inactif is null or vl_inactif<>'O') ";
				sql1 += " AND vl_num_vehic not in " ;
				sql1+=" (SELECT rl_vehicule from reservation_loc " ;
                sql1 += " where rl_vehicule is not null and  ";
				// Bounds that only touch are ignored here, unlike Calcul_nb_vehic. A reservation ending exactly at
				// @debloc does not block a vehicle in this list.
				sql1+="  ((@debloc>rl_debut_loc and @debloc <rl_fin_loc )";
                sql1 += " or (@finloc>rl_debut_loc and @finloc <rl_fin_loc )";
                sql1 += " or (@debloc <=rl_debut_loc and @finloc >=rl_fin_loc))";
                sql1 += " )";
				// Vehicles on other overlapping reservations of this category that have no
				// contract and a deposit of 0 or 1, excluding any vehicle already held by an
				// overlapping contracted reservation.
				string sql2 = " SELECT vehicule_loc.* from reservation_loc, vehicule_loc ";
				sql2 += " where vl_num_vehic=rl_vehicule and rl_cat=@cat and rl_num_reserv<>@num_reserv and ";
				sql2 += "  ((@debloc>rl_debut_loc and @debloc <rl_fin_loc )";
                sql2 += " or (@finloc>rl_debut_loc and @finloc <rl_fin_loc )";
                sql2 += " or (@debloc <=rl_debut_loc and @finloc >=rl_fin_loc))";
				sql2+=" and ((rl_contrat=0 or rl_contrat is null) and (rl_accompte=0 or rl_accompte=1))";
				sql2 += " and rl_vehicule not in ";
				sql2 += " (SELECT rl_vehicule from reservation_loc ";
				sql2 += " where  rl_cat=@cat and ";
				sql2 += "  ((@debloc>rl_debut_loc and @debloc < rl_fin_loc )";
                sql2 += " or (@finloc>rl_debut_loc and @finloc <  rl_fin_loc )";
                sql2 += " or (@debloc <=rl_debut_loc and @finloc >= rl_fin_loc))";
				sql2 += " and rl_contrat>0 )";
				// Same as sql2 but for deposits above 1, shown with (C).
				string sql3 = " SELECT vehicule_loc.* from reservation_loc, vehicule_loc ";
				sql3 += " where vl_num_vehic=rl_vehicule and rl_cat=@cat and rl_num_reserv<>@num_reserv and  ";
				sql3 += "  ((@debloc>rl_debut_loc and @debloc <rl_fin_loc )";
                sql3 += " or (@finloc>rl_debut_loc and @finloc <rl_fin_loc )";
                sql3 += " or (@debloc <=rl_debut_loc and @finloc >=rl_fin_loc))";
				sql3 += " and ((rl_contrat=0 or rl_contrat is null) and rl_accompte>1)";
				sql3 += " and rl_vehicule not in ";
				sql3 += " (SELECT rl_vehicule from reservation_loc ";
				sql3 += " where  rl_cat=@cat and ";
				sql3 += "  ((@debloc>rl_debut_loc and @debloc <rl_fin_loc )";
                sql3 += " or (@finloc>rl_debut_loc and @finloc <rl_fin_loc )";
                sql3 += " or (@debloc <=rl_debut_loc and @finloc >=rl_fin_loc))";
				sql3 += " and rl_contrat>0 )";
				ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				try
				{
					// All parameters go on one command shared by the four queries; @vl_num_vehic
					// is added only when sql runs.
					bd.AjouterParam("@cat", catloc_array[Convert.ToInt32(categorie_ultraComboEditor1.SelectedIndex)].Catv());
                    bd.AjouterParam("@debloc", debloc);
                    bd.AjouterParam("@finloc", finloc);
					// The booking being edited is not listed again as (R) or (C).
					bd.AjouterParam("@num_reserv", reserv != null ? reserv.id : 0);
					bd.DataAdapter.SelectCommand = bd.Cmd;
					DataTable dt = new DataTable();
					immat_ultraComboEditor1.Items.Clear();
					// The blank first item, with Tag 0, is the index 0 that Verifier and Maj_res
					// treat as no vehicle.
					immat_ultraComboEditor1.Items.Add("");
					immat_ultraComboEditor1.Text = "";
					immat_ultraComboEditor1.Items[immat_ultraComboEditor1.Items.Count - 1].Tag = 0;
					if (reserv != null && reserv.vehicule > 0)		//trouver la voiture avant les autres
					{
						bd.AjouterParam("@vl_num_vehic", reserv.vehicule);
						bd.Cmd.CommandText = sql;
						bd.DataAdapter.SelectCommand = bd.Cmd;
						bd.DataAdapter.Fill(dt);
						foreach (DataRow dr in dt.Rows)
						{

							immat_ultraComboEditor1.Items.Add(dr["vl_num_vehic"].ToString(), dr["vl_immat"].ToString() + " : " + dr["vl_marque"].ToString() + " " + dr["vl_model"].ToString());
                            immat_ultraComboEditor1.Items[immat_ultraComboEditor1.Items.Count - 1].Tag = dr["vl_km"];
                            // vl_km is set directly here because this selection is made in code
                            // rather than by the user.
                            this.vl_km=Convert.ToInt32(dr["vl_km"]);
						}
                        this.immat_ultraComboEditor1.SelectedIndex=immat_ultraComboEditor1.Items.Count - 1;
					}
					// The same DataTable is reused; Clear drops its rows but keeps its columns for
					// the next fill.
					dt.Clear();
					bd.Cmd.CommandText = sql1;
					bd.DataAdapter.SelectCommand = bd.Cmd;
					bd.DataAdapter.Fill(dt);
					foreach (DataRow dr in dt.Rows)
					{
						immat_ultraComboEditor1.Items.Add(dr["vl_num_vehic"].ToString(), dr["vl_immat"].ToString() + " : " + dr["vl_marque"].ToString() + " " + dr["vl_model"].ToString());
                        immat_ultraComboEditor1.Items[immat_ultraComboEditor1.Items.Count - 1].Tag = dr["vl_km"];
                    }
					bd.Cmd.CommandText = sql2;
					bd.DataAdapter.SelectCommand = bd.Cmd;
					dt.Clear();
					bd.DataAdapter.Fill(dt);
					foreach (DataRow dr in dt.Rows)
					{
                        if (dr["vl_immat"].ToString() != "")
                            immat_ultraComboEditor1.Items.Add(dr["vl_num_vehic"].ToString(), dr["vl_immat"].ToString() + " (R)  : " + dr["vl_marque"].ToString() + " " + dr["vl_model"].ToString());
                        immat_ultraComboEditor1.Items[immat_ultraComboEditor1.Items.Count - 1].Tag = dr["vl_km"];
                    }
					bd.Cmd.CommandText = sql3;
					bd.DataAdapter.SelectCommand = bd.Cmd;
					dt.Clear();
					bd.DataAdapter.Fill(dt);
					foreach (DataRow dr in dt.Rows)
					{
                        if (dr["vl_immat"].ToString() != "")
                            immat_ultraComboEditor1.Items.Add(dr["vl_num_vehic"].ToString(), dr["vl_immat"].ToString() + " (C)  : " + dr["vl_marque"].ToString() + " " + dr["vl_model"].ToString());
                        immat_ultraComboEditor1.Items[immat_ultraComboEditor1.Items.Count - 1].Tag = dr["vl_km"];
                    }

				}
				catch (Exception e)
				{
					ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
				}
				finally
				{
					bd.Cmd.Connection.Close();
				}
			}
		}

        #region Evenements Méthodes

        /// <summary>
        /// Raz runs on load, which also loads a quote passed to the second constructor.
        /// </summary>
        private void Form_rl_Load(object sender, EventArgs e)
		{
			Raz();
		}

		private void Raz_toolStripButton1_Click(object sender, EventArgs e)
		{
			Raz();
		}

		private void Contrat_toolStripButton1_Click(object sender, EventArgs e)
		{
			Passer_contrat();
		}

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

		private void Voir_res_toolStripButton1_Click(object sender, EventArgs e)
		{
			Chercher_resa();
		}

		private void Devis_toolStripButton1_Click(object sender, EventArgs e)
		{
			Devis();
		}

		private void Fiche_res_toolStripButton1_Click(object sender, EventArgs e) 
		{
			Fiche_resa();
		}

		private void Suppr_toolStripButton1_Click(object sender, EventArgs e) 
		{
			Supprimer();
		}





		/// <summary>
		/// Clears the placeholder text 'Lieu de retour' on entry when no place is chosen, so typing
		/// starts from an empty box.
		/// </summary>
		private void Lieu_retour_ultraComboEditor_Enter(object sender, EventArgs e)
		{
			try
			{
				if (lieu_retour_ultraComboEditor.SelectedItem == null)
				{
					this.lieu_retour_ultraComboEditor.Text = "";
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Same as for the return combo, but with the 'Lieu de départ' placeholder.
		/// </summary>
		private void Lieu_depart_ultraComboEditor_Enter(object sender, EventArgs e)
		{
			try
			{
				if (lieu_depart_ultraComboEditor.SelectedItem == null)
				{
					this.lieu_depart_ultraComboEditor.Text = "";
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Wired to both date editors. An end earlier than the start is pushed up to the start,
		/// which raises this handler once more, and the duration is then recalculated.
		/// </summary>
		private void Debut_ultraCalendarCombo1_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (fin_ultraDateTimeEditor1.DateTime < debut_ultraDateTimeEditor1.DateTime)
				{
					fin_ultraDateTimeEditor1.DateTime = debut_ultraDateTimeEditor1.DateTime;
				}
				Calcul_duree();
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Fin_ultraCalendarCombo1_ValueChanged(object sender, EventArgs e)
		{
			Calcul_duree();
		}

		private void Heure_dep_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calcul_duree();
		}

		private void Minute_dep_comboBoxmindeb_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calcul_duree();
		}

		private void Heure_ret_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calcul_duree();
		}

		private void minute_ret_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calcul_duree();
		}


		private void lieu_depart_ultraComboEditor_SelectionChangeCommitted(object sender, EventArgs e)
		{

		}

		private void Categorie_ultraComboEditor1_SelectionChangeCommitted(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Changer_cat and Remplir_immat both read SelectedIndex; they also run when Remplir_cat
		/// selects a category in code.
		/// </summary>
		private void Categorie_ultraComboEditor1_SelectionChanged(object sender, EventArgs e)
		{
			Changer_cat();
			Remplir_immat();
		}


		/// <summary>
		/// Return moves focus along the client fields in entry order: first name, address lines,
		/// postal code, city, country, phone, e-mail, then the start date.
		/// </summary>
		private void Prenom_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					adr1_ultraTextEditor3.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Adr1_ultraTextEditor3_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					adr2_ultraTextEditor4.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Adr2_ultraTextEditor4_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					code_post_ultraTextEditor5.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Code_post_ultraTextEditor5_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					ville_ultraTextEditor6.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Ville_ultraTextEditor6_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					pays_ultraTextEditor9.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}


		private void Pays_ultraTextEditor9_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					tel_ultraTextEditor7.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Tel_ultraTextEditor7_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					email_ultraTextEditor8.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private void Email_ultraTextEditor8_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
                    debut_ultraDateTimeEditor1.Focus();
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

        /// <summary>
        /// Continues the Return chain through the period: start, end, duration, category, vehicle.
        /// </summary>
        private void Debut_ultraCalendarCombo1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Fin_ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    duree_ultraNumericEditor1.Focus();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

		private void Duree_ultraNumericEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				categorie_ultraComboEditor1.Focus();
			}
		}

		private void Categorie_ultraComboEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
                immat_ultraComboEditor1.Focus();
			}
		}

		private void Immat_ultraComboEditor1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Shared by every text editor: the text is black while editing and white otherwise.
		/// </summary>
		private void Nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e)
		{ 
			((UltraTextEditor)sender).Appearance.ForeColor=Color.Black;
		}

		private void Nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
		{
			((UltraTextEditor)sender).Appearance.ForeColor =Color.White;
		}


		/// <summary>
		/// Return with no client chosen opens the client search filtered on the typed name; OK
		/// loads that client and Cancel offers to create one. Once a client is loaded or marked as
		/// new, Return only moves to the first name.
		/// </summary>
		private void Nom_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
                    if (nvo_cli || num_cli > 0)
                    {
                        prenom_ultraTextEditor2.Focus();
                    }
                    else
                    {
                        grid_cli.SetNom(nom_ultraTextEditor1.Text.Trim());
                        if (grid_cli.ShowDialog() == DialogResult.OK)
                        {
                            Remplir_infos_client(grid_cli.num_cli);
                        }
                        else
                        {
                            proposer_creation();
                        }
                    }
				}
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Fires on every edit but reacts only when the name becomes blank while a client is
		/// loaded. Yes keeps the client, so maj_cli saves the new name onto it; Cancel restores the
		/// stored name; No detaches the client, so the next save needs a new search or a new
		/// client.
		/// </summary>
		private void Nom_ultraTextEditor1_TextChanged(object sender, EventArgs e)
		{
			try
			{
                if (nom_ultraTextEditor1.Text.Trim() == "" && num_cli > 0)
                {
                    DialogResult dresult;
                    dresult = MessageBox.Show("Attention vous êtes sur le point de changer le nom du client\nTous les contrats à son nom vont être modifiés!\nÊtes vous sûr(e) de vouloir le faire ?\nOui pour continuer, Non pour créer un nouveau client, Annuler pour remttre son nom.", "MODIFICATION FICHE CLIENT", MessageBoxButtons.YesNoCancel);
                    switch (dresult)
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.Cancel:
                            nom_ultraTextEditor1.Text = cli.nom;
                            break;
                        case DialogResult.No:
                            cli = null;
                            num_cli = 0;
                            break;
                        default:
                            break;
                    }
                }
			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Return chain in the local-address box: flight, address lines, postal code, city, phone,
		/// then back to the client's city field.
		/// </summary>
		private void Vol_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				adrloc1_ultraTextEditor.Focus();
			}
		}

		private void Adrloc1_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				adrloc2_ultraTextEditor.Focus();
			}
		}

		private void Adrloc2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cpostloc_ultraTextEditor.Focus();
			}
		}

		private void Cpostloc_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				bdisloc_ultraTextEditor.Focus();
			}
		}

		private void Bdisloc_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				telloc_ultraTextEditor.Focus();
			}
		}

		private void Telloc_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				ville_ultraTextEditor6.Focus();
			}
		}

		/// <summary>
		/// Toggles between the expanded and collapsed local-address box using adrloc.
		/// </summary>
		private void Adr_loc_ultraGroupBox_Click(object sender, EventArgs e)
		{
			if (adrloc == false)
			{
				Agrandir_adrloc();
			}
			else
			{
				Retrecir_adrloc();
			}
		}

		/// <summary>
		/// The period group overlaps the vehicle group by a few pixels (it ends at y 325 and the
		/// vehicle group starts at 317), so it is raised while focused and lowered again on leave.
		/// </summary>
		private void Periode_ultraGroupBox1_Enter(object sender, EventArgs e)
		{
			periode_ultraGroupBox1.BringToFront();
		}

		private void Periode_ultraGroupBox1_Leave(object sender, EventArgs e)
		{
			periode_ultraGroupBox1.SendToBack();
		}


		/// <summary>
		/// Opens the local-address box and jumps to the flight field when the postal code is given,
		/// is not '0' and does not start with 974: '75001' opens it, '97400' does not.
		/// </summary>
		private void Code_post_ultraTextEditor5_Leave(object sender, EventArgs e)
		{
			try
			{
				if (code_post_ultraTextEditor5.Text != "" && code_post_ultraTextEditor5.Text != "0" && code_post_ultraTextEditor5.Text.StartsWith("974") == false)
				{
					Agrandir_adrloc();
					vol_ultraTextEditor.Focus();
				}

			}
			catch (Exception e1)
			{
				ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		/// <summary>
		/// Copies the chosen item's mileage from its Tag into vl_km; the blank first item gives 0.
		/// </summary>
		private void immat_ultraComboEditor1_SelectionChangeCommitted(object sender, EventArgs e)
		{
            try
            {
                if (immat_ultraComboEditor1.Items[immat_ultraComboEditor1.SelectedIndex].Tag != null)
                    this.vl_km = Convert.ToInt32(immat_ultraComboEditor1.Items[immat_ultraComboEditor1.SelectedIndex].Tag);
                else
                    this.vl_km=0;
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur("Probleme calcul kilométrage vehicule . Le kilometrage d ecelui ci ne semble pas etre renseigné dans la fiche vehicule\n" +e1.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }

		}
		#endregion

		private void Categorie_ultraComboEditor1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Recomputes the deposit as 33% of the estimate, rounded to a whole amount away from zero:
		/// 136.50 times 0.33 is 45.045, shown as 45.00. new decimal(33,0,0,false,2) is 0.33.
		/// </summary>
		private void Prix_estim_ultraLabel_TextChanged(object sender, EventArgs e)
		{
			if (prix_estim_ultraLabel.Text.Trim() != "")
			{
				arrhes_ultraLabel.Text = Math.Round(Convert.ToDecimal(prix_estim_ultraLabel.Text) * new decimal(33,0,0,false,2),0, MidpointRounding.AwayFromZero).ToString("0.00");
			}
		}

		/// <summary>
		/// Each duration change, typed or set in code, rebuilds the category list and the price.
		/// </summary>
		private void Duree_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
		{
            Remplir_cat();
		}

		/// <summary>
		/// The vehicle group's button follows the same path as the toolbar's contract button.
		/// </summary>
		private void Suivantbutton1_Click(object sender, EventArgs e)
		{
			Passer_contrat();
		}
	}
}
