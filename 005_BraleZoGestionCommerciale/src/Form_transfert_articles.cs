/*
 * Moves article quantities from one stock to another. The user picks a departure stock, a
 * destination stock and a date, then types references into a grid. Each grid row gets its article,
 * label, unit price and, for managed articles, the quantities before and after the transfer. Load
 * calls Raz to reload the stock list and reset the grid to a single disabled row, and the OK
 * button calls Saisie, which unlocks the grid once Verif accepts the header. Grid events then
 * chain ChercherArt, CalculStock and the per-row totals, and Fin_saisie or Enregistrer turn the
 * rows into a ClassTransfert, save it and reset. Two further methods launch an external reader for
 * a terminal file and load its reference,quantity lines into the grid.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.inventaire.cipher;
using BraleZo.GestionCommerciale.stocks.scanpal;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
#endregion
namespace BraleZo.GestionCommerciale
{
	/// <summary>
	/// In the grid, the hidden qtedep and qtedest columns hold the stock quantities before the
	/// transfer. Stk dep and Stk dest show the quantities after it, recomputed from those two
	/// whenever Transfert changes.
	/// </summary>
	public class Form_transfert_articles : Form
	{
		/// <summary>
		/// Article to preload into the first row by Raz and Saisie; the default 0 means none, since
		/// both test art_id &gt; 0.
		/// </summary>
		private int art_id;
		private IContainer components;
		/// <summary>
		/// One search dialog is kept for the life of the form and reused by every ChercherArt call.
		/// </summary>
		private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);
		/// <summary>
		/// Relative folder used as the prefix both for the reader executable and for the returned
		/// data file.
		/// </summary>
		public string rep_cipher = @"cipher\";
		private string fichier = "stkcipher.txt";
		/// <summary>
		/// The port and speed placeholders are replaced from Form_param_cipher each time
		/// RetourDonnées runs.
		/// </summary>
		private string comport = "1";
		private string baudrate = "1";
		/// <summary>
		/// RetourDonnées replaces this with a name stamped with today's date, and TraitementDonnees
		/// reads whatever name is current, so without a prior RetourDonnées it looks for this
		/// default file.
		/// </summary>
		private string nom_fichier_retour = "cipherfac.txt";
		private ToolStrip toolStrip1;
		protected internal Infragistics.Win.Misc.UltraGroupBox stock_ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ComboBox stock_dest_comboBox;
		private ComboBox stock_dep_comboBox;
		private UltraGrid ultraGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
		private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
		private BindingSource stockBindingSource;
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;
		private ToolStripButton enr_toolStripButton1;
		private Infragistics.Win.Misc.UltraButton ok_ultraButton;
		private BindingSource bindingSource1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton impr_toolStripButton1;
		private UltraGridPrintDocument ultraGridPrintDocument1;
		private PrintDialog printDialog1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4; // pour le fond
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton liste_toolStripButton1;
		private ToolStripDropDownButton outils_toolStripDropDownButton1;
		private ToolStripMenuItem récupérationFichierCipherlabToolStripMenuItem;
		private ToolStripMenuItem récupérationDeLaListeToolStripMenuItem;
		private ToolStripMenuItem traitementDesDonnéesToolStripMenuItem;

		public Form_transfert_articles()
		{
			InitializeComponent();
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
		    ActiveControl = stock_dep_comboBox;
		} // Form_transfert_articles

	    // ajout article modifié 
		public Form_transfert_articles(int article)
		{
			InitializeComponent();
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			ActiveControl = stock_dep_comboBox;
			art_id = article;
		} // Form_transfert_articles

		#region Methodes

		/// <summary>
		/// Resets the form: refills the stock table feeding both combo boxes, empties the grid and
		/// leaves one new row with the grid disabled until Saisie.
		/// </summary>
		private void Raz()
		{
			try
			{
				stockTableAdapter.Fill(gestion_comm.stock);
				while (ultraGrid.Rows.Count > 0)
				{
					// Deleting row 0 until none remain avoids index shifts; the false argument
					// suppresses the delete confirmation prompt.
					ultraGrid.Rows[0].Delete(false);
				}
				// Adding the row fires AfterRowInsert, which moves the focus to this new row.
				ultraGrid.DisplayLayout.Bands[0].AddNew();

				// * CHARGER ART
				if (art_id > 0)
				{
					var a = new ClassArticle(art_id);
					ultraGrid.ActiveRow.Cells["Référence"].Value = a.ref0;
					ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
					// Writing art_id fires AfterCellUpdate, which runs CalculStock for this row.
					// Note that the price here comes from art_puaht, while ChercherArt and
					// TraitementDonnees use art_pruht.
					ultraGrid.ActiveRow.Cells["art_id"].Value = a.art_id;
					ultraGrid.ActiveRow.Cells["Libelle"].Value = a.libelle_complet;
					ultraGrid.ActiveRow.Cells["PU"].Value = a.art_puaht;
				}
				ultraGrid.Enabled = false;
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		} // Raz

		/// <summary>
		/// Runs when OK is clicked and opens the grid for entry only when Verif accepts the stocks
		/// and the date.
		/// </summary>
		private void Saisie()
		{
			try
			{
				// enabled grid
				if (Verif())
				{
					// On rend la grille accessible
					ultraGrid.Enabled = true;
					ultraGrid.Focus();
					ultraGrid.Rows[0].Cells["Référence"].Activate();
				}

				// With a preloaded article the cursor goes straight to the quantity. This step
				// runs even when Verif failed, in which case the grid stays disabled.
				if (art_id > 0)
				{
					ultraGrid.Rows[0].Cells["Transfert"].Activate(); // va dans la quantité
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		} // Saisie

		/// <summary>
		/// Resolves the typed reference of the active row to an article. It first tries a direct
		/// lookup on the typed text, with quotes doubled, and only when that fails shows the search
		/// dialog. The local art_id shadows the field.
		/// </summary>
		private void ChercherArt()
		{
			try
			{
				int art_id = 0;
				string art = "";
				int ra_id=0;
				// voir si look up
				if (rechl.RechercherArticle(ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''")))
				{
                    // After a direct hit the typed text is kept as the reference; after a dialog
                    // pick, art stays empty and the article's own ref0 is used instead.
                    art = ultraGrid.ActiveRow.Cells["Référence"].Text.Replace("'", "''");
					art_id = rechl.art_id;
					ra_id=rechl.ra_id;

				}
				else if (rechl.ShowDialog()== DialogResult.OK)
				{
					art_id = rechl.art_id;
					ra_id = rechl.ra_id;
				}
				// An art_id of 0 means nothing was found or the dialog was cancelled, and the row
				// is left unchanged.
				if (art_id > 0)
				{
					ClassArticle a = null;
					// A positive ra_id, the chosen reference row, selects the two-argument
					// ClassArticle constructor; otherwise the article is built from its id alone.
					if (ra_id > 0)
					{
						a = new ClassArticle(art_id, ra_id);
					}
					else
					{
						a = new ClassArticle(art_id);
						
					}
					
					if (art != "")
					{ //look up
						ultraGrid.ActiveRow.Cells["Référence"].Value = art;
					}
					else
					{
						ultraGrid.ActiveRow.Cells["Référence"].Value = a.ref0;
					}
					ultraGrid.ActiveRow.Cells["ref_id"].Value =ra_id;
					// Setting art_id triggers CalculStock through AfterCellUpdate, so the stock
					// quantities are filled in before the TAB below moves on.
					ultraGrid.ActiveRow.Cells["art_id"].Value = a.art_id;
					ultraGrid.ActiveRow.Cells["Libelle"].Value = a.libelle_complet;
					ultraGrid.ActiveRow.Cells["PU"].Value = a.art_pruht;
					// TAB leaves the reference cell; AfterCellActivate then skips the read-only
					// columns until it reaches an editable one, normally Transfert.
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Fills the before and after quantity cells of one row. It does this only when the company
		/// type is "station" and the article's art_code_gestion is "O"; for any other company type
		/// the row is not touched.
		/// </summary>
		private void CalculStock(int ligne)
		{
			try
			{
				if (Class_societe._type_societe == "station")
				{
					if (ultraGrid.Rows[ligne].Cells["art_id"].Text.Trim().Length > 0)
					{
						var a = new ClassArticle(Convert.ToInt32(ultraGrid.Rows[ligne].Cells["art_id"].Text), false, null);
						if (a.art_code_gestion == "O")
						{
							var depart = Convert.ToInt32(stock_dep_comboBox.SelectedValue);
							var dest = Convert.ToInt32(stock_dest_comboBox.SelectedValue);
							// The first query reads sa_qte for the departure stock. AjouterParam
							// is then called again with the destination id and the same command
							// text is re-run.
							var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
							bd.AjouterParam("@art", Convert.ToInt32(ultraGrid.Rows[ligne].Cells["art_id"].Text));
							bd.Cmd.CommandText = "select  sa_qte from stock_article where sa_art=@art and sa_stock=@stock";
							bd.AjouterParam("@stock", depart);
							var dt = new DataTable();
							decimal qte_depart = 0;
							decimal qte_dest = 0;
							bd.DataAdapter.SelectCommand = bd.Cmd;
							bd.DataAdapter.Fill(dt);
							// A missing stock_article row or an empty quantity only shows a
							// warning, and that side's quantity stays 0.
							if ((dt.Rows.Count > 0) && (dt.Rows[0]["sa_qte"].ToString().Trim().Length > 0))
							{
								qte_depart = Convert.ToDecimal(dt.Rows[0]["sa_qte"]);
							}
							else
							{
								MessageBox.Show(
									"Probleme impossible de trouver la quantité de cet article pour le stock de départ.\nVeuillez prévenir votre fournisseur.");
							}
							bd.AjouterParam("@stock", dest);

							dt = new DataTable();
							bd.DataAdapter.SelectCommand = bd.Cmd;
							bd.DataAdapter.Fill(dt);
							if ((dt.Rows.Count > 0) && (dt.Rows[0]["sa_qte"].ToString().Trim().Length > 0))
							{
								qte_dest = Convert.ToDecimal(dt.Rows[0]["sa_qte"]);
							}
							else
							{
								MessageBox.Show(
									"Probleme impossible de trouver la quantité de cet article pour le stock de destination.\nVeuillez prévenir votre fournisseur.");
							}
							// enlever la quantité déjà en vente dans les caisses non clôturées

							bd.Cmd.CommandText =
								"select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte from vente " +
								" where v_caisse in (select cais_id from caisse where cais_date_cloture is null) and v_art=@art";
							bd.DataAdapter.SelectCommand = bd.Cmd;
							dt = new DataTable();
							bd.DataAdapter.Fill(dt);
							decimal qte_vente = 0;
							if (dt.Rows.Count > 0)
							{
								qte_vente = Convert.ToDecimal(dt.Rows[0]["qte"]);
							}

							// The open sales are subtracted only from a stock whose id is 1, and
							// the departure side is checked first. For example, departure 1 with
							// sa_qte 50 and 8 units in open sales gives qtedep 42.
							if (depart == 1)
							{
								qte_depart = qte_depart - qte_vente;
							}
							else if (dest == 1)
							{
								qte_dest = qte_dest - qte_vente;
							}
							// qtedep and qtedest keep the starting figures so that later quantity
							// edits recompute the Stk columns from them rather than from
							// already-adjusted values.
							ultraGrid.Rows[ligne].Cells["qtedep"].Value = qte_depart;
							ultraGrid.Rows[ligne].Cells["qtedest"].Value = qte_dest;
							ultraGrid.Rows[ligne].Cells["Stk dep"].Value = qte_depart;
							ultraGrid.Rows[ligne].Cells["Stk dest"].Value = qte_dest;
						}
						else
						{
							ultraGrid.Rows[ligne].Cells["Stk dep"].Value = "";
							ultraGrid.Rows[ligne].Cells["Stk dest"].Value = "";
						}
					}
					else
					{
						ultraGrid.Rows[ligne].Cells["Stk dep"].Value = "";
						ultraGrid.Rows[ligne].Cells["Stk dest"].Value = "";
					}
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		} // CalculStock

		/// <summary>
		/// Asks for confirmation before saving; answering No returns the focus to the grid so entry
		/// can continue.
		/// </summary>
		private void Fin_saisie()
		{
			try
			{
				if (MessageBox.Show("Voulez vous enregistrer ces transferts ?",
									"CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Enregistrer();
				}
				else
				{
					ultraGrid.Focus();
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		} // Fin_saisie

		/// <summary>
		/// Checks the header in order: departure stock, destination stock, that the two differ, and
		/// the date. It stops at the first failure, mostly focusing the faulty control, and returns
		/// false on any exception after logging it.
		/// </summary>
		private bool Verif()
		{
			try
			{
				if (stock_dep_comboBox.SelectedItem == null)
				{
					MessageBox.Show("Vous devez sélectionner un stock de départ");
					stock_dep_comboBox.Focus();
					return false;
				}
				if (stock_dest_comboBox.SelectedItem == null)
				{
					MessageBox.Show("Vous devez sélectionner un stock destination");
					stock_dest_comboBox.Focus();
					return false;
				}
				// vérifier si stock de départ <>  stock destination
				if (stock_dep_comboBox.SelectedValue.ToString() == stock_dest_comboBox.SelectedValue.ToString())
				{
					MessageBox.Show(
						"Vous devez sélectionner un stock de destination différent du stock de départ !");
					return false;
				}
				if (date_ultraDateTimeEditor1.Value == null)
				{
					MessageBox.Show("Vous devez choisir une date !");
					date_ultraDateTimeEditor1.Focus();
					return false;
				}
                return true;
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				return false;
			}
		} // Verif

		/// <summary>
		/// Saves the grid as one ClassTransfert and returns true only when t.Enregistrer succeeds.
		/// A disabled grid means Saisie never accepted the header, so nothing is saved.
		/// </summary>
		private bool Enregistrer()
		{
			try
			{
				if (ultraGrid.Enabled)
				{
					if (Verif())
					{
						// The print question comes before the save, so the printout reflects the
						// grid even when the save later fails.
						if (MessageBox.Show("Voulez vous imprimer ces transferts de stock ?",
											"IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							Imprimer();
						}
						// The line array has one slot per grid row and each line is stored at its
						// row index. Rows without art_id, such as the trailing empty row added
						// after the last quantity, leave a null slot.
						var t = new ClassTransfert(Convert.ToDateTime(date_ultraDateTimeEditor1.Value),
												   Convert.ToInt16(stock_dep_comboBox.SelectedValue),
												   Convert.ToInt16(stock_dest_comboBox.SelectedValue))
									{tab_lignes = new LigneTransfert[ultraGrid.Rows.Count]};
						foreach (UltraGridRow r in ultraGrid.Rows)
						{
							if ((r.Cells["art_id"].Value != null) &&
								(r.Cells["art_id"].Value.ToString().Trim() != ""))
							{
								var l = new LigneTransfert(Convert.ToInt32(r.Cells["art_id"].Value),
														   Convert.ToInt16(r.Cells["ref_id"].Value),
														   Convert.ToDecimal(r.Cells["Transfert"].Value),
														   Convert.ToDecimal(r.Cells["PU"].Value));

								t.tab_lignes[r.Index] = l;
							}
						}
						// A successful save resets the grid through Raz; a failure keeps the rows
						// so they can be corrected.
						if (t.Enregistrer())
						{
							Raz();
							return true;
						}
						MessageBox.Show("Problème lors de l'enregistrement ...\nEnregistrement abandonné");
                        return false;
					}
                    return false;
				}
				MessageBox.Show("Vous devez d'abord entrer des éléments ...");
                return false;
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
			}
		} // Enregistrer

		/// <summary>
		/// Prints the grid through the grid print document after the user confirms the print
		/// dialog, and does nothing when the grid has no rows.
		/// </summary>
		private void Imprimer()
		{
			try
			{
				if (ultraGrid.Rows.Count != 0)
				{
					// Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
					int marge = 40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

					ultraGridPrintDocument1.DocumentName = Text;
					// The centered header carries the transfer date and the two stock names as
					// shown in the combo boxes.
					ultraGridPrintDocument1.Header.TextCenter = "TRANSFERTS DE STOCKS DU " +
																date_ultraDateTimeEditor1.DateTime.ToShortDateString()
																+ "\n" + "DE " + stock_dep_comboBox.Text + " VERS " +
																stock_dest_comboBox.Text;
					ultraGridPrintDocument1.Header.TextRight = "\n\n\nédité le " +
															   DateTime.Today.ToShortDateString();
					ultraGridPrintDocument1.Header.TextLeft = "\n\n\n" + Class_societe._nom_courant + " ( " +
															  Class_societe._raison_sociale + " )";
					printDialog1.Document = ultraGridPrintDocument1;
					if (printDialog1.ShowDialog() == DialogResult.OK)
					{
						ultraGridPrintDocument1.Print();
					}
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		} // Imprimer

		/// <summary>
		/// Starts the external Data_Read.exe to pull a data file from the terminal and then shows
		/// the user the steps to follow on the device.
		/// </summary>
		private void RetourDonnées()
		{
			try
			{
				comport = Form_param_cipher._port_com.ToString();
				baudrate = Form_param_cipher._baud_rate.ToString();
				// Slashes in the short date are replaced with underscores so that the date cannot
				// act as a folder separator in the file name.
				nom_fichier_retour = "cipherfac" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".txt";
				// The argument list is the file name followed by fixed fields, with the port and
				// speed in the third and fourth positions.
				string param = nom_fichier_retour + ",2," + comport + "," + baudrate + ",1,1,1,0,0,0,2,2";
                // Process.Start does not wait for the reader to finish, so the instructions appear
                // while the transfer is still pending.
                System.Diagnostics.Process.Start(rep_cipher + "Data_Read.exe", param);
				MessageBox.Show(
					"Une fois que le message WAIT CONNECTING apparait ( cliquez sur l'icone du terminal qui apparait dans la barre des taches) ...\nSur le Terminal d'inventaire   \"2.Transférer (UPLOAD)\"\n-Puis bouton bleu pour valider 'Data File'\nUne fois le transfert terminé avec succès \nAppuyer sur 1. sur le terminal( Delete all data)\nPuis valider encore en appuyant sur 1.Yes , \nEnfin sur 'ESC' pour revenir au menu principal");
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		} // RetourDonnées

		/// <summary>
		/// Loads the returned file into the grid in two passes. The first pass checks that every
		/// reference exists and the second pass adds the rows. Each line is a reference, a comma,
		/// then a decimal quantity.
		/// </summary>
		private void TraitementDonnees()
		{
			try
			{
				if (File.Exists(rep_cipher + nom_fichier_retour))
				{
					using (var stre = new StreamReader(rep_cipher + nom_fichier_retour))
					{
					var erreur = new Hashtable();
					var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
					bd.Cmd.CommandText = "select * from ref_article";
					var dt = new DataTable();
					bd.DataAdapter.SelectCommand = bd.Cmd;
					bd.DataAdapter.Fill(dt);

					// A line without a comma makes Substring throw, which ends processing through
					// the catch block.
					while (!stre.EndOfStream)
					{
						var ligne = stre.ReadLine();
						var i = ligne.IndexOf(",");
						var refe = ligne.Substring(0, i);
						var qte = Convert.ToDecimal(ligne.Substring(i + 1, ligne.Length - i - 1));
						//CHERCHER SI REF existe dans ref_article
						if (dt.Select("ra_ref='" + refe + "'").Length == 0)
						{
							// Unknown references are grouped with their quantities summed; for
							// example, lines "X,2" and "X,3" with X unknown give the entry X → 5.
							if (!erreur.ContainsKey(refe))
							{
								erreur.Add(refe, qte); //  refe est la clé 
							}
							else
							{
								erreur[refe] = Convert.ToDecimal(erreur[refe]) + qte;
							}
						}
					} //while
					// If any reference is unknown, no row is added: the list of unknown references
					// is shown and the method returns, so the user can create them and run it
					// again.
					if (erreur.Count > 0)
					{
						MessageBox.Show(
							"Des références saisies n'apparaissent pas dans la base de données , vous devez d'abord les renseigner avant de pouvoir traiter le fichier\nUne fois qu'elles sont crées veuillez relancer le traitement des données");
						var ref_non = new Form_liste_ref_non_stock(erreur);
						if (!ref_non.IsDisposed)
						{
							ref_non.Show();
							ref_non.Activate();
						}
						return;
					}

					var rech = new Form_rech_art_vente(false);
					rech.Charger_art();
					// Rewinding the base stream is not enough on its own: DiscardBufferedData
					// drops the reader's buffer, otherwise it would keep returning the end of the
					// file.
					stre.BaseStream.Seek(0, SeekOrigin.Begin);
					stre.DiscardBufferedData();
					while (!stre.EndOfStream)
					{
						var ligne = stre.ReadLine();
						var i = ligne.IndexOf(",");
						var refe = ligne.Substring(0, i);
						var qte = Convert.ToDecimal(ligne.Substring(i + 1, ligne.Length - i - 1));
						// Every line adds a new row with the raw reference, and the following
						// writes go to ActiveRow. A reference that is not matched exactly once
						// keeps only that reference.
						ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["Référence"].Value = refe;
						//RECUPERER les infos Sur article
						if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + refe + "'").Length == 1)
						{
							// attribuer l'id
							ultraGrid.ActiveRow.Cells["Référence"].Value =
								rech.gestion_commercialeDataSet1.ref_article.Select(
									"ra_ref='" + refe + "'")[0]["ra_ref"];
							ultraGrid.ActiveRow.Cells["art_id"].Value =
								rech.gestion_commercialeDataSet1.ref_article.Select(
									"ra_ref='" + refe + "'")[0]["ra_art"];
							ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
							// ref_id gets the reference's ra_id only when the search form's type
							// is "V"; otherwise it stays 0.
							if (rech.type == "V")
							{
								ultraGrid.ActiveRow.Cells["ref_id"].Value =
									rech.gestion_commercialeDataSet1.ref_article.Select(
										"ra_ref='" + ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_id"];
							}
							ultraGrid.ActiveRow.Cells["PU"].Value =
								rech.gestion_commercialeDataSet1.rech_article.Select(
									"art_id=" + ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_pruht"];
							ultraGrid.ActiveRow.Cells["Libelle"].Value =
								rech.gestion_commercialeDataSet1.rech_article.Select(
									"art_id=" + ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_libelle"];
							// The quantity is written last; art_id was already set, which ran
							// CalculStock, so the Transfert update can compute the after-transfer
							// figures.
							ultraGrid.ActiveRow.Cells["Transfert"].Value = qte;
						}
					} //while
					}
				}
				else
				{
					MessageBox.Show("Fichier non trouvé !");
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		} // TraitementDonnees

		#endregion

		#region Evenements

		private void Form_transfert_articles_Load(object sender, EventArgs e)
		{
			Raz();
		}

		/// <summary>
		/// KeyPreview is on, so Ctrl+S anywhere in the form reaches this handler, which saves
		/// directly without Fin_saisie's confirmation.
		/// </summary>
		private void Form_transfert_articles_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.S) && e.Control)
			{
				Enregistrer();
			}
		}

		private void ok_ultraButton_Click(object sender, EventArgs e)
		{
			Saisie();
		}

		/// <summary>
		/// Each new row activates its "ligne" cell; that column is NoEdit, so AfterCellActivate
		/// then tabs on to Référence.
		/// </summary>
		private void ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
		{
			ultraGrid.Focus();
			ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
		}

		/// <summary>
		/// Read-only cells pass the focus on with TAB and editable cells enter edit mode at once,
		/// so keyboard entry only stops on Référence, Transfert and PU.
		/// </summary>
		private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
		{
			if (ultraGrid.ActiveCell.Column.CellActivation == Activation.NoEdit)
			{
				ultraGrid.Focus();
				SendKeys.Send("{TAB}");
			}
			else if (ultraGrid.ActiveCell.Column.CellActivation == Activation.AllowEdit)
			{
				ultraGrid.Focus();
				ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
			}
		}

		private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter on a filled reference runs the lookup. Enter on an empty reference ends the
			// entry only when more than one row exists, so the lone starting row never opens the
			// save prompt.
			if (e.KeyCode == Keys.Return)
			{
				// retrouver code article
				if (ultraGrid.ActiveCell.Column.Key == "Référence")
				{
                    // rechercher la référence dans article
                    if (ultraGrid.ActiveCell.Text != "")
                    {
                        ChercherArt();
                    }
                    else
                    {
                        if (ultraGrid.Rows.Count > 1)
                        {
                            Fin_saisie();
                        }
                    }
				}
				else if (ultraGrid.ActiveCell.Column.Key == "Transfert")
				{
					// A quantity is accepted only once an article is set, otherwise the focus goes
					// back to the reference. Any parsable non-zero amount, negative included,
					// commits and opens a new row.
					if ((ultraGrid.ActiveRow.Cells["art_id"].Value != null) && (ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value))
					{
						decimal qte_saisie;
						if (decimal.TryParse(ultraGrid.ActiveRow.Cells["Transfert"].Text, out qte_saisie) && qte_saisie != 0)
						{
							ultraGrid.ActiveRow.Cells["Transfert"].Value = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["Transfert"].Text);
							ultraGrid.DisplayLayout.Bands[0].AddNew();
						}
						else
						{
							MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
						}
					}
					else
					{
						ultraGrid.ActiveRow.Cells["Référence"].Activate();
					}
				}
			}
		}

		/// <summary>
		/// When Transfert changes, the after-transfer cells are recomputed, but only if CalculStock
		/// filled qtedep and qtedest. For example, qtedep 42, qtedest 10, Transfert 5 and PU 3 give
		/// Stk dep 37, Stk dest 15 and Valeur 15. Note that the values are read from ActiveRow, not
		/// from the updated cell's row.
		/// </summary>
		private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			try
			{
				if (e.Cell.Column.Key == "Transfert")
				{
					if (e.Cell.Text != "")
					{
						if ((ultraGrid.ActiveRow.Cells["qtedep"].Text.Trim().Length > 0) && (ultraGrid.ActiveRow.Cells["qtedest"].Text.Trim().Length > 0))
						{
							ultraGrid.ActiveRow.Cells["Stk dep"].Value = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["qtedep"].Value) - Convert.ToDecimal(ultraGrid.ActiveRow.Cells["Transfert"].Text);
							ultraGrid.ActiveRow.Cells["Stk dest"].Value = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["qtedest"].Value) + Convert.ToDecimal(ultraGrid.ActiveRow.Cells["Transfert"].Text);
							ultraGrid.ActiveRow.Cells["Valeur"].Value = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(ultraGrid.ActiveRow.Cells["Transfert"].Text);
						}
						
					}
				}
				else if (e.Cell.Column.Key == "art_id")
				{
					CalculStock(e.Cell.Row.Index);
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}

		}

		/// <summary>
		/// Shared by both combo boxes and the date editor so that Enter moves to the next field
		/// like Tab.
		/// </summary>
		private void stock_dep_comboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					SendKeys.Send("{TAB}");
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void impr_toolStripButton1_Click(object sender, EventArgs e)
		{
			Imprimer();
		}

		/// <summary>
		/// Ctrl+P prints and Ctrl+S goes through the confirmation in Fin_saisie.
		/// </summary>
		private void stock_ultraGroupBox1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode == Keys.P)
					{
						Imprimer();
					}
					else if (e.KeyCode == Keys.S)
					{
						Fin_saisie();
					}
				}
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void liste_toolStripButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the transfer list as a separate window with argument 0.
				var liste = new Form_liste_transferts(0);
				liste.Show();
				liste.BringToFront();
				liste.Activate();
			}
			catch (Exception Ex)
			{
				ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Enr_toolStripButton1_Click(object sender, EventArgs e)
		{
			Fin_saisie();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The two combo boxes bind to the same stock table through separate
        /// BindingSources, so their selections move independently. The grid starts disabled.
        /// qtedep, qtedest and Valeur are defined only in the grid band, not in the data source,
        /// and ClearBeforeFill lets Raz refill the stock table without duplicating rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_transfert_articles));
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stk dep");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transfert");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stk dest");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance89a = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qtedep", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qtedest", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valeur", 2);
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stk dep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Transfert");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stk dest");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.liste_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.récupérationFichierCipherlabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.récupérationDeLaListeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traitementDesDonnéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stock_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_dest_comboBox = new System.Windows.Forms.ComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.stock_dep_comboBox = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stock_ultraGroupBox1)).BeginInit();
            this.stock_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.impr_toolStripButton1,
            this.toolStripSeparator2,
            this.liste_toolStripButton1,
            this.outils_toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(166, 23);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // liste_toolStripButton1
            // 
            this.liste_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_toolStripButton1.Image")));
            this.liste_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_toolStripButton1.Name = "liste_toolStripButton1";
            this.liste_toolStripButton1.Size = new System.Drawing.Size(161, 23);
            this.liste_toolStripButton1.Text = "Liste des transferts";
            this.liste_toolStripButton1.Click += new System.EventHandler(this.liste_toolStripButton1_Click);
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.récupérationFichierCipherlabToolStripMenuItem});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(79, 23);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // récupérationFichierCipherlabToolStripMenuItem
            // 
            this.récupérationFichierCipherlabToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.récupérationDeLaListeToolStripMenuItem,
            this.traitementDesDonnéesToolStripMenuItem});
            this.récupérationFichierCipherlabToolStripMenuItem.Name = "récupérationFichierCipherlabToolStripMenuItem";
            this.récupérationFichierCipherlabToolStripMenuItem.Size = new System.Drawing.Size(287, 24);
            this.récupérationFichierCipherlabToolStripMenuItem.Text = "Récupération fichier cipherlab";
            // 
            // récupérationDeLaListeToolStripMenuItem
            // 
            this.récupérationDeLaListeToolStripMenuItem.Name = "récupérationDeLaListeToolStripMenuItem";
            this.récupérationDeLaListeToolStripMenuItem.Size = new System.Drawing.Size(248, 24);
            this.récupérationDeLaListeToolStripMenuItem.Text = "Récupération de la liste";
            // 
            // traitementDesDonnéesToolStripMenuItem
            // 
            this.traitementDesDonnéesToolStripMenuItem.Name = "traitementDesDonnéesToolStripMenuItem";
            this.traitementDesDonnéesToolStripMenuItem.Size = new System.Drawing.Size(248, 24);
            this.traitementDesDonnéesToolStripMenuItem.Text = "Traitement des données";
            // 
            // stock_ultraGroupBox1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.stock_ultraGroupBox1.Appearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.ContentAreaAppearance = appearance19;
            this.stock_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.stock_ultraGroupBox1.ContentPadding.Left = 6;
            this.stock_ultraGroupBox1.ContentPadding.Right = 6;
            this.stock_ultraGroupBox1.ContentPadding.Top = 6;
            this.stock_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.stock_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.stock_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.stock_ultraGroupBox1.Controls.Add(this.stock_dest_comboBox);
            this.stock_ultraGroupBox1.Controls.Add(this.stock_dep_comboBox);
            this.stock_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.FontData.BoldAsString = "True";
            appearance24.ForeColor = System.Drawing.Color.White;
            this.stock_ultraGroupBox1.HeaderAppearance = appearance24;
            this.stock_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.stock_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.stock_ultraGroupBox1.Location = new System.Drawing.Point(0, 26);
            this.stock_ultraGroupBox1.Name = "stock_ultraGroupBox1";
            this.stock_ultraGroupBox1.Size = new System.Drawing.Size(992, 114);
            this.stock_ultraGroupBox1.StyleSetName = " ";
            this.stock_ultraGroupBox1.TabIndex = 34;
            this.stock_ultraGroupBox1.Text = " ";
            this.stock_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.stock_ultraGroupBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stock_ultraGroupBox1_KeyDown);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(766, 76);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(75, 28);
            this.ok_ultraButton.TabIndex = 4;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.ok_ultraButton_Click);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(766, 40);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 3;
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stock_dep_comboBox_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance25;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 79);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Stock destination :";
            // 
            // ultraLabel2
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(25, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Stock départ :";
            // 
            // ultraLabel1
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(609, 45);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Date du transfert :";
            // 
            // stock_dest_comboBox
            // 
            this.stock_dest_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_dest_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_dest_comboBox.DataSource = this.bindingSource1;
            this.stock_dest_comboBox.DisplayMember = "stk_libelle";
            this.stock_dest_comboBox.FormattingEnabled = true;
            this.stock_dest_comboBox.Location = new System.Drawing.Point(162, 76);
            this.stock_dest_comboBox.Name = "stock_dest_comboBox";
            this.stock_dest_comboBox.Size = new System.Drawing.Size(381, 28);
            this.stock_dest_comboBox.TabIndex = 2;
            this.stock_dest_comboBox.ValueMember = "stk_id";
            this.stock_dest_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stock_dep_comboBox_KeyDown);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "stock";
            this.bindingSource1.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stock_dep_comboBox
            // 
            this.stock_dep_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_dep_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_dep_comboBox.DataSource = this.stockBindingSource;
            this.stock_dep_comboBox.DisplayMember = "stk_libelle";
            this.stock_dep_comboBox.FormattingEnabled = true;
            this.stock_dep_comboBox.Location = new System.Drawing.Point(162, 42);
            this.stock_dep_comboBox.Name = "stock_dep_comboBox";
            this.stock_dep_comboBox.Size = new System.Drawing.Size(381, 28);
            this.stock_dep_comboBox.TabIndex = 1;
            this.stock_dep_comboBox.ValueMember = "stk_id";
            this.stock_dep_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stock_dep_comboBox_KeyDown);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.DataSource = this.ultraDataSource2;
            appearance104.BackColor = System.Drawing.Color.Transparent;
            appearance104.BackColor2 = System.Drawing.Color.Transparent;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance104.BorderColor = System.Drawing.Color.White;
            appearance104.BorderColor2 = System.Drawing.Color.White;
            appearance104.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance104;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance87;
            ultraGridColumn14.Header.Caption = "";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 29;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 170;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.Caption = "Libellé";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 435;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 58;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 83;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance88.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance88;
            ultraGridColumn19.Format = "0";
            ultraGridColumn19.Header.Caption = "Qté départ";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 71;
            appearance89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance89.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance89;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 66;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance90.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance90;
            ultraGridColumn23.Format = "0";
            ultraGridColumn23.Header.Caption = "Qté destination";
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Width = 94;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 40;
            appearance89a.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance89a;
            ultraGridColumn26.Header.VisiblePosition = 8;
            ultraGridColumn26.Width = 64;
            ultraGridColumn27.DataType = typeof(decimal);
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.DataType = typeof(decimal);
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance91.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance91;
            ultraGridColumn29.DataType = typeof(decimal);
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.Width = 75;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance95.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance95;
            appearance96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance96.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance96.FontData.BoldAsString = "True";
            appearance96.ForeColor = System.Drawing.Color.White;
            appearance96.TextHAlignAsString = "Left";
            appearance96.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance96;
            appearance97.BorderColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance97;
            appearance98.BackColor = System.Drawing.Color.DodgerBlue;
            appearance98.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance98;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance99.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance99.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance99.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance99;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.Enabled = false;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(980, 414);
            this.ultraGrid.TabIndex = 43;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid_AfterRowInsert);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            // 
            // ultraDataSource2
            // 
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn49.DataType = typeof(int);
            ultraDataColumn50.DataType = typeof(short);
            ultraDataColumn51.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn13,
            ultraDataColumn21,
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox4
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance22;
            this.ultraGroupBox4.Controls.Add(this.ultraGrid);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 140);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(992, 426);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Form_transfert_articles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.stock_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_transfert_articles";
            this.Text = "TRANSFERTS D\'ARTICLES D\'UN STOCK A UN AUTRE";
            this.Load += new System.EventHandler(this.Form_transfert_articles_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_transfert_articles_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stock_ultraGroupBox1)).EndInit();
            this.stock_ultraGroupBox1.ResumeLayout(false);
            this.stock_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
