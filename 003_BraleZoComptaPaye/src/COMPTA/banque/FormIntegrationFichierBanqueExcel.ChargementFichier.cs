/*
 * Imports a bank statement into the form's reconciliation grid. ChargerFichier reads an Excel or
 * CSV file through a DataTable, and ChargerFichierAncienneMethode reads a semicolon-separated text
 * file line by line. Both find the header line, keep the lines dated within the two date editors,
 * clean the label and split the amount into debit and credit. They then match the label and
 * reference against the guide rows in dtElemGuide to pick an action and a counterpart account. For
 * verif actions and for lines no guide row covers, both search ecriture_comptable on poste_banque
 * for an entry with the same amount and put a candidate not already used by another grid row into
 * the VERIF_* cells, colouring each row by outcome.
 */
using BraleZo.BD;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
	public partial class FormIntegrationFichierBanqueExcel : Form
	{

        /// <summary>
        /// Loads the statement at file, or asks for one when file is empty, and adds one grid row
        /// per bank line in the selected range. Any exception is caught and reported with the text
        /// of the line being handled. Calculer_nvo_solde runs in finally on every exit, including
        /// the early returns.
        /// </summary>
        private void ChargerFichier(string file)
		{
			// Holds the current line's position and cell values, so the error report at the end
			// can show which line failed.
			string ligne_texte = "";
			// One ClassBD serves every lookup of this import: @poste and @ec_date_let are set once
			// here, while the per-line parameters are added before each query.
			ClassBD ecBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			ecBD.AjouterParam("@poste", poste_banque);
			ecBD.AjouterParam("@ec_date_let", this.fin_ultraDateTimeEditor1.DateTime.Date);

			try
			{
				// The guide of the bank (Parametres) gives the file's columns: without one the amounts
				// would be read from the first column.
				if (guide_comboBox1.SelectedItem == null)
				{
					MessageBox.Show("Aucun modèle de banque : créez celui de la banque par Parametres");
					return;
				}
				// End date plus one day: the queries use it as an exclusive bound (ec_date_ecr <
				// @datemax), so entries dated after the end date are never proposed.
				DateTime date_avant = this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
				this.nvo_solde_date_ultraLabel6.Text = "Solde au " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";

				// Pre-setting the dialog with the given path lets the condition below use it
				// without showing the dialog.
				this.openFileDialog1.FileName = file.Trim();

				// A non-empty path skips the dialog; an empty one opens it, and the import goes on
				// only if the user confirms.
				if (!String.IsNullOrEmpty(file) || this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Once an import starts, the form stops accepting dropped files.
					this.AllowDrop = false;

					#region
					//// On vide l'Ultra Grid d'import s'il n'est pas vide (permet de ne pas refaire l'import et permet de conserver les restes)
					while (ultraGrid.Rows.Count > 0)
						ultraGrid.Rows[0].Delete(false);

					// The grid was just emptied, so the running balance restarts from the last
					// reconciled balance.
					nvo_solde = solde_dernier_pointage;
					#endregion

                    DataTable dt_file;
                    // The converted sheet: its column names and rows are searched below for the
                    // header line that starts the transactions.
                    dt_file =  BraleZo.Variables.ClassOutils.TransformerExcelouCSVenDatatable(this.openFileDialog1.FileName);

					// Each marker records where a header word was seen: -1 means not yet, 0 means
					// among the DataTable's column names, and n > 0 means the n-th row (1-based).
					// ligne_debut stays above 100000 until a header is confirmed and then holds
					// the number of leading rows to drop.
					Int32 at_ligne_date_debut = -1;
					Int32 at_ligne_detail_debut = -1;
					Int32 at_ligne_debit_debut = -1;
					Int32 ligne = 0;
					Int32 ligne_debut = 1000000;
					Int32 col_date = 0;
					Int32 numcol = 0;

					// First try the column names. A date column together with a debit column or a
					// label/detail column means the DataTable already starts at the first
					// transaction, which gives ligne_debut = 0.
					foreach (DataColumn column in dt_file.Columns)
					{
						if (column.ColumnName.ToLower().StartsWith("date"))
						{
							col_date = numcol;
							at_ligne_date_debut = 0;
						}
						if (column.ColumnName.ToLower().StartsWith("debit") || column.ColumnName.ToLower().StartsWith("débit")
						|| column.ColumnName.ToLower().StartsWith("dï¿½bit"))
						{
							at_ligne_debit_debut = 0;
						}
						if (column.ColumnName.ToLower().StartsWith("libel")
						|| column.ColumnName.ToLower().StartsWith("detail")
						|| column.ColumnName.ToLower().StartsWith("détail"))
						{
							at_ligne_detail_debut = 0;
						}
						numcol++;
					}

					if (at_ligne_date_debut != -1)
					{
						if (at_ligne_date_debut == at_ligne_debit_debut
						|| at_ligne_date_debut == at_ligne_detail_debut)
						{
							ligne_debut = at_ligne_date_debut;
						}
					}

					// Otherwise scan the rows. The first row n (1-based) where a date cell appears
					// together with a debit cell or a label/detail cell sets ligne_debut = n. For
					// a header in the third row, ligne = 3.
					if (ligne_debut > 100000)
					foreach (DataRow row in dt_file.Rows)
					{
						ligne++;
						numcol = 0;
						foreach (DataColumn column in dt_file.Columns)
						{
							// The last cell starting with date sets col_date, which is used only
							// to find where the transactions end.
							if (row[column].ToString().ToLower().StartsWith("date"))
							{
								col_date = numcol;
								at_ligne_date_debut = ligne;
							}
							if (row[column].ToString().ToLower().StartsWith("debit") || row[column].ToString().ToLower().StartsWith("débit")
							|| row[column].ToString().ToLower().StartsWith("dï¿½bit"))
							{
								at_ligne_debit_debut = ligne;
							}
							if (row[column].ToString().ToLower().StartsWith("libel")
							|| row[column].ToString().ToLower().StartsWith("detail")
							|| row[column].ToString().ToLower().StartsWith("détail"))
							{
								at_ligne_detail_debut = ligne;
							}
							numcol++;
						}

						if (at_ligne_date_debut != -1)
						{
							if (at_ligne_date_debut == at_ligne_debit_debut
							|| at_ligne_date_debut == at_ligne_detail_debut)
							{
								ligne_debut = at_ligne_date_debut;
								break;
							}
						}
					}

					// Neither the column names nor any row held a header, so nothing is imported;
					// finally still runs Calculer_nvo_solde.
					if (ligne_debut > 100000)
					{
						MessageBox.Show("Début non trouvé");
						return;
					}

					// Removing index 0 ligne_debut times drops everything up to and including the
					// header row, so the first transaction becomes row 0.
					ligne = 0;
					while (ligne < ligne_debut)
					{
						dt_file.Rows.RemoveAt(0);
						ligne++;
					}
					ligne = 0;
					// Counts the leading rows whose date cell parses or still reads date. The
					// first blank or unparsable date ends the block, so with 20 dated transactions
					// followed by a balance line, ligne ends at 20.
					foreach (DataRow row in dt_file.Rows)
					{
						try
						{
							if (!row[col_date].ToString().Trim().ToLower().StartsWith("date"))
								Convert.ToDateTime(row[col_date].ToString());
						}
						catch (Exception)
						{
							break;
						}
						if (row[col_date].ToString().Trim().Length == 0)
							break;
						ligne++;
					}
					// Drops every row after that block, such as closing balance or footer lines,
					// so only transactions remain.
					while (dt_file.Rows.Count > ligne)
					{
						dt_file.Rows.RemoveAt(ligne);
					}

					UltraGridRow ligne_grid = null;

					// Rows are handled from last to first, so grid rows are added in the reverse
					// of the file's order. An entry claimed through the VERIF_ID check goes to the
					// row handled first.
					ligne = dt_file.Rows.Count;
					while (ligne > 0)
					{
						ligne--;
						DataRow row = dt_file.Rows[ligne];
						string chaine = "";
						foreach (DataColumn column in dt_file.Columns)
						{
							chaine += " " + row[column].ToString();
						}
						// The index is the row's position in the trimmed table, not in the
						// original file.
						ligne_texte = "ligne " + ligne.ToString() + " " + chaine;

						// Values are read at the positions xdate, xlib, xdebit, xcredit and
						// xdetail, not at col_date. Rows dated outside deb_ultraDateTimeEditor2 to
						// fin_ultraDateTimeEditor1 add nothing to the grid.
						DateTime date_ligne = Convert.ToDateTime(row[xdate]).Date;
						if (date_ligne >= this.deb_ultraDateTimeEditor2.DateTime.Date
						&& date_ligne <= this.fin_ultraDateTimeEditor1.DateTime.Date)
						{
							// Quotes and asterisks are dropped, and apostrophes and line breaks
							// become spaces.
							string libelle = row[xlib].ToString().Trim().Replace("\"", "").Replace("*", "").Replace("'", " ").Replace("\n", " ").Replace(System.Environment.NewLine, " ");
							string newlibelle;
							// Replaces double spaces until nothing changes, so any run of spaces
							// shrinks to one: "A    B" becomes "A  B", then "A B".
							for (newlibelle = libelle.Replace("  ", " "); newlibelle != libelle; libelle = newlibelle, newlibelle = libelle.Replace("  ", " ")) ;

							string debit_str = row[xdebit].ToString().Replace("€", "").Trim();

							// Periods become commas, and plain and non-breaking spaces are removed
							// before Convert.ToDecimal, which parses with the current culture; an
							// empty cell gives 0. With a comma-decimal culture, "-1 234.50 €"
							// becomes "-1234,50", that is -1234.50.
							decimal debit = (debit_str.Length > 0 ? Convert.ToDecimal(debit_str.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "")) : 0);
							decimal credit = 0;
							// A negative amount is a debit, stored as a positive number. Without a
							// credit column, a positive amount is a credit: +80 gives debit 0 and
							// credit 80, while -80 gives debit 80 and credit 0.
							if (debit < 0)
								debit = -debit;
							else if (xcredit <= 0)
							{
								credit = debit;
								debit = 0;
							}

							// With a credit column, credit is read from that column and replaces
							// any value set above; an empty cell gives 0.
							if (xcredit > 0)
							{
								string zz = row[xcredit].ToString().Replace("+", "");
								// The raw credit text goes into ligne_texte, so a parse failure on
								// the next line shows the value in the error report.
								ligne_texte += "\ncredit=" + zz;
								credit = row[xcredit].ToString().Trim().Length > 0 ? Convert.ToDecimal(row[xcredit].ToString().Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0", "")) : 0;
							}

							// A detail position of zero or less means the file has no reference
							// column, and the reference stays empty.
							string reference = (xdetail <= 0 ? "" : row[xdetail].ToString().Trim().Replace("\"", "").Replace("\n", " ").Replace(System.Environment.NewLine, " "));

							bool libelle_ligne_trouve = false;
							// The first guide row whose lower-cased ebg_libelle appears in the
							// label, in the reference, or in both joined without a space decides
							// the line. Each path through a match ends with break, so later guide
							// rows are never tried.
							foreach (DataRow elem_guide_row in dtElemGuide.Rows)
							{
								string valeur_a_trouver = elem_guide_row["ebg_libelle"].ToString().ToLower();
								if (libelle.ToLower().Contains(valeur_a_trouver)
								|| reference.ToLower().Contains(valeur_a_trouver)
								|| (libelle + reference).ToLower().Contains(valeur_a_trouver)
								)
								{
									libelle_ligne_trouve = true;
									string action = elem_guide_row["ebg_action"].ToString();
									// A blank ebg_contrepartie gives 0, and then no counterpart
									// account is written.
									Int32 contrepartie = elem_guide_row["ebg_contrepartie"].ToString().Trim().Length == 0 ? 0 : Convert.ToInt32(elem_guide_row["ebg_contrepartie"]);

									// AddNew puts the row into the grid at once, so the VERIF_ID
									// check below already sees it.
									ligne_grid = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
									ligne_grid.Cells["ACTION"].Value = action;

									// Verif actions look for a ledger entry with the same amount:
									// a bank debit is searched among entries marked C, and a
									// credit among entries marked D.
									if (action.ToLower().StartsWith("verif"))
									{
										string cred = "C";
										decimal montant_verif = debit;
										if (credit != 0)
										{
											montant_verif = credit;
											cred = "D";
										}

										// Candidates have the same amount on poste_banque and no
										// ec_exo_cpt. Their ec_lettrage is blank, or 'P' with
										// ec_date_let on the end date. They are dated up to two
										// days after the bank line and before date_avant. With an
										// end date of 31 March, a line of 10 March allows entries
										// up to 12 March, and a line of 30 March stops at 31
										// March.
										ecBD.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable  where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred  and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )  and ec_date_ecr<=@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc ";
										ecBD.AjouterParam("@date", date_ligne.AddDays(2));
										ecBD.AjouterParam("@datemax", date_avant);
										ecBD.AjouterParam("@cred", cred);
										ecBD.AjouterParam("@montant", montant_verif);

										DataTable temp_dtEcrComptable = new DataTable();
										ecBD.DataAdapter.SelectCommand = ecBD.Cmd;
										ecBD.DataAdapter.Fill(temp_dtEcrComptable);
										// The whole candidate table is kept in VERIF_AUTRE,
										// including entries already used by other grid rows.
										ligne_grid.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

										bool autre_trouve = false;
										// Each candidate is checked against VERIF_ID on every grid
										// row, this one included. Each unused candidate overwrites
										// the VERIF_* cells, so with results sorted by ec_date_ecr
										// the row keeps the latest unused one.
										foreach (DataRow ecr in temp_dtEcrComptable.Rows)
										{
											Int64 id_trouve = Convert.ToInt64(ecr["ec_id"]);
											bool id_trouve_deja_pris = false;
											foreach (UltraGridRow le_grid in this.ultraGrid.Rows)
											{
												if (le_grid.Cells["VERIF_ID"].Text.Trim().Length > 0
												&& id_trouve == Convert.ToInt64(le_grid.Cells["VERIF_ID"].Text))
												{
													id_trouve_deja_pris = true;
												}
											}
											if (!id_trouve_deja_pris) // Si l'ID d'écriture n'a pas encore été verifié par une ligne précédente
											{
												autre_trouve = true;
												ligne_grid.Cells["VERIF_DATE"].Value = Convert.ToDateTime(ecr["ec_date_ecr"]);
												ligne_grid.Cells["VERIF_LIBELLE"].Value = ecr["ec_libelle"];
												ligne_grid.Cells["VERIF_REF"].Value = ecr["ec_ref"];
												ligne_grid.Cells["VERIF_ID"].Value = ecr["ec_id"];
											}
										}

										// The row colour shows the outcome: coul_trouv when an
										// entry was proposed. Otherwise it is coul_non_trouv_verif
										// for the FormParamGuideBanque.st_verif action, and
										// coul_non_trouv_verif_creer for other verif actions.
										if (autre_trouve)
											ligne_grid.Appearance.BackColor = this.coul_trouv;
										else
											if (action == FormParamGuideBanque.st_verif)
											ligne_grid.Appearance.BackColor = this.coul_non_trouv_verif;
										else
											ligne_grid.Appearance.BackColor = this.coul_non_trouv_verif_creer;
									}

									ligne_grid.Cells["DATE"].Value = date_ligne.Date;
									ligne_grid.Cells["LIBELLE"].Value = libelle;
									// Labels longer than 30 characters are highlighted with
									// coul_trop_long.
									if (libelle.Length > 30)
									{
										ligne_grid.Cells["LIBELLE"].Appearance.BackColor = this.coul_trop_long;
									}
									if (reference.Trim().Length > 0)
										ligne_grid.Cells["REFERENCE"].Value = reference;
									if (debit != 0)
										ligne_grid.Cells["DEBIT"].Value = debit;
									if (credit != 0)
										ligne_grid.Cells["CREDIT"].Value = credit;
									// A counterpart account takes precedence: the ignore colour is
									// applied only when the guide row gives no account.
									if (contrepartie > 0)
									{
										ligne_grid.Cells["CONTREPARTIE"].Value = contrepartie;
										break;
									}
									else if (action.ToLower().Contains("ignor"))
									{
										ligne_grid.Appearance.BackColor = this.coul_ignore;
									}
									break;

								}
							}

							// A line that no guide row covers is marked NON PREVU with
							// coul_non_trouv, but the same ledger search still runs, so an
							// existing entry can be proposed.
							if (!libelle_ligne_trouve)
							{
								ligne_grid = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
								ligne_grid.Cells["ACTION"].Value = "NON PREVU";
								ligne_grid.Appearance.BackColor = this.coul_non_trouv;

								ligne_grid.Cells["DATE"].Value = date_ligne.Date;
								ligne_grid.Cells["LIBELLE"].Value = libelle;
								if (libelle.Length > 30)
								{
									ligne_grid.Cells["LIBELLE"].Appearance.BackColor = this.coul_trop_long;
								}
								if (reference.Trim().Length > 0)
									ligne_grid.Cells["REFERENCE"].Value = reference;
								if (debit != 0)
									ligne_grid.Cells["DEBIT"].Value = debit;
								if (credit != 0)
									ligne_grid.Cells["CREDIT"].Value = credit;

								ecBD.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable  where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred  and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )  and ec_date_ecr<=@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc ";
								ecBD.AjouterParam("@date", date_ligne.AddDays(2));
								ecBD.AjouterParam("@datemax", date_avant);
								// Here the side is chosen from the debit first: a nonzero debit
								// searches C entries, and otherwise the credit searches D entries.
								string cred = "D";
								decimal montant_verif = credit;
								if (debit != 0)
								{
									cred = "C";
									montant_verif = debit;
								}
								ecBD.AjouterParam("@cred", cred);
								ecBD.AjouterParam("@montant", montant_verif);

								DataTable temp_dtEcrComptable = new DataTable();
								ecBD.DataAdapter.SelectCommand = ecBD.Cmd;
								ecBD.DataAdapter.Fill(temp_dtEcrComptable);
								ligne_grid.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

								bool autre_trouve = false;
								foreach (DataRow ecr in temp_dtEcrComptable.Rows)
								{
									Int64 id_trouve = Convert.ToInt64(ecr["ec_id"]);
									bool id_trouve_deja_pris = false;
									foreach (UltraGridRow le_grid in this.ultraGrid.Rows)
									{
										if (le_grid.Cells["VERIF_ID"].Text.Trim().Length > 0
										&& id_trouve == Convert.ToInt64(le_grid.Cells["VERIF_ID"].Text))
										{
											id_trouve_deja_pris = true;
										}
									}
									if (!id_trouve_deja_pris)
									{// Si l'ID d'écriture n'a pas encore été verifié par une ligne précédente
										autre_trouve = true;
										ligne_grid.Cells["VERIF_DATE"].Value = Convert.ToDateTime(ecr["ec_date_ecr"]);
										ligne_grid.Cells["VERIF_LIBELLE"].Value = ecr["ec_libelle"];
										ligne_grid.Cells["VERIF_REF"].Value = ecr["ec_ref"];
										ligne_grid.Cells["VERIF_ID"].Value = ecr["ec_id"];
									}
								}

								// Only a proposed entry changes the colour; otherwise
								// coul_non_trouv stays.
								if (autre_trouve)
									ligne_grid.Appearance.BackColor = this.coul_trouv;

							}
							// A row with neither a counterpart account nor a proposed entry gets a
							// red CONTREPARTIE cell, showing that it still needs one.
							if (ligne_grid.Cells["CONTREPARTIE"].Text.Trim().Length == 0
							&& ligne_grid.Cells["VERIF_ID"].Text.Trim().Length == 0)
							{
								ligne_grid.Cells["CONTREPARTIE"].Appearance.BackColor = System.Drawing.Color.Red;
							}
							// The Détail cell always receives the reference, even when it is
							// empty.
							ligne_grid.Cells["Détail"].Value = reference;
						}

					}

					// After the import, ultraGroupBox5 is disabled and enr_toolStripButton is
					// shown. Calculer_nvo_solde runs here and once more in finally.
					Calculer_nvo_solde();
					MessageBox.Show("Importation terminée");
					this.ultraGroupBox5.Enabled = false;
					this.enr_toolStripButton.Visible = true;

				}
			}
			catch (Exception e)
			{
                // The report puts the failing line's text before the exception, followed by the
                // current company name and Program.maj. Grid rows already added stay in place.
                BraleZo.RecupErreur.ClassErreur.Erreur(ligne_texte + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
			finally
			{
				// Runs on every exit, including the early returns and after an exception.
				Calculer_nvo_solde();
			}
        }

        /// <summary>
        /// Older reader for semicolon-separated text statements. It walks the file line by line and
        /// finds the header by the words at positions xdate and xdebit. It then imports each
        /// following line except those whose date field starts with solde. Matching, ledger search
        /// and colouring work as in ChargerFichier, but grid rows are added in file order.
        /// </summary>
        private void ChargerFichierAncienneMethode()
        {
            // Text of the current line, used in the error report.
            string ligne = "";
            ClassBD ecBD = new ClassBD(Class_var.Get_bd_type() , Class_var.Get_catalog() , Class_var.Get_serveur() , Class_var.Get_instance()  );
            ecBD.AjouterParam("@poste", poste_banque);
            ecBD.AjouterParam("@ec_date_let", this.fin_ultraDateTimeEditor1.DateTime.Date);
            // Declared outside try so that finally can close the reader on every path.
            StreamReader sr = null;

            try
            {
                DateTime date_avant = this.fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                this.nvo_solde_date_ultraLabel6.Text = "Solde au " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";

                // The dialog always opens with no file name, since this method takes no path.
                this.openFileDialog1.FileName = "";

                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    #region
                    //// On vide l'Ultra Grid d'import s'il n'est pas vide (permet de ne pas refaire l'import et permet de conserver les restes)
                    while (ultraGrid.Rows.Count > 0)
                        ultraGrid.Rows[0].Delete(false);

                    nvo_solde = solde_dernier_pointage;

                    string nom_fic = this.openFileDialog1.FileName;

                    // Files from this bank, like all others, are read in the system ANSI code
                    // page.
                    if (this.banque_ultraLabel4.Text.StartsWith("CAISSE EPARGNE") || this.banque_ultraLabel4.Text.StartsWith("CE"))
                        sr = new System.IO.StreamReader(nom_fic, System.Text.Encoding.Default);
                    else
                        sr = new System.IO.StreamReader(nom_fic, System.Text.Encoding.Default);

                    #endregion

                    // Counts lines imported since the header. The joining of split records below
                    // applies only after the first one.
                    Int32 nb_lignes_importees = 0;
                    bool date_entete_trouvee = false;

                    // Counts loop passes, not physical lines. Lines skipped or joined below are
                    // not counted, so the number in error reports can be lower than the line's
                    // place in the file.
                    Int32 numligne = 0;

                    UltraGridRow ligne_grid = null;

                    // Each pass handles one record; the pass that detects the header also reads
                    // the first data line.
                    while (!sr.EndOfStream)
                    {
                        numligne++;
                        string ligne_fic = sr.ReadLine().Replace("\"", "");
                        // A line shorter than 10 characters after trimming is dropped and replaced
                        // by the next one, not joined to it.
                        while (ligne_fic.Trim().Length < 10 && !sr.EndOfStream) // S'il manque quelque chose on complete
                            ligne_fic = sr.ReadLine().Replace("\"", "");

                        ligne = "ligne " + numligne.ToString() + " " + ligne_fic;

                        // Only the last line of the file can be blank here, and it is skipped.
                        if (ligne_fic.Trim().Length > 0)
                        {
                            string[] champs = ligne_fic.Split(';');
                            if (!this.banque_ultraLabel4.Text.ToUpper().Contains("POSTALE")) // Car colonne valeur vide après la dernière colonne
                            {
                                // After the first imported line, a record with fewer than four
                                // fields is joined with the following lines until it ends with ';'
                                // or has four fields. If the file ends first and the record is
                                // still short, it is skipped.
                                if (nb_lignes_importees > 0 && champs.Length < 4)
                                {
                                    while (!ligne_fic.EndsWith(";") && champs.Length < 4) // S'il manque quelque chose on complete
                                    {
                                        if (sr.EndOfStream) break;
                                        ligne_fic += sr.ReadLine().Replace("\"", "");
                                        ligne = "ligne " + numligne.ToString() + " " + ligne_fic;
                                        champs = ligne_fic.Split(';');
                                    }
                                    if (!ligne_fic.EndsWith(";") && champs.Length < 4) continue;
                                }
                            }

                            // The header line has date in the field at xdate and debit, débit or
                            // montant in the field at xdebit; both positions are checked against
                            // the field count first.
                            if (xdate < champs.Length && xdebit < champs.Length && champs[xdate].ToLower().Contains("date"))
                            {
                                if (champs[xdebit].ToLower().Contains("debit") || champs[xdebit].ToLower().Contains("débit") || champs[xdebit].ToLower().Contains("montant")) // Le montant n'est pas forcément en débit !
                                {
                                    date_entete_trouvee = true;
                                    // Finding a header resets the count, so the joining rule above
                                    // stays off for the first data line.
                                    nb_lignes_importees = 0;

                                    // The header itself is not imported: the next line is read at
                                    // once and handled as the first data line, with the same
                                    // short-line and joining rules.
                                    ligne_fic = sr.ReadLine().Replace("\"", "");
                                    while (ligne_fic.Trim().Length < 10) // S'il manque quelque chose on complete
                                        ligne_fic = sr.ReadLine().Replace("\"", "");
                                    ligne = "ligne " + numligne.ToString() + " " + ligne_fic;

                                    champs = ligne_fic.Split(';');
                                    if (!this.banque_ultraLabel4.Text.ToUpper().Contains("POSTALE")) // Car colonne valeur vide après la dernière colonne
                                    {
                                        if (champs.Length < 4)
                                            while (!ligne_fic.EndsWith(";") && champs.Length < 4) // S'il manque quelque chose on complete
                                            {
                                                ligne_fic += sr.ReadLine().Replace("\"", "");
                                                ligne = "ligne " + numligne.ToString() + " " + ligne_fic;
                                                champs = ligne_fic.Split(';');
                                            }
                                    }
                                }
                            }

                            // Nothing is imported before a header is found. After it, lines whose
                            // date field starts with solde are skipped, and lines with dates out
                            // of range are counted but not shown.
                            if (date_entete_trouvee)
                                if (!champs[xdate].ToLower().StartsWith("solde")) // Si on est pas au dernier enregistrement du fichier
                                {
                                    nb_lignes_importees++;
                                    // A date field that does not parse throws, which ends the
                                    // whole import through the catch below.
                                    DateTime date_ligne = Convert.ToDateTime(champs[xdate]).Date;
                                    if (date_ligne >= this.deb_ultraDateTimeEditor2.DateTime.Date
                                    && date_ligne <= this.fin_ultraDateTimeEditor1.DateTime.Date)
                                    {
                                        // Cleaned like ChargerFichier's label, except that line
                                        // breaks are not replaced.
                                        string libelle = champs[xlib].Trim().Replace("\"", "").Replace("*","").Replace("'", " ");
                                        string newlibelle;
                                        for (newlibelle = libelle.Replace("  ", " "); newlibelle != libelle; libelle = newlibelle, newlibelle = libelle.Replace("  ", " ")) ;

                                        string debit_str = champs[xdebit].Replace("€", "").Trim();

                                        // Same amount rules as in ChargerFichier: a negative
                                        // amount is a debit, and without a credit column a
                                        // positive amount is a credit.
                                        decimal debit = (debit_str.Length > 0 ? Convert.ToDecimal(debit_str.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "")) : 0);
                                        decimal credit = 0;
                                        if (debit < 0)
                                            debit = -debit;
                                        else if (xcredit <= 0)
                                        {
                                            credit = debit;
                                            debit = 0;
                                        }

                                        if (xcredit > 0)
                                        {
                                            string zz = champs[xcredit].Replace("+", "");
                                            // Adds the raw credit text to the error context before
                                            // it is parsed.
                                            ligne += "\ncredit=" + zz;
                                            credit = champs[xcredit].Trim().Length > 0 ? Convert.ToDecimal(champs[xcredit].Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0", "")) : 0;
                                        }

                                        string reference = (xdetail <= 0 ? "" : champs[xdetail].Trim().Replace("\"",""));

                                        bool libelle_ligne_trouve = false;
                                        // The first matching guide row decides the line, as in
                                        // ChargerFichier.
                                        foreach (DataRow elem_guide_row in dtElemGuide.Rows)
                                        {
                                            string valeur_a_trouver = elem_guide_row["ebg_libelle"].ToString().ToLower();
                                            if (libelle.ToLower().Contains(valeur_a_trouver)
                                            || reference.ToLower().Contains(valeur_a_trouver)
                                            || (libelle + reference).ToLower().Contains(valeur_a_trouver)
                                            )
                                            {
                                                libelle_ligne_trouve = true;
                                                string action = elem_guide_row["ebg_action"].ToString();
                                                Int32 contrepartie = elem_guide_row["ebg_contrepartie"].ToString().Trim().Length == 0 ? 0 : Convert.ToInt32(elem_guide_row["ebg_contrepartie"]);

                                                ligne_grid = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                                                ligne_grid.Cells["ACTION"].Value = action;

                                                if (action.ToLower().StartsWith("verif"))
                                                {
                                                    string cred = "C";
                                                    decimal montant_verif = debit;
                                                    if (credit != 0)
                                                    {
                                                        montant_verif = credit;
                                                        cred = "D";
                                                    }

                                                    // Same candidate query as in ChargerFichier, bounded
                                                    // at two days after the bank line and before
                                                    // date_avant.
                                                    ecBD.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable  where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred  and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )  and ec_date_ecr<=@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc ";
                                                    ecBD.AjouterParam("@date", date_ligne.AddDays(2));
                                                    ecBD.AjouterParam("@datemax", date_avant);
                                                    ecBD.AjouterParam("@cred", cred);
                                                    ecBD.AjouterParam("@montant", montant_verif);

                                                    DataTable temp_dtEcrComptable = new DataTable();
                                                    ecBD.DataAdapter.SelectCommand = ecBD.Cmd;
                                                    ecBD.DataAdapter.Fill(temp_dtEcrComptable);
                                                    ligne_grid.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

                                                    // The latest-dated candidate not already used on
                                                    // another grid row ends up in the VERIF_* cells.
                                                    bool autre_trouve = false;
                                                    foreach (DataRow ecr in temp_dtEcrComptable.Rows)
                                                    {
                                                        Int64 id_trouve = Convert.ToInt64(ecr["ec_id"]);
                                                        bool id_trouve_deja_pris = false;
                                                        foreach (UltraGridRow le_grid in this.ultraGrid.Rows)
                                                        {
                                                            if (le_grid.Cells["VERIF_ID"].Text.Trim().Length > 0
                                                            && id_trouve == Convert.ToInt64(le_grid.Cells["VERIF_ID"].Text))
                                                            {
                                                                id_trouve_deja_pris = true;
                                                            }
                                                        }
                                                        if (!id_trouve_deja_pris) // Si l'ID d'écriture n'a pas encore été verifié par une ligne précédente
                                                        {
                                                            autre_trouve = true;
                                                            ligne_grid.Cells["VERIF_DATE"].Value = Convert.ToDateTime(ecr["ec_date_ecr"]);
                                                            ligne_grid.Cells["VERIF_LIBELLE"].Value = ecr["ec_libelle"];
                                                            ligne_grid.Cells["VERIF_REF"].Value = ecr["ec_ref"];
                                                            ligne_grid.Cells["VERIF_ID"].Value = ecr["ec_id"];
                                                        }
                                                    }

                                                    if (autre_trouve)
                                                        ligne_grid.Appearance.BackColor = this.coul_trouv;
                                                    else
                                                        if (action == FormParamGuideBanque.st_verif)
                                                        ligne_grid.Appearance.BackColor = this.coul_non_trouv_verif;
                                                    else
                                                        ligne_grid.Appearance.BackColor = this.coul_non_trouv_verif_creer;
                                                }

                                                ligne_grid.Cells["DATE"].Value = date_ligne.Date;
                                                ligne_grid.Cells["LIBELLE"].Value = libelle;
                                                if (libelle.Length > 30)
                                                {
                                                    ligne_grid.Cells["LIBELLE"].Appearance.BackColor = this.coul_trop_long;
                                                }
                                                if (reference.Trim().Length > 0)
                                                    ligne_grid.Cells["REFERENCE"].Value = reference;
                                                if (debit != 0)
                                                    ligne_grid.Cells["DEBIT"].Value = debit;
                                                if (credit != 0)
                                                    ligne_grid.Cells["CREDIT"].Value = credit;
                                                // A counterpart account takes precedence over the
                                                // ignore colour.
                                                if (contrepartie > 0)
                                                {
                                                    ligne_grid.Cells["CONTREPARTIE"].Value = contrepartie;
                                                    break;
                                                }
                                                else if (action.ToLower().Contains("ignor"))
                                                {
                                                    ligne_grid.Appearance.BackColor = this.coul_ignore;
                                                }
                                                break;

                                            }
                                        }

                                        // Unplanned lines are also searched in the ledger, so an
                                        // existing entry can still be proposed.
                                        if (!libelle_ligne_trouve)
                                        {
                                            ligne_grid = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                                            ligne_grid.Cells["ACTION"].Value = "NON PREVU";
                                            ligne_grid.Appearance.BackColor = this.coul_non_trouv;

                                            ligne_grid.Cells["DATE"].Value = date_ligne.Date;
                                            ligne_grid.Cells["LIBELLE"].Value = libelle;
                                            if (libelle.Length > 30)
                                            {
                                                ligne_grid.Cells["LIBELLE"].Appearance.BackColor = this.coul_trop_long;
                                            }
                                            if (reference.Trim().Length > 0)
                                                ligne_grid.Cells["REFERENCE"].Value = reference;
                                            if (debit != 0)
                                                ligne_grid.Cells["DEBIT"].Value = debit;
                                            if (credit != 0)
                                                ligne_grid.Cells["CREDIT"].Value = credit;

                                            // Here the bound on the line date is strict
                                            // (ec_date_ecr < @date), so candidates are dated at
                                            // most one day after the bank line, unlike the query
                                            // above.
                                            ecBD.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable  where ec_montant=@montant and ec_poste=@poste  and ec_deb_cred=@cred  and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )  and ec_date_ecr<@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc ";
                                            ecBD.AjouterParam("@date", date_ligne.AddDays(2));
                                            ecBD.AjouterParam("@datemax", date_avant);
                                            string cred = "D";
                                            decimal montant_verif = credit;
                                            if (debit != 0)
                                            {
                                                cred = "C";
                                                montant_verif = debit;
                                            }
                                            ecBD.AjouterParam("@cred", cred);
                                            ecBD.AjouterParam("@montant", montant_verif);

                                            DataTable temp_dtEcrComptable = new DataTable();
                                            ecBD.DataAdapter.SelectCommand = ecBD.Cmd;
                                            ecBD.DataAdapter.Fill(temp_dtEcrComptable);
                                            ligne_grid.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

                                            bool autre_trouve = false;
                                            foreach (DataRow ecr in temp_dtEcrComptable.Rows)
                                            {
                                                Int64 id_trouve = Convert.ToInt64(ecr["ec_id"]);
                                                bool id_trouve_deja_pris = false;
                                                foreach (UltraGridRow le_grid in this.ultraGrid.Rows)
                                                {
                                                    if (le_grid.Cells["VERIF_ID"].Text.Trim().Length > 0
                                                    && id_trouve == Convert.ToInt64(le_grid.Cells["VERIF_ID"].Text))
                                                    {
                                                        id_trouve_deja_pris = true;
                                                    }
                                                }
                                                if (!id_trouve_deja_pris)
                                                {// Si l'ID d'écriture n'a pas encore été verifié par une ligne précédente
                                                    autre_trouve = true;
                                                    ligne_grid.Cells["VERIF_DATE"].Value = Convert.ToDateTime(ecr["ec_date_ecr"]);
                                                    ligne_grid.Cells["VERIF_LIBELLE"].Value = ecr["ec_libelle"];
                                                    ligne_grid.Cells["VERIF_REF"].Value = ecr["ec_ref"];
                                                    ligne_grid.Cells["VERIF_ID"].Value = ecr["ec_id"];
                                                }
                                            }

                                            if (autre_trouve)
                                                ligne_grid.Appearance.BackColor = this.coul_trouv;

                                        }
                                        // A red CONTREPARTIE cell marks rows with neither a
                                        // counterpart account nor a proposed entry.
                                        if (ligne_grid.Cells["CONTREPARTIE"].Text.Trim().Length == 0
                                        && ligne_grid.Cells["VERIF_ID"].Text.Trim().Length == 0)
                                        {
                                            ligne_grid.Cells["CONTREPARTIE"].Appearance.BackColor = System.Drawing.Color.Red;
                                        }
                                        ligne_grid.Cells["Détail"].Value = reference;
                                    }
                                }
                        }
                    }
                    // Without a header line no row is imported, and the user is told that the
                    // start was not found.
                    if (!date_entete_trouvee)
                        MessageBox.Show("Début non trouvé");
                    else
                    {
                        Calculer_nvo_solde();
                        MessageBox.Show("Importation terminée");
                        this.ultraGroupBox5.Enabled = false;
                        this.enr_toolStripButton.Visible = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Reports the failing line and the exception; rows already added stay in the grid.
                BraleZo.RecupErreur.ClassErreur.Erreur(ligne + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); 
            }
            finally
            {
                // The reader is closed on every path, and Calculer_nvo_solde runs even after a
                // failure.
                if (sr != null)
                    sr.Close();
                Calculer_nvo_solde();
            }
        }
    }
}
