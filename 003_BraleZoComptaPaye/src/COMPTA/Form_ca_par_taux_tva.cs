/*
 * Builds a revenue report split by VAT rate for a chosen period. When the form is built, a modal
 * exercise picker sets exo_id and the allowed date range. The OK button then runs Charger, which
 * sums signed credit balances per account from ecriture_comptable and groups them two ways: by
 * account prefix, and by the seventh account character matched against tva_id in the TVA table.
 * The results are written as labelled rows into the four-column grid. Printing fills the title
 * labels and passes the form to PrintForm. Escape closes the form, Ctrl+P prints, and Enter in
 * either date field moves focus on.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_ca_par_taux_tva : Form
    {
        int exo_id = 0;
        /// <summary>
        /// Separator text written into the amount columns just above each subtotal row.
        /// </summary>
        string trait = "=============";
        /// <summary>
        /// Picker created once with the form and opened by choix_exo. Its exo_cpt, deb_exo and
        /// fin_exo are read only after it closes with OK.
        /// </summary>
        Form_choix_exercice exo = new Form_choix_exercice(false);
        public Form_ca_par_taux_tva()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // The picker runs inside the constructor, before the form is shown. If the user
            // cancels, the form disposes itself here, so the caller gets back an already disposed
            // instance.
            choix_exo();
        }
        private void choix_exo()
        {
            try
            {
                // Any result other than OK disposes the form rather than leaving it open with no
                // exercise or dates set.
                if (exo.ShowDialog() == DialogResult.OK)
                {
                    exo_id = exo.exo_cpt;
                    // With a real exercise, both dates are capped at its end and the end date
                    // starts there. With none, the end date starts at today and no upper cap is
                    // set.
                    if (exo_id > 0)
                    {
                        fin_ultraMaskedEdit1.MaxValue = exo.fin_exo;
                        deb_ultraMaskedEdit1.MaxValue = exo.fin_exo;
                        fin_ultraMaskedEdit1.Value = exo.fin_exo;
                    }
                    else fin_ultraMaskedEdit1.Value = DateTime.Today;

                    // In the OK branch, the lower bounds and the start date come from deb_exo
                    // whatever exo_id is.
                    deb_ultraMaskedEdit1.MinValue = exo.deb_exo;
                    fin_ultraMaskedEdit1.MinValue = exo.deb_exo;
                    deb_ultraMaskedEdit1.Value = exo.deb_exo;

                    this.ActiveControl = deb_ultraMaskedEdit1;
                }
                else Dispose();
            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Rebuilds the grid in three passes: totals per account family, then totals per VAT key
        /// split into exempt and taxable groups with the VAT due, then the overall total and the
        /// prorata. Every row is appended with Rows.Add and filled through RowCount - 1, so rows
        /// appear in the order the code writes them.
        /// </summary>
        private void Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Accounts configured as extra revenue sources. Each one becomes a numeric range added
            // to the main query's filter.
            bd.Cmd.CommandText = "select * from compte_tva_decl";
            DataTable t = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(t);
            try
            {
                string s = "";
                foreach (DataRow r in t.Rows)
                {
                    string tx = r["ctva_num"].ToString();
                    string ty = r["ctva_num"].ToString();
                    // Pads the account to eight digits, with zeros for the lower bound and nines
                    // for the upper bound, so a short account covers all its sub-accounts. For
                    // example, 512 becomes 51200000 to 51299999. Values of eight digits or more
                    // are used unchanged.
                    while (tx.Length < 8) { tx += "0"; ty += "9"; }
                    long num;
                    // Values that do not parse as a long are skipped, so only digit text is
                    // concatenated into the SQL filter.
                    if (!long.TryParse(tx, out num)) continue;
                    // Each range is joined with OR to the 70000000 to 70999999 base range, which
                    // is why the fragment starts with or.
                    s += " or (ec_poste>=" + tx + " and ec_poste<=" + ty + " ) ";
                }
                // Without an exercise, entries outside any exercise are read and every non-credit
                // flag is subtracted. The exercise branch below subtracts only 'D' rows and counts
                // any other flag as zero. In both queries credits count positive and the sum per
                // ec_poste is the balance.
                if (exo_id == 0)
                {
                    string req= "select ec_poste,sum (case when ec_deb_cred='C' then ec_montant else -ec_montant end)   as soldecr  from " +
"   ecriture_comptable where   ec_exo_cpt is null  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
" and ( (ec_poste>=70000000 and ec_poste<71000000) " + s + " ) " +
" group by ec_poste  order by ec_poste";
                    bd.Cmd.CommandText = req;
                }
                else bd.Cmd.CommandText = "select ec_poste,sum (case when ec_deb_cred='C' then ec_montant when ec_deb_cred='D' then -ec_montant else 0 end)   as soldecr  from " +
"   ecriture_comptable where   ec_exo_cpt=@exo  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
" and ( (ec_poste>=70000000 and ec_poste<71000000) " + s + " ) " +
" group by ec_poste  order by ec_poste";
                // @exo is added in both branches, even though the null-exercise query does not
                // reference it.
                bd.AjouterParam("@exo", exo_id);
                bd.AjouterParam("@deb", Convert.ToDateTime(deb_ultraMaskedEdit1.Text).Date);
                // The end date is moved one day forward and compared with <, so every entry dated
                // on the last day, whatever its time, is included. An end of 31/12 gives an @fin
                // of 01/01 of the next year. Date text that fails to parse ends in the catch.
                bd.AjouterParam("@fin", Convert.ToDateTime(fin_ultraMaskedEdit1.Text).AddDays(1).Date);
                DataTable tablec = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tablec);
                //--
                DataTable tablec_carbu = new DataTable();
                // Fuel revenue is summed separately only for a station company with the fuel
                // option on. Otherwise tablec_carbu stays empty and its row is never written.
                if ("station" == Class_societe._type_societe && PAYE.Class_infos_paye._taxe_salaire_avec_carbu)
                {
                    if (exo_id == 0)
                    {
                        bd.Cmd.CommandText = "select sum (case when ec_deb_cred='C' then ec_montant else -ec_montant end)   as soldecr  from " +
                            "   ecriture_comptable where   ec_exo_cpt is null  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and ( ec_poste =70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108  or  ec_poste =70700109  ) ";
                    }
                    else 
                    bd.Cmd.CommandText = "select sum (case when ec_deb_cred='C' then ec_montant else -ec_montant end)   as soldecr  from " +
                            "   ecriture_comptable where   ec_exo_cpt=@exo  and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " and ( ec_poste =70700103  or  ec_poste =70700102  or  ec_poste =70700106  or  ec_poste =70700107  or  ec_poste =70700108  or  ec_poste =70700109  ) ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(tablec_carbu);
                }
                //--
                decimal soldecr70101 = 0;
                decimal soldecr70201 = 0;
                decimal soldecr70301 = 0;
                decimal soldecr70401 = 0;
                decimal soldecr70501 = 0;
                decimal soldecr70601 = 0;
                decimal soldecr70701 = 0;
                decimal soldecr70801 = 0;
                decimal soldecr70901 = 0;
                decimal soldecr71000 = 0;
                decimal soldecr72000 = 0;
                decimal soldecr73000 = 0;
                decimal soldecr74000 = 0;
                decimal soldecr75000 = 0;
                decimal soldecr76000 = 0;
                decimal soldecr77000 = 0;
                decimal soldecr78000 = 0;
                decimal soldecr79000 = 0;
                decimal soldecr665000 = 0;
                // Maps the seventh character of each account number, as a string, to the summed
                // balance of every account sharing it. These keys are later looked up by tva_id
                // from the TVA table.
                Hashtable total = new Hashtable();
                foreach (DataRow r in tablec.Rows)
                {
                    // Each account feeds one three-digit bucket and, separately, possibly one
                    // two-digit bucket. A 70 prefix matches no two-digit case, so base-range
                    // accounts land only in the 701-709 buckets.
                    string prefixe3 = r["ec_poste"].ToString().Trim().Substring(0, 3);
                    switch (prefixe3)
                    {
                        case "701": soldecr70101 = soldecr70101 + Convert.ToDecimal(r["soldecr"]); break;
                        case "702": soldecr70201 = soldecr70201 + Convert.ToDecimal(r["soldecr"]); break;
                        case "703": soldecr70301 = soldecr70301 + Convert.ToDecimal(r["soldecr"]); break;
                        case "704": soldecr70401 = soldecr70401 + Convert.ToDecimal(r["soldecr"]); break;
                        case "705": soldecr70501 = soldecr70501 + Convert.ToDecimal(r["soldecr"]); break;
                        case "706": soldecr70601 = soldecr70601 + Convert.ToDecimal(r["soldecr"]); break;
                        case "707": soldecr70701 = soldecr70701 + Convert.ToDecimal(r["soldecr"]); break;
                        case "708": soldecr70801 = soldecr70801 + Convert.ToDecimal(r["soldecr"]); break;
                        case "709": soldecr70901 = soldecr70901 + Convert.ToDecimal(r["soldecr"]); break;
                        case "665": soldecr665000 = soldecr665000 + Convert.ToDecimal(r["soldecr"]); break;
                    }
                    // The two-digit buckets are reached only by configured accounts that fall
                    // outside the 70 range.
                    string prefixe2 = r["ec_poste"].ToString().Trim().Substring(0, 2);
                    switch (prefixe2)
                    {
                        case "71": soldecr71000 = soldecr71000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "72": soldecr72000 = soldecr72000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "73": soldecr73000 = soldecr73000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "74": soldecr74000 = soldecr74000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "75": soldecr75000 = soldecr75000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "76": soldecr76000 = soldecr76000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "77": soldecr77000 = soldecr77000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "78": soldecr78000 = soldecr78000 + Convert.ToDecimal(r["soldecr"]); break;
                        case "79": soldecr79000 = soldecr79000 + Convert.ToDecimal(r["soldecr"]); break;
                    }
                    // For example, ec_poste 70701120 gives prefix 707, prefix 70 and VAT key "2".
                    // An account shorter than seven characters throws here, which sends the whole
                    // load to the catch.
                    string chiffre_tva = r["ec_poste"].ToString().Trim().Substring(6, 1);
                    if (total.ContainsKey(chiffre_tva)) total[chiffre_tva] = Convert.ToDecimal(total[chiffre_tva]) + Convert.ToDecimal(r["soldecr"]);
                    else total.Add(chiffre_tva, Convert.ToDecimal(r["soldecr"]));
                      
                }
                // The grid is cleared only after the queries and the loop succeed, so a failure
                // earlier leaves the previous report on screen.
                dataGridView1.Rows.Clear();
                // A family row appears only when its balance is not zero. Column 1 shows the
                // prefix and column 2 shows the amount formatted in the current culture.
                if (soldecr70101 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Ventes de produits finis";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 701;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70101.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70201 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Ventes de produits intermédiaires";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 702;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70201.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70301 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Ventes de produits résiduels";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 703;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70301.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70401 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Travaux";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 704;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70401.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70501 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Etudes";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 705;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70501.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70601 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Prestations de services";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 706;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70601.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70701 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Ventes de marchandises";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 707;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70701.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70801 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Produits des activités annexes";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 708;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70801.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr70901 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Rabais,remises,ristournes";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 709;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr70901.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr71000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Production stockée";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 71;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr71000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr72000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Production immobilisée";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 72;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr72000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr74000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Suventions d'exploitation";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 74;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr74000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr75000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Autres prod. gestion courante";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 75;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr75000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr76000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Produits financiers";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 76;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr76000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr77000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Produits exceptionnels";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 77;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr77000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr78000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Reprises sur amortissements...";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 78;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr78000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr79000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Transferts de charges";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 79;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr79000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                if (soldecr665000 != 0)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "Escomptes 665";
                    dataGridView1[1, dataGridView1.RowCount - 1].Value = 665;
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = soldecr665000.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                dataGridView1.Rows.Add();
                dataGridView1[2, dataGridView1.RowCount - 1].Value = trait;
                dataGridView1.Rows.Add();
                dataGridView1[0, dataGridView1.RowCount - 1].Value = "CHIFFRE D'AFFAIRE TOTAL";
                // This first total adds only the 701 to 709 families and 665. The 71 to 79
                // families listed above it are not part of the sum.
                dataGridView1[2, dataGridView1.RowCount - 1].Value = (soldecr70101 + soldecr70201 + soldecr70301 + soldecr70401 +
                  soldecr70501 + soldecr70601 + soldecr70701 + soldecr70801 + soldecr70901 + soldecr665000).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGridView1.Rows.Add();

                // Reloads the shared TVA table on each load so current rates and labels apply.
                // tva_id is converted to text to match the keys of total.
                Class_var.data.tvaTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.TVA);
                decimal soldetvaZero = 0;
                // Every zero-rate key, including NP-labelled ones, is summed into one EXO row that
                // is shown only when the sum is not zero. That sum seeds soldetvaZero.
                if (Class_var.data.compta_paye_DataSet1.TVA.Select("tva_taux=0").Length != 0)
                {
                    decimal ss = 0;
                    foreach (DataRow dr in Class_var.data.compta_paye_DataSet1.TVA.Select("tva_taux=0", "tva_id asc"))
                    { if (total.ContainsKey(dr["tva_id"].ToString())) ss += Convert.ToDecimal(total[dr["tva_id"].ToString()]); }
                    if (ss != 0)
                    {
                        soldetvaZero = ss;
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.RowCount - 1].Value = "EXO";
                        dataGridView1[2, dataGridView1.RowCount - 1].Value = ss.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }}
                // NP-labelled rates are listed one by one. A nonzero-rate NP amount is added to
                // soldetvaZero here, while a zero-rate NP amount was already counted in EXO, so it
                // is not added twice.
                if (Class_var.data.compta_paye_DataSet1.TVA.Select("tva_libelle like '%NP%' ").Length != 0)
                {
                    foreach (DataRow dr in Class_var.data.compta_paye_DataSet1.TVA.Select("tva_libelle like '%NP%' ", "tva_id asc"))
                    {if (total.ContainsKey(dr["tva_id"].ToString()))
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[0, dataGridView1.RowCount - 1].Value = dr["tva_libelle"].ToString();
                            dataGridView1[2, dataGridView1.RowCount - 1].Value = Convert.ToDecimal(total[dr["tva_id"].ToString()]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            if (Convert.ToDecimal(dr["tva_taux"]) != 0) soldetvaZero += Convert.ToDecimal(total[dr["tva_id"].ToString()]);
                    }}}
               
                // Closes the exempt section with a separator and the exempt total built from EXO
                // and the NP rates.
                dataGridView1.Rows.Add();
                dataGridView1[2, dataGridView1.RowCount - 1].Value = trait;
                dataGridView1.Rows.Add();
                dataGridView1[0, dataGridView1.RowCount - 1].Value = "Chiffre d'affaire exonéré";
                dataGridView1[2, dataGridView1.RowCount - 1].Value = soldetvaZero.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                dataGridView1.Rows.Add();
                decimal soldetva = 0;
                decimal totalsoumis = 0;
                // The remaining rates, nonzero and not NP, form the taxable part. Together with
                // the two selections above, a TVA row adds to only one of the exempt or taxable
                // totals, and keys with no TVA row are counted in neither.
                foreach (DataRow dr in Class_var.data.compta_paye_DataSet1.TVA.Select("tva_taux<>0 and tva_libelle not like '%NP%' ", "tva_id asc"))
                {
                    if (total.ContainsKey(dr["tva_id"].ToString()))
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.RowCount - 1].Value = dr["tva_libelle"].ToString();
                        dataGridView1[2, dataGridView1.RowCount - 1].Value = Convert.ToDecimal(total[dr["tva_id"].ToString()]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        soldetva += Convert.ToDecimal(total[dr["tva_id"].ToString()]);
                        // VAT due is rounded to cents per rate, with halves rounded away from
                        // zero, and totalsoumis sums these rounded values. A base of 10.10 at 5
                        // gives 0.505, shown as 0.51.
                        dataGridView1[3, dataGridView1.RowCount - 1].Value = Math.Round((Convert.ToDecimal(total[dr["tva_id"].ToString()])) 
                            * Convert.ToDecimal(dr["tva_taux"]) / 100, 2,MidpointRounding.AwayFromZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        totalsoumis += Math.Round((Convert.ToDecimal(total[dr["tva_id"].ToString()])) 
                            * Convert.ToDecimal(dr["tva_taux"]) / 100, 2, MidpointRounding.AwayFromZero);
                    }}
                dataGridView1.Rows.Add();
                dataGridView1[2, dataGridView1.RowCount - 1].Value = trait;
                dataGridView1[3, dataGridView1.RowCount - 1].Value = trait;
                dataGridView1.Rows.Add();
                dataGridView1[0, dataGridView1.RowCount - 1].Value = "Chiffre d'affaire soumis a TVA";
                dataGridView1[2, dataGridView1.RowCount - 1].Value = soldetva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                dataGridView1[3, dataGridView1.RowCount - 1].Value = totalsoumis.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                //-----
                if ("station" == Class_societe._type_societe && PAYE.Class_infos_paye._taxe_salaire_avec_carbu && tablec_carbu.Rows.Count>0)
                {
                    // A SUM over no matching entries returns DBNull, which is shown as 0. The fuel
                    // amount is only displayed and is not added to any total.
                    decimal ii = tablec_carbu.Rows[0]["soldecr"] == DBNull.Value ? 0 : Convert.ToDecimal(tablec_carbu.Rows[0]["soldecr"]);
                    dataGridView1.Rows.Add();
                    dataGridView1[0, dataGridView1.RowCount - 1].Value = "CA carburants (70700102,3,6,7,8,9)";
                    dataGridView1[2, dataGridView1.RowCount - 1].Value = ii.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                }
                //-------
                dataGridView1.Rows.Add();
                dataGridView1.Rows.Add();
                // Exempt plus taxable. It can differ from the first total, which is built from
                // account families rather than VAT keys.
                dataGridView1[0, dataGridView1.RowCount - 1].Value = "CHIFFRE D'AFFAIRE TOTAL";
                dataGridView1[2, dataGridView1.RowCount - 1].Value = (soldetva + soldetvaZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                if (soldetva + soldetvaZero != 0)
                {
                    // The prorata is computed only when the total is not zero, which avoids a
                    // division by zero. For example, taxable 200 and exempt 100 give 66.67 %, and
                    // the next row shows 67 %.
                    decimal prorata = Math.Round( soldetva*100 / (soldetva + soldetvaZero),2, MidpointRounding.AwayFromZero);
                    dataGridView1[3, dataGridView1.RowCount - 1].Value = "PRORATA = " + prorata.ToString("0.00") + " %";
                    dataGridView1.Rows.Add();
                    dataGridView1[3, dataGridView1.RowCount - 1].Value = "ARRONDI à " + Math.Round(prorata, 0,MidpointRounding.AwayFromZero) + " %";
                    // Clears the grid's default selection of the first cell so no cell appears
                    // highlighted.
                    dataGridView1[0, 0].Selected = false;
                }


            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Writes the period and print date into the title labels just before opening PrintForm on
        /// this form, so the output carries them. If a date text does not parse, the catch is
        /// reached before anything is printed.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                PrintForm PrintForm1 = new PrintForm(this, true);
                titre_label1.Text = "CA par taux de TVA du " + Convert.ToDateTime(deb_ultraMaskedEdit1.Text).ToShortDateString()
                     + " au " + Convert.ToDateTime(fin_ultraMaskedEdit1.Text).ToShortDateString();
                sous_titre_label1.Text = "Edité le " + DateTime.Now.ToShortDateString() + " ( " + Class_societe._nom_courant + " ) ";
                PrintForm1.Name = titre_label1.Text;
                PrintForm1.ShowDialog();
            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Each click reloads the whole report with the current dates. Nothing is kept between
        /// loads.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys work whichever control has focus. Escape
        /// disposes the form directly without any prompt.
        /// </summary>
        private void Form_ca_par_taux_tva_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Dispose();
            else if (e.KeyCode == Keys.P && e.Control) Imprimer();
        }

        /// <summary>
        /// Shared by both date fields. Enter is turned into Tab, moving focus from the start date
        /// to the end date and then on toward the OK button.
        /// </summary>
        private void deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Opens the settings dialog modally. The grid is not reloaded afterwards, so any change
        /// shows only after the next OK.
        /// </summary>
        private void param_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                COMPTA.tva.Form_param_comptes_tva f = new COMPTA.tva.Form_param_comptes_tva();
                f.ShowDialog();
            }
            catch (Exception t) { ClassErreur.Erreur(t.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


    }
}
