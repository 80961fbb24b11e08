/*
 * Imports a semicolon-separated order file into a sales document. On load, the column positions
 * are read from an XML file next to the working directory. Selecting a file saves those positions,
 * then parses every line after the header into the data source bound to the preview grid. Each
 * reference is looked up as an article, and the file's HT amount is turned into TTC with the rate
 * from the tva table. The TTC is compared with the article's own TTC price, and the rows are then
 * totalled and coloured. Sending deletes all rows from the caller's sales grid and refills it with
 * the matched rows only.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{


	/// <summary>
	/// Classe qui importe un fichier csv dans un document de vente
	/// </summary>
	public class FormImportBCCsv : Form
	{
		/// <summary>
		/// Sales grid of the calling form; every row in it is deleted each time rows are sent.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultragrid;

		/// <summary>
		/// Form de l'appelant
		/// </summary>
		private Form_vente formVent;

		/// <summary>
		/// gestion du stock
		/// </summary>
		private bool stock;

		/// <summary>
		/// fichier de config
		/// </summary>
		private string file_conf = "import_vente_csv_conf.xml";
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Button sel_button;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mt_ultraMaskedEdit1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit qte_pcb_ultraMaskedEdit3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit qte_u_ultraMaskedEdit2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit lib_ultraMaskedEdit1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ref_ultraMaskedEdit1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
		private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
		private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ttc_art_ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ttc_doc_ultraLabel8;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
		private Infragistics.Win.Misc.UltraLabel ht_doc_ultraLabel8;
		private System.ComponentModel.IContainer components;
		private CheckBox pcb_checkBox1;

		/// <summary>
		/// Only keeps references to the caller; nothing is read until the Load event.
		/// </summary>
		public FormImportBCCsv(Infragistics.Win.UltraWinGrid.UltraGrid vente_ultragrid, Form_vente formVent)
		{
			InitializeComponent();
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			this.vente_ultragrid = vente_ultragrid;
			this.formVent = formVent;
		}

		/// <summary>
		/// initialisation des listes
		/// </summary>
		private void Raz()
		{
			try
			{
				Charger_infos_config();

			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

			}

		}

		/// <summary>
		/// charger infos config
		/// </summary>
		private void Charger_infos_config()
		{
			System.Xml.XmlTextReader xmlReader = null;
			try
			{
				// Without a config file, the editors keep their designer defaults 1 to 5.
				if (!System.IO.File.Exists(file_conf))
				{
					return;
				}
				xmlReader = new System.Xml.XmlTextReader(file_conf);

				while (xmlReader.Read())
				{
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
					{
						// Elements are matched by name, so their order in the file does not
						// matter; a non-integer value throws, which is logged and stops reading
						// the remaining elements.
						if (xmlReader.LocalName.Equals("ref")) { ref_ultraMaskedEdit1.Value = Convert.ToInt32(xmlReader.ReadString()); }
						if (xmlReader.LocalName.Equals("lib")) { lib_ultraMaskedEdit1.Value = Convert.ToInt32(xmlReader.ReadString()); }
						if (xmlReader.LocalName.Equals("qte_u")) { qte_u_ultraMaskedEdit2.Value = Convert.ToInt32(xmlReader.ReadString()); }
						if (xmlReader.LocalName.Equals("qte_pcb")) { qte_pcb_ultraMaskedEdit3.Value = Convert.ToInt32(xmlReader.ReadString()); }
						if (xmlReader.LocalName.Equals("mt")) { mt_ultraMaskedEdit1.Value = Convert.ToInt32(xmlReader.ReadString()); }
					}
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

			}
			finally
			{
				if (xmlReader != null) { xmlReader.Close(); }
			}
		}


		/// <summary>
		/// enregistrer les infos du xml de config
		/// </summary>
		/// <returns></returns>
		private bool CreateXml()
		{
			// Writes the editors' current Text in an order different from the reader's, which is
			// harmless because matching is by name. Returns false after logging if writing fails.
			System.Xml.XmlTextWriter xmlWriter = null;

			try
			{
				//  Création du fichier de configuration
				xmlWriter = new System.Xml.XmlTextWriter(file_conf, null);

				xmlWriter.Formatting = System.Xml.Formatting.Indented;
				xmlWriter.Indentation = 6;
				xmlWriter.Namespaces = false;

				//  Création du fichier xml de configuration
				xmlWriter.WriteStartDocument();
				xmlWriter.WriteComment("Fichier de configuration de l'application import vente csv.");

				//  Conception de l'arborescence
				xmlWriter.WriteStartElement("configuration");

				xmlWriter.WriteStartElement("", "ref", "");
				xmlWriter.WriteString(ref_ultraMaskedEdit1.Text);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("", "qte_u", "");
				xmlWriter.WriteString(qte_u_ultraMaskedEdit2.Text);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("", "lib", "");
				xmlWriter.WriteString(lib_ultraMaskedEdit1.Text);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("", "qte_pcb", "");
				xmlWriter.WriteString(qte_pcb_ultraMaskedEdit3.Text);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteStartElement("", "mt", "");
				xmlWriter.WriteString(mt_ultraMaskedEdit1.Text);
				xmlWriter.WriteEndElement();

				xmlWriter.WriteEndElement();

				xmlWriter.Flush();
				xmlWriter.Close();
				return true;
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
				return false;
			}
			finally
			{
				if (xmlWriter != null) { xmlWriter.Close(); }
			}
		}



		/// <summary>
		/// recup infos fichier excel
		/// </summary>
		private void Charger()
		{
			try
			{
				// The positions are saved before the dialog opens, so they persist even if no file
				// is chosen.
				CreateXml();
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
			}

			// The editors are 1-based, so -1 becomes -2 and 0 becomes -1; any negative index marks
			// an optional column as absent. The reference column has no such check and must exist.
			int col_lib = Convert.ToInt32(lib_ultraMaskedEdit1.Value) - 1;
			int col_ref = Convert.ToInt32(ref_ultraMaskedEdit1.Value) - 1;
			int col_qte = Convert.ToInt32(qte_u_ultraMaskedEdit2.Value) - 1;
			int col_qte_pcb = Convert.ToInt32(qte_pcb_ultraMaskedEdit3.Value) - 1;
			int col_ht = Convert.ToInt32(mt_ultraMaskedEdit1.Value) - 1;

			// The whole tva table is loaded once per import and filtered in memory for each
			// article.
			BraleZo.BD.ClassBD cBd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			DataTable dtTVA = new DataTable();
			cBd.Cmd.CommandText = "select * from tva";
			cBd.DataAdapter.SelectCommand = cBd.Cmd;
			cBd.DataAdapter.Fill(dtTVA);
			string cLigneError = "";

			// The preview is emptied even when the dialog is then cancelled.
			ultraDataSource1.Rows.Clear();
			StreamReader lecteur = null;
			try
			{
				openFileDialog1.FileName = "";
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					lecteur = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF7);

					int n = 0;
					UltraDataRow row = null;
					decimal ht_total;
					ht_total = 0;
					decimal ttc_art_total;
					ttc_art_total = 0;

					while (lecteur.EndOfStream != true)
					{
						n++;
						string strReadRow = lecteur.ReadLine();

						//On enleve la ligne des libelles des colonnes
						if (n > 1)
						{
							// Kept so the error log shows the line being parsed when an exception
							// ends the import.
							cLigneError = strReadRow;
							// The split does not handle quotes. A line with fewer fields than a
							// configured column throws and stops the import, and rows already
							// added remain.
							string[] row_items = strReadRow.Split(new char[] { ';' });
							// The row is added before the article lookup, so unknown references
							// still appear (later coloured red).
							row = ultraDataSource1.Rows.Add();

							string cRef = row_items[col_ref];
							row["REFERENCE"] = cRef;


							decimal dQteCalculee;
							dQteCalculee = 0;

							decimal dQtePcb;
							dQtePcb = 0;

							if (col_lib >= 0)
							{
								row["lib_fichier"] = row_items[col_lib];
							}

							if (col_qte >= 0 && row_items[col_qte].Trim().Length > 0)
							{
								row["qte_u"] = row_items[col_qte];
								// Convert.ToDecimal parses with the current culture's decimal
								// separator.
								dQteCalculee = Convert.ToDecimal(row_items[col_qte]);
							}

							if (col_qte_pcb >= 0 && row_items[col_qte_pcb].Trim().Length > 0)
							{
								row["qte_pcb"] = row_items[col_qte_pcb];
								dQtePcb = Convert.ToDecimal(row_items[col_qte_pcb]);
							}

							if(col_ht >= 0 && row_items[col_ht].Trim().Length >0)
							{
								row["mt_ht"] = row_items[col_ht];
							}

							ClassArticle cArtins = new ClassArticle(cRef, stock, null);
							if (cArtins != null && cArtins.art_id > 0)
							{
								row["art_id"] = cArtins.art_id;
								row["lib_art"] = cArtins.libelle_complet;
								// A PCB quantity overrides the unit quantity when the article's
								// order unit exceeds 1. For example, qte_pcb 3 with
								// art_unite_commande 12 gives qte_u 36.
								if(dQtePcb != 0 && cArtins.art_unite_commande > 1)
								{
									dQteCalculee = dQtePcb * cArtins.art_unite_commande;
									row["qte_u"] = dQteCalculee;
								}
								row["stock"] = cArtins._art_stk_tot;
								// Article TTC for the line: for example, art_puvttc 2.50 × 36 =
								// 90.00. When no quantity was read, this is 0.
								decimal ttc_art = cArtins.art_puvttc * dQteCalculee;
								ttc_art_total += ttc_art;
								row["mt_ttc_art"] = ttc_art;

								if (col_ht >= 0 && row_items[col_ht].Trim().Length > 0)
								{
									// File HT plus VAT, rounded to 2 places: for example, 75.00 at
									// tva_taux 20 gives 75 × 1.20 = 90.00. If no tva row matches
									// art_tva, indexing [0] throws.
									decimal ttc = Math.Round(Convert.ToDecimal(row_items[col_ht]) * (1 + Convert.ToDecimal(dtTVA.Select("tva_id=" + cArtins.art_tva)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
									row["mt_ttc"] = ttc;
									ht_total += ttc;

									if (ttc_art != 0)
									{
										// Discount percentage of the file TTC against the article
										// TTC: with 90.00 and 72.00, (90 − 72) × 100 / 90 = 20.00.
										// A negative value means the file price is higher; the
										// zero check avoids dividing by zero.
										decimal d_remise = Math.Round((ttc_art - ttc) * 100 / ttc_art, 2, MidpointRounding.AwayFromZero);
										row["remise"] = d_remise;
									}
								}

							}

						}
					}
					// Reached only when the whole file was read without an exception.
					CalculTotaux();
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(cLigneError +"\n"+ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

			}
			finally
			{
				if (lecteur != null) { lecteur.Close(); }
			}

		}

		/// <summary>
		/// Recomputes the totals from the grid's displayed cell text rather than from the parse
		/// loop, and colours each row.
		/// </summary>
		private void CalculTotaux()
		{
			string cLigne = "";
			try
			{
				decimal ht_doc_total;
				ht_doc_total = 0;
				decimal ttc_doc_total;
				ttc_doc_total = 0;
				decimal ht_art_total;
				ht_art_total = 0;
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Ligne in ultraGrid.Rows)
				{
					if (Ligne.Cells["mt_ht"].Text.Trim().Length > 0)
					{
						ht_doc_total += Convert.ToDecimal(Ligne.Cells["mt_ht"].Text);
					}
					if (Ligne.Cells["mt_ttc"].Text.Trim().Length > 0)
					{
						ttc_doc_total += Convert.ToDecimal(Ligne.Cells["mt_ttc"].Text);
					}
					if (Ligne.Cells["mt_ttc_art"].Text.Trim().Length > 0)
					{
						// Despite its name, this variable sums the article TTC column shown as
						// "TTC FICHES ARTICLES".
						ht_art_total += Convert.ToDecimal(Ligne.Cells["mt_ttc_art"].Text);
					}

					// An empty art_id means the reference matched no article.
					if (Ligne.Cells["art_id"].Text.Trim().Length > 0)
					{
						Ligne.Appearance.BackColor = System.Drawing.Color.White;
					}
					else
					{
						Ligne.Appearance.BackColor = System.Drawing.Color.Red;
					}

					// Discounts beyond 60 % in either direction are highlighted.
					if (Ligne.Cells["remise"].Text.Trim().Length > 0 && Math.Abs(Convert.ToDecimal(Ligne.Cells["remise"].Text)) > 60)
					{
						Ligne.Cells["remise"].Appearance.BackColor = System.Drawing.Color.Red;
					}
				}
				ht_doc_ultraLabel8.Text = " HT FICHIER : " + ht_doc_total.ToString();
				ttc_doc_ultraLabel8.Text = "TTC FICHIER : " + ttc_doc_total.ToString();
				ttc_art_ultraLabel9.Text = "TTC FICHES ARTICLES : " + ht_art_total.ToString();
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(cLigne + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Grille
		/// </summary>
		private void EnvoyerVersGrille()
		{
			string cLigne = "";
			try
			{
				// appel_client stays false while the caller's grid is rebuilt; both flags are
				// reset again in finally, so an exception cannot leave them set.
				formVent.Activate();
				formVent.appel_client = false;
				// Deletes from index 0 until the grid is empty; passing false suppresses the
				// delete confirmation.
				while (vente_ultragrid.Rows.Count > 0)
				{// suppression des lignes existantes
					vente_ultragrid.Rows[0].Delete(false);
				}

				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in ultraGrid.Rows)
				{
					// Only rows matched to an article are sent.
					if (dr.Cells["art_id"].Text.Trim().Length > 0)
					{
						UltraGridRow gridRow = this.vente_ultragrid.DisplayLayout.Bands[0].AddNew();
						// The order is fixed: set the reference, make the row active, call
						// ChercherArt, then set the quantity.
						gridRow.Cells["Référence"].Value = dr.Cells["REFERENCE"].Text;
						gridRow.Activate();
						this.formVent.ChercherArt();
						// When checked, the file's PCB quantity is sent instead of the unit
						// quantity.
						if(pcb_checkBox1.Checked)
						{
							gridRow.Cells["Qté"].Value = Convert.ToDecimal(dr.Cells["qte_pcb"].Value);
						}
						else
						{
							gridRow.Cells["Qté"].Value = Convert.ToDecimal(dr.Cells["qte_u"].Value);
						}
					}
				}

				// chargeBon is true only around the Nouvelle_ligne call.
				this.formVent.chargeBon = true;

				formVent.Nouvelle_ligne();
				formVent.appel_client = true;
				formVent.chargeBon = false;

				
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(cLigne + "\n"+ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
			}
			finally
			{
				formVent.appel_client = true;
				formVent.chargeBon = false;
			}

		}

		/// <summary>
		/// Loading the form only reads the column configuration.
		/// </summary>
		private void FormImportBCCsv_Load(object sender, EventArgs e)
		{
			Raz();
		}

		private void Enr_toolStripButton1_Click(object sender, EventArgs e)
		{
			EnvoyerVersGrille();
		}

		/// <summary>
		/// Saves the column settings, then runs the import.
		/// </summary>
		private void Sel_button_Click(object sender, EventArgs e)
		{
			Charger();
		}

		#region code form

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the data source among other components.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout: the data source defines 11 columns whose names are the keys the code
		/// reads and writes, the grid band mirrors them with captions, and the column editors
		/// default to 1 through 5.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lib_art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lib_fichier");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_u");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte_pcb");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_ttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mt_ttc_art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("remise");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportBCCsv));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lib_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lib_fichier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_u");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_pcb");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_ht");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_ttc");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_ttc_art");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pcb_checkBox1 = new System.Windows.Forms.CheckBox();
            this.sel_button = new System.Windows.Forms.Button();
            this.mt_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.qte_pcb_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.qte_u_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ht_doc_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_art_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_doc_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.pcb_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.sel_button);
            this.ultraGroupBox4.Controls.Add(this.mt_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.qte_pcb_ultraMaskedEdit3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.qte_u_ultraMaskedEdit2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.lib_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.ref_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1008, 99);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // pcb_checkBox1
            // 
            this.pcb_checkBox1.AutoSize = true;
            this.pcb_checkBox1.Location = new System.Drawing.Point(634, 9);
            this.pcb_checkBox1.Name = "pcb_checkBox1";
            this.pcb_checkBox1.Size = new System.Drawing.Size(279, 24);
            this.pcb_checkBox1.TabIndex = 76;
            this.pcb_checkBox1.Text = "Envoyer PCB au lieu de Qté unitaire";
            this.pcb_checkBox1.UseVisualStyleBackColor = true;
            // 
            // sel_button
            // 
            this.sel_button.Location = new System.Drawing.Point(771, 56);
            this.sel_button.Name = "sel_button";
            this.sel_button.Size = new System.Drawing.Size(214, 28);
            this.sel_button.TabIndex = 75;
            this.sel_button.Text = "Sélectionner le fichier";
            this.sel_button.UseVisualStyleBackColor = true;
            this.sel_button.Click += new System.EventHandler(this.Sel_button_Click);
            // 
            // mt_ultraMaskedEdit1
            // 
            this.mt_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.mt_ultraMaskedEdit1.InputMask = "-nn";
            this.mt_ultraMaskedEdit1.Location = new System.Drawing.Point(685, 55);
            this.mt_ultraMaskedEdit1.Name = "mt_ultraMaskedEdit1";
            this.mt_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 26);
            this.mt_ultraMaskedEdit1.TabIndex = 74;
            this.mt_ultraMaskedEdit1.Text = "5";
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(593, 59);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel5.TabIndex = 73;
            this.ultraLabel5.Text = "Mt attendu : ";
            // 
            // qte_pcb_ultraMaskedEdit3
            // 
            this.qte_pcb_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.qte_pcb_ultraMaskedEdit3.InputMask = "-nn";
            this.qte_pcb_ultraMaskedEdit3.Location = new System.Drawing.Point(532, 56);
            this.qte_pcb_ultraMaskedEdit3.Name = "qte_pcb_ultraMaskedEdit3";
            this.qte_pcb_ultraMaskedEdit3.Size = new System.Drawing.Size(36, 26);
            this.qte_pcb_ultraMaskedEdit3.TabIndex = 72;
            this.qte_pcb_ultraMaskedEdit3.Text = "4";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(448, 60);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel4.TabIndex = 71;
            this.ultraLabel4.Text = "Qté PCB : ";
            // 
            // qte_u_ultraMaskedEdit2
            // 
            this.qte_u_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.qte_u_ultraMaskedEdit2.InputMask = "-nn";
            this.qte_u_ultraMaskedEdit2.Location = new System.Drawing.Point(387, 56);
            this.qte_u_ultraMaskedEdit2.Name = "qte_u_ultraMaskedEdit2";
            this.qte_u_ultraMaskedEdit2.Size = new System.Drawing.Size(36, 26);
            this.qte_u_ultraMaskedEdit2.TabIndex = 70;
            this.qte_u_ultraMaskedEdit2.Text = "3";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(296, 60);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel3.TabIndex = 69;
            this.ultraLabel3.Text = "Qté unités : ";
            // 
            // lib_ultraMaskedEdit1
            // 
            this.lib_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.lib_ultraMaskedEdit1.InputMask = "-nn";
            this.lib_ultraMaskedEdit1.Location = new System.Drawing.Point(236, 56);
            this.lib_ultraMaskedEdit1.Name = "lib_ultraMaskedEdit1";
            this.lib_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 26);
            this.lib_ultraMaskedEdit1.TabIndex = 68;
            this.lib_ultraMaskedEdit1.Text = "2";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(170, 60);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel1.TabIndex = 67;
            this.ultraLabel1.Text = "Libellé : ";
            // 
            // ref_ultraMaskedEdit1
            // 
            this.ref_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ref_ultraMaskedEdit1.InputMask = "-nn";
            this.ref_ultraMaskedEdit1.Location = new System.Drawing.Point(110, 56);
            this.ref_ultraMaskedEdit1.Name = "ref_ultraMaskedEdit1";
            this.ref_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 26);
            this.ref_ultraMaskedEdit1.TabIndex = 66;
            this.ref_ultraMaskedEdit1.Text = "1";
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(17, 60);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel7.TabIndex = 65;
            this.ultraLabel7.Text = "Référence : ";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(6, 9);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(562, 41);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Paramétrage des colonnes  : la 1ere colonne du fichier est la colonne 1 (mettre -" +
    "1 si colonne absente)";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "csv";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 63;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(281, 22);
            this.enr_toolStripButton1.Text = "Envoyer vers bon de commande (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.ht_doc_ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ttc_art_ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ttc_doc_ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 356);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1008, 31);
            this.ultraGroupBox1.TabIndex = 64;
            // 
            // ht_doc_ultraLabel8
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ht_doc_ultraLabel8.Appearance = appearance9;
            this.ht_doc_ultraLabel8.Location = new System.Drawing.Point(188, 5);
            this.ht_doc_ultraLabel8.Name = "ht_doc_ultraLabel8";
            this.ht_doc_ultraLabel8.Size = new System.Drawing.Size(257, 23);
            this.ht_doc_ultraLabel8.TabIndex = 69;
            this.ht_doc_ultraLabel8.Text = "TOTAUX";
            // 
            // ttc_art_ultraLabel9
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.ttc_art_ultraLabel9.Appearance = appearance40;
            this.ttc_art_ultraLabel9.Location = new System.Drawing.Point(739, 5);
            this.ttc_art_ultraLabel9.Name = "ttc_art_ultraLabel9";
            this.ttc_art_ultraLabel9.Size = new System.Drawing.Size(263, 23);
            this.ttc_art_ultraLabel9.TabIndex = 68;
            this.ttc_art_ultraLabel9.Text = "TOTAUX";
            // 
            // ttc_doc_ultraLabel8
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.ttc_doc_ultraLabel8.Appearance = appearance41;
            this.ttc_doc_ultraLabel8.Location = new System.Drawing.Point(464, 5);
            this.ttc_doc_ultraLabel8.Name = "ttc_doc_ultraLabel8";
            this.ttc_doc_ultraLabel8.Size = new System.Drawing.Size(257, 23);
            this.ttc_doc_ultraLabel8.TabIndex = 67;
            this.ttc_doc_ultraLabel8.Text = "TOTAUX";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel6.TabIndex = 66;
            this.ultraLabel6.Text = "TOTAUX";
            // 
            // ultraGroupBox2
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance11.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance11;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 124);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 232);
            this.ultraGroupBox2.TabIndex = 65;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            appearance12.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance12;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.Caption = "Id";
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.Header.Caption = "Libellé fiche article";
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Width = 239;
            ultraGridColumn26.Header.Caption = "Libellé fichier";
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 312;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance42;
            ultraGridColumn27.Header.Caption = "Qté unitaire";
            ultraGridColumn27.Header.VisiblePosition = 4;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance43;
            ultraGridColumn1.Header.Caption = "Qté PCB";
            ultraGridColumn1.Header.VisiblePosition = 5;
            ultraGridColumn1.Width = 77;
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance44;
            ultraGridColumn28.Header.Caption = "HT fichier";
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn28.Width = 84;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance45;
            ultraGridColumn29.Header.Caption = "TTC fichier";
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.Width = 86;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance46;
            ultraGridColumn30.Header.Caption = "Stock";
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.Width = 79;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance47;
            ultraGridColumn31.Header.Caption = "TTC fiche article";
            ultraGridColumn31.Header.VisiblePosition = 9;
            ultraGridColumn31.Width = 104;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance48;
            ultraGridColumn32.Header.Caption = "% Remise / PV TTC";
            ultraGridColumn32.Header.VisiblePosition = 10;
            ultraGridColumn32.Width = 88;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn1,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.ForeColor = System.Drawing.Color.White;
            appearance50.TextHAlignAsString = "Left";
            appearance50.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance52;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance53.BackColor = System.Drawing.Color.Orange;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance53.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 218);
            this.ultraGrid.TabIndex = 49;
            // 
            // FormImportBCCsv
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 387);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormImportBCCsv";
            this.Text = "Importation d\'un fichier CSV";
            this.Load += new System.EventHandler(this.FormImportBCCsv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion



	}
}
