/*
 * Loads a saved quote (type "D") or order form (type "B") into the sale form by its id, after
 * asking the user to confirm if a document is already being edited. It clears the form and grid,
 * opens a fresh entity context, and eagerly loads the document with its header info, client,
 * observations, lines, articles and line comments. It then fills the header controls, client,
 * address and contact, and option checkboxes, and writes one grid row per line. Each row's unit
 * price comes from the stored line or from the current article, adjusted by CalculTtc210Depuis85
 * and CalculExodepuisTTC according to those checkboxes. The init flag stays true while loading,
 * Calculer_total runs at the end, and the finally block resets init, chargeDevis and chargeBon.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.VerifUnSeulProc;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Syncfusion.XlsIO;
using System.Data.Entity;

#endregion

namespace BraleZo.GestionCommerciale.caisse.ventes
{
	public partial class Form_vente_habitat : Form
	{
        //pour charger devis ou bon de commande
		#region charger doc
		private void ChargerDoc(int iD, string type)
		{
			// Any exception, including First() finding no row for the id, is caught below and
			// passed to ClassErreur.Erreur. The finally block resets the flags on every exit path.
			try
			{
				// A document counts as in progress when the grid has more than one row, a quote or
				// order id is set, a client is selected, or a negative order id is combined with
				// _ancienne_saisie. Because && binds tighter than ||, "_bon_id < 0 &&
				// _ancienne_saisie" is evaluated as a single term.
				if (vente_ultraGrid.Rows.Count > 1 || _devis_id > 0 || _bon_id > 0 || _bon_id < 0 && _ancienne_saisie||clientC!=null)
				{
					// Button2 (No) is the default, so pressing Enter keeps the current document.
					if (
						MessageBox.Show(
							"Vous avez déjà un document en cours de traitement." +
							"\nSi vous charger un nouveau document vous perdrez les informations non enregistrées de celui en cours." +
							"\nÊtes vous sûr(e) de vouloir continuer", "CONFIRMATION", MessageBoxButtons.YesNo,
							MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button2) == DialogResult.No)
					{
						// Leaving here changes nothing on the form. The finally block still resets
						// init and the load flags.
						return;
					}
				}
				// Both flags are set before the form is cleared, and init stays true until the
				// loading below is finished.
				init = true;
				_modif = true;
				ViderForm();
				// Row 0 is deleted repeatedly because each deletion shrinks the collection.
				// Delete(false) removes the row without a confirmation prompt.
				while (vente_ultraGrid.Rows.Count > 0)
				{
					vente_ultraGrid.Rows[0].Delete(false);
				}

				// A new context is built for each load from the ClassVar server, instance and
				// database names. The loaded entities stay attached to it in cont.
				cont = new bdEntities(new ConnexionModel(ClassVar.serverName, ClassVar.Instance, ClassVar.databaseName).conn);

				if (type == "D")
				{
					chargeDevis = true;
					// The Include paths eager-load every related record read below. First() throws
					// if no DEVIS row has this id, which sends control to the catch block.
					dev = (from c in cont.DEVIS.Include("info_compl_devis").Include("client_credit").Include("client_credit.type_client").Include("client_credit.personne").Include("info_compl_devis.commercial").Include("info_compl_devis.commercial.vendeur").Include("info_compl_devis.adrlpersonne").Include("info_compl_devis.contactpersonne").Include("observation_devis").Include("objet_devis").Include("elem_devis").Include("elem_devis.article").Include("elem_devis.article.tva").Include("commentaire_devis").Include("type_livraison_devis")
						   where c.dev_id == iD
						   select c).First();
					// idDoc and _devis_id are set so that the in-progress check at the top asks
					// for confirmation on the next load.
					numDocUltraLabel.Text = "N° " + dev.dev_id;
					typeDocComboBox.SelectedItem = stdevis;
					idDoc = dev.dev_id;
					_devis_id = idDoc;
					commercialComboBox.SelectedValue = dev.info_compl_devis.commercial.cm_id;
					dateDocUltraDateTimeEditor.DateTime = dev.dev_date.Date;
					// When no validity date is stored, it falls back to one month after the quote
					// date. A missing delivery date falls back to today.
					dateValidUltraDateTimeEditor.DateTime = dev.info_compl_devis.icd_date_validite ??
															dev.dev_date.Date.AddMonths(1);
					dateLivrUltraDateTimeEditor.DateTime = dev.info_compl_devis.icd_date_livr ?? DateTime.Today;

					// For habitat companies the document and validity dates are locked. For order
					// forms they are locked further down regardless of company type.
					if (Class_societe._type_societe == "habitat")
					{
						dateDocUltraDateTimeEditor.Enabled = dateValidUltraDateTimeEditor.Enabled = false;
					}

					// First pass: if any observation already contains a newline, the entries are
					// joined as stored without adding separators.
					bool commenceparretour = false;
					foreach (observation_devis c in dev.observation_devis.OrderBy(c => c.obsd_num).ToList())
					{
						if (c.obsd_libelle.Contains("\n"))
						{
							commenceparretour = true; break;
						}
					}
					// Second pass appends each observation in obsd_num order. Without embedded
					// newlines, a "\n" is added only when the box already holds non-blank text, so
					// "A" then "B" gives "A\nB".
					foreach (observation_devis c in dev.observation_devis.OrderBy(c => c.obsd_num).ToList())
					{
						if (!commenceparretour && observ_richTextBox1.Text.Trim().Length > 0)
						{
							observ_richTextBox1.Text += "\n";
						}
						observ_richTextBox1.Text += c.obsd_libelle;
					}


					// clientC is set before RemplirClient. The line pricing below also tests
					// clientC != null to decide whether the second sale price applies.
					clientC = dev.client_credit;
					RemplirClient();
					if (dev.info_compl_devis.adrlpersonne != null)
					{
						adrlivr = dev.info_compl_devis.adrlpersonne; RemplirAdrl();
					}
					if (dev.info_compl_devis.contactpersonne != null)
					{
						contact = dev.info_compl_devis.contactpersonne; RemplirContact();
					}

					// "R", "L" and "C" select retrait, livraison and compl respectively. Null or
					// any other value leaves the radio buttons as they are.
					if (dev.info_compl_devis.icd_retrait_livr != null)
					{
						if (dev.info_compl_devis.icd_retrait_livr == "R")
						{
							retrait_radioButton2.Checked = true;
						}
						else if (dev.info_compl_devis.icd_retrait_livr == "L")
						{
							livraison_radioButton1.Checked = true;
						}
						else if (dev.info_compl_devis.icd_retrait_livr == "C")
						{
							compl_radioButton1.Checked = true;
						}
					}
					// Only "O" checks the box and any other value clears it. These checkboxes are
					// set before the line loop because its price logic reads tva210_checkBox1 and
					// tva_exo_checkBox1.
					if (dev.type_livraison_devis.tld_tva210 == "O")
					{
						tva210_checkBox1.Checked = true;
					}
					else
					{
						tva210_checkBox1.Checked = false;
					}
					if (dev.info_compl_devis.icd_exo != null && dev.info_compl_devis.icd_exo == "O")
					{
						tva_exo_checkBox1.Checked = true;
					}
					else
					{
						tva_exo_checkBox1.Checked = false;
					}
					if (dev.info_compl_devis.icd_sans_electro != null && dev.info_compl_devis.icd_sans_electro.ToUpper() == "O")
					{
						sans_electro_checkBox1.Checked = true;
					}
					else
					{
						sans_electro_checkBox1.Checked = false;
					}
					if (dev.info_compl_devis.icd_btob != null && dev.info_compl_devis.icd_btob.ToUpper() == "O")
					{
						btob_checkBox1.Checked = true;
					}
					else
					{
						btob_checkBox1.Checked = false;
					}

					int num = 0;
					foreach (elem_devis ed in dev.elem_devis.OrderBy(c => c.ed_ligne).ToList())
					{
						num++;
						UltraGridRow br = null;
						// The first line reuses row 0 if the grid already has one and marks its
						// liv cell true. Each other line gets a new row from band 0.
						if (num == 1 && vente_ultraGrid.Rows.Count > 0)
						{
							br = vente_ultraGrid.Rows[0];
							br.Cells["liv"].Value = true;
						}
						else
						{
							br = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
						}

						br.Cells["ligne"].Value = num;
						br.Cells["art_id"].Value = ed.article.art_id;
						br.Cells["ref_id"].Value = null;
						// The reference is taken from the first row returned by TableRefArticle.
						// An article with no reference row throws and ends in the catch block.
						br.Cells["Référence"].Value = Class_params.TableRefArticle(ed.article.art_id).Rows[0]["ra_ref"];

						// The stored line total including tax is rebuilt as HT plus VAT.
						decimal ttc = ed.ed_ht + ed.ed_tva;
						decimal q = ed.ed_qte;
						// A zero quantity marks a comment line. It keeps its stored label, gets
						// zero prices and neutral defaults, and is tagged st_commentaire_tag.
						if (q == 0)
						{
								   br.Cells["Libelle"].Value = ed.ed_libelle;
						}else
						if (ed.article.art_libelle.ToUpper().StartsWith("VARIABLE"))
						{
							br.Cells["Libelle"].Value = ed.ed_libelle;
						}
						else
						{
							br.Cells["Libelle"].Value = ed.article.art_libelle;
						}

						if (q == 0)
						{
							br.Cells["PU"].Value = 0;
							br.Cells["art_puvttc"].Value = 0;
							br.Tag = st_commentaire_tag;
							br.Cells["tva_id"].Value = 0;
							br.Cells["type"].Value = "";
							br.Cells["PU"].Value = 0;
							br.Cells["art_coeff_port"].Value = 1;
							br.Cells["art_code_gestion"].Value = "N";
							br.Cells["art_famille"].Value = ed.ed_famille;
							br.Cells["art_pruht"].Value = 0;
						}
						else
						{
							// ClassArticle supplies the article's current catalogue data: price,
							// type, VAT, second price and so on.
							ClassArticle ca = new ClassArticle(ed.article.art_id);
							if (Class_societe._type_societe == "habitat")
							{
								bool expire = false;
								// A quote counts as expired when its date plus one month is before
								// today, so a quote 40 days old is expired and one 20 days old is
								// not.
								if (dev.dev_date.AddMonths(1) < DateTime.Today) { expire = true; }
								br.Cells["tva_id"].Value = ed.ed_ctva;
								br.Cells["type"].Value = ca.art_type;
								// PU is the gross unit price before discount, rounded to 2
								// decimals away from zero. pcr is the discount as a percentage of
								// the gross amount, and is 0 when the gross is 0. Example: ttc 90,
								// remise 10, q 4 gives PU 25.00 and pcr 10.00.
								decimal PU = Math.Round((ttc + ed.ed_remise) / q, 2, MidpointRounding.AwayFromZero);
								decimal pcr = (ttc + ed.ed_remise) == 0 ? 0m : Math.Round((ed.ed_remise * 100) / (ttc + ed.ed_remise), 2, MidpointRounding.AwayFromZero);
								// An unexpired quote keeps its own gross unit price. An expired
								// one takes the current catalogue price instead.
								if (!expire)
								{
									br.Cells["PU"].Value = PU;
									br.Cells["art_puvttc"].Value = PU;
								}
								else
								{
									br.Cells["PU"].Value = ca.art_puvttc;
								}

								br.Cells["art_coeff_port"].Value = ca.art_coeff_port;
								br.Cells["art_code_gestion"].Value = ca.art_code_gestion;
								br.Cells["art_famille"].Value = ca.art_famille;
								br.Cells["art_pruht"].Value = ca.art_pruht;
								if (Class_societe._type_societe == "VIN") { br.Cells["art_pruht"].Value = ed.ed_pruht; }
								// Price precedence: the client's second price when one applies and
								// is non-zero, otherwise the 2.10 conversion for articles with VAT
								// code 8 that are not fixed-VAT. In the unexpired case, that
								// conversion is applied only to expired quotes.
								if (clientC != null && Class_params.prix_vente_2_client && ca._prix_2 != 0)
								{
									if (tva210_checkBox1.Checked && ca.art_tva == 8 && !ca.Tva_fix)
									{
										br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculTtc210Depuis85(ca._prix_2);
									}
									else
									{
										br.Cells["PU"].Value = ca._prix_2;
										br.Cells["art_puvttc"].Value = ca._prix_2;
									}
								}
								else if (tva210_checkBox1.Checked && ca.art_tva == 8 && !ca.Tva_fix)
								{
									if (expire)
									{
										br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculTtc210Depuis85(ca.art_puvttc);
									}
								}
								else
								{
									if (expire)
									{
										br.Cells["art_puvttc"].Value = ca.art_puvttc;
									}
								}
								// This block runs after the one above and overwrites it. With the
								// exemption box checked, the price is recomputed from the second
								// or catalogue price through CalculExodepuisTTC, which replaces
								// any stored unit price.
								if (clientC != null && Class_params.prix_vente_2_client && ca._prix_2 != 0)
								{
									if (tva_exo_checkBox1.Checked)
									{
										br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculExodepuisTTC(ca._prix_2, ca.art_tva);
									}
									else
									{
										br.Cells["PU"].Value = ca._prix_2;
										br.Cells["art_puvttc"].Value = ca._prix_2;
									}

								}
								else
								if (tva_exo_checkBox1.Checked)
								{
									br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculExodepuisTTC(ca.art_puvttc, ca.art_tva);

								}
								// Whole quantities are shown as int, so 3.000 displays as 3, while
								// 2.5 keeps its decimal value.
								if (Math.Round(q, 0) == q)
								{
									br.Cells["Qté"].Value = (int)q;
								}
								else
								{
									br.Cells["Qté"].Value = q;
								}



								// When sales are entered before tax, the amount is the stored HT
								// total and the expiry recalculation below is skipped.
								if (societe_parametres.FormParamsDivers.vente_prix_ht)
								{
									br.Cells["Montant"].Value = ed.ed_ht;

								}
								else
								{
									if (expire)
									{
										// An expired quote keeps its stored total if the catalogue
										// price is within 1 of the old gross unit price. Otherwise
										// the user is warned and the amount is recomputed from the
										// current PU cell, keeping the same discount percentage.
										if (Math.Abs(ca.art_puvttc - PU) < 1)
										{
											br.Cells["Montant"].Value = ttc;
										}
										else
										{
											MessageBox.Show("Le devis date d'il y a plus d'un mois et le prix de l'article " + ca.libelle_complet + " a été modifié... il sera donc recalculé (en gardant même pourcentage de remise)");
											if (pcr == 0)
											{
												br.Cells["Montant"].Value = q * Convert.ToDecimal(br.Cells["PU"].Value);
											}
											else
											{
												// Example: q 4, new PU 30, pcr 10 gives (100 − 10) ×
												// (4 × 30 / 100) = 108.00, rounded to 2 decimals
												// away from zero.
												decimal mnt = Math.Round((100m - pcr) * (q * Convert.ToDecimal(br.Cells["PU"].Value) / 100), 2, MidpointRounding.AwayFromZero);
												br.Cells["Montant"].Value = mnt;

											}
										}
									}
									else
									{
										br.Cells["Montant"].Value = ttc;
									}
								}
							}
							else
							{
								// For non-habitat companies the unit price always starts from the
								// current catalogue price. The amount still comes from the stored
								// HT or TTC, so PU × Qté may not equal Montant.
								br.Cells["tva_id"].Value = ed.ed_ctva;
								br.Cells["type"].Value = ca.art_type;
								br.Cells["PU"].Value = ca.art_puvttc;
								br.Cells["art_coeff_port"].Value = ca.art_coeff_port;
								br.Cells["art_code_gestion"].Value = ca.art_code_gestion;
								br.Cells["art_famille"].Value = ca.art_famille;
								br.Cells["art_pruht"].Value = ca.art_pruht;
								if (Class_societe._type_societe == "VIN") { br.Cells["art_pruht"].Value = ed.ed_pruht; }
								if (clientC != null && Class_params.prix_vente_2_client && ca._prix_2 != 0)
								{
									if (tva210_checkBox1.Checked && ca.art_tva == 8 && !ca.Tva_fix)
									{
										br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculTtc210Depuis85(ca._prix_2);
									}
									else
									{
										br.Cells["PU"].Value = ca._prix_2;
										br.Cells["art_puvttc"].Value = ca._prix_2;
									}
								}
								else
								if (tva210_checkBox1.Checked && ca.art_tva == 8 && !ca.Tva_fix)
								{
									br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculTtc210Depuis85(ca.art_puvttc);
								}
								else
								{
									br.Cells["art_puvttc"].Value = ca.art_puvttc;
								}
								// As in the habitat branch, this second block overwrites the
								// result of the previous one whenever the second price or the
								// exemption applies.
								if (clientC != null && Class_params.prix_vente_2_client && ca._prix_2 != 0)
								{
									if (tva_exo_checkBox1.Checked)
									{
										br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculExodepuisTTC(ca._prix_2, ca.art_tva);
									}
									else
									{
										br.Cells["PU"].Value = ca._prix_2;
										br.Cells["art_puvttc"].Value = ca._prix_2;
									}

								}
								else
								if (tva_exo_checkBox1.Checked)
								{
									br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculExodepuisTTC(ca.art_puvttc, ca.art_tva);

								}
								else
								{
									br.Cells["art_puvttc"].Value = ca.art_puvttc;
								}
								if (Math.Round(q, 0) == q)
								{
									br.Cells["Qté"].Value = (int)q;
								}
								else
								{
									br.Cells["Qté"].Value = q;
								}
								if (societe_parametres.FormParamsDivers.vente_prix_ht)
								{
									br.Cells["Montant"].Value = ed.ed_ht;

								}
								else
								{
									br.Cells["Montant"].Value = ttc;
								}
							}
						}
						// The dimensions text is the first line comment whose comd_ligne equals
						// the stored ed_ligne, not the renumbered num.
						if (dev.commentaire_devis.Where(c => c.comd_ligne == ed.ed_ligne).ToList().Count > 0)
						{
							br.Cells["Dimensions"].Value =
							dev.commentaire_devis.Where(c => c.comd_ligne == ed.ed_ligne).First().comd_comm;
						}
					}
					// An empty row is added after the last line so the user can type a new entry.
					vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
				}
				else if (type == "B")
				{
					// For order forms the document and validity dates are locked whatever the
					// company type.
					dateDocUltraDateTimeEditor.Enabled = dateValidUltraDateTimeEditor.Enabled = false;
					chargeBon = true;
					if (Class_societe._type_societe == "habitat")
					{
						// Habitat companies read header data from info_compl_bon_commande_habitat,
						// and other companies from info_compl_bon_commande. Each later branch
						// re-tests _type_societe to pick the same one, so the two choices must
						// stay in step.
						bon = (from c in cont.bon_commande.Include("info_compl_bon_commande_habitat").Include("client_credit").Include("client_credit.type_client").Include("client_credit.personne").Include("info_compl_bon_commande_habitat.commercial").Include("info_compl_bon_commande_habitat.commercial.vendeur").Include("info_compl_bon_commande_habitat.adrlpersonne").Include("info_compl_bon_commande_habitat.contactpersonne").Include("observation_bon_commande").Include("objet_bon_commande").Include("elem_bon_commande").Include("elem_bon_commande.article").Include("elem_bon_commande.article.tva").Include("commentaire_bon_commande").Include("accompte_client").Include("type_livraison_bon_commande").Include("bon_commande_salon_maison").Include("client_client_info").Include("client_client_reglement")
							   where c.bc_id == iD
							   select c).First();

					}
					else
					{
						bon = (from c in cont.bon_commande.Include("info_compl_bon_commande").Include("client_credit").Include("client_credit.type_client").Include("client_credit.personne").Include("info_compl_bon_commande.commercial").Include("info_compl_bon_commande.commercial.vendeur").Include("info_compl_bon_commande.adrlpersonne").Include("info_compl_bon_commande.contactpersonne").Include("observation_bon_commande").Include("objet_bon_commande").Include("elem_bon_commande").Include("elem_bon_commande.article").Include("elem_bon_commande.article.tva").Include("commentaire_bon_commande").Include("accompte_client").Include("type_livraison_bon_commande").Include("bon_commande_salon_maison").Include("client_client_info").Include("client_client_reglement")
							   where c.bc_id == iD
							   select c).First();
					}

					// idDoc and _bon_id are set so that the next load asks for confirmation.
					numDocUltraLabel.Text = "N° " + bon.bc_id;
					typeDocComboBox.SelectedItem = stbc;
					idDoc = bon.bc_id;
					_bon_id = idDoc;
					if (Class_societe._type_societe == "habitat")
					{
						commercialComboBox.SelectedValue = bon.info_compl_bon_commande_habitat.commercial.cm_id;
						dateDocUltraDateTimeEditor.DateTime = bon.bc_date.Date;
						dateValidUltraDateTimeEditor.DateTime = bon.info_compl_bon_commande_habitat.icbc_date_validite ??
																bon.bc_date.Date.AddMonths(1);
						dateLivrUltraDateTimeEditor.DateTime = bon.info_compl_bon_commande_habitat.icbc_date_livr ?? DateTime.Today;
						if (bon.info_compl_bon_commande_habitat.icbc_date_pose != null)
						{
							// date_pose_origine keeps the laying date as loaded, separately from
							// the editor value the user may change.
							datePoseUltraDateTimeEditor1.DateTime = bon.info_compl_bon_commande_habitat.icbc_date_pose.Value;
							this.date_pose_origine = bon.info_compl_bon_commande_habitat.icbc_date_pose.Value;
						}
					}
					else
					{
						commercialComboBox.SelectedValue = bon.info_compl_bon_commande.commercial.cm_id;
						dateDocUltraDateTimeEditor.DateTime = bon.bc_date.Date;
						dateValidUltraDateTimeEditor.DateTime = bon.info_compl_bon_commande.icbc_date_validite ??
																bon.bc_date.Date.AddMonths(1);
						dateLivrUltraDateTimeEditor.DateTime = bon.info_compl_bon_commande.icbc_date_livr ?? DateTime.Today;
					}

					// Observations are merged exactly as for quotes: no separators if any entry
					// already contains a newline, otherwise "\n" between non-blank text.
					bool commenceparretour = false;
					foreach (observation_bon_commande c in bon.observation_bon_commande.OrderBy(c => c.obsbc_num).ToList())
					{
						if (c.obsbc_libelle.Contains("\n"))
						{
							commenceparretour = true; break;
						}
					}
					foreach (observation_bon_commande c in bon.observation_bon_commande.OrderBy(c => c.obsbc_num).ToList())
					{
						if (!commenceparretour && observ_richTextBox1.Text.Trim().Length > 0)
						{
							observ_richTextBox1.Text += "\n";
						}
						observ_richTextBox1.Text += c.obsbc_libelle;
					}
					clientC = bon.client_credit;
					RemplirClient();
					if (Class_societe._type_societe == "habitat")
					{
						if (bon.info_compl_bon_commande_habitat.adrlpersonne != null)
						{
							adrlivr = bon.info_compl_bon_commande_habitat.adrlpersonne; RemplirAdrl();
						}
						if (bon.info_compl_bon_commande_habitat.contactpersonne != null)
						{
							contact = bon.info_compl_bon_commande_habitat.contactpersonne; RemplirContact();
						}
					}
					else
					{
						if (bon.info_compl_bon_commande.adrlpersonne != null)
						{
							adrlivr = bon.info_compl_bon_commande.adrlpersonne; RemplirAdrl();
						}
						if (bon.info_compl_bon_commande.contactpersonne != null)
						{
							contact = bon.info_compl_bon_commande.contactpersonne; RemplirContact();
						}
					}
					// The 2.10 VAT box is only changed when a delivery-type record exists.
					// Otherwise it keeps whatever state it had.
					if (bon.type_livraison_bon_commande != null)
					{
						if (bon.type_livraison_bon_commande.tlbc_tva210 == "O")
						{
							tva210_checkBox1.Checked = true;
						}
						else
						{
							tva210_checkBox1.Checked = false;
						}
					}
					// The salon box is only ever checked here, and only when the linked record
					// points back to this order id.
					if (bon.bon_commande_salon_maison != null)
					{
						if (bon.bon_commande_salon_maison.bcsm_bon == bon.bc_id) { sdm_checkBox1.Checked = true; }
					}
					if (Class_societe._type_societe == "habitat")
					{
						if (bon.info_compl_bon_commande_habitat.icbc_poseur_perso != null && bon.info_compl_bon_commande_habitat.icbc_poseur_perso.ToUpper() == "O")
						{
							poseur_perso_checkBox1.Checked = true;
						}
						else
						{
							poseur_perso_checkBox1.Checked = false;
						}
						if (bon.info_compl_bon_commande_habitat.icbc_ref_num_dossier != null)
						{
							num_dossier_textBox1.Text = bon.info_compl_bon_commande_habitat.icbc_ref_num_dossier.Trim();
						}
						else
						{
							num_dossier_textBox1.Text = "";
						}
						if (bon.info_compl_bon_commande_habitat.icbc_prise_cote_ok != null && bon.info_compl_bon_commande_habitat.icbc_prise_cote_ok.ToUpper() == "O")
						{
							prise_cote_ok_checkBox1.Checked = true;
						}
						else
						{
							prise_cote_ok_checkBox1.Checked = false;
						}
						if (bon.info_compl_bon_commande_habitat.icbc_retrait_livr != null)
						{
							if (bon.info_compl_bon_commande_habitat.icbc_retrait_livr == "R")
							{
								retrait_radioButton2.Checked = true;
							}
							else if (bon.info_compl_bon_commande_habitat.icbc_retrait_livr == "L")
							{
								livraison_radioButton1.Checked = true;
							}
							else if (bon.info_compl_bon_commande_habitat.icbc_retrait_livr == "C")
							{
								compl_radioButton1.Checked = true;
							}
						}
						if (bon.info_compl_bon_commande_habitat.icbc_sans_electro != null && bon.info_compl_bon_commande_habitat.icbc_sans_electro.ToUpper() == "O")
						{
							sans_electro_checkBox1.Checked = true;
						}
						else
						{
							sans_electro_checkBox1.Checked = false;
						}
						if (bon.info_compl_bon_commande_habitat.icbc_exo != null && bon.info_compl_bon_commande_habitat.icbc_exo == "O")
						{
							tva_exo_checkBox1.Checked = true;
						}
						else
						{
							tva_exo_checkBox1.Checked = false;
						}
						if (bon.info_compl_bon_commande_habitat.icbc_btob != null && bon.info_compl_bon_commande_habitat.icbc_btob == "O")
						{
							btob_checkBox1.Checked = true;
						}
						else
						{
							btob_checkBox1.Checked = false;
						}
					}
					else
					{
						// Non-habitat order forms only restore the dossier number. The other
						// option boxes keep their current state.
						if (bon.info_compl_bon_commande.icbc_ref_num_dossier != null)
						{
							num_dossier_textBox1.Text = bon.info_compl_bon_commande.icbc_ref_num_dossier.Trim();
						}
						else
						{
							num_dossier_textBox1.Text = "";
						}
					}
					// When client-side info exists, the panel shows the TTC of the first record
					// and the sum of all client payments, both formatted "0.00". Otherwise the
					// panel is hidden.
					if (bon.client_client_info.FirstOrDefault() != null)
					{
						mt_client = bon.client_client_info.First().cci_mt_ttc;
						regl_client = bon.client_client_reglement.Sum(x => x.ccr_montant);
						mt_client_final_panel4.Visible = true;
						ttc_cli_final_ultraLabel8.Text = mt_client.ToString("0.00");
						regl_cli_final_ultraLabel10.Text = regl_client.ToString("0.00");
					}
					else
					{
						mt_client_final_panel4.Visible = false;
					}
					int num = 0;
					// Order lines have no expiry logic. Their unit price always starts from the
					// current catalogue price, with the same second-price, 2.10 and exemption
					// overrides as for quotes.
					foreach (elem_bon_commande ed in bon.elem_bon_commande.OrderBy(c => c.ebc_ligne).ToList())
					{
						num++;
						UltraGridRow br = null;
						if (num == 1 && vente_ultraGrid.Rows.Count > 0)
						{
							br = vente_ultraGrid.Rows[0]; br.Cells["liv"].Value = true;
						}
						else
						{
							br = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
						}

						br.Cells["ligne"].Value = num;
						br.Cells["art_id"].Value = ed.article.art_id;
						br.Cells["ref_id"].Value = null;
						br.Cells["Référence"].Value = Class_params.TableRefArticle(ed.article.art_id).Rows[0]["ra_ref"];
						decimal ttc = ed.ebc_ht + ed.ebc_tva;
						decimal q = ed.ebc_qte;
						// The label is set three times, and the last matching rule wins: the
						// catalogue label, then the stored label for "VARIABLE" articles, then the
						// stored label for zero-quantity comment lines.
						br.Cells["Libelle"].Value = ed.article.art_libelle;
						if (ed.article.art_libelle.ToUpper().StartsWith("VARIABLE"))
						{
							br.Cells["Libelle"].Value = ed.ebc_libelle;
						}
						if (q == 0)
						{
							br.Cells["Libelle"].Value = ed.ebc_libelle;
							br.Cells["PU"].Value = 0;
							br.Cells["art_puvttc"].Value = 0;
							br.Tag = st_commentaire_tag;
							br.Cells["tva_id"].Value = 0;
							br.Cells["type"].Value = "";
							br.Cells["PU"].Value = 0;
							br.Cells["art_coeff_port"].Value = 1;
							br.Cells["art_code_gestion"].Value = "N";
							br.Cells["art_famille"].Value = ed.ebc_famille;
							br.Cells["art_pruht"].Value = 0;
						}
						else
						{
							ClassArticle ca = new ClassArticle(ed.article.art_id);
							br.Cells["tva_id"].Value = ed.ebc_ctva;
							br.Cells["type"].Value = ca.art_type;
							br.Cells["PU"].Value = ca.art_puvttc;
							br.Cells["art_coeff_port"].Value = ca.art_coeff_port;
							br.Cells["art_code_gestion"].Value = ca.art_code_gestion;
							br.Cells["art_famille"].Value = ca.art_famille;
							br.Cells["art_pruht"].Value = ca.art_pruht;
							if (Class_societe._type_societe == "VIN") { br.Cells["art_pruht"].Value = ed.ebc_pruht; }
							if (clientC != null && Class_params.prix_vente_2_client && ca._prix_2 != 0)
							{
								if (tva210_checkBox1.Checked && ca.art_tva == 8 && !ca.Tva_fix)
								{
									br.Cells["PU"].Value = CalculTtc210Depuis85(ca._prix_2);
									br.Cells["art_puvttc"].Value = CalculTtc210Depuis85(ca._prix_2);
								}
								else
								{
									br.Cells["PU"].Value = ca._prix_2;
									br.Cells["art_puvttc"].Value = ca._prix_2;
								}
							}
							else
							if (tva210_checkBox1.Checked && ca.art_tva == 8 && !ca.Tva_fix)
							{
								br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculTtc210Depuis85(ca.art_puvttc);
							}
							else
							{
								br.Cells["art_puvttc"].Value = ca.art_puvttc;
							}
							if (clientC != null && Class_params.prix_vente_2_client && ca._prix_2 != 0)
							{
								if (tva_exo_checkBox1.Checked)
								{
									br.Cells["PU"].Value = CalculExodepuisTTC(ca._prix_2, ca.art_tva);
									br.Cells["art_puvttc"].Value = CalculExodepuisTTC(ca._prix_2, ca.art_tva);
								}
								else
								{
									br.Cells["PU"].Value = ca._prix_2;
									br.Cells["art_puvttc"].Value = ca._prix_2;
								}

							}
							else
							if (tva_exo_checkBox1.Checked)
							{
								br.Cells["PU"].Value = br.Cells["art_puvttc"].Value = CalculExodepuisTTC(ca.art_puvttc, ca.art_tva);

							}
							else
							{
								br.Cells["art_puvttc"].Value = ca.art_puvttc;
							}
						}
						// Quantity formatting also applies to comment lines, so their quantity
						// shows as 0.
						if (Math.Round(q, 0) == q)
						{
							br.Cells["Qté"].Value = (int)q;
						}
						else
						{
							br.Cells["Qté"].Value = q;
						}
						// Montant comes from the stored HT or TTC total, matching the before-tax
						// entry setting.
						if (societe_parametres.FormParamsDivers.vente_prix_ht)
						{
							br.Cells["Montant"].Value = ed.ebc_ht;

						}
						else
						{
							br.Cells["Montant"].Value = ttc;
						}
						// The dimensions text is the first order comment whose combc_ligne equals
						// the stored ebc_ligne.
						if (bon.commentaire_bon_commande.Where(c => c.combc_ligne == ed.ebc_ligne).ToList().Count > 0)
						{
							br.Cells["Dimensions"].Value =
							bon.commentaire_bon_commande.Where(c => c.combc_ligne == ed.ebc_ligne).First().combc_comm;
						}
					}
					vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
					// The deposit total is the sum of all client deposits. It is shown with " €"
					// in one label and as a plain number in the other.
					if (bon.accompte_client != null)
					{
						mt_accompte = bon.accompte_client.Sum(s => s.ac_montant);
						accomptes_ultraLabel4.Text = mt_accompte.ToString() + " €";
						accompte1_ultraLabel25.Text = mt_accompte.ToString();
					}
					// The cursor is placed on the Référence cell of the last row, which is the
					// empty row just added.
					vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["Référence"] ;
			}
				// init is cleared before Calculer_total so the totals are recomputed from the
				// filled grid.
				init = false;
				Calculer_total();
			}
			catch (Exception ex)
			{
				// The full exception text, including the stack trace, is reported together with
				// the current company name and Program.maj.
				var msg = ex.ToString();
				ClassErreur.Erreur(msg, Class_societe._nom_courant + " " + Program.maj);
			}
			finally
			{
				// These resets run on every path, including the early return when the user
				// declines and any exception.
				init = false;
				chargeDevis = chargeBon = false;
			}
		}

		#endregion


    }
	
}
