/*
 * Builds a detailed balance sheet for one accounting exercise in a single-band grid, with printing
 * and Excel export. The constructor asks the user to pick an exercise. On Load, Charger_infos
 * fills the exercise table and loads per-account balances into exo_cour for that exercise and into
 * exo_prec for the exercise whose id is one lower. It then walks a fixed list of balance-sheet
 * lines, each an array of Class_cpt account ranges passed to Rempli_ligne_actif or
 * Rempli_ligne_passif. Those methods add a heading row plus one row per non-zero account, add
 * rounded amounts into totals passed by ref, and read exo_cour and exo_prec, so both tables must
 * be loaded before any line is built.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_bilan_detaille : Form
    {
        /// <summary>
        /// Id of the exercise to report on, set by Choix_exo. Zero means no choice was stored;
        /// Charger_infos then falls back to the first exercise with no closing value.
        /// </summary>
        short _exo_cpt;
        /// <summary>
        /// The exercise is chosen here, before Load fires, so Charger_infos already has _exo_cpt
        /// when it runs.
        /// </summary>
        public Form_bilan_detaille()
        {
            InitializeComponent();
            string adresse = Class_societe._raison_sociale.Trim() + " " + Class_societe._forme_juridique + "\n" + Class_societe._adresse1;
            if (Class_societe._adresse2.Trim() != "")
            {
                adresse += Class_societe._adresse2;
            }
            adresse += "\n" + Class_societe._cpost.ToString() + " " + Class_societe._bdis;
            adresse += "\nSIRET : " + Class_societe._siret;
            // Runs in the constructor, so the choice dialog appears before the form itself is
            // shown.
            Choix_exo();
        }
        /// <summary>
        /// Shows the exercise-choice dialog modally and keeps the chosen id. Any exception is
        /// logged through ClassErreur.Erreur and not rethrown, so _exo_cpt stays 0 and the fallback
        /// in Charger_infos applies.
        /// </summary>
        private void Choix_exo()
        {
            try
            {
                Form_choix_exercice F = new Form_choix_exercice(false);

                if (F.ShowDialog() == DialogResult.OK)
                {

                    // The dialog's value is narrowed to short to match the field and the ids used
                    // in the row filters below.
                    _exo_cpt = (short)F.exo_cpt;
                }
                else
                {
                    // A cancelled choice disposes the form instead of leaving it open with no
                    // exercise selected.
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
             // Every method in this form uses this pattern: the full exception text is sent with
             // the current company name and Program.maj, and execution continues after the catch.
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads the data and builds every grid row in one pass. The order matters: exercises
        /// first, then current and previous balances, then actif lines, then passif lines, because
        /// the running totals depend on that order. Any exception stops the build at that point,
        /// and the rows added so far stay in the grid.
        /// </summary>
        private void Charger_infos()
        {
            try
            {
                // The exercise table must be filled before any Select below, since every date and
                // the open/closed test are read from it.
                this.exercice_comptableTableAdapter1.Fill(this.compta_paye_DataSet1.exercice_comptable);

                // Only reached when no exercise was stored. The first row whose ec_cloture is
                // null, that is an exercise not yet closed, is used.
                if (_exo_cpt == 0)
                {
                    // If no open exercise exists, Select returns an empty array and [0] throws.
                    // The catch logs this and the grid stays empty.
                    _exo_cpt = Convert.ToInt16(this.compta_paye_DataSet1.exercice_comptable.Select("ec_cloture is null")[0]["ec_id"]);
                }
                // Guards against an id with no matching exercise, for example one removed after
                // the dialog closed. Without it, the [0] indexing below would throw.
                if (this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + _exo_cpt.ToString()).Length == 0)
                {
                    MessageBox.Show("Pas d'exercice comptable associé à : " + _exo_cpt.ToString());
                    // Dispose closes the form, and return stops the grid build so no rows are
                    // added to a disposed control.
                    this.Dispose();
                    return;
                }

                // A null ec_cloture becomes DBNull, whose ToString is an empty string, so both
                // null and blank values select the open-exercise branch.
                if (this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + _exo_cpt.ToString())[0]["ec_cloture"].ToString().Trim() == "")
                {
                    // For an open exercise the period runs from its start to
                    // Class_societe._date_situation plus one day. Example: a situation date of 31
                    // March gives an end value of 1 April.
                    deb_exo_cour = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + _exo_cpt.ToString())[0]["ec_debut"]);
                    fin_exo_cour = Class_societe._date_situation.AddDays(1);
                    // Loads one summed row per account into the shared ecriture_comptable1 table
                    // for the current period.
                    ecriture_comptable1TableAdapter1.Fillsum_cour_poste(this.compta_paye_DataSet1.ecriture_comptable1, deb_exo_cour, fin_exo_cour);
                    // Copy is required because the same adapter table is refilled for the previous
                    // exercise. With ClearBeforeFill set in the designer, that refill would
                    // otherwise wipe the current balances.
                    exo_cour = this.compta_paye_DataSet1.ecriture_comptable1.Copy();
                    // The previous exercise is taken as the id one lower, for example 7 when 8 is
                    // chosen. There is no date-based lookup.
                    if (this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + (_exo_cpt - 1).ToString()).Length > 0)
                    {
                        deb_exo_prec = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + (_exo_cpt - 1).ToString())[0]["ec_debut"]);
                        fin_exo_prec = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + (_exo_cpt - 1).ToString())[0]["ec_fin"]).AddDays(1);
                        // Fills the shared table with the previous exercise's balances, keyed by
                        // its id and start date, then copies them into exo_prec.
                        ecriture_comptable1TableAdapter1.FillBysum_prec_poste(this.compta_paye_DataSet1.ecriture_comptable1, (short)(_exo_cpt - 1), deb_exo_prec);
                        exo_prec = this.compta_paye_DataSet1.ecriture_comptable1.Copy();
                    }
                    else
                    {
                        // exo_prec keeps the empty table it was created with, so both fill methods
                        // skip their previous-year sums and those totals stay 0.
                        Vider_prec();
                    }

                }
                else
                {
                    // Closed exercise: the period runs from its start to its recorded end plus one
                    // day. The balances come from the same id-based query that the previous
                    // exercise uses.
                    deb_exo_cour = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + _exo_cpt.ToString())[0]["ec_debut"]);
                    fin_exo_cour = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + _exo_cpt.ToString())[0]["ec_fin"]).AddDays(1);
                    ecriture_comptable1TableAdapter1.FillBysum_prec_poste(this.compta_paye_DataSet1.ecriture_comptable1, _exo_cpt, deb_exo_cour);
                    exo_cour = this.compta_paye_DataSet1.ecriture_comptable1.Copy();
                    if (this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + (_exo_cpt - 1).ToString()).Length > 0)
                    {
                        deb_exo_prec = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + (_exo_cpt - 1).ToString())[0]["ec_debut"]);
                        fin_exo_prec = Convert.ToDateTime(this.compta_paye_DataSet1.exercice_comptable.Select("ec_id=" + (_exo_cpt - 1).ToString())[0]["ec_fin"]).AddDays(1);
                        ecriture_comptable1TableAdapter1.FillBysum_prec_poste(this.compta_paye_DataSet1.ecriture_comptable1, (short)(_exo_cpt - 1), deb_exo_prec);
                        exo_prec = this.compta_paye_DataSet1.ecriture_comptable1.Copy();
                    }
                    else
                    {
                        Vider_prec();
                    }
                }
                // The title is reused later as the printed document name and as the default Excel
                // file name.
                this.Text = "BILAN " + _exo_cpt.ToString();
                // A heading row for the asset side, followed by an empty spacer row. The rows
                // appear in the order AddNew is called.
                Infragistics.Win.UltraWinGrid.UltraGridRow actif = ultraGrid.DisplayLayout.Bands[0].AddNew();
                actif.Cells["LIBELLE"].Value = "ACTIF";
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                //CAPITAL SOUSCRIT
                Class_cpt[] tab_cpt_b, tab_cpt_a;
                // Each Class_cpt is a half-open account range. (10900000, 11000000) selects
                // ec_poste values from 10900000 through 10999999.
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(10900000, 11000000);
                tab_cpt_a = new Class_cpt[1];
                // A (0, 0) range matches nothing, because no value is both >= 0 and < 0. This line
                // therefore gets no amortisation.
                tab_cpt_a[0] = new Class_cpt(0, 0);
                // Running totals for gross, amortisation and previous-year net. Each fill call
                // adds to them by ref, and they are reset at each group boundary below.
                decimal tot_b = 0; decimal tot_am = 0; decimal tot_prec = 0;
                // Adds the heading row, one detail row per non-zero account in the gross range,
                // and the rounded sums into the three totals.
                Rempli_ligne_actif("CAPITAL SOUSCRIT", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //FRAIS ETABLISSEMENT 
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(20100000, 20200000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(28010000, 28020000);
                Rempli_ligne_actif("FRAIS D'ETABLISSEMENT", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //RECHERCHE ET DEVELOPPEMENT
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(20300000, 20400000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(28030000, 28040000);
                Rempli_ligne_actif("RECHERCHE ET DEVELOPPEMENT", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //CONCESSION BREVETS DROITS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(20500000, 20600000);
                // Several amortisation ranges are summed into one figure. Here accounts
                // 28050000–28059999 and 29050000–29059999 both reduce this line.
                tab_cpt_a = new Class_cpt[2];
                tab_cpt_a[0] = new Class_cpt(28050000, 28060000);
                tab_cpt_a[1] = new Class_cpt(29050000, 29060000);
                Rempli_ligne_actif("CONCESSIONS BREVETS DROITS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //FOND COMMERCIAL
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(20600000, 20800000);
                tab_cpt_a = new Class_cpt[2];
                tab_cpt_a[0] = new Class_cpt(28070000, 28080000);
                tab_cpt_a[1] = new Class_cpt(29060000, 29080000);
                Rempli_ligne_actif("FOND COMMERCIAL", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AUTRES IMMO INCORPORELLES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(20800000, 20900000);
                tab_cpt_a = new Class_cpt[2];
                tab_cpt_a[0] = new Class_cpt(28080000, 28090000);
                tab_cpt_a[1] = new Class_cpt(29080000, 29090000);
                Rempli_ligne_actif("AUTRES IMMO INCORPORELLES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AVANCES Et ACCOMPTES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(23700000, 23800000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("AVANCES Et ACCOMPTES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //TERRAINS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(21100000, 21300000);
                tab_cpt_a = new Class_cpt[2];
                tab_cpt_a[0] = new Class_cpt(28110000, 28130000);
                tab_cpt_a[1] = new Class_cpt(29110000, 29120000);
                Rempli_ligne_actif("TERRAINS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //CONSTRUCTIONS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(21300000, 21500000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(28130000, 28150000);
                Rempli_ligne_actif("CONSTRUCTIONS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //INSTALLATIONS TECHNIQUES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(21500000, 21600000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(28150000, 28160000);
                Rempli_ligne_actif("INSTALLATIONS TECHNIQUES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AUTRES IMMO CORPORELLES
                tab_cpt_b = new Class_cpt[2];
                // Two gross ranges are merged into one balance-sheet line. Their detail rows
                // follow the array order: first 218…, then 220… to 229….
                tab_cpt_b[0] = new Class_cpt(21800000, 21900000);
                tab_cpt_b[1] = new Class_cpt(22000000, 23000000);
                tab_cpt_a = new Class_cpt[3];
                tab_cpt_a[0] = new Class_cpt(28180000, 28190000);
                tab_cpt_a[1] = new Class_cpt(28200000, 28300000);
                tab_cpt_a[2] = new Class_cpt(29200000, 29300000);
                Rempli_ligne_actif("AUTRES IMMOS CORPORELLES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //IMMO EN COURS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(23100000, 23200000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(29310000, 29320000);
                Rempli_ligne_actif("IMMOBILISATIONS EN COURS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AVANCES ET COMPTES RATTACHES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(23800000, 23900000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("AVANCES ET COMPTES RATTACHES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //PARTICIPATIONS
                tab_cpt_b = new Class_cpt[2];
                tab_cpt_b[0] = new Class_cpt(26100000, 26200000);
                tab_cpt_b[1] = new Class_cpt(26600000, 26700000);
                tab_cpt_a = new Class_cpt[2];
                tab_cpt_a[0] = new Class_cpt(29610000, 29620000);
                tab_cpt_a[1] = new Class_cpt(29660000, 29670000);
                Rempli_ligne_actif("PARTICIPATIONS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //CREANCES RATTACHEES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(26700000, 26900000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(29670000, 29690000);
                Rempli_ligne_actif("CREANCES RATTACHEES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AUTRES TITRES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(27100000, 27300000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(29710000, 29730000);
                Rempli_ligne_actif("AUTRES TITRES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //PRETS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(27400000, 27500000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(29740000, 29750000);
                Rempli_ligne_actif("PRETS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AUTRES IMMOBILISATIONS FINANCIERES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(27500000, 27700000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(29750000, 29770000);
                Rempli_ligne_actif("AUTRES IMMOBILISATIONS FINANCIERES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                // The fixed-asset subtotal is saved before the totals are reset, so the
                // current-asset group can be accumulated separately.
                decimal tot_imm_brut = tot_b;
                decimal tot_imm_am = tot_am;
                decimal tot_imm_prec = tot_prec;
                // Resetting here keeps the fixed-asset amounts from being counted twice when they
                // are added back at the next subtotal.
                tot_b = 0; tot_am = 0; tot_prec = 0;
                //MATIERE 1ERES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(31000000, 33000000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(39100000, 39300000);
                Rempli_ligne_actif("MAT. 1ERES ET APPROV.", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //EN COURS PRODUCTION                       
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(33000000, 34000000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(39300000, 39400000);
                Rempli_ligne_actif("EN COURS DE PROD DE BIENS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //EN COURS SERVICES                         
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(34000000, 35000000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(39400000, 39500000);
                Rempli_ligne_actif("EN COURS DE SERVICES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //PRODUITS INTERM ET FINIS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(35000000, 37000000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(39500000, 39600000);
                Rempli_ligne_actif("PRODUITS INTERMEDIAIRES ET FINIS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //MARCHANDISES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(37000000, 38000000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(39700000, 39800000);
                Rempli_ligne_actif("MARCHANDISES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AVANCES ET ACOMPTES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(40910000, 40920000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("AVANCES ET ACCOMPTES SUR COMMANDE", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //CLIENTS ET COMPTES RATTACHES
                tab_cpt_b = new Class_cpt[2];
                tab_cpt_b[0] = new Class_cpt(41000000, 41200000);
                tab_cpt_b[1] = new Class_cpt(41300000, 41900000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(49100000, 49200000);
                Rempli_ligne_actif("CLIENTS ET COMPTES RATTACHES", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //AUTRES CREANCES
                tab_cpt_b = new Class_cpt[20];
                // A negative start means debit-only: the range is 40000000–40199999, but only
                // accounts with a negative solde_cr are counted. The same range with credit
                // balances goes to the supplier line in the liabilities.
                tab_cpt_b[0] = new Class_cpt(-40000000, 40200000);
                tab_cpt_b[1] = new Class_cpt(40960000, 40990000);
                tab_cpt_b[2] = new Class_cpt(-42100000, 42200000);
                tab_cpt_b[3] = new Class_cpt(-42200000, 42300000);
                tab_cpt_b[4] = new Class_cpt(42500000, 42600000);
                tab_cpt_b[5] = new Class_cpt(42870000, 42880000);
                tab_cpt_b[6] = new Class_cpt(43870000, 43880000);
                tab_cpt_b[7] = new Class_cpt(44100000, 44200000);
                tab_cpt_b[8] = new Class_cpt(-44300000, 44600000);
                tab_cpt_b[9] = new Class_cpt(44870000, 44880000);
                tab_cpt_b[10] = new Class_cpt(-45100000, 45600000);
                tab_cpt_b[11] = new Class_cpt(45610000, 45620000);
                tab_cpt_b[12] = new Class_cpt(45660000, 45670000);
                tab_cpt_b[13] = new Class_cpt(-45800000, 45900000);
                tab_cpt_b[14] = new Class_cpt(46200000, 46300000);
                tab_cpt_b[15] = new Class_cpt(46500000, 46600000);
                tab_cpt_b[16] = new Class_cpt(-46700000, 46800000);
                tab_cpt_b[17] = new Class_cpt(46870000, 46880000);
                tab_cpt_b[18] = new Class_cpt(-47000000, 47600000);
                tab_cpt_b[19] = new Class_cpt(-47800000, 47900000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(49500000, 49700000);
                // Twenty ranges feed this one line. Debit-only ranges stop accounts that carry
                // credit balances from lowering the receivables total.
                Rempli_ligne_actif("AUTRES CREANCES", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                //CAPITAL SOUSCRIT NON VERSE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(45620000, 45630000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("CAPITAL SOUSCRIT ET APPELE NON VERSE", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                //VALEURS IMMOBILIERES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(50200000, 50900000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(59000000, 60000000);
                Rempli_ligne_actif("VALEURS IMMOBILIERES ET PLACEMENTS", tab_cpt_b, tab_cpt_a, ref tot_b, ref tot_am, ref tot_prec);
                //DISPO
                tab_cpt_b = new Class_cpt[7];
                // Debit-only bank ranges. An account with solde_cr -3000 adds 3000 here, while one
                // with solde_cr +3000 is skipped here and is picked up by the credit-only range on
                // the bank-borrowing liability line.
                tab_cpt_b[0] = new Class_cpt(-51200000, 51500000);
                tab_cpt_b[1] = new Class_cpt(51500000, 51610000);
                tab_cpt_b[2] = new Class_cpt(-51700000, 51800000);
                tab_cpt_b[3] = new Class_cpt(51870000, 51880000);
                tab_cpt_b[4] = new Class_cpt(53000000, 55000000);
                tab_cpt_b[5] = new Class_cpt(-58000000, 59000000);
                tab_cpt_b[6] = new Class_cpt(51100000, 51200000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("DISPONIBILITES", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                //CHARGES CONSTATEES D'AVANCE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(48600000, 48700000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("CHARGES CONSTATEES D AVANCE", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                // Running total of fixed assets plus current assets, not current assets alone.
                // tot_b, tot_am and tot_prec are then reset for the last asset group.
                decimal tot_circ_b = tot_imm_brut + tot_b;
                decimal tot_circ_am = tot_imm_am + tot_am;
                decimal tot_circ_prec = tot_imm_prec + tot_prec;
                tot_b = 0; tot_am = 0; tot_prec = 0;
                //LA SUITE
                //CHARGES A REPARTIR SUR PLUSIEURS EXOS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(48100000, 48200000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("CHARGES A REPARTIR SUR PLUSIEURS EXERCICES", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                //PRIMES REMBOURSEMENT DES OBLIGATIONS
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(16900000, 17000000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("PRIMES DE REMBOURSEMENT DES OBLIGATIONS", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                //ECARTS DE CONVERSION ACTIF
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(47600000, 47700000);
                tab_cpt_a = new Class_cpt[1];
                tab_cpt_a[0] = new Class_cpt(0, 0);
                Rempli_ligne_actif("ECARTS DE CONVERSION ACTIF", tab_cpt_b, tab_cpt_a, ref  tot_b, ref  tot_am, ref tot_prec);
                // Grand asset totals. Gross minus amortisation gives the net asset figure used in
                // the balancing calculation below.
                decimal tot_general_b = tot_circ_b + tot_b;
                decimal tot_general_am = tot_circ_am + tot_am;
                decimal tot_general_prec = tot_circ_prec + tot_prec;
                // Two spacer rows, the PASSIF heading and one more spacer separate the two sides
                // in the grid.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                Infragistics.Win.UltraWinGrid.UltraGridRow passif = ultraGrid.DisplayLayout.Bands[0].AddNew();
                passif.Cells["LIBELLE"].Value = "PASSIF";
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The liability fill method has no amortisation total, so only tot_b and tot_prec
                // are reset; tot_am keeps its asset value and is not read again.
                decimal tot_passif = 0, tot_prec_passif = 0; tot_b = 0; tot_prec = 0;
                //CAPITAL
                tab_cpt_b = new Class_cpt[2];
                tab_cpt_b[0] = new Class_cpt(10000000, 10200000);
                tab_cpt_b[1] = new Class_cpt(10800000, 10900000);
                // An empty last argument selects the normal liability sign: solde_cr is added as
                // it stands, and a negative start in a range limits it to positive balances.
                Rempli_ligne_passif("CAPITAL", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //PRIME D EMISSION
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(10400000, 10500000);
                Rempli_ligne_passif("PRIMES D EMISSIONS FUSION", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //ECART DE REEV
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(10500000, 10600000);

                Rempli_ligne_passif("ECARTS DE REEVALUATION", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //RESERVE LEGALE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(10610000, 10620000);
                Rempli_ligne_passif("RESERVE LEGALE", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //RESERVE STATUTAIRE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(10630000, 10640000);
                Rempli_ligne_passif("RESERVE STATUTAIRE", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //RESERVE REGLEMENTAIRE
                tab_cpt_b = new Class_cpt[2];
                tab_cpt_b[0] = new Class_cpt(10620000, 10630000);
                tab_cpt_b[1] = new Class_cpt(10640000, 10650000);
                Rempli_ligne_passif("RESERVE REGLEMENTAIRE", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //RESERVE AUTRE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(10680000, 10690000);
                Rempli_ligne_passif("AUTRES RESERVES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //REPORT A NOUVEAU		          		
                tab_cpt_b = new Class_cpt[2];
                // The carried-forward line also takes accounts 88000000–89999999.
                tab_cpt_b[0] = new Class_cpt(11000000, 12910000);
                tab_cpt_b[1] = new Class_cpt(88000000, 90000000);
                Rempli_ligne_passif("REPORT A NOUVEAU", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //SUBVENTIONS INVESTISSEMENT
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(13000000, 14000000);
                Rempli_ligne_passif("SUBVENTIONS D INVESTISSEMENT", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //PROVISIONS REGLEMENTEES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(14000000, 15000000);
                Rempli_ligne_passif("PROVISIONS REGLEMENTAIRES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                // Equity subtotal moved into the liability total, then reset so the next group
                // starts from zero.
                tot_passif += tot_b;
                tot_prec_passif += tot_prec;
                tot_b = 0; tot_prec = 0;
                //AUTRES FONDS PROPRES
                tot_passif += tot_b;
                tot_prec_passif += tot_prec;
                tot_b = 0; tot_prec = 0;
                //PROVISION POUR RISQUE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(15100000, 15200000);
                // Provisions form their own group, added to tot_passif after the provisions for
                // charges.
                Rempli_ligne_passif("PROVISIONS POUR RISQUES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //PROVISION POUR CHARGES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(15300000, 15900000);
                Rempli_ligne_passif("PROVISIONS POUR CHARGES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                // Provisions subtotal moved into the liability total, then reset for the
                // borrowings and debts group.
                tot_passif += tot_b;
                tot_prec_passif += tot_prec;
                tot_b = 0; tot_prec = 0;
                //OBLIGATIONS CONVERTI
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(16100000, 16200000);
                Rempli_ligne_passif("EMPRUNTS OBLIGATAIRES CONVERTIBLES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //AUTRES EMPRUNTS OBLIGATAIRES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(16300000, 16400000);
                Rempli_ligne_passif("AUTRES EMPRUNTS", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //EMPRUNT ETABLISSEMENT DE CREDIT
                tab_cpt_b = new Class_cpt[6];
                tab_cpt_b[0] = new Class_cpt(16400000, 16500000);
                // Credit-only counterpart of the bank ranges on the DISPONIBILITES line: only
                // accounts with a positive solde_cr are counted here, so a bank account is counted
                // on one side or the other depending on its sign.
                tab_cpt_b[1] = new Class_cpt(-51200000, 51500000);
                tab_cpt_b[2] = new Class_cpt(-51700000, 51800000);
                tab_cpt_b[3] = new Class_cpt(51860000, 51870000);
                tab_cpt_b[4] = new Class_cpt(51900000, 52000000);
                tab_cpt_b[5] = new Class_cpt(-58000000, 59000000);
                Rempli_ligne_passif("EMPRUNTS ET DETTES AUPRES ETAB CREDIT", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //EMPRUNTS ET DETTES	
                tab_cpt_b = new Class_cpt[8];
                tab_cpt_b[0] = new Class_cpt(16500000, 16900000);
                tab_cpt_b[1] = new Class_cpt(17000000, 18000000);
                tab_cpt_b[2] = new Class_cpt(42600000, 42700000);
                tab_cpt_b[3] = new Class_cpt(-45100000, 45600000);
                tab_cpt_b[4] = new Class_cpt(45630000, 45650000);
                tab_cpt_b[5] = new Class_cpt(45670000, 45680000);
                // A (0, 0) entry inside a list matches no rows and adds nothing; the other seven
                // ranges still apply.
                tab_cpt_b[6] = new Class_cpt(0, 0);
                tab_cpt_b[7] = new Class_cpt(-45800000, 45900000);
                Rempli_ligne_passif("EMPRUNTS ET DETTES FINANCIERES DIVERSES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //AVANCES ET ACCOMPTES
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(41910000, 41920000);
                Rempli_ligne_passif("AVANCES ET ACCOMPTES SUR COMMANDES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //FOURNISSEURS ET RATTACHES
                tab_cpt_b = new Class_cpt[4];
                // Credit-only counterpart of the debit-only supplier range on the AUTRES CREANCES
                // line.
                tab_cpt_b[0] = new Class_cpt(-40000000, 40200000);
                tab_cpt_b[1] = new Class_cpt(40300000, 40400000);
                tab_cpt_b[2] = new Class_cpt(40810000, 40820000);
                tab_cpt_b[3] = new Class_cpt(40880000, 40890000);
                Rempli_ligne_passif("DETTES FOURNISSEURS ET COMPTES RATTACHES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //DETTES FISCALES SOCIALES
                tab_cpt_b = new Class_cpt[15];
                // Several ranges here are credit-only mirrors of debit-only ranges on the AUTRES
                // CREANCES line, such as 421…, 422… and 443… to 445….
                tab_cpt_b[0] = new Class_cpt(-42100000, 42200000);
                tab_cpt_b[1] = new Class_cpt(-42200000, 42300000);
                tab_cpt_b[2] = new Class_cpt(42400000, 42500000);
                tab_cpt_b[3] = new Class_cpt(42700000, 42800000);
                tab_cpt_b[4] = new Class_cpt(42820000, 42830000);
                tab_cpt_b[5] = new Class_cpt(42840000, 42850000);
                tab_cpt_b[6] = new Class_cpt(42860000, 42870000);
                tab_cpt_b[7] = new Class_cpt(43100000, 43200000);
                tab_cpt_b[8] = new Class_cpt(43700000, 43800000);
                tab_cpt_b[9] = new Class_cpt(43820000, 43830000);
                tab_cpt_b[10] = new Class_cpt(43860000, 43870000);
                tab_cpt_b[11] = new Class_cpt(44200000, 44300000);
                tab_cpt_b[12] = new Class_cpt(-44300000, 44600000);
                tab_cpt_b[13] = new Class_cpt(44600000, 44830000);
                tab_cpt_b[14] = new Class_cpt(44860000, 44870000);
                Rempli_ligne_passif("DETTES FISCALES ET SOCIALES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //DETTES IMMO
                tab_cpt_b = new Class_cpt[4];
                tab_cpt_b[0] = new Class_cpt(26900000, 27000000);
                tab_cpt_b[1] = new Class_cpt(27900000, 28000000);
                tab_cpt_b[2] = new Class_cpt(40400000, 40600000);
                tab_cpt_b[3] = new Class_cpt(40840000, 40850000);
                Rempli_ligne_passif("DETTES SUR IMMO ET COMPTES RATTACHES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //AUTRES DETTES
                tab_cpt_b = new Class_cpt[10];
                tab_cpt_b[0] = new Class_cpt(0, 0);
                tab_cpt_b[1] = new Class_cpt(-41000000, 41200000);
                tab_cpt_b[2] = new Class_cpt(41960000, 41990000);
                tab_cpt_b[3] = new Class_cpt(45700000, 45800000);
                tab_cpt_b[4] = new Class_cpt(46400000, 46500000);
                tab_cpt_b[5] = new Class_cpt(-46700000, 46800000);
                tab_cpt_b[6] = new Class_cpt(46860000, 46870000);
                tab_cpt_b[7] = new Class_cpt(-47000000, 47600000);
                tab_cpt_b[8] = new Class_cpt(-47800000, 47900000);
                tab_cpt_b[9] = new Class_cpt(50900000, 51000000);
                Rempli_ligne_passif("AUTRES DETTES", tab_cpt_b, ref tot_b, ref tot_prec, "");
                //PRODUITS CONSTATES D'AVANCE
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(48700000, 48800000);
                Rempli_ligne_passif("PRODUITS CONSTATES D'AVANCE", tab_cpt_b, ref tot_b, ref tot_prec, "");
                // Debts and deferred income form one group, closed here into the liability total.
                tot_passif += tot_b;
                tot_prec_passif += tot_prec;
                tot_b = 0; tot_prec = 0;
                //ECART DE CONVERSION
                tab_cpt_b = new Class_cpt[1];
                tab_cpt_b[0] = new Class_cpt(47700000, 47800000);
                // Currency-translation differences are their own group and are added to tot_passif
                // separately.
                Rempli_ligne_passif("ECART DE CONVERSION PASSIF", tab_cpt_b, ref tot_b, ref tot_prec, "");
                tot_passif += tot_b;
                tot_prec_passif += tot_prec;
                tot_b = 0; tot_prec = 0;
                // Balancing figure: net assets minus liabilities. Example: gross 100000,
                // amortisation 20000, liabilities 70000 gives 10000.
                decimal produits = tot_general_b - tot_general_am - tot_passif;
                // tot_general_prec is already net, since each asset line adds gross minus
                // amortisation, so no amortisation is subtracted here.
                decimal produits_prec = tot_general_prec - tot_prec_passif;
                Compte_resultat();
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Compte_resultat()
        {
            try
            {
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Adds one asset line: a heading row, then one row per non-zero account in the gross
        /// ranges, showing the negated solde_cr in BRUT. The gross figure negates solde_cr;
        /// amortisation takes solde_cr as it stands. Both are rounded and added to tot_brut and
        /// tot_amort. If exo_prec has rows, the same sums for the previous exercise are added to
        /// tot_prec as gross minus amortisation.
        /// </summary>
        private void Rempli_ligne_actif(string lib, Class_cpt[] tab_cpt_brut, Class_cpt[] tab_cpt_amort, ref decimal tot_brut, ref decimal tot_amort, ref decimal tot_prec)
        {
            try
            {
                // The heading row is added first, so the detail rows created in the loop appear
                // beneath it.
                Infragistics.Win.UltraWinGrid.UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligne.Cells["LIBELLE"].Value = lib;
                decimal brut = 0;
                decimal amort = 0;
                for (int i = 0; i < tab_cpt_brut.Length; i++)
                {
                    string deb_cre = "";
                    int debut = 0;
                    // A negative start switches the range to debit-only mode. The absolute value
                    // is used as the real lower bound.
                    if (tab_cpt_brut[i]._cpt_deb < 0)
                    {
                        deb_cre = "D";
                        debut = -tab_cpt_brut[i]._cpt_deb;
                    }
                    else { debut = tab_cpt_brut[i]._cpt_deb; }
                    string a = debut.ToString() + "->" + tab_cpt_brut[i]._cpt_fin.ToString() + ":";
                    decimal sous_total = 0;
                    // Half-open filter on the account number, sorted so the detail rows come out
                    // in ascending account order.
                    foreach (DataRow dr in exo_cour.Select("ec_poste>=" + debut.ToString() + " and ec_poste<" + tab_cpt_brut[i]._cpt_fin.ToString(), "ec_poste asc"))
                    {
                        decimal solde = Convert.ToDecimal(dr["solde_cr"]);
                        // Plain ranges count every account, whatever its sign. Example: solde_cr
                        // -1200 adds 1200 to brut and shows 1200; solde_cr +300 subtracts 300 and
                        // shows -300.
                        if (deb_cre == "")
                        {
                            brut = brut - solde;
                            sous_total = sous_total - solde;
                            // Zero balances still go through the sum but get no detail row, which
                            // keeps the grid free of empty accounts.
                            if (solde != 0)
                            {
                                Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ligne1.Cells["LIBELLE"].Value = dr["ec_poste"];
                                ligne1.Cells["BRUT"].Value = -solde;
                            }

                        }
                        else
                        {
                            // Debit-only mode counts only negative solde_cr values. Example: -500
                            // adds 500, while +500 is skipped with no row.
                            if (solde < 0 && deb_cre == "D")
                            {
                                sous_total = sous_total - solde;
                                brut = brut - solde;
                                if (solde != 0)
                                {
                                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    ligne1.Cells["LIBELLE"].Value = dr["ec_poste"];
                                    ligne1.Cells["BRUT"].Value = -solde;
                                }
                            }
                        }
                    }

                }
                // Amortisation accounts add solde_cr without negation and create no detail rows.
                // An empty (0, 0) range leaves amort at 0.
                for (int i = 0; i < tab_cpt_amort.Length; i++)
                {
                    foreach (DataRow dr in exo_cour.Select("ec_poste>=" + tab_cpt_amort[i]._cpt_deb.ToString() + " and ec_poste<" + tab_cpt_amort[i]._cpt_fin.ToString(), "ec_poste asc"))
                    {
                        decimal solde = Convert.ToDecimal(dr["solde_cr"]);

                        amort = amort + solde;

                    }
                }
                // Rounding happens per line, before totals, so the totals are sums of rounded
                // lines. Example: two lines of 0.5 each give 1 + 1 = 2, not 1.
                brut = Math.Round(brut, 0, MidpointRounding.AwayFromZero);
                amort = Math.Round(amort, 0, MidpointRounding.AwayFromZero);
                tot_brut = tot_brut + brut;
                tot_amort = tot_amort + amort;
                // brut and amort are reused for the previous-year sums, so they must start again
                // from zero here.
                brut = 0; amort = 0;
                // No rows means no previous exercise, as set up in Charger_infos, so tot_prec is
                // left unchanged.
                if (exo_prec.Rows.Count > 0)
                {
                    for (int i = 0; i < tab_cpt_brut.Length; i++)
                    {
                        string deb_cre = "";
                        int debut = 0;
                        if (tab_cpt_brut[i]._cpt_deb < 0)
                        {
                            deb_cre = "D";
                            debut = -tab_cpt_brut[i]._cpt_deb;
                        }
                        else { debut = tab_cpt_brut[i]._cpt_deb; }
                        string a = debut.ToString() + "->" + tab_cpt_brut[i]._cpt_fin.ToString() + ":";
                        decimal sous_total = 0;
                        // Same range and sign rules as the current-year loop, but only summed: no
                        // detail rows are added for the previous exercise.
                        foreach (DataRow dr in exo_prec.Select("ec_poste>=" + debut.ToString() + " and ec_poste<" + tab_cpt_brut[i]._cpt_fin.ToString(), "ec_poste asc"))
                        {
                            decimal solde = Convert.ToDecimal(dr["solde_cr"]);
                            if (deb_cre == "")
                            {
                                brut = brut - solde;
                                sous_total = sous_total - solde;
                            }
                            else
                            {
                                if (solde < 0 && deb_cre == "D")
                                {
                                    sous_total = sous_total - solde;
                                    brut = brut - solde;
                                }
                            }
                        }

                    }
                    for (int i = 0; i < tab_cpt_amort.Length; i++)
                    {
                        foreach (DataRow dr in exo_prec.Select("ec_poste>=" + tab_cpt_amort[i]._cpt_deb.ToString() + " and ec_poste<" + tab_cpt_amort[i]._cpt_fin.ToString(), "ec_poste asc"))
                        {
                            decimal solde = Convert.ToDecimal(dr["solde_cr"]);
                            amort = amort + solde;
                        }
                    }
                    brut = Math.Round(brut, 0, MidpointRounding.AwayFromZero);
                    amort = Math.Round(amort, 0, MidpointRounding.AwayFromZero);
                    // The previous year is kept only as a net figure. Example: gross 10000 and
                    // amortisation 4000 add 6000.
                    tot_prec = tot_prec + (brut - amort);
                }
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds one liability line: a heading row and one row per counted account, then the rounded
        /// sum into tot_brut and, when exo_prec has rows, the previous-year sum into tot_prec.
        /// solde_cr is added as it stands, a negative start limits a range to positive balances,
        /// and deb_cred "D" instead subtracts every balance in the ranges and shows it negated.
        /// </summary>
        private void Rempli_ligne_passif(string lib, Class_cpt[] tab_cpt_brut, ref decimal tot_brut, ref decimal tot_prec, string deb_cred)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligne.Cells["LIBELLE"].Value = lib;
                decimal brut = 0;
                for (int i = 0; i < tab_cpt_brut.Length; i++)
                {
                    string deb_cre = "";
                    int debut = 0;
                    // For liabilities a negative start means credit-only, the mirror of the
                    // debit-only mode used for assets.
                    if (tab_cpt_brut[i]._cpt_deb < 0)
                    {
                        deb_cre = "C";
                        debut = -tab_cpt_brut[i]._cpt_deb;
                    }
                    else { debut = tab_cpt_brut[i]._cpt_deb; }
                    string a = debut.ToString() + "->" + tab_cpt_brut[i]._cpt_fin.ToString() + ":";
                    decimal sous_total = 0;
                    foreach (DataRow dr in exo_cour.Select("ec_poste>=" + debut.ToString() + " and ec_poste<" + tab_cpt_brut[i]._cpt_fin.ToString(), "ec_poste asc"))
                    {
                        decimal solde = Convert.ToDecimal(dr["solde_cr"]);
                        // With deb_cred "D", every row is subtracted with no sign filter, whether
                        // or not the range start is negative.
                        if (deb_cred == "D")
                        {
                            brut -= solde;
                            if (solde != 0)
                            {
                                Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ligne1.Cells["LIBELLE"].Value = dr["ec_poste"];
                                ligne1.Cells["BRUT"].Value = -solde;
                            }

                        }
                        else
                        {
                            // Plain range: every balance is added as it stands. Example: solde_cr
                            // 2500 adds 2500 and shows a 2500 detail row.
                            if (deb_cre == "")
                            {
                                brut += solde;
                                sous_total += solde;
                                if (solde != 0)
                                {
                                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    ligne1.Cells["LIBELLE"].Value = dr["ec_poste"];
                                    ligne1.Cells["BRUT"].Value = solde;
                                }
                            }

                            else
                            {
                                // Credit-only: only positive solde_cr values count. Example: -800
                                // is skipped, while 800 adds 800.
                                if (solde > 0 && deb_cre == "C")
                                {
                                    sous_total = sous_total + solde;
                                    brut += solde;
                                    if (solde != 0)
                                    {
                                        Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        ligne1.Cells["LIBELLE"].Value = dr["ec_poste"];
                                        ligne1.Cells["BRUT"].Value = solde;
                                    }
                                }
                            }
                        }
                    }

                }
                // Rounded to whole units, with halves rounded away from zero, before being added
                // to the caller's running total.
                brut = Math.Round(brut, 0, MidpointRounding.AwayFromZero);
                tot_brut = tot_brut + brut;
                brut = 0;
                // Previous-year sums follow the same sign rules but create no rows, and they run
                // only when exo_prec was loaded.
                if (exo_prec.Rows.Count > 0)
                {
                    for (int i = 0; i < tab_cpt_brut.Length; i++)
                    {
                        string deb_cre = "";
                        int debut = 0;
                        if (tab_cpt_brut[i]._cpt_deb < 0)
                        {
                            deb_cre = "C";
                            debut = -tab_cpt_brut[i]._cpt_deb;
                        }
                        else { debut = tab_cpt_brut[i]._cpt_deb; }
                        string a = debut.ToString() + "->" + tab_cpt_brut[i]._cpt_fin.ToString() + ":";
                        decimal sous_total = 0;
                        foreach (DataRow dr in exo_prec.Select("ec_poste>=" + debut.ToString() + " and ec_poste<" + tab_cpt_brut[i]._cpt_fin.ToString(), "ec_poste asc"))
                        {
                            decimal solde = Convert.ToDecimal(dr["solde_cr"]);
                            if (deb_cred == "D")
                            {
                                brut -= solde;
                            }
                            else
                            {
                                if (deb_cre == "")
                                {
                                    brut += solde;
                                    sous_total += solde;
                                }
                                else
                                {
                                    if (solde > 0 && deb_cre == "C")
                                    {
                                        sous_total = sous_total + solde;
                                        brut += solde;
                                    }
                                }
                            }
                        }

                    }
                    brut = Math.Round(brut, 0, MidpointRounding.AwayFromZero);
                    // The previous-year liability amount is added as a single figure, with no
                    // amortisation to subtract.
                    tot_prec = tot_prec + brut;
                }
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// An account-number range: start inclusive, end exclusive. A negative start is a flag read
        /// by the fill methods: debit-only for assets, credit-only for liabilities.
        /// </summary>
        private class Class_cpt
        {
            /// <summary>
            /// Lower bound, possibly negated to carry the sign flag. Example: -51200000 means start
            /// at 51200000, one sign only.
            /// </summary>
            public int _cpt_deb;
            /// <summary>
            /// Upper bound, exclusive in every filter, so adjacent ranges such as 51200000–51500000
            /// and 51500000–51610000 do not overlap.
            /// </summary>
            public int _cpt_fin;
            public Class_cpt(int cpt_deb, int cpt_fin)
            {
                _cpt_deb = cpt_deb;
                _cpt_fin = cpt_fin;
            }
        }

        /// <summary>
        /// Per-account balances of the chosen exercise. It is replaced by a copy in Charger_infos
        /// and read by both fill methods.
        /// </summary>
        DataTable exo_cour = new DataTable();
        /// <summary>
        /// Previous-exercise balances. It stays empty when there is no exercise with the id one
        /// lower, and the fill methods test its row count to skip previous-year sums.
        /// </summary>
        DataTable exo_prec = new DataTable();
        /// <summary>
        /// Period bounds read from the exercise table. Each end value is one day past the period
        /// end.
        /// </summary>
        DateTime deb_exo_cour, fin_exo_cour, deb_exo_prec, fin_exo_prec;

        /// <summary>
        /// Removes every row from the grid, one at a time, until none are left.
        /// </summary>
        void Vider_prec()
        {
            try
            {
                // Always deleting the first row avoids index shifts. The false argument suppresses
                // the delete confirmation prompt.
                while (ultraGrid.Rows.Count > 0) { ultraGrid.Rows[0].Delete(false); }
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the grid through the printer dialog, with a header built from the form title,
        /// today's date and the company names. Nothing happens when the grid is empty.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    // Margins of 40 hundredths of an inch on all four sides. The designer's
                    // FitWidthToPages of 1 scales the grid to one page width.
                    int marg = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                    // The document name is the form title, for example "BILAN 8", and it is also
                    // centred in the page header.
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and the company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // The dialog is bound to the grid document so the chosen printer and settings
                    // apply to that document's Print call.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user and named after the form title by
        /// default.
        /// </summary>
        void Excel()
        {
            try
            {
                // Slashes are replaced because they are not allowed in file names. Example: "BILAN
                // 8/9" becomes "BILAN 8_9.xlsx".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cell values are exported as plain values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
             BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The toolbar button labelled with Ctrl+P calls the same print routine.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// The grid is built on Load, after the constructor has stored the chosen exercise id.
        /// </summary>
        private void Form_bilan_Load(object sender, EventArgs e)
        {
            Charger_infos();
        }

        private void panel347_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
