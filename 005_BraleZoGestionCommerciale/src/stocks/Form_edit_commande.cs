/*
 * Builds an on-screen, printable purchase order laid out as fixed-size pages of 34 lines each. The
 * lines come from one of two sources: an UltraGrid of order lines passed by the caller, or a saved
 * order read from the database by its number. Each constructor runs the same steps in order: Soc
 * fills the company header, then a loader calls Raz_pages, fills the header labels, counts the
 * pages and calls Creer_page once for each extra page. Creer_page copies label texts, so every
 * label must be filled before the extra pages are built. The loader then spreads the lines over
 * the page grids, adds up tax per rate in tab_tva and writes the total to pay, and Imprimer hands
 * the whole form to PrintForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Drawing;


using System.Windows.Forms;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.stocks
{
    public class Form_edit_commande : Form
	{
		/// <summary>
		/// Loads lines from the given grid, which must have at least one row because the header is
		/// read from Rows[0]. Soc must run before Charger_commande, because Creer_page copies
		/// soc_label and soc_adr_label into every extra page.
		/// </summary>
		public Form_edit_commande(Infragistics.Win.UltraWinGrid.UltraGrid grid, bool fournisseur, bool tva, int bon_id) {
			InitializeComponent();
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _grid = grid;
			_fourn = fournisseur;
			_tva = tva;
			_bon_id = bon_id;
            Soc();
			Charger_commande();
			// Puts focus on the toolbar so the print button and Ctrl+P are ready at once.
			ActiveControl = toolStrip1;
        }

        /// <summary>
        /// Reads everything from the database using bon_id; _grid keeps its default empty instance.
        /// </summary>
        public Form_edit_commande(bool fournisseur, bool tva, int bon_id) {
			InitializeComponent();
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			_fourn = fournisseur;
			_tva = tva;
			_bon_id = bon_id;
            Soc();
			Charger_commande_2();
			ActiveControl = toolStrip1;
        }

        /// <summary>
        /// Reloads the societe table, then builds the address block line by line from
        /// Class_societe, adding each part only when it is non-blank or non-zero. For example, an
        /// empty second address line and a postal code of 0 add nothing.
        /// </summary>
        public void Soc() {
			try {
                Class_params.data.societeTableAdapter1.Fill(Class_params.data.gestion_comm1.societe);
                soc_label.Text = ComptaPaye.Class_societe._raison_sociale;
                soc_adr_label.Text = ComptaPaye.Class_societe._adresse1;
                if (ComptaPaye.Class_societe._adresse2.Trim() != "") {
                    soc_adr_label.Text += "\n" + ComptaPaye.Class_societe._adresse2;
                }
                if (ComptaPaye.Class_societe._cpost != 0) {
                    soc_adr_label.Text += "\n" + ComptaPaye.Class_societe._cpost.ToString();
                }
                if (ComptaPaye.Class_societe._bdis.Trim() != "") {
                    soc_adr_label.Text += " " + ComptaPaye.Class_societe._bdis;
                }
				if (ComptaPaye.Class_societe._forme_juridique.Trim() != "") {
					soc_adr_label.Text += "\n" + ComptaPaye.Class_societe._forme_juridique.Trim();
					// The capital is printed only when a legal form is present and the capital is
					// non-zero.
					if (ComptaPaye.Class_societe._capital != decimal.Zero) {
						// The capital text is trimmed and any "E" character is removed before the
						// euro sign is added.
						soc_adr_label.Text += " au capital de " + ComptaPaye.Class_societe._capital.ToString().Trim().Replace("E", "") + " €";
					}					
				}
                if (ComptaPaye.Class_societe._siret.Trim() != "") {
                    soc_adr_label.Text += "\nSIRET : " + ComptaPaye.Class_societe._siret;
                }
                if (ComptaPaye.Class_societe._tel.Trim() != "") {
					soc_adr_label.Text += "\nTel : " + ComptaPaye.Class_societe._tel;
                }
                if (ComptaPaye.Class_societe._fax.Trim() != "") {
					soc_adr_label.Text += "\nFax : " + ComptaPaye.Class_societe._fax;
                }
                // The order number goes into the title only when it is positive; otherwise the
                // designer text stays.
                if (_bon_id > 0) {
                    fac_num_label.Text = "Bon de commande n°" + _bon_id;
                }
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
        }

        /// <summary>
        /// Resets the layout before a load: it applies column changes, moves the summary panel
        /// home, clears the tax totals and removes the extra page panels from a previous load.
        /// </summary>
        public void Raz_pages() {
			try {
                // When the current company name contains either of the two markers, the unit price
                // and quantity columns swap their display positions; only DisplayIndex changes, so
                // the column Index values used when filling rows stay the same.
                if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("LANBERA") || ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("SAMPLEFOOD")) {
                    int tmp_desindex = dataGridView1.Columns[pu_Column1.Index].DisplayIndex;
                    int tmp_qteindex = dataGridView1.Columns[qte_Column1.Index].DisplayIndex;
                    dataGridView1.Columns[qte_Column1.Index].DisplayIndex = tmp_desindex;
                    dataGridView1.Columns[pu_Column1.Index].DisplayIndex = tmp_qteindex;
                }

                // Without tax, the TTC and tax code columns are hidden, the freed width goes to
                // the amount, quantity and price columns, and the summary grid is hidden.
                if (!_tva) {
					dataGridView1.Columns["ttc_Column1"].Visible = false;
					dataGridView1.Columns["code_tva_Column1"].Visible = false;
					dataGridView1.Columns["ht_Column1"].Width = 110;
					dataGridView1.Columns["qte_Column1"].Width = 60;
					dataGridView1.Columns["pu_Column1"].Width = 70;
					recap_tva_dataGridView1.Visible = false;
				}
                // recap_panel may sit on the last extra page after a previous load. Moving it back
                // to fond_panel first keeps it from being disposed along with that page panel.
                fond_panel.Controls.Add(recap_panel);
                // Tax totals add up across a load, so they have to start empty each time.
                tab_tva.Clear();
                // Extra pages are the controls tagged "O" by Creer_page. The pass repeats while
                // the form holds more than two controls.
                while (Controls.Count > 2) {
                    foreach (Control C in Controls) {
                        if (C.Tag != null && C.Tag.ToString() == "O") {
                            C.Dispose();
                        }
                    }
                }
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
        }

        /// <summary>
        /// Header data is taken from the first grid row. Qualifying lines are rows whose Commande
        /// value is present and above zero; each is priced, has its tax added to its rate and is
        /// placed on its page.
        /// </summary>
        public void Charger_commande() {
			try {
                Raz_pages();
                // The date shown is the moment of the load, not a stored order date.
                fac_date_label.Text = "établi le " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
				if (_fourn) {
                    cli_nom_label.Text = _grid.Rows[0].Cells["fourn"].Value.ToString();
                    cli_adr_label.Text = _grid.Rows[0].Cells["pers_adr1"].Value.ToString();
					// The second address line is added only when it is neither null, DBNull nor
					// blank.
					if (_grid.Rows[0].Cells["pers_adr2"].Value != null && _grid.Rows[0].Cells["pers_adr2"].Value != DBNull.Value && _grid.Rows[0].Cells["pers_adr2"].Value.ToString().Trim() != "") {
                        cli_adr_label.Text += "\n" + _grid.Rows[0].Cells["pers_adr2"].Value.ToString().Trim();
					}
                    cli_adr_label.Text += "\n";
					// A postal code stored as 0 is left out, but the space and town are still
					// appended.
					if (_grid.Rows[0].Cells["pers_cpost"].Value.ToString().Trim() != "0") {
						cli_adr_label.Text += _grid.Rows[0].Cells["pers_cpost"].Value.ToString().Trim();
					}
                    cli_adr_label.Text += " " + _grid.Rows[0].Cells["pers_bdis"].Value.ToString().Trim();
                } else {
                    // For a non-supplier order, the family label goes in the address label and
                    // cli_nom_label is left unchanged.
                    cli_adr_label.Text = _grid.Rows[0].Cells["fam_libelle"].Value.ToString();
                }
				// Sets nb_pages from the same filter the loop below uses. If no line qualifies,
				// nb_pages is 0, the array is empty and the next assignment to tab_data[0] throws
				// an IndexOutOfRangeException, which the first catch reports.
				Calcul_nb_pages(_grid);
                tab_data = new System.Windows.Forms.DataGridView[nb_pages];
                tab_data[0] = dataGridView1;
				// Page 1's label must be set before Creer_page runs, since it copies page_label's
				// font, size and position. Pages 2..n are built with their own "Page i/n" text.
				if (nb_pages > 1) {
					page_label.Text = "Page 1/" + nb_pages;
					for (int i = 2; i <= nb_pages; i++) {
						Creer_page(i);
					}
				}
                // Clears rows left from a previous load on the first page and in the summary grid.
                // The summary grid goes back to its header-only height of 22.
                dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Rows.Clear();
                recap_tva_dataGridView1.Height = 22;
                DataGridView data = tab_data[0];
                int nb = 0;
                int page = 0;
                int reste;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in _grid.Rows) {
                    // This test must match Calcul_nb_pages exactly. If more rows got through here
                    // than were counted there, the page index below would go past tab_data.
                    if (row.Cells["Commande"].Value != null && row.Cells["Commande"].Value != DBNull.Value && row.Cells["Commande"].Value.ToString() != "" && Convert.ToDecimal(row.Cells["Commande"].Value) > decimal.Zero) {
                        page = Math.DivRem(nb, nb_ligne_max, out reste);
                        nb++;
                        data = tab_data[page];
						// The grid's Prix cell is taken as the line's pre-tax amount as it stands;
						// unlike Charger_commande_2, no quantity-times-price step is done here.
						decimal ht = Convert.ToDecimal(row.Cells["Prix"].Value);
						// Select returns an empty array when the tax id is unknown. Indexing [0]
						// then throws an IndexOutOfRangeException, which the first catch reports,
						// and the form is left partly filled.
						decimal tx = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row.Cells["art_tva"].Value.ToString())[0]["tva_taux"]);
                        // tab_tva holds one montant_tva per tax id string, created on the first
                        // line that uses that rate.
                        if (!tab_tva.ContainsKey(row.Cells["art_tva"].Value.ToString())) {
                            montant_tva m_tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + row.Cells["art_tva"].Value.ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(row.Cells["art_tva"].Value.ToString()));
							tab_tva.Add(row.Cells["art_tva"].Value.ToString(), m_tva);
                        }
                        // Tax is rounded per line before it is added, so the summary is the sum of
                        // rounded line taxes. For example, 12.35 at 5.5 gives 0.67925, rounded to
                        // 0.68, and a TTC of 13.03.
                        decimal tva = Math.Round(ht * tx / 100, 2, MidpointRounding.AwayFromZero);
                        ((montant_tva)tab_tva[row.Cells["art_tva"].Value.ToString()]).tva_base += ht;
                        ((montant_tva)tab_tva[row.Cells["art_tva"].Value.ToString()]).tva_montant += tva;
						data.Rows.Add();
                        // Cells are addressed with the column Index values from dataGridView1.
                        // This works on the extra page grids only because Creer_page adds its
                        // columns in the same order.
                        data[Column_uvc.Index, data.RowCount - 1].Value = row.Cells["art_unite_commande"].Value.ToString();
						data[code_tva_Column1.Index, data.RowCount - 1].Value = row.Cells["art_tva"].Value.ToString();
						data[pu_Column1.Index, data.RowCount - 1].Value = Convert.ToDecimal(row.Cells["art_puaht"].Value).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        data[qte_Column1.Index, data.RowCount - 1].Value = row.Cells["Commande"].Value;
						data[ht_Column1.Index, data.RowCount - 1].Value = ht;
						data[ttc_Column1.Index, data.RowCount - 1].Value = ht + tva;
                        string propriete = "";
                        string reference = "";
                        // Articles of type "V" take their reference from the ref_article row that
                        // matches the grid's ra_id. Their extra text is the size label and the
                        // colour label found through prop_vetement. All other articles show
                        // capacity and unit, with the packaging label in front when one is set.
                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "V") {
                            reference = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row.Cells["art_id"].Value.ToString() + " and ra_id=" + row.Cells["ra_id"].Value.ToString())[0]["ra_ref"].ToString();
                            data[design_Column1.Index, data.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            propriete = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row.Cells["art_id"].Value.ToString() + " and pv_ref=" + row.Cells["ra_id"].Value.ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + row.Cells["art_id"].Value.ToString() + " and pv_ref=" + row.Cells["ra_id"].Value.ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"];
                        } else {
                            data[design_Column1.Index, data.RowCount - 1].Value = row.Cells["art_libelle"].Value.ToString();
                            // Capacity text is shown only when it is non-blank and not numerically
                            // zero. Text that cannot be read as a decimal throws here.
                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_capacite"].ToString().Trim()) != decimal.Zero) {
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_conditionnement"].ToString().Trim().Length > 0) {
                                    propriete = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_unite"].ToString();
                                } else {
                                    propriete = Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0]["art_unite"].ToString();
                                }
                            }
                            // Non-"V" articles use the first ref_article row for the article,
                            // whatever its ra_id.
                            reference = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + row.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                        }
						data[ref_Column1.Index, data.RowCount - 1].Value = reference;
                        // A non-blank supplier reference from the grid replaces the article
                        // reference just written.
                        if (row.Cells["pof_ref"].Value != null && row.Cells["pof_ref"].Value != DBNull.Value && row.Cells["pof_ref"].Value.ToString().Trim() != "") {
							data[ref_Column1.Index, data.RowCount - 1].Value = row.Cells["pof_ref"].Value.ToString().Trim();
                        }
						data[prop_Column1.Index, data.RowCount - 1].Value = propriete;
                    }
                }
				// With tax, one summary row is written per rate, and the total to pay is the sum
				// of every base plus its tax.
				if (_tva) {
					decimal t = default(decimal);
					foreach (montant_tva m_tva in tab_tva.Values) {
						recap_tva_dataGridView1.Rows.Add();
						recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = m_tva.tva_id;
						recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = m_tva.tva_lib;
						recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = m_tva.tva_base.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
						recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = m_tva.tva_montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
						t = t + m_tva.tva_montant + m_tva.tva_base;
					}
					// Grows the summary grid to show every rate without scrolling: a 24-pixel
					// header plus one row height per rate. Two rates with the designer's 20-pixel
					// rows give 64.
					recap_tva_dataGridView1.Height = 24 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
					a_payer_label.Text = t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
				} else {
					decimal t = default(decimal);
					foreach (montant_tva m_tva in tab_tva.Values) {
						t += m_tva.tva_base;
					}
					a_payer_label.Text = t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
				}
			} catch (IndexOutOfRangeException ex) {
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
        }

		/// <summary>
		/// Same layout and totals as Charger_commande, but the header, supplier or family and the
		/// lines are read with parameterised queries on bon_id.
		/// </summary>
		public void Charger_commande_2() {
			try {
                Raz_pages();
				// Connection settings come from Class_var; one command object is reused for every
				// query below.
				BD.ClassBD bdd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				fac_date_label.Text = "établi le " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
				bdd.Cmd.CommandText = "select * from commande_produit where cp_id=@id";
				DataTable dt = new DataTable();
				bdd.AjouterParam("@id", _bon_id);
				bdd.DataAdapter.SelectCommand = bdd.Cmd;
				bdd.DataAdapter.Fill(dt);
                int fourn_id = 0;
                // When no order matches, only a message is shown. The form keeps the header from
                // Soc and an empty first page.
                if (dt.Rows.Count == 0) {
                    MessageBox.Show("Commande n°"+ _bon_id + " non trouvée");
                    return;
                }
				// fourn_id keeps 0 for non-supplier orders. The supplier price join further down
				// then matches on supplier 0.
				if (_fourn) {
                    DataRow r = dt.Rows[0];
					fourn_id = Convert.ToInt32(r["cp_fourn"]);
					bdd.Cmd.CommandText = "select * from personne join fournisseur on pers_id=fourn_pers and fourn_id=@id  ";
                    bdd.AjouterParam("@id", fourn_id);
					DataTable dt_fourn = new DataTable();
					bdd.DataAdapter.SelectCommand = bdd.Cmd;
					bdd.DataAdapter.Fill(dt_fourn);
                    // Rows[0] throws when no supplier matched; the error is reported by the catch
                    // blocks.
                    DataRow fourn = dt_fourn.Rows[0];
					// The supplier name is the person's last name and first name, separated by a
					// space.
					cli_nom_label.Text = fourn["pers_nom"] + " " + fourn["pers_prenom"].ToString();
					cli_adr_label.Text = fourn["pers_adr1"].ToString();
					if (fourn["pers_adr2"].ToString().Trim() != "") {
						cli_adr_label.Text += "\n" + fourn["pers_adr2"].ToString().Trim();
					}
					cli_adr_label.Text += "\n";
					if (fourn["pers_cpost"].ToString().Trim() != "0") {
						cli_adr_label.Text += fourn["pers_cpost"].ToString().Trim();
					}
					cli_adr_label.Text += " " + fourn["pers_bdis"].ToString().Trim();
				} else {
					bdd.Cmd.CommandText = "select * from famille where fam_id=@id  ";
					bdd.AjouterParam("@id", Convert.ToInt32(dt.Rows[0]["cp_fam"]));
					DataTable dt_fam = new DataTable();
					bdd.DataAdapter.SelectCommand = bdd.Cmd;
					bdd.DataAdapter.Fill(dt_fam);
					DataRow fam = dt_fam.Rows[0];
					cli_adr_label.Text = fam["fam_libelle"].ToString();
				}
				// The left join keeps lines that have no price row for this supplier. For those,
				// pof_ref is DBNull, whose ToString is empty, so the article reference is kept at
				// the override check below.
				bdd.Cmd.CommandText = "select * from elem_commande join article on ec_art=art_id left join prix_origine_fournisseur on pof_art=art_id and pof_fourn=@fourn_id where ec_commande=@id";
				bdd.AjouterParam("@id", _bon_id);
                bdd.AjouterParam("@fourn_id", fourn_id);
                DataTable det_commande = new DataTable();
				bdd.DataAdapter.SelectCommand = bdd.Cmd;
				bdd.DataAdapter.Fill(det_commande);
				// Sets nb_pages from the ec_qte filter; an order with no positive quantity leads
				// to the same empty-array exception as in Charger_commande.
				Calcul_nb_pages(det_commande);
				tab_data = new System.Windows.Forms.DataGridView[nb_pages];
				tab_data[0] = dataGridView1;
				if (nb_pages > 1) {
					page_label.Text = "Page 1/" + nb_pages;
					for (int i = 2; i <= nb_pages; i++) {
						Creer_page(i);
					}
				}
				dataGridView1.Rows.Clear();
				recap_tva_dataGridView1.Rows.Clear();
				recap_tva_dataGridView1.Height = 22;
				DataGridView data = tab_data[0];
				int nb = 0;
				int page = 0;
                 foreach (DataRow ligne in det_commande.Rows) {
					// Lines go to the pages in order, 34 per page. Only rows with ec_qte above
					// zero are placed and counted, as in Calcul_nb_pages(DataTable).
					if (Convert.ToDecimal(ligne["ec_qte"]) <= decimal.Zero) continue;
					page = Math.DivRem(nb, nb_ligne_max, out int reste);
					nb++;
					data = tab_data[page];
					// The line amount is quantity times unit price, rounded to 2 places with
					// halves away from zero. For example, 3 × 4.125 = 12.375, which becomes 12.38.
					decimal ht = Math.Round(Convert.ToDecimal(ligne["ec_qte"]) * Convert.ToDecimal(ligne["art_puaht"]), 2, MidpointRounding.AwayFromZero);
					decimal tx = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + ligne["art_tva"].ToString())[0]["tva_taux"]);
					if (!tab_tva.ContainsKey(ligne["art_tva"].ToString())) {
						montant_tva m_tva = new montant_tva(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + ligne["art_tva"].ToString())[0]["tva_libelle"].ToString(), Convert.ToInt16(ligne["art_tva"].ToString()));
						tab_tva.Add(ligne["art_tva"].ToString(), m_tva);
					}
					decimal tva = Math.Round(ht * tx / 100, 2, MidpointRounding.AwayFromZero);
					((montant_tva)tab_tva[ligne["art_tva"].ToString()]).tva_base += ht;
					((montant_tva)tab_tva[ligne["art_tva"].ToString()]).tva_montant += tva;
					data.Rows.Add();
					data[Column_uvc.Index, data.RowCount - 1].Value = ligne["art_unite_commande"].ToString();
					data[code_tva_Column1.Index, data.RowCount - 1].Value = ligne["art_tva"].ToString();
					data[pu_Column1.Index, data.RowCount - 1].Value = Convert.ToDecimal(ligne["art_puaht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
					// The quantity shown is rounded to a whole number, so 2.5 shows as 3, while
					// the amount above uses the exact quantity.
					data[qte_Column1.Index, data.RowCount - 1].Value = Math.Round(Convert.ToDecimal(ligne["ec_qte"]), 0, MidpointRounding.AwayFromZero);
					data[ht_Column1.Index, data.RowCount - 1].Value = ht;
					data[ttc_Column1.Index, data.RowCount - 1].Value = ht + tva;
					string propriete = "";
					string reference = "";
					// As in Charger_commande, but the variant is chosen by the line's ec_ref
					// column rather than a grid ra_id.
					if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_type"].ToString().ToUpper() == "V") {
						reference = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ligne["art_id"].ToString() + " and ra_id=" + ligne["ec_ref"].ToString())[0]["ra_ref"].ToString();
						data[design_Column1.Index, data.RowCount - 1].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_libelle"];
						propriete = Class_params.data.gestion_comm1.taille.Select("taille_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + ligne["art_id"] + " and pv_ref=" + ligne["ec_ref"])[0]["pv_taille"])[0]["taille_libelle"] + " " + Class_params.data.gestion_comm1.couleur.Select("coul_id=" + Class_params.data.gestion_comm1.prop_vetement.Select("pv_art=" + ligne["art_id"] + " and pv_ref=" + ligne["ec_ref"])[0]["pv_couleur"])[0]["coul_libelle"];
					} else {
						data[design_Column1.Index, data.RowCount - 1].Value = ligne["art_libelle"].ToString();
						if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_capacite"].ToString().Trim()) != decimal.Zero) {
							if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_conditionnement"].ToString().Trim().Length > 0) {
								propriete = Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_conditionnement"].ToString())[0]["cond_libelle"] + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_unite"].ToString();
							} else {
								propriete = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_capacite"].ToString() + " " + Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["art_id"].ToString())[0]["art_unite"].ToString();
							}
						}
						reference = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ligne["art_id"].ToString())[0]["ra_ref"].ToString();
					}
					data[ref_Column1.Index, data.RowCount - 1].Value = reference;
					// A non-blank supplier reference replaces the article reference.
					if (ligne["pof_ref"].ToString().Trim() != "") {
						data[ref_Column1.Index, data.RowCount - 1].Value = ligne["pof_ref"].ToString().Trim();
					}
					data[prop_Column1.Index, data.RowCount - 1].Value = propriete;
				}
				if (_tva) {
					decimal t = default(decimal);
					foreach (montant_tva m_tva in tab_tva.Values) {
						recap_tva_dataGridView1.Rows.Add();
						recap_tva_dataGridView1[code_tva_Column2.Index, recap_tva_dataGridView1.Rows.Count - 1].Value = m_tva.tva_id;
						recap_tva_dataGridView1[taux_tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = m_tva.tva_lib;
						recap_tva_dataGridView1[base_ht_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = m_tva.tva_base.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
						recap_tva_dataGridView1[tva_Column2.Index, recap_tva_dataGridView1.RowCount - 1].Value = m_tva.tva_montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
						t = t + m_tva.tva_montant + m_tva.tva_base;
					}
					recap_tva_dataGridView1.Height = 24 + recap_tva_dataGridView1.RowCount * recap_tva_dataGridView1.RowTemplate.Height;
                    a_payer_label.Text = t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                } else {
					decimal t = default(decimal);
					foreach (montant_tva m_tva in tab_tva.Values) {
						t += m_tva.tva_base;
					}
					a_payer_label.Text = t.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
				}
			} catch (IndexOutOfRangeException ex) {
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

        /// <summary>
        /// Counts rows whose Commande value is present and above zero, then divides by nb_ligne_max
        /// rounded up. For example, 35 rows give ceil(35/34) = 2 pages, and 0 rows give 0. If a
        /// value cannot be converted, the error is reported and nb_pages keeps its previous value.
        /// </summary>
        private void Calcul_nb_pages(Infragistics.Win.UltraWinGrid.UltraGrid grid) {
			try {
                int nb = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Rows) {
                    if (row.Cells["Commande"].Value != null && row.Cells["Commande"].Value != DBNull.Value && row.Cells["Commande"].Value.ToString() != "" && Convert.ToDecimal(row.Cells["Commande"].Value) > decimal.Zero) {
                        nb++;
                    }
                }
                nb_pages = (int)Math.Ceiling((decimal)nb / (decimal)nb_ligne_max);
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
        }

		/// <summary>
		/// The DataTable version of the count: every row with ec_qte above zero is counted. A
		/// DBNull quantity makes Convert throw, which is reported, and nb_pages is then left
		/// unchanged.
		/// </summary>
		private void Calcul_nb_pages(DataTable dt) {
			try {
                int nb = 0;
				foreach (DataRow row in dt.Rows){
					if (Convert.ToDecimal(row["ec_qte"]) > decimal.Zero) {
						nb++;
					}
				}
				nb_pages = (int)Math.Ceiling((decimal)nb / (decimal)nb_ligne_max);
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Builds page num_page as a copy of the first page. The copy has the header panels with
		/// the label texts as they are now, the logo, and an empty grid with matching columns. The
		/// new grid is stored in tab_data[num_page - 1] so the fill loop can reach it.
		/// </summary>
		private void Creer_page(int num_page) {
            Panel p = new Panel {
                Tag = "O"
            };
            Controls.Add(p);
			p.Size = fond_panel.Size;
			p.Left = fond_panel.Left;
			// Pages are stacked downward, each one fond_panel's height plus a 180-pixel gap. With
			// the designer height of 1120, page 2 starts at 1300 and page 3 at 2600.
			p.Top = (fond_panel.Height + 180) * (num_page - 1);
			Label l_pages = new Label {
				Font = page_label.Font,
				Size = page_label.Size,
				Text = "Page " + num_page + "/" + nb_pages,
				Location = page_label.Location
			};
			p.Controls.Add(l_pages);
			Panel soc = new Panel {
				Size = soc_panel.Size,
				Location = soc_panel.Location,
				BorderStyle = soc_panel.BorderStyle
			};
			p.Controls.Add(soc);
			Label soc_l = new Label {
				Font = soc_label.Font,
				Size = soc_label.Size,
				Text = soc_label.Text,
				Location = soc_label.Location
			};
			soc.Controls.Add(soc_l);
			Label soc_adr_l = new Label {
				Font = soc_adr_label.Font,
				Size = soc_adr_label.Size,
				Text = soc_adr_label.Text,
				Location = soc_adr_label.Location
			};
			soc.Controls.Add(soc_adr_l);
			// The logo shares the first page's Image object instead of loading a copy.
			PictureBox logo = new PictureBox();
            if (pictureBox1.Image != null) {
			    logo.Image = pictureBox1.Image;
            }
			logo.Size = pictureBox1.Size;
			logo.Location = pictureBox1.Location;
			p.Controls.Add(logo);
			logo.SizeMode = pictureBox1.SizeMode;
			Panel cli = new Panel {
				Location = cli_panel.Location,
				BorderStyle = cli_panel.BorderStyle,
				Size = cli_panel.Size
			};
			p.Controls.Add(cli);
			Label cli_nom = new Label {
				Font = cli_nom_label.Font,
				Size = cli_nom_label.Size,
				Location = cli_nom_label.Location,
				Text = cli_nom_label.Text
			};
			cli.Controls.Add(cli_nom);
			Label cli_adr = new Label {
				Font = cli_adr_label.Font,
				Size = cli_adr_label.Size,
				Location = cli_adr_label.Location,
				Text = cli_adr_label.Text
			};
			cli.Controls.Add(cli_adr);
			Panel fac = new Panel {
				Location = fac_panel.Location,
				Size = fac_panel.Size,
				BorderStyle = fac_panel.BorderStyle
			};
			p.Controls.Add(fac);
			Label fac_num = new Label {
				Font = fac_num_label.Font,
				Text = fac_num_label.Text,
				Size = fac_num_label.Size,
				Location = fac_num_label.Location
			};
			fac.Controls.Add(fac_num);
			Label fac_date = new Label {
				Font = fac_date_label.Font,
				Text = fac_date_label.Text,
				Size = fac_date_label.Size,
				Location = fac_date_label.Location
			};
			fac.Controls.Add(fac_date);
			DataGridView dataGrid = new DataGridView {
				BorderStyle = dataGridView1.BorderStyle,
				CellBorderStyle = dataGridView1.CellBorderStyle,
				Left = dataGridView1.Left,
				Top = dataGridView1.Top,
				Width = dataGridView1.Width,
				Height = dataGridView1.Height
			};

			DataGridViewTextBoxColumn ref_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn design_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn qte_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn pu_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn uvc_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn ht_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn code_tva_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn ttc_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn prop_Column2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn colis_Column2 = new DataGridViewTextBoxColumn();

			// Width, header and cell style are taken from the first grid's columns after Raz_pages
			// has changed widths, so extra pages get the same widths as page 1.
			ref_Column2.Width = ref_Column1.Width;
			ref_Column2.HeaderText = ref_Column1.HeaderText;
			ref_Column2.DefaultCellStyle = ref_Column1.DefaultCellStyle;
			qte_Column2.Width = qte_Column1.Width;
			qte_Column2.HeaderText = qte_Column1.HeaderText;
			qte_Column2.DefaultCellStyle = qte_Column1.DefaultCellStyle;
			ht_Column2.Width = ht_Column1.Width;
			ht_Column2.HeaderText = ht_Column1.HeaderText;
			ht_Column2.DefaultCellStyle = ht_Column1.DefaultCellStyle;
			pu_Column2.Width = pu_Column1.Width;
			pu_Column2.HeaderText = pu_Column1.HeaderText;
			pu_Column2.DefaultCellStyle = pu_Column1.DefaultCellStyle;
			uvc_Column2.Width = Column_uvc.Width;
			uvc_Column2.HeaderText = Column_uvc.HeaderText;
			uvc_Column2.DefaultCellStyle = Column_uvc.DefaultCellStyle;
			code_tva_Column2.Width = code_tva_Column1.Width;
			code_tva_Column2.HeaderText = code_tva_Column1.HeaderText;
			code_tva_Column2.DefaultCellStyle = code_tva_Column1.DefaultCellStyle;
			ttc_Column2.Width = ttc_Column1.Width;
			ttc_Column2.HeaderText = ttc_Column1.HeaderText;
			ttc_Column2.DefaultCellStyle = ttc_Column1.DefaultCellStyle;
			design_Column2.Width = design_Column1.Width;
			design_Column2.HeaderText = design_Column1.HeaderText;
			design_Column2.DefaultCellStyle = design_Column1.DefaultCellStyle;
			prop_Column2.Width = prop_Column1.Width;
			prop_Column2.HeaderText = prop_Column1.HeaderText;
			prop_Column2.DefaultCellStyle = prop_Column1.DefaultCellStyle;
			// Only the parcel column copies Visible; the other new columns use the default.
			colis_Column2.Visible = colis_Column1.Visible;
			colis_Column2.Width = colis_Column1.Width;
			colis_Column2.HeaderText = colis_Column1.HeaderText;
			colis_Column2.DefaultCellStyle = colis_Column1.DefaultCellStyle;

			// The add order must stay the same as dataGridView1's column order. The fill loops use
			// the first grid's column Index values on every page grid.
			dataGrid.Columns.Add(ref_Column2);
			dataGrid.Columns.Add(design_Column2);
			dataGrid.Columns.Add(prop_Column2);
			dataGrid.Columns.Add(pu_Column2);
			dataGrid.Columns.Add(uvc_Column2);
			dataGrid.Columns.Add(qte_Column2);
			dataGrid.Columns.Add(ht_Column2);
			dataGrid.Columns.Add(code_tva_Column2);
			dataGrid.Columns.Add(ttc_Column2);
			dataGrid.Columns.Add(colis_Column2);
			dataGrid.AllowUserToAddRows = false;
			dataGrid.AllowUserToDeleteRows = false;
			dataGrid.AllowUserToResizeColumns = false;
			dataGrid.AllowUserToResizeRows = false;
			dataGrid.BackgroundColor = System.Drawing.Color.White;
			dataGrid.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
			dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGrid.Location = dataGridView1.Location;
			dataGrid.Name = "dataGrid";
			dataGrid.ReadOnly = true;
			dataGrid.RowHeadersVisible = false;
			dataGrid.RowTemplate.Height = dataGridView1.RowTemplate.Height;
			dataGrid.ScrollBars = ScrollBars.Vertical;
			p.Controls.Add(dataGrid);
			// A control has only one parent, so this moves recap_panel off its previous page.
			// After the loop it sits on the last page, 20 pixels below that page's grid.
			p.Controls.Add(recap_panel);
			recap_panel.Top = dataGrid.Bottom + 20;
			tab_data[num_page - 1] = dataGrid;
		}

        /// <summary>
        /// Opens PrintForm's dialog for the whole form, then gives focus back to this form and its
        /// toolbar.
        /// </summary>
        private void Imprimer() {
            PrintForm PF = new PrintForm(this, true) {
                Name = Text
            };
            PF.ShowDialog();
            Activate();
            ActiveControl = toolStrip1;
        }

		/// <summary>
		/// With show set, the print dialog is opened. Otherwise PrintForm.Print is called directly
		/// with _nb_pages_cli as its last argument.
		/// </summary>
		public void Imprimer(bool show) {
			try {
				PrintForm PF = new PrintForm(this, show) {
					Name = Text
				};
				if (show) {
					PF.ShowDialog();
				} else {
					PF.Print(this, false, 0, _nb_pages_cli);
				}
				Activate();
				ActiveControl = toolStrip1;
			} catch (Exception e) {
				RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Impr_toolStripButton1_Click(object sender, EventArgs e) {
            Imprimer();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl+P reaches the form even when a child control
        /// has focus.
        /// </summary>
        private void Form_edit_commande_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.P && e.Control) {
                Imprimer();
            }
        }

        /// <summary>
        /// Public so callers can set it before Imprimer(false) passes it to PrintForm.Print.
        /// </summary>
        public short _nb_pages_cli = 1;
        /// <summary>
        /// Lines per page; both the page count and the page index of each line depend on it.
        /// </summary>
        private int nb_ligne_max = 34;
        /// <summary>
        /// Number of pages from the last Calcul_nb_pages call; it also sets the length of tab_data.
        /// </summary>
        private int nb_pages = 1;
        /// <summary>
        /// Order lines from the first constructor. The second constructor leaves this default empty
        /// grid unused.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
		/// <summary>
		/// One grid per page: index 0 is dataGridView1 and index i is page i+1 from Creer_page.
		/// </summary>
		private DataGridView[] tab_data;
        /// <summary>
        /// Per-rate tax totals keyed by tax id string, with montant_tva values holding base and tax
        /// amount. Raz_pages clears it.
        /// </summary>
        private Hashtable tab_tva = new Hashtable();
        private bool _fourn;
        /// <summary>
        /// When false, tax columns and the summary are hidden and the total to pay is the sum of
        /// pre-tax amounts only.
        /// </summary>
        private bool _tva = true;
        private int _bon_id;
		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Container for the designer's non-visual components; Dispose frees it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The first page and the template for the others: Creer_page copies its size and position
        /// for each extra page panel.
        /// </summary>
        private Panel fond_panel;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private Label cli_num_label;
        private Label page_label;
        private PictureBox pictureBox1;
        private Panel recap_panel;
        private Label regl_label;
        private Panel net_panel;
        private Label a_payer_label;
        private Label label1;
        private DataGridView recap_tva_dataGridView1;
        private DataGridViewTextBoxColumn code_tva_Column2;
        private DataGridViewTextBoxColumn taux_tva_Column2;
        private DataGridViewTextBoxColumn base_ht_Column2;
        private DataGridViewTextBoxColumn tva_Column2;
        private DataGridView dataGridView1;
        private Panel fac_panel;
        private Label fac_date_label;
        private Label fac_num_label;
        private Panel cli_panel;
        private Label cli_adr_label;
        private Label cli_nom_label;
        private Panel soc_panel;
        private Label soc_adr_label;
        private Label soc_label;
        private DataGridViewTextBoxColumn ref_Column1;
        private DataGridViewTextBoxColumn design_Column1;
        private DataGridViewTextBoxColumn prop_Column1;
        private DataGridViewTextBoxColumn pu_Column1;
        private DataGridViewTextBoxColumn Column_uvc;
        private DataGridViewTextBoxColumn qte_Column1;
        private DataGridViewTextBoxColumn ht_Column1;
        private DataGridViewTextBoxColumn code_tva_Column1;
        private DataGridViewTextBoxColumn ttc_Column1;
        private DataGridViewTextBoxColumn colis_Column1;

        /// <summary>
        /// Designer layout for the first page: the company, client and order panels, the 10-column
        /// line grid, and the summary panel with the tax grid and total to pay.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_commande));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.recap_panel = new System.Windows.Forms.Panel();
            this.regl_label = new System.Windows.Forms.Label();
            this.net_panel = new System.Windows.Forms.Panel();
            this.a_payer_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.recap_tva_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.code_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_ht_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prop_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pu_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_uvc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colis_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(1, 1);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1120);
            this.fond_panel.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(160, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // cli_num_label
            // 
            this.cli_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_num_label.Location = new System.Drawing.Point(349, 198);
            this.cli_num_label.Name = "cli_num_label";
            this.cli_num_label.Size = new System.Drawing.Size(52, 18);
            this.cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            this.page_label.Location = new System.Drawing.Point(30, 201);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(410, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(364, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.regl_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
            this.recap_panel.Location = new System.Drawing.Point(33, 971);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new System.Drawing.Size(754, 146);
            this.recap_panel.TabIndex = 7;
            // 
            // regl_label
            // 
            this.regl_label.Location = new System.Drawing.Point(1, 87);
            this.regl_label.Name = "regl_label";
            this.regl_label.Size = new System.Drawing.Size(736, 30);
            this.regl_label.TabIndex = 7;
            // 
            // net_panel
            // 
            this.net_panel.BackColor = System.Drawing.Color.White;
            this.net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.net_panel.Controls.Add(this.a_payer_label);
            this.net_panel.Controls.Add(this.label1);
            this.net_panel.Location = new System.Drawing.Point(544, 3);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new System.Drawing.Size(196, 80);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.a_payer_label.BackColor = System.Drawing.Color.Gainsboro;
            this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new System.Drawing.Point(1, 40);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new System.Drawing.Size(194, 39);
            this.a_payer_label.TabIndex = 1;
            this.a_payer_label.Text = "0,00";
            this.a_payer_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Net à Payer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // recap_tva_dataGridView1
            // 
            this.recap_tva_dataGridView1.AllowUserToAddRows = false;
            this.recap_tva_dataGridView1.AllowUserToDeleteRows = false;
            this.recap_tva_dataGridView1.AllowUserToResizeColumns = false;
            this.recap_tva_dataGridView1.AllowUserToResizeRows = false;
            this.recap_tva_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recap_tva_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.tva_Column2});
            this.recap_tva_dataGridView1.Location = new System.Drawing.Point(1, 3);
            this.recap_tva_dataGridView1.MultiSelect = false;
            this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            this.recap_tva_dataGridView1.ReadOnly = true;
            this.recap_tva_dataGridView1.RowHeadersVisible = false;
            this.recap_tva_dataGridView1.RowTemplate.Height = 20;
            this.recap_tva_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.recap_tva_dataGridView1.Size = new System.Drawing.Size(404, 22);
            this.recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle18;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 60;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle19;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 120;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle20;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            this.base_ht_Column2.Width = 110;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle22;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 110;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column1,
            this.design_Column1,
            this.prop_Column1,
            this.pu_Column1,
            this.Column_uvc,
            this.qte_Column1,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.colis_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new System.Drawing.Size(744, 659);
            this.dataGridView1.TabIndex = 4;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 240);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(394, 60);
            this.fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new System.Drawing.Point(3, 36);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new System.Drawing.Size(290, 20);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Text = "établie le ";
            this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new System.Drawing.Point(3, 0);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new System.Drawing.Size(386, 30);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Text = "BON DE COMMANDE";
            this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new System.Drawing.Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(14, 40);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(323, 70);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new System.Drawing.Point(13, 16);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new System.Drawing.Size(324, 20);
            this.cli_nom_label.TabIndex = 9;
            this.cli_nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(371, 180);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(7, 36);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(364, 140);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(3, 8);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(368, 24);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 120;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 210;
            // 
            // prop_Column1
            // 
            this.prop_Column1.HeaderText = "";
            this.prop_Column1.Name = "prop_Column1";
            this.prop_Column1.ReadOnly = true;
            this.prop_Column1.Width = 120;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle24;
            this.pu_Column1.HeaderText = "Pu HT";
            this.pu_Column1.Name = "pu_Column1";
            this.pu_Column1.ReadOnly = true;
            this.pu_Column1.Width = 50;
            // 
            // Column_uvc
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_uvc.DefaultCellStyle = dataGridViewCellStyle25;
            this.Column_uvc.HeaderText = "U V C";
            this.Column_uvc.Name = "Column_uvc";
            this.Column_uvc.ReadOnly = true;
            this.Column_uvc.Width = 30;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle29;
            this.qte_Column1.HeaderText = "Qté UVC";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 40;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle26;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 60;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle28;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle27;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 70;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle30;
            this.colis_Column1.HeaderText = "Colis";
            this.colis_Column1.Name = "colis_Column1";
            this.colis_Column1.ReadOnly = true;
            this.colis_Column1.Visible = false;
            this.colis_Column1.Width = 40;
            // 
            // Form_edit_commande
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 666);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form_edit_commande";
            this.Text = "EDITION COMMANDE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_commande_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
