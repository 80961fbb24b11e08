/*
 * Lists each employee's pays within a chosen date range, showing base and gross salary, hours, the
 * general and LODEOM reductions, the seniority bonus and the pay elements grouped by rubric, and
 * lets the user print the list or export it to Excel. On load the form only presets the range. The
 * OK button runs Charger, which reads rate rows, per-rubric element totals and per-pay
 * contribution rows from the database, then writes one grid row per pay followed by one CUMUL row
 * per employee. Charger matches these sources in memory with DataTable.Select on employee and pay
 * ids, then fills each CUMUL row by summing the grid cells above it, column by column. Printing
 * and export both work on the filled grid and reuse the title that Charger sets, so they show the
 * chosen range only after a load.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.DefautMail;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Summary description for Form_elems_paye_justifs_reductions.
    /// </summary>
    public partial class Form_elems_paye_justifs_reductions : System.Windows.Forms.Form
    {
        public Form_elems_paye_justifs_reductions()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
			// This runs after InitializeComponent because it receives the whole form, and the
			// form's controls exist only once InitializeComponent has created them.
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        //--------- Procédure de RAZ --------
        private void Raz()
        {

            try
            {
                // Columns with an index above 4 are those from SALAIRE BASE onward; tag, SALARIE,
                // MATRICULE, NIR and PAYE are indexes 0 to 4, in the order the designer adds them
                // to the band. Index follows that adding order, not the VisiblePosition values set
                // in the designer, so moving a column on screen does not change which columns are
                // right-aligned.
                foreach(UltraGridColumn ugc in this.ultraGrid.DisplayLayout.Bands[0].Columns )  
                {
                    if (ugc.Index>4)
                    {
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                    
                }

                // The start date becomes January 1 of the current year. The text "01/01/" reads
                // the same whether the culture puts the day or the month first, so this parse does
                // not depend on date order.
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + DateTime.Now.Year);
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // Focus starts on the start date so the user can type at once. The shared KeyDown
                // handler then moves focus with Enter from the start date to the end date, and
                // from there to the OK button.
                deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_infos.Version.ToString());
            }
        }

        //-------- Procédure de chargement des éléments de paie de la période --------
        private void Charger()
        {
            // s holds the column being summed in the subtotal loop, so the error report names the
            // column that failed. It stays empty if the failure happens before that loop.
            string s = "";
            try
            {
                // Clearing the rows first makes each OK click replace the list for the new range
                // instead of appending to the previous one.
                this.ultraDataSource1.Rows.Clear();
                // The title carries the loaded range. Imprimer reuses it as the print header, and
                // Excel reuses it as the file name.
                this.Text = "DETAILS ELEMENTS PAIE POUR JUSTIFICATION REDUCTIONS DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The parameters are added only once. bd.Cmd is reused for all three queries and
                // only its CommandText changes, so both range queries below see @deb and @fin; the
                // first query does not refer to them.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);

                DataTable ttc = new DataTable();
                // All rate rows are loaded once, ordered by start date, and searched in memory for
                // each pay rather than queried again per pay.
                bd.Cmd.CommandText = "select * from taux_cotisation order by tc_debut_periode";
        
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ttc);


                // Returns one row per employee, pay and rubric, with hours, amounts and bulletin
                // amounts summed over the elements; rubric 0 is left out. A pay is kept when it
                // overlaps the range, meaning it ends on or after @deb and starts on or before
                // @fin. So a pay that begins before @deb but ends inside the range is included,
                // while a pay that starts after @fin is not.
                bd.Cmd.CommandText = @" select sal_id, pers_nom+' '+pers_prenom as nom
                                                                                                                                 ,ep_rub, sum(ep_heures) as heures,sum(ep_montant) as montant
                                                                                                                                 ,sum(ep_mt_bull) as mt_bull
                                                                                                                                 ,paye_id, paye_fin_periode from salarie  
                                            join personne on pers_id=sal_pers 
                                            join elem_paye on ep_sal=sal_id 
                                            join paye on ep_num_paye=paye_id
                                            and paye_fin_periode>=@deb and paye_debut_periode<=@fin
                                            and ep_rub<>0
                                           group by sal_id, pers_nom,pers_prenom,ep_rub ,paye_fin_periode,paye_id
                                            order by pers_nom,pers_prenom,paye_fin_periode,ep_rub 
                ";



                DataTable dt = new DataTable();


                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);


                // Returns one row per employee and pay from the contribution table, using the same
                // overlap test as the element query. Its ordering by sal_id then paye_id sets the
                // order of the grid rows and drives the employee break below.
                bd.Cmd.CommandText = @" select sal_id, pers_nom+' '+pers_prenom as nom,sal_num_secu
                                                                                                                                  ,paye_id, paye_fin_periode
                                                                                                                                  ,cotsal_heures_base as heures_base
                                                                                                                                  ,cotsal_salaire_base as salaire_base
                                                                                                                                  ,cotsal_total_heures as total_heures
                                                                                                                                  ,cotsal_salaire_brut as salaire_brut
                                                                                                                                  ,cotsal_base_apprenti as base_apprenti
                                                                                                                                  ,cotsal_tranche_A as tranche_A
                                                                                                                                  ,cotsal_nb_heures_sup as nb_heures_sup
                                                                                                                                  ,cotsal_mt_heures_sup as mt_heures_sup
                                                                                                                                  ,cotsal_reduction_hsup_po as reduction_hsup_po
                                                                                                                                  ,cotsal_reduction_hsup_pp as reduction_hsup_pp
                                                                                                                                  ,cotsal_REDUCTION_fillon as reduction_fillon
                                                                                                                                  ,cotsal_reduction_retraite as reduction_retraite
                                                                                                                                  , cotsal_montant_lodeom as reduction_lodeom
                                                                                                                                  ,cotsal_prime_anciennete as prime_anciennete
                                                                                                                                  from salarie 
                                            join personne on pers_id=sal_pers 
                                            join cotisation_sal on cotsal_num_sala=sal_id 
                                            join paye on cotsal_num_paye=paye_id
                                            and paye_fin_periode>=@deb and paye_debut_periode<=@fin
                                           order by sal_id,paye_id 
                ";


                DataTable dt2 = new DataTable();


                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt2);


                // These two variables remember the previous row's employee, so that a CUMUL row
                // added when the id changes carries the name and id of the employee it closes.
                int sal_precedent = 0;
                string nom_precedent = "";

                foreach (DataRow dr2 in dt2.Rows)
                {
                    int num_sal = Convert.ToInt32(dr2["sal_id"]);
                    // Employee break: when sal_id changes, a CUMUL row tagged "T" closes the
                    // previous employee. This relies on dt2 being ordered by sal_id; if employees
                    // interleave, one employee gets several partial subtotals. sal_precedent starts at 0, so
                    // no subtotal is added before the first employee.
                    if (sal_precedent != 0 && num_sal!=sal_precedent)
                    {
                        UltraDataRow ligne2 = this.ultraDataSource1.Rows.Add();
                        ligne2["SALARIE"] = "CUMUL "+nom_precedent;
                        ligne2["MATRICULE"] = sal_precedent;
                        // The "T" tag marks the row as a subtotal. The summing loop at the end
                        // looks for this value, and the tag column is hidden in the grid.
                        ligne2["tag"] = "T";
                    }

                    nom_precedent = dr2["nom"].ToString();
                    sal_precedent = num_sal;
                    // Each contribution row becomes one grid row, and the element totals for the
                    // same pay are then accumulated into this row.
                    UltraDataRow ligne = this.ultraDataSource1.Rows.Add();
                    ligne["SALARIE"] = dr2["nom"];
                    ligne["MATRICULE"] = dr2["sal_id"];
                    ligne["NIR"] = dr2["sal_num_secu"];
                    ligne["PAYE"] = dr2["paye_fin_periode"];
                    ligne["SALAIRE BASE"] = dr2["salaire_base"];
                    ligne["SALAIRE BRUT"] = dr2["salaire_brut"];
                    ligne["TOTAL HEURES"] = dr2["total_heures"];
                    ligne["REDUCTION GENERALE"] = dr2["reduction_fillon"];
                    ligne["REDUCTION LODEOM"] = dr2["reduction_lodeom"];
                    DateTime dd=Convert.ToDateTime(dr2["paye_fin_periode"]);

                    ligne["PRIME ANCIENNETE"] = dr2["prime_anciennete"];
                    

                    // Selects the rate row in force at the pay's end date: one that started
                    // strictly before that date and is either open-ended or ends strictly after
                    // it. When nothing matches, SMIC HORAIRE stays empty; when several rows match,
                    // the first one returned is used.
                    string request22 = "tc_debut_periode<'" + dr2["paye_fin_periode"].ToString() + "'  and (tc_fin_periode is null or tc_fin_periode>'" + dr2["paye_fin_periode"].ToString() + "')";
                    if (ttc.Select(request22).Length > 0)
                    {
                        ligne["SMIC HORAIRE"] = ttc.Select(request22)[0]["tc_smic_horaire"];
                    }

                    decimal di_reduction_anciennete=0;
                    // Only the element totals of this employee and this pay are read, so each grid
                    // row receives the rubrics of its own pay.
                    foreach (DataRow dr in dt.Select("sal_id=" + dr2["sal_id"].ToString() + " and paye_id="+ dr2["paye_id"].ToString()))
                    {


                        int rub2 = Convert.ToInt32(dr["ep_rub"]);
                        if (rub2 != 0)
                        {
                            decimal heures = 0;
                            string champ2 = "";




                            // Maps each rubric code to a grid column. Rubrics that carry hours add
                            // them to an hours column. Those that leave champ2 set to an amount
                            // column also get their amount added after the switch, while those
                            // that leave champ2 empty add hours only. Codes not listed here leave
                            // champ2 empty and are skipped.
                            switch (rub2)
                            {

                                case 105:
                                case 106:
                                case 107:
                                case 108:

                                    champ2 = "NB HEURES COMPLEMENTAIRES";
                                    heures = Convert.ToDecimal(dr["heures"]);
                                    // Adds to whatever earlier rubrics of the same pay put in the
                                    // cell, and treats an empty cell as not yet filled. For
                                    // example, rubric 105 with 4 hours followed by rubric 106 with
                                    // 2.5 hours leaves 6.5 in the column.
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";
                                    // Switching champ2 to the amount column makes the block after
                                    // the switch add this rubric's amount to MT HEURES
                                    // COMPLEMENTAIRES.
                                    champ2 = "MT HEURES COMPLEMENTAIRES";

                                  
                                    break;

                                case 110:
                                case 125:
                                case 150:
                                 case 200:

                                    // Rubrics 110, 125, 150 and 200 follow the same pattern: their
                                    // hours go into NB HEURES SUPPLEMENTAIRES and their amount
                                    // into MT HEURES SUPPLEMENTAIRES.
                                    champ2 = "NB HEURES SUPPLEMENTAIRES";
                                    heures = Convert.ToDecimal(dr["heures"]);
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";
                                    champ2 = "MT HEURES SUPPLEMENTAIRES";
                                    break;



                                case 400:
                                case 401:


                                    // Both 400 and 401 count toward the total absence hours; each
                                    // one is also counted in its own column below.
                                    champ2 = "NB HEURES ABSENCES";
                                    heures = Convert.ToDecimal(dr["heures"]);
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";

                                    if (rub2 == 400)//Absences autorisées
                                    {
                                        champ2 = "ABSENCES AUTORISEES HEURES";
                                        heures = Convert.ToDecimal(dr["heures"]);
                                        if ((ligne[champ2]).ToString().Trim().Length > 0)
                                        {
                                            ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                        }
                                        else
                                        {
                                            ligne[champ2] = heures;
                                        }
                                        champ2 = "";
                                    }
                                    else
                                    if (rub2 == 401)//Absences non autorisées
                                    {
                                        champ2 = "ABSENCES INJUSTIFIEES HEURES";
                                        heures = Convert.ToDecimal(dr["heures"]);
                                        if ((ligne[champ2]).ToString().Trim().Length > 0)
                                        {
                                            ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                        }
                                        else
                                        {
                                            ligne[champ2] = heures;
                                        }
                                        champ2 = "";
                                    }

                                    // The amounts of both 400 and 401 go together into MT
                                    // ABSENCES.
                                    champ2 = "MT ABSENCES";
                                    break;


                               

                                // Amount-only rubrics record no hours. champ2 names the target
                                // column, and the block after the switch adds the amount.
                                case 500:
                                    champ2 = "PRIMES";
                                    break;

                                case 501:
                                    champ2 = "PRIME ICCP";
                                    break;

                                case 502:
                                    champ2 = "PRIME PRECARITE";
                                    break;

                                // The five codes 5102 to 5106 all add into the same AVANTAGES EN
                                // NATURE column.
                                case 5102:
                                case 5103:
                                case 5104:
                                case 5105:
                                case 5106:
                                    champ2 = "AVANTAGES EN NATURE";
                                    break;

                                case 111:
                                    champ2 = "MAJORATIONS DIMANCHE MATIN";
                                    break;

                                case 112:
                                    champ2 = "MAJORATIONS DIMANCHE AM";
                                    break;

                                case 113:
                                    champ2 = "MAJORATIONS NUIT";
                                    break;

                                case 114:
                                    champ2 = "MAJORATIONS JOURS FERIES";
                                    break;

                                case 116:
                                    champ2 = "MAJORATIONS DIVERS";
                                    break;

                                // Rubric 300 records the value read from heures in CONGES PAYES NB
                                // JOURS, then clears champ2, so no amount is added for it.
                                case 300:
                                    champ2 = "CONGES PAYES NB JOURS";

                                    heures = Convert.ToDecimal(dr["heures"]);
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";

                                    break;

                                // Rubric 402 adds hours only; clearing champ2 afterward skips the
                                // amount step.
                                case 402:
                                    champ2 = "CONGES MATERNITE PATER AT";
                                     heures = Convert.ToDecimal(dr["heures"]);
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";


                                    break;

                                // Rubric 403 adds hours only, in the same way as 402.
                                case 403:
                                    champ2 = "TEMPS PARTIEL THERAPEUTIQUE HEURES";
                                     heures = Convert.ToDecimal(dr["heures"]);
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";

 
                                    break;

                                // Rubrics 304 and 305 are summed together into one column, as
                                // hours only.
                                case 304:
                                case 305:
                                    champ2 = "RECUP HEURES";

                                    heures = Convert.ToDecimal(dr["heures"]);
                                    if ((ligne[champ2]).ToString().Trim().Length > 0)
                                    {
                                        ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + heures;
                                    }
                                    else
                                    {
                                        ligne[champ2] = heures;
                                    }
                                    champ2 = "";
                                    break;

                                case 520:
                                    champ2 = "PAIEMENT REPOS COMPENSATEUR";
                                    break;


                            }

                            // The amount comes from mt_bull when that field has a value, and
                            // otherwise from montant. For example, an empty mt_bull with montant
                            // 120 adds 120, while mt_bull 95 with montant 120 adds 95.
                            if (champ2 != "")
                            {
                                decimal montant = 0;

                                if (dr["mt_bull"].ToString().Trim().Length > 0)
                                {
                                    montant = Convert.ToDecimal(dr["mt_bull"]);
                                }
                                else
                                {
                                    montant = Convert.ToDecimal(dr["montant"]);
                                }



                                
                                if ((ligne[champ2]).ToString().Trim().Length > 0)
                                {
                                    ligne[champ2] = Convert.ToDecimal(ligne[champ2]) + montant;
                                }
                                else
                                {
                                    ligne[champ2] = montant;
                                }
                            }


                            if (dr2["prime_anciennete"].ToString().Trim().Length == 0 && rub2 <543)
                            {
                                decimal di = 0;
                                if (dr["montant"].ToString().Trim().Length > 0)
                                {
                                    di = Convert.ToDecimal(dr["montant"]);
                                }

                                if ((rub2 >= 400 && rub2 < 500) || (rub2 >= 600 && rub2 < 700))
                                {
                                    if (dr["montant"].ToString().Trim().Length > 0 && dr["montant"].ToString().Trim().Length > 0)
                                    {
                                        di = -Convert.ToDecimal(dr["montant"]);
                                    }
                                }

                                switch (rub2)
                                {
                                    
                                    case 100:
                                    case 110:
                                    case 125:
                                    case 150:
                                    case 200:
                                    case 105:
                                    case 106:
                                    case 107:
                                    case 108:
                                    case 111:
                                    case 112:
                                    case 114:
                                    case 113:
                                    case 300:

                                        di = 0;
                                        break;

                                }

                                if (dr["mt_bull"].ToString().Trim().Length > 0)
                                {
                                    if (rub2 == 300)
                                    {

                                        if (dr["montant"].ToString().Trim().Length > 0)
                                        {
                                            di = Convert.ToDecimal(dr["montant"]);
                                        }

                                    }
                                    else
                                    {
                                        di = Convert.ToDecimal(dr["mt_bull"]);
                                    }

                                }

                                di_reduction_anciennete = di_reduction_anciennete + di;

                            }

                        }



                    }

                }

                

                // Closes the last employee, which the break inside the loop cannot do. If the
                // range holds no pay, this still adds a single CUMUL row with an empty name and
                // matricule 0.
                UltraDataRow ligne2x = this.ultraDataSource1.Rows.Add();
                ligne2x["SALARIE"] = "CUMUL " + nom_precedent;
                ligne2x["MATRICULE"] = sal_precedent;
                ligne2x["tag"] = "T";


                // Fills the CUMUL rows by walking the grid rows from top to bottom for each
                // numeric column (index above 4). The grid is bound to ultraDataSource1, so its
                // rows are the ones just added, in the same order. d2 adds up the non-empty cells
                // and is written to, then reset at, each "T" row. For example, two pays with
                // SALAIRE BRUT 1500 and 1600 give the CUMUL row 3100, and the next employee starts
                // again from 0.
                foreach (UltraGridColumn ugc in this.ultraGrid.DisplayLayout.Bands[0].Columns)
                    
                {
                    if (ugc.Index > 4)
                    {
                        decimal d2 = 0;
                        foreach (UltraGridRow ulr in this.ultraGrid.Rows)
                        {
                            if (ulr.Cells["tag"].Text == "T")
                            {
                                ulr.Cells[ugc.Key].Value = d2;
                                // The colour is set again for every column processed; each time it
                                // is the same value, so the CUMUL rows end up light blue.
                                ulr.Appearance.BackColor = Color.LightBlue;
                                d2 = 0;
                            }
                            else 
                            {
                                if (ulr.Cells[ugc.Key].Text.Length>0)
                                {
                                    // s is updated before the conversion, so if a cell fails to
                                    // convert, the error report names its column and index.
                                    s = " colonne " + ugc.Key + " index = " + ugc.Index;
                                    d2 = d2 + Convert.ToDecimal(ulr.Cells[ugc.Key].Text);
                                }
                                


                            }
                        }
                    }

                }

            }

            catch (Exception exc)
            {
                ClassErreur.Erreur(s+"\n"+exc.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_infos.Version.ToString());
            }
        }

        //-------- Procédure d'impression --------
        private void Imprimer()
        {
            try
            {
                // --- Paramètres de la page à imprimer ---

                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // PrintDocument margins are measured in hundredths of an inch, so 40 gives 0.4
                // inch on each side.
                int iPageMarges = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = iPageMarges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = iPageMarges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = iPageMarges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = iPageMarges;


                // Indication du nom du document
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The centred header is the form title with the loaded range. The left and right
                // texts begin with two line breaks, so the company name and the print date sit
                // below the title.
                ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;



                // Printing happens only if the user confirms. Because the dialog's Document is
                // this print document, the printer chosen in the dialog is the one used.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_infos.Version.ToString());
            }
        }

        private void Excel()
        {


            try
            {
                // The title contains short dates, and their slashes are replaced because "/"
                // cannot appear in a Windows file name. The proposed name ends in .xlsx.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Appel de la méthode d'exportation Excel sur la grille
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // With ExportFormulas off, the exporter writes cell values. The CUMUL totals
                    // are plain values written by Charger in any case.
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);


                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_infos.Version.ToString());
            }
        }

        //-------- [Ctrl+] --------
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview to true, so the form sees these keys even while a
                // child control has focus. Ctrl+P prints and Ctrl+X exports.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) //imprimer
                    {
                        Imprimer();
                    }
                    else
                        if (e.KeyCode == Keys.X) //Excel
                    {
                        Excel();
                    }
                }


            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_infos.Version.ToString());
            }
        }

        /// <summary>
        /// The toolbar buttons call the same methods as the Ctrl shortcuts.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }


        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Both date editors share this handler. Enter sends Tab, which follows the tab order:
        /// start date (3), then end date (4), then the OK button (5).
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return) //entrée
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_infos.Version.ToString());
            }
        }

        /// <summary>
        /// Both date editors share this handler. Selecting all the text on entry lets typing
        /// replace the whole date. Any exception is ignored, so a failure here does not interrupt
        /// the change of focus.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }
        
      

        #region Procédure --- FORM LOAD ---
        /// <summary>
        /// Loading the form only presets the range and the alignment; no query runs until OK is
        /// clicked.
        /// </summary>
        private void Form_livre_paye_Load(object sender, System.EventArgs e)
        {
            Raz();
        }


        /// <summary>
        /// Each click reloads the grid using the dates currently in the two editors.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        #endregion
    }
}
