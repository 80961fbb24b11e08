/*
 * Builds a VAT summary, one line per sale invoice, for a chosen date range. Each invoice in the
 * range is loaded with its totals per VAT code (0, 2 and 8). The deposit invoices and settlement
 * invoices tied to it are then listed beside it and subtracted, and what remains goes into the "to
 * settle" columns. The user picks the dates and presses OK to run Charger; on load, Raz sets both
 * dates to today. The filled grid can be printed or exported to Excel from the toolbar or with
 * Ctrl+P and Ctrl+X. Every handler catches its exceptions and passes the text to
 * RecupErreur.ClassErreur.Erreur, along with the current company name and Program.maj.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat {
    public partial class FormResumeTvaFactureAcompte2:Form {
        /// <summary>
        /// The constructor builds the designer controls first, then passes the finished form to
        /// Class_var.Appliquer_couleur, so that call sees every control already created.
        /// </summary>
        public FormResumeTvaFactureAcompte2() {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Resets the period to a single day, today, for both the start and end editors; called
        /// from the Load handler so the form never opens on the designer's fixed date.
        /// </summary>
        private void Raz() {
            try {
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
            }
            catch (Exception ex) {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Chargement du grid résultat
        /// </summary>
        private void Charger() {
            // Clears and refills ultraDataSource1 for the period in the two editors. Each invoice
            // gets one main row. It receives the first deduction found, and each further deduction
            // adds an extra row beneath it. The main row's remaining columns are written only
            // after all deductions are subtracted.
            try {
                // The window title carries the period. Imprimer reuses it as the document name and
                // page header, and Excel uses it as the default file name, so it must be set
                // before either runs.
                Text = "Résumé TVA factures et acomptes du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ultraDataSource1.Rows.Clear();
                // One ClassBD object serves all three queries below, so @deb and @fin stay on its
                // command while @bon or @fac are added for the deduction queries.
                BD.ClassBD saisie_requetes = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                saisie_requetes.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive, so one day is added to include the whole last day:
                // an end date of 10/04 gives @fin = 11/04 00:00, and an invoice at 10/04 23:59
                // still matches fv_date < @fin.
                DateTime d = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                saisie_requetes.AjouterParam("@fin", d);
                // Period-wide running totals: invoice amounts are added and deductions subtracted
                // as rows are read.
                decimal total_base_exo = 0;
                decimal total_base_2 = 0;
                decimal total_base_8 = 0;
                decimal total_tva_2 = 0;
                decimal total_tva_8 = 0;
                decimal total_base_ht = 0;
                // Each invoice row carries its purchase-order number (icf_bon) and subtotals from
                // vente grouped by VAT code. A code with no vente lines yields a NULL sum rather
                // than zero. The inner joins drop any invoice without a client, person or
                // info_compl_facture row.
                saisie_requetes.Cmd.CommandText = " select fv_date as DATE, fv_fac_num as FACTURE    , pers_nom+' '+pers_prenom as CLIENT " +
                     "  ,icf_bon "+
                                                   " , (select sum(v_ht) from vente where v_fac=fv_fac_num) as HT "+
                                                   " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=0) as TVA0 "+
                                                   " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=2) as TVA2 "+
                                                   " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=8) as TVA8 "+

                                               " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=0) as BASE0 " +
                                               " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=2) as BASE2 " +
                                               " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=8) as BASE8 " +

                                               " , (select sum(v_tva+v_ht) from vente where v_fac=fv_fac_num ) as TTC " +

                                                   " from  facture_vente "+
                                               "   join client_credit on cc_id=fv_cli "+
                                                   " join personne on pers_id=cc_pers "+

                                               "  join info_compl_facture on icf_fac=fv_id "+

                                                   " where fv_date>=@deb and fv_date<@fin order by fv_date ";
                // The selected invoices come back ordered by date, so the grid's main rows appear
                // in date order.
                System.Data.DataTable dt = new System.Data.DataTable();
                saisie_requetes.DataAdapter.SelectCommand = saisie_requetes.Cmd;
                saisie_requetes.DataAdapter.Fill(dt);

                // Per-invoice accumulators start at zero, so the remaining columns show 0 rather
                // than blank when a VAT code has no lines at all.
                foreach (System.Data.DataRow r in dt.Rows) {
                    //total facture
                    decimal base_exo = 0;
                    decimal base_2 = 0;
                    decimal base_8 = 0;
                    decimal tva_2 = 0;
                    decimal tva_8 = 0;
                    decimal base_ht = 0;
                    decimal ttc = 0;
                    
                    // This first row is the invoice's main row; it is kept in nouveau because the
                    // deduction loops may write into it and the final remainders are stored on it.
                    Infragistics.Win.UltraWinDataSource.UltraDataRow nouveau=ultraDataSource1.Rows.Add();

                    //facture
                    nouveau["TYPE"] = "FACTURE";
                    // The invoice's date, client and number are written twice: once in the visible
                    // summary columns and once in the fa_ columns, which the designer hides.
                    nouveau["DATE"] = r["DATE"];
                    nouveau["CLIENT"] = r["CLIENT"];
                    nouveau["FACTURE"] = r["FACTURE"];
                    nouveau["fa_date"] = r["DATE"];
                    nouveau["fa_client"] = r["CLIENT"];
                    nouveau["fa_num"] = r["FACTURE"];
                    // BC holds the purchase-order number; when it is blank, the settlement lookup
                    // further down matches by invoice number instead.
                    nouveau["BC"] = r["icf_bon"];

                    // A NULL sum comes back as DBNull, whose text is empty, so the cell stays
                    // blank and nothing is added; the same guard is repeated for every amount
                    // below.
                    if (r["HT"].ToString().Trim().Length > 0) {
                        nouveau["fa_ht"] = r["HT"];
                        total_base_ht += Convert.ToDecimal(r["HT"]);
                        base_ht+= Convert.ToDecimal(r["HT"]);
                    }
                    // TTC only feeds the per-invoice remainder; there is no period-wide TTC total.
                    if (r["TTC"].ToString().Trim().Length > 0) {
                        nouveau["fa_ttc"] = r["TTC"];
                        ttc += Convert.ToDecimal(r["TTC"]);
                    }
                    if (r["BASE0"].ToString().Trim().Length > 0) {
                        nouveau["fa_base0"] = r["BASE0"];
                        total_base_exo += Convert.ToDecimal(r["BASE0"]);
                        base_exo += Convert.ToDecimal(r["BASE0"]);
                    }
                    if (r["BASE2"].ToString().Trim().Length > 0) {
                        nouveau["fa_base2"] = r["BASE2"];
                        total_base_2 += Convert.ToDecimal(r["BASE2"]);
                        base_2 += Convert.ToDecimal(r["BASE2"]);
                    }
                    if (r["BASE8"].ToString().Trim().Length > 0) {
                        nouveau["fa_base8"] = r["BASE8"];
                        total_base_8 += Convert.ToDecimal(r["BASE8"]);
                        base_8 += Convert.ToDecimal(r["BASE8"]);
                    }
                    // TVA0 is fetched but never copied; only the 2 and 8 codes get tax columns, as
                    // the exempt code carries a base only.
                    if (r["TVA8"].ToString().Trim().Length > 0) {
                        nouveau["fa_tva8"] = r["TVA8"];
                        total_tva_8 += Convert.ToDecimal(r["TVA8"]);
                        tva_8 += Convert.ToDecimal(r["TVA8"]);
                    }
                    if (r["TVA2"].ToString().Trim().Length > 0) {
                        nouveau["fa_tva2"] = r["TVA2"];
                        total_tva_2 += Convert.ToDecimal(r["TVA2"]);
                        tva_2 += Convert.ToDecimal(r["TVA2"]);
                    }

                        //acomptes à déduire
                        saisie_requetes.AjouterParam("@bon", r["icf_bon"]);
                        // Deposit invoices are matched to the sale invoice through the
                        // purchase-order number. Their element lines are summed per VAT code the
                        // same way as the vente lines above, so each deposit gives one result row.
                        saisie_requetes.Cmd.CommandText = " select fA_date as DATE, fa_bon_commande as FACTURE    , pers_nom+' '+pers_prenom as CLIENT " +
                                                                       " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id) as HT " +
                                                   " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as TVA0 " +
                                                   " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as TVA2 " +
                                                   " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as TVA8 " +

                                               " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as BASE0 " +
                                               " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as BASE2 " +
                                               " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as BASE8 " +

                                               " , (select sum(efa_tva+efa_ht) from elem_facture_acompte where efa_id=fa_id ) as TTC " +

                                                                       "  from  facture_acompte "+
                                                                      "  join accompte_client on fa_acompte_client =ac_id "+  
                                               "   join client_credit on cc_id=ac_client "+
                                                                       " join personne on pers_id=cc_pers " +
                     " and fa_bon_commande =@bon " +
                                                                       " order by fa_date ";

					System.Data.DataTable dt2 = new System.Data.DataTable();
					saisie_requetes.DataAdapter.SelectCommand = saisie_requetes.Cmd;
					saisie_requetes.DataAdapter.Fill(dt2);
                    // total_lignes counts deductions for this invoice across both the deposit loop
                    // and the settlement loop. Only the very first deduction, whichever kind,
                    // shares the main row.
                    int total_lignes = 0;

					// With two deposits, the first (total_lignes = 1) is written on the main row
					// and the second (total_lignes = 2) gets a new row; the extra row has no
					// invoice date, client or number, only deduction columns.
					foreach (System.Data.DataRow r2 in dt2.Rows) {
                        total_lignes ++;
                        Infragistics.Win.UltraWinDataSource.UltraDataRow new_row = nouveau;
                        if (total_lignes > 1) {
                        new_row= ultraDataSource1.Rows.Add();
                        }
                        // Extra rows are tagged TYPE "FACTURE" too, while type_ded tells deposits
                        // from settlements.
                        new_row["TYPE"] = "FACTURE";
                            new_row["type_ded"] = "ACOMPTE";
                            new_row["ac_date"] = r2["DATE"];
                            new_row["ac_bon"] = r2["FACTURE"];
                            
                        // Each non-empty deposit amount is shown in the matching ac_ column and
                        // subtracted from both the invoice and period accumulators; a NULL amount
                        // deducts nothing.
                        if (r2["HT"].ToString().Trim().Length > 0) {
                            new_row["ac_ht"] = r2["HT"];
                            total_base_ht -= Convert.ToDecimal(r2["HT"]);
                            base_ht -= Convert.ToDecimal(r2["HT"]);
                        }
                        if (r2["TTC"].ToString().Trim().Length > 0) {
                            new_row["ac_ttc"] = r2["TTC"];
                            ttc -= Convert.ToDecimal(r2["TTC"]);
                        }
                        if (r2["BASE0"].ToString().Trim().Length > 0) {
                            new_row["ac_base0"] = r2["BASE0"];
                            total_base_exo -= Convert.ToDecimal(r2["BASE0"]);
                            base_exo -= Convert.ToDecimal(r2["BASE0"]);
                        }
                        if (r2["BASE2"].ToString().Trim().Length > 0) {
                            new_row["ac_base2"] = r2["BASE2"];
                            total_base_2 -= Convert.ToDecimal(r2["BASE2"]);
                            base_2 -= Convert.ToDecimal(r2["BASE2"]);
                        }
                        if (r2["BASE8"].ToString().Trim().Length > 0) {
                            new_row["ac_base8"] = r2["BASE8"];
                            total_base_8 -= Convert.ToDecimal(r2["BASE8"]);
                            base_8 -= Convert.ToDecimal(r2["BASE8"]);
                        }
                        if (r2["TVA8"].ToString().Trim().Length > 0) {
                            new_row["ac_tva8"] = r2["TVA8"];
                            total_tva_8 -= Convert.ToDecimal(r2["TVA8"]);
                            tva_8 -= Convert.ToDecimal(r2["TVA8"]);
                        }
                        if (r2["TVA2"].ToString().Trim().Length > 0) {
                            new_row["ac_tva2"] = r2["TVA2"];
                            total_tva_2 -= Convert.ToDecimal(r2["TVA2"]);
                            tva_2 -= Convert.ToDecimal(r2["TVA2"]);
                        }
                    }

                    //reglt
                    if (r["icf_bon"].ToString().Trim().Length > 0) {
                        // Settlement invoices are found by purchase-order number when the invoice
                        // has one.
                        saisie_requetes.AjouterParam("@bon", r["icf_bon"]);
                        saisie_requetes.Cmd.CommandText = " select fr_date as DATE, fr_bon_commande as FACTURE    , pers_nom+' '+pers_prenom as CLIENT " +
                                                                       " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id) as HT " +
                                                   " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=0) as TVA0 " +
                                                   " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=2) as TVA2 " +
                                                   " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=8) as TVA8 " +

                                               " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=0) as BASE0 " +
                                               " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=2) as BASE2 " +
                                               " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=8) as BASE8 " +

                                               " , (select sum(efr_tva+efr_ht) from elem_facture_reglt where efr_id=fr_id ) as TTC " +
                                                                       "  from  facture_reglt " +
                                                                        " join accompte_client on fr_acompte_client =ac_id " +
                                                                       "  join client_credit on cc_id=ac_client " +
                                                                       " join personne on pers_id=cc_pers " +

                                                " and fr_bon_commande =@bon "+
                        " order by fr_date ";

                    } else {//pas de bon
                        // Without a purchase order, settlements are matched through the deposit
                        // account's ac_fac against this invoice number, and FACTURE is selected as
                        // null, so ac_bon stays blank on those rows.
                        saisie_requetes.AjouterParam("@fac", r["FACTURE"]);
                        saisie_requetes.Cmd.CommandText = " select fr_date as DATE, null as FACTURE    , pers_nom+' '+pers_prenom as CLIENT " +
                                                                       " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id) as HT " +
                                                   " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=0) as TVA0 " +
                                                   " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=2) as TVA2 " +
                                                   " , (select sum(efr_tva) from elem_facture_reglt where efr_id=fr_id and efr_ctva=8) as TVA8 " +

                                               " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=0) as BASE0 " +
                                               " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=2) as BASE2 " +
                                               " , (select sum(efr_ht) from elem_facture_reglt where efr_id=fr_id and efr_ctva=8) as BASE8 " +

                                               " , (select sum(efr_tva+efr_ht) from elem_facture_reglt where efr_id=fr_id ) as TTC " +
                                                                       "  from  facture_reglt " +
                                                                        " join accompte_client on fr_acompte_client =ac_id " +
                                                     " and ac_fac=@fac "+

                                                                       "  join client_credit on cc_id=ac_client " +
                                                                       " join personne on pers_id=cc_pers " +

                                                         " order by fr_date ";
                    }
					    // Whichever of the two settlement queries was set just above is run here,
					    // with the same result layout in both cases.
					    System.Data.DataTable dt3 = new System.Data.DataTable();
					    saisie_requetes.DataAdapter.SelectCommand = saisie_requetes.Cmd;
					    saisie_requetes.DataAdapter.Fill(dt3);

					    // The count continues from the deposit loop: if one deposit already used
					    // the main row, the first settlement here reaches total_lignes = 2 and
					    // opens a new row.
					    foreach (System.Data.DataRow r3 in dt3.Rows) {
                            total_lignes++;
                            Infragistics.Win.UltraWinDataSource.UltraDataRow new_row = nouveau;
                        if (total_lignes > 1) {
                            new_row= ultraDataSource1.Rows.Add();
                            }

                            new_row["TYPE"] = "FACTURE";
                            new_row["type_ded"] = "REGLT";
                            new_row["ac_date"] = r3["DATE"];
                            new_row["ac_bon"] = r3["FACTURE"];

                            // Settlements are subtracted exactly like deposits, into the same ac_
                            // columns and the same accumulators.
                            if (r3["HT"].ToString().Trim().Length > 0) {
                            new_row["ac_ht"] = r3["HT"];
                            total_base_ht -= Convert.ToDecimal(r3["HT"]);
                            base_ht -= Convert.ToDecimal(r3["HT"]);
                        }
                        if (r3["TTC"].ToString().Trim().Length > 0) {
                            new_row["ac_ttc"] = r3["TTC"];
                            ttc -= Convert.ToDecimal(r3["TTC"]);
                        }
                        if (r3["BASE0"].ToString().Trim().Length > 0) {
                            new_row["ac_base0"] = r3["BASE0"];
                            total_base_exo -= Convert.ToDecimal(r3["BASE0"]);
                            base_exo -= Convert.ToDecimal(r3["BASE0"]);
                        }
                        if (r3["BASE2"].ToString().Trim().Length > 0) {
                            new_row["ac_base2"] = r3["BASE2"];
                            total_base_2 -= Convert.ToDecimal(r3["BASE2"]);
                            base_2 -= Convert.ToDecimal(r3["BASE2"]);
                        }
                        if (r3["BASE8"].ToString().Trim().Length > 0) {
                            new_row["ac_base8"] = r3["BASE8"];
                            total_base_8 -= Convert.ToDecimal(r3["BASE8"]);
                            base_8 -= Convert.ToDecimal(r3["BASE8"]);
                        }
                        if (r3["TVA8"].ToString().Trim().Length > 0) {
                            new_row["ac_tva8"] = r3["TVA8"];
                            total_tva_8 -= Convert.ToDecimal(r3["TVA8"]);
                            tva_8 -= Convert.ToDecimal(r3["TVA8"]);
                        }
                        if (r3["TVA2"].ToString().Trim().Length > 0) {
                            new_row["ac_tva2"] = r3["TVA2"];
                            total_tva_2 -= Convert.ToDecimal(r3["TVA2"]);
                            tva_2 -= Convert.ToDecimal(r3["TVA2"]);
                        }
                    }

                    // Remainders go only on the main row. Example: invoice HT 1000 with a 300
                    // deposit and a 200 settlement gives HT = 1000 - 300 - 200 = 500.
                    nouveau["HT"] = base_ht;
                    nouveau["BASE0"] = base_exo;
                    nouveau["BASE2"] = base_2;
                    nouveau["BASE8"] = base_8;
                    nouveau["TVA8"] = tva_8;
                    nouveau["TVA2"] = tva_2;
                    nouveau["TTC"] = ttc;
				}

                
            }
            catch (Exception ex) {
                // Any failure while loading, database or conversion, stops filling the grid; the
                // rows added up to that point stay visible.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Impression de l'Ecran
        /// </summary>
        private void Imprimer() {
            // Prints the grid as it stands on screen, so Charger should have been run first for
            // the output to match the period in the title.
            try {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int Marge=40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the right and left header texts down below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing is printed unless the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK) {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex) {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Export Vers Excel
        /// </summary>
        private void Excel() {
            // Exports the grid to an .xlsx file named after the window title, run through
            // NormaliserNomFichier before it is offered as the default name.
            try {
                saveFileDialog1.FileName = ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    // ExportFormulas is turned off so the workbook gets the displayed values
                    // rather than calculation-manager formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Affichage ou masquage des Colonnes
        /// </summary>
        private void Colonnes() {
            // Opens Form_affichage_colonnes as a modal dialog on this grid, so it acts on the live
            // grid columns.
            try {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes affich_col = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                affich_col.ShowDialog();
            }
            catch (Exception ex) {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        #region Evenements Controles
        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts work whichever control has focus;
        /// Ctrl+P prints and Ctrl+X exports, and other keys pass through.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (e.Control) {
                    if (e.KeyCode == Keys.P) {
                        Imprimer();
                    }else if (e.KeyCode == Keys.X) {
                        Excel();
                    }
                }
            } catch (Exception ex) {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Toolbar buttons call the same methods as the keyboard shortcuts.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e) { Imprimer(); }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e) { Excel(); }

        /// <summary>
        /// Both date editors share this handler: Return sends a Tab, moving focus to the next
        /// control in tab order, so the dates can be entered from the keyboard alone.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex) {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Also shared by both editors: the whole date is selected on focus so typing replaces it;
        /// any exception here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e) {
            try { ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll(); }
            catch (Exception) { }
        }
        #endregion

        #region Evenements Boutons
        /// <summary>
        /// The grid is loaded only on demand, when OK is pressed.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e) { Charger(); }
        #endregion

        /// <summary>
        /// On load the dates are reset to today and the grid stays empty until OK is pressed.
        /// </summary>
        private void FormReciprociteCaisseCompta_Load(object sender, EventArgs e) {
            Raz();
        }

    }
}
