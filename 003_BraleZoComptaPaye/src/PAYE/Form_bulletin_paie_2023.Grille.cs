/*
 * Builds the contribution table of a pay slip in cotis_dataGridView1 from pay figures that are
 * already stored in the form's fields, such as mal_base, arcco1_mt_sal, tot_charg_emp and
 * net_a_payer, so those figures must be set before it runs. Rows are appended top to bottom in one
 * fixed order: health, retirement, family, unemployment and other employer charges; then statutory
 * contributions and CSG/CRDS; then totals, exemptions and optional contributions; then net social,
 * deductions, net before tax, income tax, net to pay and the employer's total. References to the
 * named rows are kept in rw fields of the form, and 6-pixel blank rows separate the blocks. The
 * detail flag chooses between one summary row per contribution list and one row per tranche of
 * each item. At the end the grid and its panel are sized to fit their content, and the cumulative
 * and leave labels are filled. Any exception is reported through ClassErreur.Erreur instead of
 * being rethrown.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.DefautMail;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        /// <summary>
        /// Rows are only appended here and the grid is never cleared first, so each call adds a
        /// complete new set of rows below any that are already present.
        /// </summary>
        private void ConstruireGrille()
        {
            // One try covers the whole build, so an exception partway through leaves the rows
            // added up to that point and goes to the error report at the end.
            try
            {
                // When leave is grouped, the separate next-period labels are hidden and one
                // combined figure is shown. cp_acquis_label3 is moved to 45 px left of label1's
                // right edge, and label3 is placed right after it. Example: label1 at Left 100 and
                // Width 120 puts cp_acquis_label3 at 175.
                if (Class_infos_paye.regroupe_conges)
                {
                    droits_conges_label.Visible = false;
                    cp_droits_suiv_label4.Visible = false;
                    label4.Visible = false;
                    label1.Text = "Droits congés :";
                    cp_acquis_label3.Left = label1.Left + label1.Width - 45;
                    label3.Left = cp_acquis_label3.Left + cp_acquis_label3.Width;
                }
                // Both grids get the same grey column header that the highlighted total rows use
                // further down.
                elem_dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = coul_gris;
                cotis_dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = coul_gris;
                // Pixel height given to every blank separator row between blocks.
                int hauteurEspace = 6;
                // ligne is a working cursor that points at the row being filled; the rw fields
                // keep lasting references to the named rows.
                DataGridViewRow ligne = null;
                // Rows.Add() returns the index of the new row, and indexing Rows with it gives
                // back the row object; every row below is created this way. This first row is a
                // bold section header with no amounts.
                rwSante = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                rwSante.Cells[Column_lib.Index].Value = "Santé";
                rwSante.DefaultCellStyle.Font = fontPetitBold;
                rwSecuriteSocialeMaladie = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwSecuriteSocialeMaladie;
                rwSecuriteSocialeMaladie.Cells[Column_lib.Index].Value = "Sécurité Sociale Maladie Maternité Invalidité Décès";
                rwSecuriteSocialeMaladie.DefaultCellStyle.Font = fontPetit;
                // Every amount is turned into a string with the "0.00" format, which always shows
                // two decimals and uses the current culture's separator. Example: 1234.5 becomes
                // "1234.50", or "1234,50" under a French culture.
                ligne.Cells[Column_base.Index].Value = mal_base.ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = mal_to_sal.ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = mal_mt_sal.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = mal_mt_emp.ToString("0.00");
                // Only the employee and employer amounts are filled; the base and rate cells stay
                // empty for this row.
                rwComplGarantieFraisSante = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwComplGarantieFraisSante;
                rwComplGarantieFraisSante.Cells[Column_lib.Index].Value = "Complémentaire garanties frais de santé obligatoire";
                rwComplGarantieFraisSante.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_val_sal.Index].Value = mut_po.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = mut_pp.ToString("0.00");
                // Only the base and the employer amount are filled; the employee rate and amount
                // cells stay empty.
                rwAccidentTravail = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwAccidentTravail;
                rwAccidentTravail.Cells[Column_lib.Index].Value = "Accidents du travail & maladies professionnelles";
                rwAccidentTravail.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_base.Index].Value = AT_base.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = AT_mt_emp.ToString("0.00");
                // Bold header row for the retirement block, with no figures.
                rwRetraite = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwRetraite;
                rwRetraite.Cells[Column_lib.Index].Value = "Retraite";
                rwRetraite.DefaultCellStyle.Font = fontPetitBold;
                rwSecurtieSocialeVieillessePlaf = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwSecurtieSocialeVieillessePlaf;
                rwSecurtieSocialeVieillessePlaf.Cells[Column_lib.Index].Value = "Sécurité Sociale Vieillesse plafonnée";
                rwSecurtieSocialeVieillessePlaf.DefaultCellStyle.Font = fontPetit;
                // Capped old-age row: all four columns are filled, from base through employer
                // amount.
                ligne.Cells[Column_base.Index].Value = vieil_plaf_base.ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = vieil_plaf_to_sal.ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = vieil_plaf_mt_sal.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = vieil_plaf_mt_emp.ToString("0.00");
                rwSecurtieSocialeVieillesseDeplaf = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwSecurtieSocialeVieillesseDeplaf;
                rwSecurtieSocialeVieillesseDeplaf.Cells[Column_lib.Index].Value = "Sécurité Sociale Vieillesse déplafonnée";
                rwSecurtieSocialeVieillesseDeplaf.DefaultCellStyle.Font = fontPetit;
                // Uncapped old-age row, filled the same way as the capped one above it.
                ligne.Cells[Column_base.Index].Value = vieil_deplaf_base.ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = vieil_deplaf_to_sal.ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = vieil_deplaf_mt_sal.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = vieil_deplaf_mt_emp.ToString("0.00");
                // The CEG T1 row merges two sets of figures: the arcco1 and agff1 rates and
                // amounts are added together column by column. Example: rates 3.00 and 1.00 show
                // as "4.00", and amounts 90 and 30 show as "120.00". The base is arcco1_base
                // alone.
                rwRetraiteComplCegCetT1 = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwRetraiteComplCegCetT1;
                rwRetraiteComplCegCetT1.Cells[Column_lib.Index].Value = "Retraite complémentaire, CEG T1";
                rwRetraiteComplCegCetT1.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_base.Index].Value = arcco1_base.ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = (arcco1_to_sal + agff1_to_sal).ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = (arcco1_mt_sal + agff1_mt_sal).ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = (arcco1_mt_emp + agff1_mt_emp).ToString("0.00");
                // The T2 row is added only when arcco2_base is nonzero. When it is zero,
                // rwRetraiteComplCegCetT2 is not assigned during this call.
                if (arcco2_base != 0)
                {
                    rwRetraiteComplCegCetT2 = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                    ligne = rwRetraiteComplCegCetT2;
                    rwRetraiteComplCegCetT2.Cells[Column_lib.Index].Value = "Retraite complémentaire, CEG T2";
                    rwRetraiteComplCegCetT2.DefaultCellStyle.Font = fontPetit;
                    ligne.Cells[Column_base.Index].Value = arcco2_base.ToString("0.00");
                    ligne.Cells[Column_taux_sal.Index].Value = (arcco2_to_sal + agff2_to_sal).ToString("0.00");
                    ligne.Cells[Column_val_sal.Index].Value = (arcco2_mt_sal + agff2_mt_sal).ToString("0.00");
                    ligne.Cells[Column_val_employeur.Index].Value = (arcco2_mt_emp + agff2_mt_emp).ToString("0.00");
                }
                // The CET row appears when either the employee or the employer amount is nonzero.
                // It is kept only in ligne and gets no rw field.
                if (cetABC_mt_emp != 0 || cetABC_mt_sal != 0)
                {
                    ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                    ligne.Cells[Column_lib.Index].Value = "CET";
                    ligne.DefaultCellStyle.Font = fontPetit;
                    ligne.Cells[Column_base.Index].Value = base_cet.ToString("0.00");
                    ligne.Cells[Column_taux_sal.Index].Value = cetABC_to_sal.ToString("0.00");
                    ligne.Cells[Column_val_sal.Index].Value = cetABC_mt_sal.ToString("0.00");
                    ligne.Cells[Column_val_employeur.Index].Value = cetABC_mt_emp.ToString("0.00");
                }
                // Family row: it has a base and an employer amount only.
                rwFamille = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwFamille;
                rwFamille.Cells[Column_lib.Index].Value = "Famille";
                rwFamille.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_base.Index].Value = alloc_fam_base.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = alloc_fam_mt_emp.ToString("0.00");
                // The unemployment row adds the ags rate and amounts to the ass_chom ones. The
                // base comes from ass_chom_base only.
                rwAssChomage = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwAssChomage;
                rwAssChomage.Cells[Column_lib.Index].Value = "Assurance chômage";
                rwAssChomage.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_base.Index].Value = ass_chom_base.ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = (ass_chom_to_sal + ags_to_sal).ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = (ass_chom_mt_sal + ags_mt_sal).ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = (ass_chom_mt_emp + ags_mt_emp).ToString("0.00");
                // The Apec row is added only for a nonzero apecB_base.
                if (apecB_base != 0)
                {
                    rwApec = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                    ligne = rwApec;
                    rwApec.Cells[Column_lib.Index].Value = "Apec";
                    rwApec.DefaultCellStyle.Font = fontPetit;
                    ligne.Cells[Column_base.Index].Value = apecB_base.ToString("0.00");
                    ligne.Cells[Column_taux_sal.Index].Value = apecB_to_sal.ToString("0.00");
                    ligne.Cells[Column_val_sal.Index].Value = apecB_mt_sal.ToString("0.00");
                    ligne.Cells[Column_val_employeur.Index].Value = apecB_mt_emp.ToString("0.00");
                }
                // Employer-only row whose amount is the sum of fifteen separate charges. It is
                // always added, so it reads "0.00" when they all are zero.
                rwAutrescharges = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwAutrescharges;
                rwAutrescharges.Cells[Column_lib.Index].Value = "Autres charges dues par l'employeur";
                rwAutrescharges.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_val_employeur.Index].Value = (formation_cdd_mt_emp + formation_mt_emp + taxe_apprentissage_mt_emp + contrib_apprent_mt_emp +
                construction_mt_emp + taxe_cont_pat_prev_mt_emp + taxe_salaire_mt_emp + mt_forf_soc + mt_forf_socbis + fnal_20_mt_emp + fnal_plaf_mt_emp + syndicat_mt_emp +
                transport_mt_emp + cont_sol_auto_mt_emp + mt_cot_indem_rupconv_retr).ToString("0.00");
                // The statutory block is skipped entirely when the list is null or empty.
                // Otherwise its header row is added first.
                if (liste_cot_statutaire != null && liste_cot_statutaire.Count > 0)
                {
                    rwCotisationStatutairesOuPrevuesConvCollective = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                    ligne = rwCotisationStatutairesOuPrevuesConvCollective;
                    rwCotisationStatutairesOuPrevuesConvCollective.Cells[Column_lib.Index].Value = "Cotisations statutaires ou prévues par la convention collective";
                    rwCotisationStatutairesOuPrevuesConvCollective.DefaultCellStyle.Font = fontPetit;
                    // Summary mode: the totals of all items are written onto the header row itself
                    // instead of onto rows of their own.
                    if (!detail)
                    {
                        // The base keeps only the last nonzero base_A and the last nonzero base_B
                        // found in the list, while rates and amounts are summed over every item.
                        // Example: base_A values 3000 and 3000 give 3000; base_B values 0 and 500
                        // give 500; so the base shown is 3500.
                        decimal base_sal = 0, to_sal = 0, val_sal = 0, val_emp = 0;
                        decimal base_tA = 0, base_tB = 0;
                        foreach (Cot_retr_sup co in liste_cot_statutaire)
                        {
                            if (co.base_A != 0)
                                base_tA = co.base_A;

                            if (co.base_B != 0)
                                base_tB = co.base_B;

                            // The rate and amount sums include tranche C, and the amounts also
                            // include the flat (forfait) amounts. Example: to_sal_A of 0.50 and
                            // 0.30 on two items give 0.80.
                            to_sal += co.to_sal_A + co.to_sal_B + co.to_sal_C;
                            val_sal += co.mt_sal_A + co.mt_sal_B + co.mt_sal_C + co.mt_sal_forfait;
                            val_emp += co.mt_emp_A + co.mt_emp_B + co.mt_emp_C + co.mt_emp_forfait;
                        }

                        ligne.DefaultCellStyle.Font = fontPetit;
                        base_sal = base_tA + base_tB;
                        // A total of zero leaves its cell empty instead of showing "0.00".
                        if (base_sal != 0) ligne.Cells[Column_base.Index].Value = base_sal.ToString("0.00");
                        if (to_sal != 0) ligne.Cells[Column_taux_sal.Index].Value = to_sal.ToString("0.00");
                        if (val_sal != 0) ligne.Cells[Column_val_sal.Index].Value = val_sal.ToString("0.00");
                        if (val_emp != 0) ligne.Cells[Column_val_employeur.Index].Value = val_emp.ToString("0.00");
                    }
                    else
                    {
                        // Detail mode: the header row keeps no figures, and each item can add up
                        // to three rows: TA, TB and flat amount. Tranche C has no row of its own
                        // in this mode.
                        foreach (Cot_retr_sup co in liste_cot_statutaire)
                        {
                            // A tranche row needs a base strictly above zero and at least one
                            // nonzero amount. A zero or negative base therefore produces no row,
                            // whatever the amounts are.
                            if (co.base_A > 0)
                            {
                                if (co.mt_emp_A != 0 || co.mt_sal_A != 0)
                                {
                                    // These locals exist only inside this block; the same names
                                    // are declared again in the TB and flat-amount blocks.
                                    decimal base_sal = co.base_A, to_sal = co.to_sal_A,
                                    val_sal = co.mt_sal_A, val_emp = co.mt_emp_A;

                                    ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                    ligne.DefaultCellStyle.Font = fontPetit;
                                    // The item label gets the suffix "/ TA"; the TB row below uses
                                    // "/ TB".
                                    ligne.Cells[Column_lib.Index].Value = co.libelle + "/ TA";
                                    if (base_sal != 0) ligne.Cells[Column_base.Index].Value = base_sal.ToString("0.00");
                                    if (to_sal != 0) ligne.Cells[Column_taux_sal.Index].Value = to_sal.ToString("0.00");
                                    if (val_sal != 0) ligne.Cells[Column_val_sal.Index].Value = val_sal.ToString("0.00");
                                    if (val_emp != 0) ligne.Cells[Column_val_employeur.Index].Value = val_emp.ToString("0.00");
                                }
                            }
                            // Same test as for tranche A, applied to the B base and amounts.
                            if (co.base_B > 0)
                            {
                                if (co.mt_emp_B != 0 || co.mt_sal_B != 0)
                                {
                                    decimal base_sal = co.base_B, to_sal = co.to_sal_B, val_sal = co.mt_sal_B,
                                    val_emp = co.mt_emp_B;

                                    ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                    ligne.DefaultCellStyle.Font = fontPetit;
                                    ligne.Cells[Column_lib.Index].Value = co.libelle + "/ TB";
                                    if (base_sal != 0) ligne.Cells[Column_base.Index].Value = base_sal.ToString("0.00");
                                    if (to_sal != 0) ligne.Cells[Column_taux_sal.Index].Value = to_sal.ToString("0.00");
                                    if (val_sal != 0) ligne.Cells[Column_val_sal.Index].Value = val_sal.ToString("0.00");
                                    if (val_emp != 0) ligne.Cells[Column_val_employeur.Index].Value = val_emp.ToString("0.00");
                                }
                            }
                            // The flat-amount row needs no base. Its base and rate are zero, so
                            // the tests below leave those two cells empty and fill only the
                            // amounts.
                            if (co.mt_emp_forfait != 0 || co.mt_sal_forfait != 0)
                            {
                                decimal base_sal = 0, to_sal = 0, val_sal = co.mt_sal_forfait, val_emp = co.mt_emp_forfait;

                                ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                ligne.DefaultCellStyle.Font = fontPetit;
                                ligne.Cells[Column_lib.Index].Value = co.libelle;
                                if (base_sal != 0) ligne.Cells[Column_base.Index].Value = base_sal.ToString("0.00");
                                if (to_sal != 0) ligne.Cells[Column_taux_sal.Index].Value = to_sal.ToString("0.00");
                                if (val_sal != 0) ligne.Cells[Column_val_sal.Index].Value = val_sal.ToString("0.00");
                                if (val_emp != 0) ligne.Cells[Column_val_employeur.Index].Value = val_emp.ToString("0.00");
                            }
                        }
                    }
                }
                // The base and the amount each add the regular part and the _620 part, while the
                // rate is csg_ded_to_sal alone. The employer column stays empty.
                rwCsgDeductibleImpot = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwCsgDeductibleImpot;
                rwCsgDeductibleImpot.Cells[Column_lib.Index].Value = "CSG déductible de l'impôt sur le revenu";
                rwCsgDeductibleImpot.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_base.Index].Value = (csg_ded_base + csg_ded_base_620).ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = csg_ded_to_sal.ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = (csg_ded_mt_sal + csg_ded_mt_sal_620).ToString("0.00");
                // The rate adds the CSG and CRDS rates, and the amount adds four parts: CSG and
                // CRDS, each in its regular and _620 share.
                rwCsgCrdsNonDeductibleImpot = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwCsgCrdsNonDeductibleImpot;
                rwCsgCrdsNonDeductibleImpot.Cells[Column_lib.Index].Value = "CSG/CRDS non déductible de l'impôt sur le revenu";
                rwCsgCrdsNonDeductibleImpot.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_base.Index].Value = (csg_non_ded_base + csg_non_ded_base_620).ToString("0.00");
                ligne.Cells[Column_taux_sal.Index].Value = (csg_non_ded_to + rds_to).ToString("0.00");
                ligne.Cells[Column_val_sal.Index].Value = (csg_non_ded_mt + rds_mt + csg_non_ded_mt_620 + rds_mt_620).ToString("0.00");
                // Blank row, 6 px high, that separates the detailed lines from the total.
                ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne.Height = hauteurEspace;
                // The two totals are put into the cells as they are, without the "0.00" string
                // conversion used on the rows above.
                rwTotalDesCotisationsEtContributionsObligatoires = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwTotalDesCotisationsEtContributionsObligatoires;
                rwTotalDesCotisationsEtContributionsObligatoires.Cells[Column_lib.Index].Value = "TOTAL DES COTISATIONS ET CONTRIBUTIONS OBLIGATOIRES";
                rwTotalDesCotisationsEtContributionsObligatoires.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_val_sal.Index].Value = tot_charges_sal;
                ligne.Cells[Column_val_employeur.Index].Value = tot_charg_emp;
                // Another spacer. Here the last row is reached through Rows.Count - 1 after Add(),
                // which has the same effect as using the returned index.
                cotis_dataGridView1.Rows.Add();
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                rwExonerationsEtAllegementsCotisations = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwExonerationsEtAllegementsCotisations;
                rwExonerationsEtAllegementsCotisations.Cells[Column_lib.Index].Value = "EXONÉRATIONS ET ALLÈGEMENTS DE COTISATIONS";
                rwExonerationsEtAllegementsCotisations.DefaultCellStyle.Font = fontPetit;
                // The employer reduction is the overtime reduction plus the fillon amount. A
                // nonzero reduc_lodeom replaces fillon instead of adding to it. Example:
                // red_h_sup_pp 50 with fillon 200 gives 250; with reduc_lodeom 300 the result
                // becomes 350 and fillon is ignored.
                decimal reductionsEmployeur = red_h_sup_pp + fillon_mt_emp;
                if (reduc_lodeom != 0)
                    reductionsEmployeur = red_h_sup_pp + reduc_lodeom;
                // The arguments run in the order base, rate, employee amount, employer amount,
                // like the four columns filled by hand elsewhere. Both reductions are passed
                // negated so that they show as deductions.
                RemplirLigne(ligne, mt_h_sup_exo, to_red_hsup_po, -red_h_sup_po, -reductionsEmployeur);
                cotis_dataGridView1.Rows.Add();
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                // The optional section is built only when either list has items. Its header row
                // also carries the column captions, centred in their cells.
                if (liste_cot_prevoyance.Count > 0 || liste_cot_retraite_sup.Count > 0)
                {
                    rwCotisationsEtContributionsSocialesFacultatives = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                    ligne = rwCotisationsEtContributionsSocialesFacultatives;
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_lib.Index].Value = "COTISATIONS ET CONTRIBUTIONS SOCIALES FACULTATIVES";
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_base.Index].Value = "Base";
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_taux_sal.Index].Value = "Taux";
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_val_sal.Index].Value = "Salarié";
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_val_employeur.Index].Value = "Employeur";
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_base.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_taux_sal.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_val_sal.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwCotisationsEtContributionsSocialesFacultatives.Cells[Column_val_employeur.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwCotisationsEtContributionsSocialesFacultatives.DefaultCellStyle.Font = fontPetit;
                    // Provident contributions follow the same two modes as the statutory block,
                    // but each row is filled through RemplirLigne.
                    if (liste_cot_prevoyance.Count > 0)
                    {
                        rwPrevoyanceIncapaciteInvaliditeDeces = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne = rwPrevoyanceIncapaciteInvaliditeDeces;
                        rwPrevoyanceIncapaciteInvaliditeDeces.Cells[Column_lib.Index].Value = "Prévoyance, Incapacité, Invalidité, Décès, Autres";
                        rwPrevoyanceIncapaciteInvaliditeDeces.DefaultCellStyle.Font = fontPetit;
                        if (!detail)
                        {
                            decimal base_sal = 0, to_sal = 0, val_sal = 0, val_emp = 0;
                            decimal base_tA = 0, base_tB = 0;
                            // Same aggregation as the statutory summary: the last nonzero base per
                            // tranche is kept, and rates and amounts are summed over all items.
                            foreach (Cot_retr_sup co in liste_cot_prevoyance)
                            {
                                if (co.base_A != 0)
                                    base_tA = co.base_A;

                                if (co.base_B != 0)
                                    base_tB = co.base_B;

                                to_sal += co.to_sal_A + co.to_sal_B + co.to_sal_C;
                                val_sal += co.mt_sal_A + co.mt_sal_B + co.mt_sal_C + co.mt_sal_forfait;
                                val_emp += co.mt_emp_A + co.mt_emp_B + co.mt_emp_C + co.mt_emp_forfait;
                            }

                            ligne.DefaultCellStyle.Font = fontPetit;
                            base_sal = base_tA + base_tB;
                            RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                        }
                        else
                        {
                            foreach (Cot_retr_sup co in liste_cot_prevoyance)
                            {
                                // Rows are added per tranche with the same tests as before: a base
                                // above zero and at least one nonzero amount.
                                if (co.base_A > 0)
                                {
                                    if (co.mt_emp_A != 0 || co.mt_sal_A != 0)
                                    {
                                        decimal base_sal = co.base_A, to_sal = co.to_sal_A, val_sal = co.mt_sal_A, val_emp = co.mt_emp_A;

                                        ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                        ligne.DefaultCellStyle.Font = fontPetit;
                                        ligne.Cells[Column_lib.Index].Value = co.libelle + "/ TA";
                                        RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                                    }
                                }
                                if (co.base_B > 0)
                                {
                                    if (co.mt_emp_B != 0 || co.mt_sal_B != 0)
                                    {
                                        decimal base_sal = co.base_B, to_sal = co.to_sal_B, val_sal = co.mt_sal_B,
                                        val_emp = co.mt_emp_B;

                                        ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                        ligne.DefaultCellStyle.Font = fontPetit;
                                        ligne.Cells[Column_lib.Index].Value = co.libelle + "/ TB";
                                        RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                                    }
                                }
                                // A flat-amount row is passed zero for both base and rate.
                                if (co.mt_emp_forfait != 0 || co.mt_sal_forfait != 0)
                                {
                                    decimal base_sal = 0, to_sal = 0, val_sal = co.mt_sal_forfait, val_emp = co.mt_emp_forfait;

                                    ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                    ligne.DefaultCellStyle.Font = fontPetit;
                                    ligne.Cells[Column_lib.Index].Value = co.libelle;
                                    RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                                }
                            }
                        }
                    }
                    // Supplementary retirement repeats the same summary and detail logic on
                    // liste_cot_retraite_sup and gets its own header row.
                    if (liste_cot_retraite_sup.Count > 0)
                    {
                        rwRetraiteSupplementaire = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne = rwRetraiteSupplementaire;
                        rwRetraiteSupplementaire.Cells[Column_lib.Index].Value = "Retraite supplémentaire";
                        rwRetraiteSupplementaire.DefaultCellStyle.Font = fontPetit;
                        if (!detail)
                        {
                            decimal base_sal = 0, to_sal = 0, val_sal = 0, val_emp = 0;
                            decimal base_tA = 0, base_tB = 0;
                            foreach (Cot_retr_sup co in liste_cot_retraite_sup)
                            {
                                // As in the other summaries, the later items' bases overwrite the
                                // earlier ones here rather than being added.
                                if (co.base_A != 0)
                                    base_tA = co.base_A;
                                if (co.base_B != 0)
                                    base_tB = co.base_B;
                                to_sal += co.to_sal_A + co.to_sal_B + co.to_sal_C;
                                val_sal += co.mt_sal_A + co.mt_sal_B + co.mt_sal_C + co.mt_sal_forfait;
                                val_emp += co.mt_emp_A + co.mt_emp_B + co.mt_emp_C + co.mt_emp_forfait;
                            }
                            ligne.DefaultCellStyle.Font = fontPetit;
                            base_sal = base_tA + base_tB;
                            RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                        }
                        else
                        {
                            foreach (Cot_retr_sup co in liste_cot_retraite_sup)
                            {
                                // Detail rows for this list: TA, then TB, then the flat amount,
                                // for each item in list order.
                                if (co.base_A > 0)
                                {
                                    if (co.mt_emp_A != 0 || co.mt_sal_A != 0)
                                    {
                                        decimal base_sal = co.base_A, to_sal = co.to_sal_A, val_sal = co.mt_sal_A,
                                        val_emp = co.mt_emp_A;

                                        ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                        ligne.DefaultCellStyle.Font = fontPetit;
                                        ligne.Cells[Column_lib.Index].Value = co.libelle + "/ TA";
                                        RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                                    }
                                }
                                if (co.base_B > 0)
                                {
                                    if (co.mt_emp_B != 0 || co.mt_sal_B != 0)
                                    {
                                        decimal base_sal = co.base_B, to_sal = co.to_sal_B, val_sal = co.mt_sal_B,
                                        val_emp = co.mt_emp_B;

                                        ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                        ligne.DefaultCellStyle.Font = fontPetit;
                                        ligne.Cells[Column_lib.Index].Value = co.libelle + "/ TB";
                                        RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                                    }
                                }
                                if (co.mt_emp_forfait != 0 || co.mt_sal_forfait != 0)
                                {
                                    decimal base_sal = 0, to_sal = 0, val_sal = co.mt_sal_forfait,
                                    val_emp = co.mt_emp_forfait;

                                    ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                                    ligne.DefaultCellStyle.Font = fontPetit;
                                    ligne.Cells[Column_lib.Index].Value = co.libelle;
                                    RemplirLigne(ligne, base_sal, to_sal, val_sal, val_emp);
                                }
                            }
                        }
                    }
                }
                // Spacer, then the net social amount in bold in the employee column.
                cotis_dataGridView1.Rows.Add();
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                rwMontantNetSocial = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwMontantNetSocial;
                rwMontantNetSocial.Cells[Column_lib.Index].Value = "Montant net social";
                rwMontantNetSocial.DefaultCellStyle.Font = fontPetitBold;
                rwMontantNetSocial.Cells[Column_val_sal.Index].Value = mt_net_social.ToString("0.00");
                // The deductions block appears when any of the four fixed amounts is nonzero or
                // any of the three tables has entries. Its grey, bold header row carries the
                // captions for the two amount columns.
                if (montant_ticket_resto != 0 || montant_cheques_vacances != 0 || montant_frais_transport != 0 || montant_retenue_autre != 0 || table_av_nat.Count > 0 || table_retenues.Count > 0 || table_remb.Count > 0)
                {
                    cotis_dataGridView1.Rows.Add();
                    cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                    rwRemboursementsEtDeductionsDiverses = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_lib.Index].Value = "Remboursements et déductions diverses";
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_val_sal.Index].Value = "Salarié";
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_val_employeur.Index].Value = "Employeur";
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_base.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_taux_sal.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_val_sal.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwRemboursementsEtDeductionsDiverses.Cells[Column_val_employeur.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    rwRemboursementsEtDeductionsDiverses.DefaultCellStyle.Font = fontPetitBold;
                    rwRemboursementsEtDeductionsDiverses.DefaultCellStyle.BackColor = coul_gris;
                    // Each fixed amount gets its own row only when it is nonzero, and it is shown
                    // negated in the employee column. Example: a transport amount of 30 shows as
                    // "-30.00".
                    if (montant_frais_transport != 0)
                    {
                        rwFraisDeTransport = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne = rwFraisDeTransport;
                        rwFraisDeTransport.Cells[Column_lib.Index].Value = "Frais de transports";
                        rwFraisDeTransport.DefaultCellStyle.Font = fontPetit;
                        ligne.Cells[Column_val_sal.Index].Value = (-montant_frais_transport).ToString("0.00");
                    }
                    if (montant_ticket_resto != 0)
                    {
                        rwTitresRestaurant = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne = rwTitresRestaurant;
                        rwTitresRestaurant.Cells[Column_lib.Index].Value = "Titres-restaurant";
                        rwTitresRestaurant.DefaultCellStyle.Font = fontPetit;
                        ligne.Cells[Column_val_sal.Index].Value = (-montant_ticket_resto).ToString("0.00");
                    }
                    if (montant_cheques_vacances != 0)
                    {
                        rwChequesVances = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne = rwChequesVances;
                        rwChequesVances.Cells[Column_lib.Index].Value = "Chèques vacances";
                        rwChequesVances.DefaultCellStyle.Font = fontPetit;
                        ligne.Cells[Column_val_sal.Index].Value = (-montant_cheques_vacances).ToString("0.00");
                    }
                    if (montant_retenue_autre != 0)
                    {
                        rwAutres = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne = rwAutres;
                        rwAutres.Cells[Column_lib.Index].Value = "Autres";
                        rwAutres.DefaultCellStyle.Font = fontPetit;
                        ligne.Cells[Column_val_sal.Index].Value = (-montant_retenue_autre).ToString("0.00");
                    }
                    // There is one row per key of table_av_nat, in the table's enumeration order.
                    // Each value goes through Convert.ToDecimal and is shown as it is, with no
                    // sign change, in the employee column. A value that cannot be converted throws
                    // and ends up in the catch below.
                    foreach (string nom in table_av_nat.Keys)
                    {
                        DataGridViewRow ligne1 = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne1.DefaultCellStyle.Font = fontPetit;
                        ligne1.Cells[Column_lib.Index].Value = nom;
                        ligne1.Cells[Column_val_sal.Index].Value = (Convert.ToDecimal(table_av_nat[nom])).ToString("0.00");
                    }
                    // Refunds go into the employer column as positive values.
                    foreach (string nom in table_remb.Keys)
                    {
                        DataGridViewRow ligne1 = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne1.DefaultCellStyle.Font = fontPetit;
                        ligne1.Cells[Column_lib.Index].Value = nom;
                        ligne1.Cells[Column_val_employeur.Index].Value = (Convert.ToDecimal(table_remb[nom])).ToString("0.00");
                    }
                    // Withholdings are negated and shown in the employee column. Example: an entry
                    // of 25 shows as "-25.00".
                    foreach (string nom in table_retenues.Keys)
                    {
                        DataGridViewRow ligne1 = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                        ligne1.DefaultCellStyle.Font = fontPetit;
                        ligne1.Cells[Column_lib.Index].Value = nom;
                        ligne1.Cells[Column_val_sal.Index].Value = (-Convert.ToDecimal(table_retenues[nom])).ToString("0.00");
                    }
                }
                // The net before income tax row is 20 px high and grey, uses its own font, and
                // puts its figure in the rightmost column.
                cotis_dataGridView1.Rows.Add();
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                rwMontantNetAPayerAvantImpotSurLeRevenu = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwMontantNetAPayerAvantImpotSurLeRevenu;
                rwMontantNetAPayerAvantImpotSurLeRevenu.Cells[Column_lib.Index].Value = "Net à payer avant impôt sur le revenu";
                rwMontantNetAPayerAvantImpotSurLeRevenu.DefaultCellStyle.Font = fontNetaPayerAvantIR;
                ligne.Height = 20;
                ligne.DefaultCellStyle.BackColor = coul_gris;
                ligne.Cells[Column_val_employeur.Index].Value = net_a_payer_avant_ir.ToString("0.00");
                // Unnamed row that displays the value returned by CalculerEvolutionRemuneration,
                // placed in the rightmost column without any formatting here.
                ligne = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_lib.Index].Value = "dont évolution de la rémunération liée à la suppression  des cotisations chômage et maladie";
                ligne.Cells[Column_val_employeur.Index].Value = CalculerEvolutionRemuneration();
                cotis_dataGridView1.Rows.Add();
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                // Header of the income-tax block. In the rows below it, the rightmost column is
                // captioned "Cumul annuel" and holds year-to-date figures rather than an employer
                // share. The header is made 2 px taller than the template row.
                rwMontantImpotSurLeRevenu = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwMontantImpotSurLeRevenu;
                rwMontantImpotSurLeRevenu.Cells[Column_lib.Index].Value = "IMPOT SUR LE REVENU";
                rwMontantImpotSurLeRevenu.Cells[Column_base.Index].Value = "Base";
                rwMontantImpotSurLeRevenu.Cells[Column_taux_sal.Index].Value = "Taux";
                rwMontantImpotSurLeRevenu.Cells[Column_val_sal.Index].Value = "Salarié";
                rwMontantImpotSurLeRevenu.Cells[Column_val_employeur.Index].Value = "Cumul annuel";
                rwMontantImpotSurLeRevenu.Cells[Column_base.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                rwMontantImpotSurLeRevenu.Cells[Column_taux_sal.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                rwMontantImpotSurLeRevenu.Cells[Column_val_sal.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                rwMontantImpotSurLeRevenu.Cells[Column_val_employeur.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                rwMontantImpotSurLeRevenu.DefaultCellStyle.Font = fontPetitBold;
                rwMontantImpotSurLeRevenu.DefaultCellStyle.BackColor = coul_gris;
                rwMontantImpotSurLeRevenu.Height = cotis_dataGridView1.RowTemplate.Height + 2;
                rwMontantNetImposable = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwMontantNetImposable;
                rwMontantNetImposable.DefaultCellStyle.Font = fontPetit;
                rwMontantNetImposable.Cells[Column_lib.Index].Value = "Montant net imposable";
                rwMontantNetImposable.Cells[Column_val_sal.Index].Value = salaire_imposable.ToString("0.00");
                // Cumul_net_impo returns the cumulative net taxable amount shown in this row and
                // fills three more cumulative values through out parameters. Those values are
                // written to labels after the grid is built.
                decimal cum_brut_imposable = 0, cum_salaire_imposable = 0, cum_heures_imposables = 0;
                ligne.Cells[Column_val_employeur.Index].Value = (Cumul_net_impo(out cum_brut_imposable,
                 out cum_salaire_imposable, out cum_heures_imposables)).ToString("0.00");
                // The first figure is this month's exempt overtime; the second is this month's
                // figure plus the earlier cumulative. Example: 100 this month and 400 before give
                // "500.00".
                rwMontantNetHcHsRttExo = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwMontantNetHcHsRttExo;
                rwMontantNetHcHsRttExo.Cells[Column_lib.Index].Value = "Montant net des HC/ HS/ RTT exonérées";
                rwMontantNetHcHsRttExo.DefaultCellStyle.Font = fontPetit;
                ligne.Cells[Column_val_sal.Index].Value = mthsupexofisc.ToString("0.00");
                ligne.Cells[Column_val_employeur.Index].Value = (mthsupexofisc + cum_mt_hsup_exo_fisc).ToString("0.00");
                // The source-withholding row puts the rate in the rate column and the net taxable
                // salary in the base column. retenue_pas is written with its default ToString
                // rather than with "0.00". The cumulative adds this month's withholding to
                // cum_mt_pas.
                rwImpotSurRevenuPAS = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwImpotSurRevenuPAS;
                rwImpotSurRevenuPAS.DefaultCellStyle.Font = fontPetit;
                rwImpotSurRevenuPAS.Cells[Column_lib.Index].Value = "IMPÔT SUR LE REVENU PRÉLEVÉ À LA SOURCE";
                rwImpotSurRevenuPAS.Cells[Column_taux_sal.Index].Value = taux_pas.ToString("0.00");
                rwImpotSurRevenuPAS.Cells[Column_base.Index].Value = salaire_imposable.ToString("0.00");
                rwImpotSurRevenuPAS.Cells[Column_val_sal.Index].Value = retenue_pas.ToString();
                ligne.Cells[Column_val_employeur.Index].Value = (cum_mt_pas + retenue_pas).ToString("0.00");
                cotis_dataGridView1.Rows.Add();
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                // Net pay in bold on a grey background, in the rightmost column.
                rwMontantNetAPayer = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                ligne = rwMontantNetAPayer;
                rwMontantNetAPayer.DefaultCellStyle.Font = fontPetitBold;
                rwMontantNetAPayer.Cells[Column_lib.Index].Value = "MONTANT NET A PAYER (en Euros)";
                ligne.Cells[Column_val_employeur.Index].Value = net_a_payer.ToString("0.00");
                ligne.DefaultCellStyle.BackColor = coul_gris;
                // This spacer row is kept in rwEspace. It is the last row at this point, so
                // Rows.Count - 1 addresses it.
                rwEspace = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Count - 1].Height = hauteurEspace;
                // The employer total adds the employer charges, the gross salary, the non-taxable
                // allowances, mut_po and the three mt_chom_part shares. Example: 1000 + 3000 + 50
                // + 20 + 0 + 0 + 0 gives "4070.00".
                rwTotalVersePArEmployeur = cotis_dataGridView1.Rows[cotis_dataGridView1.Rows.Add()];
                rwTotalVersePArEmployeur.Cells[Column_lib.Index].Value = "TOTAL VERSÉ PAR L'EMPLOYEUR";
                rwTotalVersePArEmployeur.DefaultCellStyle.Font = fontPetit;
                rwTotalVersePArEmployeur.Cells[Column_val_employeur.Index].Value = (tot_charg_emp + salaire_brut
                    + mt_indemnites_non_impo
                    + mut_po + mt_chom_part_0 + mt_chom_part_380 + mt_chom_part_620).ToString("0.00");
                // The grid height is the column header height plus every row's height, spacers
                // included, plus 2 px, so all rows show without scrolling. Example: a 20 px
                // header, 34 rows of 18 px and 6 spacers of 6 px give 20 + 612 + 36 + 2 = 670. The
                // panel is given the same height.
                int hauteur = cotis_dataGridView1.ColumnHeadersHeight;
                foreach (DataGridViewRow row in cotis_dataGridView1.Rows)
                {
                    hauteur += row.Height;
                }
                hauteur = hauteur + 2;
                cotis_dataGridView1.Height = hauteur;
                panel_detail_charges.Height = hauteur;
                // These labels show the three out values filled by Cumul_net_impo above, so they
                // must be written after that call.
                cum_heures_label.Text = cum_heures_imposables.ToString("0.00");
                cum_brut_label.Text = cum_brut_imposable.ToString("0.00");
                cum_net_label.Text = cum_salaire_imposable.ToString("0.00");
                // The leave display matches the layout chosen at the start. When grouped, one
                // label shows acquired plus next-period days; for example 10 and 2.5 give 12.5.
                // Otherwise each figure goes to its own label.
                if (Class_infos_paye.regroupe_conges)
                    cp_acquis_label3.Text = (cp_acquis + cp_droits_suiv).ToString();
                else
                {
                    cp_acquis_label3.Text = cp_acquis.ToString();
                    cp_droits_suiv_label4.Text = cp_droits_suiv.ToString();
                }
                // The net pay is repeated in a label, with a euro sign appended after the
                // two-decimal figure.
                net_a_payer_label5.Text = net_a_payer.ToString("0.00") + " €";
                // Keyboard focus moves to the toolbar once the grid is complete.
                ActiveControl = toolStrip1;
            }
            catch (Exception ex)
            {
                // The full exception text is reported with the current company name and " v."
                // followed by Program.maj. The exception is not rethrown, so the method returns
                // normally with whatever rows were already added.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
