/*
 * Turns the sales and payments of the register held in `caisse` into accounting entries. Every
 * entry goes through the single shared command `bd.Cmd`: its named parameters are set, then
 * `st_plan` is run for the account number and label, and `st_gene`, `st_gene_let` or `st_aux` is
 * run for journal, side, amount and label. Parameter values persist between executions, so each
 * step depends on what earlier steps left in place. Sales are posted first, per family, with one
 * combined VAT line, then payments by mode, then customer or credit-sale lines.
 * `Class_params._facturation_immediate` selects one of two variants, and each returns false to
 * stop the closure.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using BraleZo.ComptaPaye;
using System.Data.Common;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.Outils;
using BraleZo.GestionCommerciale.societe_parametres;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse : Form
    {

        private bool Ventes_familles()
        {
            // The immediate-invoicing variant posts sales per family, then payments on the CA
            // journal, then per-invoice and per-payment customer lines. The else branch further
            // down adds fuel rows through `Traiter_carbs`, own-use VAT, `cheque_cadeau` and
            // `reservation_client` payment modes, and credit sales by delivery note or invoice.
            if (Class_params._facturation_immediate)
            {
                // `st` is put in front of any logged exception text. This branch never assigns it,
                // so every log written from here starts with an empty line before the exception.
                string st = "";
                try
                {
                    // The shared typed `vente` table is cleared before it is filled, so the loop
                    // below only sees the rows that `Fillby_famille_caisse` returns for this
                    // register.
                    Class_params.data.gestion_comm1.vente.Clear();
                    Class_params.data.venteTableAdapter1.Fillby_famille_caisse(Class_params.data.gestion_comm1.vente, caisse);

                    // `mt_cli` collects the tax-included amount of every product row; it later
                    // becomes the "TOTAL VENTES" debit on the centralising customer account.
                    // `tva_unique` collects the VAT derived row by row and is posted as one single
                    // credit after the loop.
                    decimal mt_cli = 0;
                    decimal tva_unique = 0;

                    foreach (DataRow dr in Class_params.data.gestion_comm1.vente.Rows)
                    {
                        // The blank check runs first, so an empty `fam_poste_produit` never
                        // reaches `Convert.ToInt32`. Values such as "" or "0", or any negative
                        // number, send the row to the charge branch. A non-numeric value throws,
                        // and the outer catch turns that into a logged error and false.
                        if (dr["fam_poste_produit"].ToString().Trim() != "" && Convert.ToInt32(dr["fam_poste_produit"].ToString()) > 0)
                        {
                            // The tax-included amount is taken from the stored `ht` and `tva`. The
                            // net amount is then recomputed from it and the rate, so the product
                            // credit plus the VAT share added to `tva_unique` equal exactly what
                            // was added to `mt_cli`.
                            decimal montant = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]);
                            mt_cli = mt_cli + montant;

                            // This divides the tax-included amount by 1 plus rate/100 and rounds
                            // to two decimals, away from zero. Example: 120.00 at rate 20 gives
                            // 100.00, and 10.00 at rate 5.5 gives 9.4787, which rounds to 9.48. If
                            // no TVA row matches `v_ctva`, the [0] index throws and the outer
                            // catch ends the method with false.
                            decimal montant_ht = Math.Round(montant / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id="
                                    + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            // A VAT label containing "NP" makes the whole tax-included amount
                            // count as net, so this row adds nothing to `tva_unique`.
                            if (Class_params.data.gestion_comm1.TVA.Select("tva_id="
                                    + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                montant_ht = montant;


                            // The account is first recorded through `st_plan` with `@num_cpt` and
                            // `@libelle`. The entry on it is then written with `st_gene`, and that
                            // entry keeps the same `@num_cpt`.
                            bd.Cmd.CommandText = st_plan;
                            string poste = dr["fam_poste_produit"].ToString();
                            // For an account starting with 7, the first six characters are kept,
                            // followed by the VAT code and "0". Example: "70710000" with `v_ctva`
                            // "2" becomes "70710020", which gives one product account per rate.
                            // The value needs at least six characters; a shorter one makes
                            // Substring throw, which the outer catch handles.
                            if (poste.StartsWith("7"))
                                poste = poste.Substring(0, 6) + dr["v_ctva"].ToString() + "0";
                            else
                                if (dr["v_ctva"].ToString() != "0")
                                    MessageBox.Show("Probleme de taux de tva avec famille poste produit différent de 7 \nFamille poste" + poste);
                            bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(poste);
                            // The label is the family name plus the VAT label, capped at 30
                            // characters. Every label built in this method is capped the same way
                            // before it is assigned to `@libelle`.
                            string lib = dr["fam_libelle"].ToString() + " " + Class_params.data.gestion_comm1.TVA.Select("tva_id="
                                    + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString();
                            lib = lib.Substring(0, Math.Min(lib.Length, 30));
                            bd.Cmd.Parameters["@libelle"].Value = lib;
                            bd.Cmd.ExecuteNonQuery();
                            // Product sales go to the VE journal as a credit of the net amount.
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters["@journal"].Value = "VE";
                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                            bd.Cmd.Parameters["@montant"].Value = montant_ht;
                            // Negative amounts, such as returns, are posted on the opposite side
                            // with a positive value. Example: a net amount of -15.00 becomes a
                            // debit of 15.00. The same flip is used for every signed amount below.
                            if (montant_ht < 0)
                            {
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = -montant_ht;
                            }
                            bd.Cmd.ExecuteNonQuery();

                            // Example: 120.00 at rate 20 adds 20.00 here. With the "NP" label it
                            // adds 0.
                            tva_unique += montant - montant_ht;

                        }
                        else
                        {
                            // Rows without a product account are posted at `pruht`. Rows where
                            // that is zero produce no entry at all.
                            decimal mt_ht = Convert.ToDecimal(dr["pruht"]);
                            if (mt_ht != 0)
                            {

                                bd.Cmd.CommandText = st_plan;
                                string lib = dr["fam_libelle"].ToString();
                                // The charge account is required. The method stops with false, but
                                // the entries already executed for earlier rows stay on the
                                // transaction.
                                if (dr["fam_poste_charge"].ToString().Trim().Length == 0)
                                {
                                    MessageBox.Show("Problème compte société : \nLa famille " + lib + " n'a pas de poste de charge défini" +
                                        "Vous devez en définir un pour que cela soit bien pris en compte au niveau de la cloture" +
                                        " Allez dans les familles de produit : définissez le poste de charge dans lequel" +
                                        " vous enregistrez les achats liés à cette famille " +
                                        "et relancez le programme.");
                                    return false;
                                }

                                // The charge account is recorded with the family name as its
                                // label.
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dr["fam_poste_charge"].ToString());
                                lib = lib.Substring(0, Math.Min(lib.Length, 30));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.ExecuteNonQuery();
                                // These `@journal`, `@deb_cred` and `@montant` values are not used
                                // by `st_plan`. They stay on the command and are what the
                                // `st_gene` execution below uses for its debit.
                                bd.Cmd.Parameters["@journal"].Value = "VE";
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = mt_ht;
                                int poste_achat = 0;

                                // The purchase account comes from the row's `v_imput` when it is
                                // filled in. Otherwise it is the charge account of the family
                                // returned by the `min(fam_id)` filter.
                                if (dr["v_imput"].ToString().Trim() != "")
                                    poste_achat = Convert.ToInt32(dr["v_imput"]);
                                else
                                    poste_achat = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id<=min(fam_id)")[0]["fam_poste_charge"]);
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dr["fam_poste_charge"].ToString());

                                // The charge account is recorded a second time, now labelled with
                                // the name of the family whose charge account equals
                                // `poste_achat`. The [0] index throws if no family has that
                                // account, which sends control to the outer catch.
                                lib = Class_params.data.gestion_comm1.famille.Select("fam_poste_charge="
                                    + poste_achat.ToString())[0]["fam_libelle"].ToString();
                                lib = lib.Substring(0, Math.Min(lib.Length, 30));
                                bd.Cmd.Parameters["@libelle"].Value = lib;


                                bd.Cmd.ExecuteNonQuery();
                                // Debit on the charge account, still held in `@num_cpt`: VE
                                // journal, side D, amount `mt_ht`, all set earlier, and labelled
                                // with the chart-of-accounts title of `poste_achat`. Example: a
                                // `pruht` of 50.00 debits the charge account by 50.00.
                                bd.Cmd.CommandText = st_gene;

                                lib = Class_params.data.gestion_comm1.plan_comptable.Select("pc_poste="
                                    + poste_achat.ToString())[0]["pc_intitule"].ToString();
                                lib = lib.Substring(0, Math.Min(lib.Length, 30));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.ExecuteNonQuery();

                                // The matching credit on the purchase account. This account is not
                                // recorded through `st_plan` before this entry.
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters["@num_cpt"].Value = poste_achat;
                                bd.Cmd.Parameters["@journal"].Value = "VE";
                                // When `Class_params._cpt_soc_neg` is set, the counterpart is
                                // written as a debit of the negated amount. Example: 50.00 becomes
                                // D -50.00 instead of C 50.00.
                                if (Class_params._cpt_soc_neg)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -mt_ht;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = mt_ht;
                                }
                                bd.Cmd.Parameters["@libelle"].Value = "POUR COMPTE " + dr["fam_poste_charge"].ToString();

                                bd.Cmd.ExecuteNonQuery();
                            }
                        }

                    }

                    // All rates share the one VAT account labelled "TVA COLLECTEE". It is credited
                    // with the total from the loop, or debited with its opposite when that total
                    // is negative.
                    bd.Cmd.CommandText = st_plan;
                    bd.Cmd.Parameters["@num_cpt"].Value = 44571000;
                    bd.Cmd.Parameters["@libelle"].Value = "TVA COLLECTEE";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = st_gene;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = tva_unique;
                    bd.Cmd.Parameters["@libelle"].Value = "TVA SUR VENTES";
                    if (tva_unique < 0)
                    {
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                        bd.Cmd.Parameters["@montant"].Value = -tva_unique;
                    }
                    bd.Cmd.ExecuteNonQuery();

                    // écriture pour le client

                    bd.Cmd.CommandText = st_plan;
                    // The centralising customer account is always recorded. It only receives the
                    // "TOTAL VENTES" debit when `client_gene` is off.
                    bd.Cmd.Parameters["@num_cpt"].Value = ComptaPaye.Class_parametres.poste_client_centralisateur;
                    bd.Cmd.Parameters["@libelle"].Value = "CLIENTS EN COMPTE";
                    bd.Cmd.ExecuteNonQuery();

                    // Sales and payments meet on the centralising account. `mt_cli` is debited
                    // here and `mt_glob` is credited further down, so a closure whose payments
                    // equal its sales, for example 300.00 and 300.00, leaves it balanced.
                    if (!Class_params.client_gene)
                    {
                        bd.Cmd.CommandText = st_gene;
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                        bd.Cmd.Parameters["@montant"].Value = mt_cli;
                        if (mt_cli < 0)
                        {
                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                            bd.Cmd.Parameters["@montant"].Value = -mt_cli;
                        }
                        bd.Cmd.Parameters["@libelle"].Value = "TOTAL VENTES";
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // fin écriture client

                    // écriture pour les règlements

                    bd.Cmd.CommandText = "select mr_libelle,mr_poste,regl_mode as v_modp,sum(regl_montant) as MT  from " +
                        "reglement join mode_reglement on regl_mode=mr_id " +
                        " where regl_caisse=@caisse " +
                        " group by mr_libelle,mr_poste,regl_mode order by regl_mode";

                    // `bd.Cmd` is reused as the adapter's select command, so the query runs with
                    // the current parameters and transaction of the command.
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    // `mt_glob` also counts modes whose total is zero, which adds nothing. It is
                    // the amount credited as "REGLEMENTS CLIENTS".
                    decimal mt_glob = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        decimal montant = Convert.ToDecimal(dr["MT"]);
                        mt_glob += montant;

                        if (montant != 0)
                        {
                            // Payment entries go to the CA journal. The bank case switches to the
                            // bank's own journal and then switches back.
                            bd.Cmd.Parameters["@journal"].Value = "CA";
                            string lib = dr["mr_libelle"].ToString() + " A L ENCAISSEMENT";
                            lib = lib.Substring(0, Math.Min(30, lib.Length));
                            // Each payment account is recorded with the mode label followed by " A
                            // L ENCAISSEMENT".
                            int poste = Convert.ToInt32(dr["mr_poste"]);
                            bd.Cmd.CommandText = st_plan;
                            bd.Cmd.Parameters["@num_cpt"].Value = poste;
                            bd.Cmd.Parameters["@libelle"].Value = lib;
                            bd.Cmd.ExecuteNonQuery();

                            // Bank payments pass through account 58000000. First the transit
                            // account is debited in CA. Then, in the bank journal, it is credited
                            // and the bank account is debited. Example: 200.00 by card on a
                            // 512-range account gives CA D 58000000 200.00, then bank journal C
                            // 58000000 200.00 and D bank 200.00, so the transit account nets to
                            // zero.
                            if (poste >= 51200000 && poste < 51300000) // ce sont des compte de disponibilité en banque
                            {
                                // écriture vers compte 58
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = montant;
                                lib = "REG.VENT/" + dr["mr_libelle"].ToString();
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                bd.Cmd.ExecuteNonQuery();

                                // `dt_banques` links a bank account (`bs_poste`) to its journal
                                // (`bs_journal`). The same filter is evaluated twice: once as an
                                // existence test and once to read the journal.
                                if (dt_banques.Select("bs_poste=" + poste.ToString()).Length != 0)
                                {
                                    bd.Cmd.Parameters["@journal"].Value = dt_banques.Select("bs_poste=" + poste.ToString())[0]["bs_journal"].ToString();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = montant;
                                    lib = "REG.VENT/" + dr["mr_libelle"].ToString();
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                    bd.Cmd.ExecuteNonQuery();


                                    //ecriture vers compte en banque
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = montant;
                                    lib = "REG.VENT/" + dr["mr_libelle"].ToString();
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                else
                                {
                                    // Without a journal for the bank account, the method rolls
                                    // back the transaction and closes the connection itself before
                                    // returning false.
                                    MessageBox.Show("Probleme MAJ banque a faire : impossible de trouver le journal correspondant au compte : " + poste);
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;

                                }
                                // The journal is put back to CA so that the next payment modes are
                                // not written to the bank journal.
                                bd.Cmd.Parameters["@journal"].Value = "CA";

                            }
                            else // c'est probablement une caisse auquel cas vous pouvez faire ceci --> par de banque associé
                            {
                                // A non-bank payment account is debited directly. `@num_cpt` still
                                // holds the account set for the `st_plan` step above.
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = montant;
                                lib = "REG.VENT/" + dr["mr_libelle"].ToString();
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    //    reglement au crédit
                    if (!Class_params.client_gene)
                    {
                        // This is the credit side of the payments on the centralising account,
                        // labelled "REGLEMENTS CLIENTS". It is only written when `client_gene` is
                        // off.
                        bd.Cmd.Parameters["@journal"].Value = "CA";
                        bd.Cmd.Parameters["@num_cpt"].Value = ComptaPaye.Class_parametres.poste_client_centralisateur;
                        bd.Cmd.CommandText = st_gene;
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                        bd.Cmd.Parameters["@montant"].Value = mt_glob;
                        bd.Cmd.Parameters["@libelle"].Value = "REGLEMENTS CLIENTS";
                        if (mt_glob < 0)
                        {
                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                            bd.Cmd.Parameters["@montant"].Value = -mt_glob;
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }
                    // fin écriture pour les règlements

                    // debut écriture spécifique aux comptes clients
                    if (Class_params.client_gene)
                    {
                        // ecriture du compte client

                        bd.Cmd.CommandText = "select fv_fac_num,fv_cli,fv_date, "
                            + " pers_nom+' '+pers_prenom as client,cc_poste, "           // la vente avec les clients
                            + " sum(v_ht+v_tva) as montant "
                            + " from facture_vente "
                            + " join vente on v_fac=fv_fac_num and v_caisse=@caisse "
                            + " and v_bl is null join client_credit on cc_id=fv_cli "
                            + " join personne on cc_pers=pers_id "
                            + " group by fv_fac_num,fv_cli,fv_date,pers_nom,pers_prenom ";

                        DataTable dtfac = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtfac);
                        // Every invoice becomes a VE debit on the customer account, through
                        // `st_gene`.
                        bd.Cmd.CommandText = st_gene;
                        bd.Cmd.Parameters["@journal"].Value = "VE";
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";


                        // `@client` is added as `DBNull` only when missing. This branch never
                        // assigns it afterwards, so the value it holds at this point goes out with
                        // every entry.
                        if (!bd.Cmd.Parameters.Contains("@client"))
                            bd.AjouterParam("@client", DBNull.Value);
                        foreach (DataRow dr in dtfac.Rows)
                        {
                            // Example label: invoice 1042 for a customer named "AB CD" gives "FAC
                            // 1042 AB CD", cut to 30 characters if needed.
                            string lib = "FAC " + dr["fv_fac_num"].ToString() + " " + dr["client"].ToString();
                            if (lib.Length > 30) lib = lib.Substring(0, 30);
                            // Each invoice line is dated with its invoice date. All entries
                            // written before this point use whatever `@date_ecr` held when the
                            // method was called.
                            bd.Cmd.Parameters["@date_ecr"].Value = Convert.ToDateTime(dr["fv_date"]).Date;
                            bd.Cmd.Parameters["@libelle"].Value = lib;
                            // `@ref` carries the register number on each invoice line.
                            bd.Cmd.Parameters["@ref"].Value = caisse.ToString();
                            bd.Cmd.Parameters["@montant"].Value = dr["montant"];
                            if (Convert.ToDecimal(dr["montant"]) < 0)
                            {
                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.Parameters["@montant"].Value = -Convert.ToDecimal(dr["montant"]);
                            }
                            else
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";

                            // The customer account comes straight from `cc_poste` and is not
                            // recorded through `st_plan` first.
                            bd.Cmd.Parameters["@num_cpt"].Value = dr["cc_poste"];

                            bd.Cmd.ExecuteNonQuery();
                        }


                        // fin ecriture du compte client

                        //---------------------- debut ecriture des reglement
                        bd.Cmd.CommandText = "select reglement.*,mode_reglement.*,cc_poste "
                            + " from reglement "
                            + " join mode_reglement on mr_id=regl_mode "
                            + " left join client_credit on cc_id=regl_cli " // il peut y avoir des reglements sans éléments sur le client (encaissement rapide)
                            + " where regl_caisse=@caisse order by regl_cli asc ";

                        DataTable dtreg = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtreg);


                        // Every payment line is dated with `date_fin`. This replaces the date left
                        // on the command by the last invoice.
                        bd.Cmd.Parameters["@date_ecr"].Value = date_fin.Date;
                        bd.Cmd.CommandText = st_gene;
                        bd.Cmd.Parameters["@journal"].Value = "CA";
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";


                        // For payments with no customer, the left join leaves `cc_poste` null, and
                        // that null is passed unchanged as the account.
                        foreach (DataRow dr in dtreg.Rows)
                        {
                            bd.Cmd.Parameters["@num_cpt"].Value = dr["cc_poste"];

                            // Example label: mode "CB" for invoice 1042 gives "REGL / CB 1042".
                            string lib = "REGL / " + dr["mr_libelle"].ToString() + " " +
                                dr["regl_fac"];

                            if (lib.Length > 30)
                                lib = lib.Substring(0, 30);

                            try
                            {
                                if (lib.Length > 30)
                                    lib = lib.Substring(0, 30);
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@ref"].Value = caisse.ToString();
                                bd.Cmd.Parameters["@montant"].Value = dr["regl_montant"];
                                // Payments are credited to the customer account. A negative
                                // payment becomes a debit of its absolute value.
                                if (Convert.ToDecimal(dr["regl_montant"]) < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -Convert.ToDecimal(dr["regl_montant"]);
                                }
                                else
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // An exception on a single payment is logged with the company name
                                // and `Program.maj`, and stops the method with false.
                                BraleZo.RecupErreur.ClassErreur.Erreur(st + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                                    Program.maj);
                                return false;
                            }
                        }


                        //    fin -----------------------ecriture des reglement

                    }
                    else
                    //------- fin ecriture pour les comptes clients

                    // debut ecriture pour le client genera unique
                    {
                        // ecriture du compte client

                        bd.Cmd.CommandText = "select fv_fac_num,fv_cli,fv_date, "
                            + " pers_nom+' '+pers_prenom as client, "           // la vente avec les clients
                            + " sum(v_ht+v_tva) as montant "
                            + " from facture_vente "
                            + " join vente on v_fac=fv_fac_num and v_caisse=@caisse "
                            + " and v_bl is null join client_credit on cc_id=fv_cli "
                            + " join personne on cc_pers=pers_id "
                            + " group by fv_fac_num,fv_cli,fv_date,pers_nom,pers_prenom ";

                        DataTable dtfac = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtfac);
                        // The `st_aux` statement is given the VE journal and the debit side as
                        // starting values. The loop flips the side per row.
                        bd.Cmd.CommandText = st_aux;
                        bd.Cmd.Parameters["@journal"].Value = "VE";
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";

                        if (!bd.Cmd.Parameters.Contains("@client"))
                            bd.AjouterParam("@client", DBNull.Value);

                        foreach (DataRow dr in dtfac.Rows)
                        {
                            // Only the customer name follows "FAC " here, because the invoice
                            // number goes into `@ref`.
                            string lib = "FAC " + dr["client"].ToString();
                            if (lib.Length > 30) lib = lib.Substring(0, 30);
                            // As in the other branch, each invoice is dated with its own date.
                            bd.Cmd.Parameters["@date_ecr"].Value = Convert.ToDateTime(dr["fv_date"]).Date;
                            bd.Cmd.Parameters["@client"].Value = dr["fv_cli"];
                            bd.Cmd.Parameters["@libelle"].Value = lib;
                            bd.Cmd.Parameters["@ref"].Value = dr["fv_fac_num"];
                            bd.Cmd.Parameters["@montant"].Value = dr["montant"];
                            if (Convert.ToDecimal(dr["montant"]) < 0)
                            {
                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.Parameters["@montant"].Value = -Convert.ToDecimal(dr["montant"]);
                            }
                            else
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";

                            bd.Cmd.ExecuteNonQuery();
                        }


                        // fin ecriture du compte client

                        //---------------------- debut ecriture des reglement
                        bd.Cmd.CommandText = "select * "
                            + " from reglement "
                            + " join mode_reglement on mr_id=regl_mode "
                            + " where regl_caisse=@caisse order by regl_cli asc ";

                        DataTable dtreg = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtreg);


                        // Payment lines take `date_fin` and go to the CA journal, as credits by
                        // default.
                        bd.Cmd.Parameters["@date_ecr"].Value = date_fin.Date;
                        bd.Cmd.CommandText = st_aux;
                        bd.Cmd.Parameters["@journal"].Value = "CA";
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";


                        // Consecutive payments of the same customer get a number appended to their
                        // label. `key_reg_cli` remembers the previous row's customer and `n`
                        // counts the repeats. Example: three rows for customer 5 give "REGL / CB",
                        // "REGL / CB1" and "REGL / CB2". When the label already has 30 characters,
                        // its last character is replaced by the number.
                        int key_reg_cli = 0;
                        int n = 0;
                        foreach (DataRow dr in dtreg.Rows)
                        {
                            string lib = "REGL / " + dr["mr_libelle"].ToString();
                            if (lib.Length > 30) lib = lib.Substring(0, 30);

                            try
                            {
                                if (key_reg_cli == Convert.ToInt32(dr["regl_cli"]))
                                {
                                    n++;
                                    if (lib.Length == 30)
                                        lib = lib.Substring(0, lib.Length - 1) + n.ToString();
                                    else
                                        lib += n.ToString();

                                }
                                else n = 0;
                                // The customer is remembered only after the comparison, so the
                                // first row of each customer resets `n` to 0 and keeps its plain
                                // label.
                                key_reg_cli = Convert.ToInt32(dr["regl_cli"]);
                                bd.Cmd.Parameters["@client"].Value = dr["regl_cli"];
                                if (lib.Length > 30)
                                    lib = lib.Substring(0, 30);
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                // `@ref` carries the invoice that the payment settles.
                                bd.Cmd.Parameters["@ref"].Value = dr["regl_fac"];
                                bd.Cmd.Parameters["@montant"].Value = dr["regl_montant"];
                                if (Convert.ToDecimal(dr["regl_montant"]) < 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -Convert.ToDecimal(dr["regl_montant"]);
                                }
                                else
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // A failing payment row is logged and ends the method with false.
                                // Rows already written stay on the transaction.
                                BraleZo.RecupErreur.ClassErreur.Erreur(st + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant +
                                    " " + Program.maj);
                                return false;
                            }

                        }

                        //    fin -----------------------ecriture des reglement
                    }

                    //Fin ecriture pour le client unique generera
                    return true;

                }

                catch (Exception ex)
                {
                    // Any other exception in this branch is logged in the same way, and the
                    // closure is refused.
                    BraleZo.RecupErreur.ClassErreur.Erreur(st + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant +
                                    " " + Program.maj);

                    return false;
                }
            }
            else
            {
                // In this branch, `st` is set just before the family lookup for the purchase
                // account. If that lookup throws, the log names the account.
                string st = "";
                try
                {
                    // As in the first branch, `vente` is cleared and refilled with this register's
                    // per-family rows.
                    Class_params.data.gestion_comm1.vente.Clear();
                    Class_params.data.venteTableAdapter1.Fillby_famille_caisse(Class_params.data.gestion_comm1.vente, caisse);

                    decimal mt_cli = 0;
                    decimal tva_unique = 0;
                    // `tva_conso_perso` collects the VAT of charge rows whose charge account is
                    // below 60000000. It is credited on its own line after the VAT total.
                    decimal tva_conso_perso = 0;

                    foreach (DataRow dr in Class_params.data.gestion_comm1.vente.Rows)
                    {
                        // The same product-or-charge split as in the first branch applies here.
                        if (dr["fam_poste_produit"].ToString().Trim() != "" && Convert.ToInt32(dr["fam_poste_produit"].ToString()) > 0)
                        {
                            // cas d'une prise des carburants dans la table vente stock et non dans la table des familles
                            if (Class_params.station && BraleZo.ComptaPaye.Class_societe._gerant_mandataire.ToUpper() != "M" &&
                                dr["fam_libelle"].ToString().ToUpper().Contains("CARBURANT"))
                            {
                                // Matching fuel rows are handed to `Traiter_carbs`, with
                                // `tva_unique` passed by reference so that any VAT it adds reaches
                                // the single VAT line. True skips the row's own posting; false
                                // stops the closure.
                                if (Traiter_carbs(ref tva_unique))
                                    continue;
                                else return false;
                            }


                            // The amount, net value, "NP" rule, account rewrite and label work
                            // exactly as in the immediate branch above.
                            decimal montant = Convert.ToDecimal(dr["ht"]) + Convert.ToDecimal(dr["tva"]);
                            mt_cli = mt_cli + montant;

                            decimal montant_ht = Math.Round(montant / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id="
                                    + dr["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            if (Class_params.data.gestion_comm1.TVA.Select("tva_id="
                                    + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                montant_ht = montant;


                            bd.Cmd.CommandText = st_plan;
                            string poste = dr["fam_poste_produit"].ToString();
                            // Example: "70710000" with VAT code "2" becomes "70710020". Any other
                            // account with a nonzero code only triggers the warning.
                            if (poste.StartsWith("7"))
                                poste = poste.Substring(0, 6) + dr["v_ctva"].ToString() + "0";
                            else
                                if (dr["v_ctva"].ToString() != "0")
                                    MessageBox.Show("Probleme de taux de tva avec famille poste produit différent de 7 \nFamille poste" + poste);
                            bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(poste);
                            string lib = dr["fam_libelle"].ToString() + " " + Class_params.data.gestion_comm1.TVA.Select("tva_id="
                                    + dr["v_ctva"].ToString())[0]["tva_libelle"].ToString();
                            lib = lib.Substring(0, Math.Min(lib.Length, 30));
                            bd.Cmd.Parameters["@libelle"].Value = lib;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters["@journal"].Value = "VE";
                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                            bd.Cmd.Parameters["@montant"].Value = montant_ht;
                            // This is the same sign flip. The else branch only makes explicit the
                            // credit side already set above.
                            if (montant_ht < 0)
                            {
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = -montant_ht;
                            }
                            else
                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                            bd.Cmd.ExecuteNonQuery();

                            // This adds the VAT share of the row, for example 20.00 for 120.00 at
                            // rate 20.
                            tva_unique += montant - montant_ht;
                        }
                        else
                        {
                            // Charge rows posted at a nonzero `pruht` are handled here. Unlike the
                            // first branch, a blank `fam_poste_charge` is not checked and makes
                            // the conversion throw.
                            decimal mt_ht = Convert.ToDecimal(dr["pruht"]);
                            if (mt_ht != 0)
                            {
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dr["fam_poste_charge"].ToString());
                                // Below 60000000, the row's VAT is added to the debit and set
                                // aside in `tva_conso_perso`. Example: `pruht` 100.00 with VAT
                                // 20.00 debits the charge account by 120.00.
                                if (Convert.ToInt32(dr["fam_poste_charge"]) < 60000000)
                                {
                                    tva_conso_perso += Convert.ToDecimal(dr["tva"]);
                                    mt_ht += Convert.ToDecimal(dr["tva"]);
                                }
                                string lib = dr["fam_libelle"].ToString();
                                lib = lib.Substring(0, Math.Min(lib.Length, 30));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.ExecuteNonQuery();
                                // These values stay on the command for the debit on the charge
                                // account executed further down.
                                bd.Cmd.Parameters["@journal"].Value = "VE";
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = mt_ht;
                                int poste_achat = 0;

                                // The purchase account is chosen as in the first branch: from
                                // `v_imput` when filled in, otherwise the charge account of the
                                // family with the smallest `fam_id`.
                                if (dr["v_imput"].ToString().Trim() != "")
                                    poste_achat = Convert.ToInt32(dr["v_imput"]);
                                else
                                    poste_achat = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_id<=min(fam_id)")[0]["fam_poste_charge"]);
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dr["fam_poste_charge"].ToString());
                                // These five purchase accounts get fixed labels. Any other account
                                // takes the name of the family whose charge account equals it.
                                if (poste_achat == 60700102)
                                    lib = "GAZOLE";
                                else if (poste_achat == 60700103)
                                    lib = "SANS PLOMB";
                                else if (poste_achat == 60700106)
                                    lib = "GAZOLE NON ROUTIER";
                                else if (poste_achat == 60700107)
                                    lib = "GO BLEU";
                                else if (poste_achat == 60700108)
                                    lib = "SP BLEU";
                                else
                                {
                                    st = " compte societe , poste achat: " + poste_achat.ToString();
                                    // If no family has this charge account, the [0] index throws,
                                    // and the outer catch logs `st` with the account number.
                                    lib = Class_params.data.gestion_comm1.famille.Select("fam_poste_charge="
                                        + poste_achat.ToString())[0]["fam_libelle"].ToString();
                                    lib = lib.Substring(0, Math.Min(lib.Length, 30));
                                }
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.ExecuteNonQuery();
                                // Debit on the charge account, which is still in `@num_cpt`,
                                // labelled with the chart-of-accounts title of the purchase
                                // account.
                                bd.Cmd.CommandText = st_gene;

                                lib = Class_params.data.gestion_comm1.plan_comptable.Select("pc_poste="
                                    + poste_achat.ToString())[0]["pc_intitule"].ToString();
                                lib = lib.Substring(0, Math.Min(lib.Length, 30));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.ExecuteNonQuery();

                                // The purchase account is recorded through `st_plan` with that
                                // same title before its credit is written.
                                bd.Cmd.Parameters["@num_cpt"].Value = poste_achat;
                                bd.Cmd.Parameters["@journal"].Value = "VE";
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = st_gene;
                                // With `_cpt_soc_neg` set, the counterpart is a debit of the
                                // negated amount. In that case the amount still includes any VAT
                                // added above.
                                if (Class_params._cpt_soc_neg)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -mt_ht;
                                }
                                else
                                {
                                    // The VAT added above is taken off again, so the purchase
                                    // account is credited with the net amount only. Example: D
                                    // 120.00 on the charge account, C 100.00 here, and the
                                    // remaining 20.00 is credited through `tva_conso_perso`.
                                    if (Convert.ToInt32(dr["fam_poste_charge"]) < 60000000)
                                        mt_ht -= Convert.ToDecimal(dr["tva"]);
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = mt_ht;
                                }
                                bd.Cmd.Parameters["@libelle"].Value = "POUR COMPTE " + dr["fam_poste_charge"].ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }

                    }

                    // As in the first branch, the combined sales VAT is posted on the "TVA
                    // COLLECTEE" account, with the usual sign flip.
                    bd.Cmd.CommandText = st_plan;
                    bd.Cmd.Parameters["@num_cpt"].Value = 44571000;
                    bd.Cmd.Parameters["@libelle"].Value = "TVA COLLECTEE";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = st_gene;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = tva_unique;
                    bd.Cmd.Parameters["@libelle"].Value = "TVA SUR VENTES";
                    if (tva_unique < 0)
                    {
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                        bd.Cmd.Parameters["@montant"].Value = -tva_unique;
                    }
                    bd.Cmd.ExecuteNonQuery();

                    // The own-use VAT credit balances the net credits above. It is written with
                    // `st_gene`, which is still the command text, and account 44566000 is not
                    // recorded through `st_plan` first.
                    if (tva_conso_perso != 0)
                    {
                        bd.Cmd.Parameters["@num_cpt"].Value = 44566000;
                        bd.Cmd.Parameters["@libelle"].Value = "TVA / CONSO PERSO";
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                        bd.Cmd.Parameters["@montant"].Value = tva_conso_perso;
                        if (tva_conso_perso < 0)
                        {
                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                            bd.Cmd.Parameters["@montant"].Value = -tva_conso_perso;
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // The shared `vente` table is reloaded with the per-payment-mode rows read by
                    // the final loop. Those rows carry `montant`, `v_modp`, `mr_poste`,
                    // `mr_libelle` and `v_imput`.
                    Class_params.data.venteTableAdapter1.FillBy_modp_caisse(Class_params.data.gestion_comm1.vente, caisse);

                    // écriture pour les règlements
                    decimal solde_reg = 0;


                    // With `Class_params._reglement`, payments are posted from the `reglement`
                    // table, grouped by mode. The final loop then skips the payment-mode rows of
                    // `vente`.
                    if (Class_params._reglement)
                    {
                        bd.Cmd.CommandText = "select mr_libelle,mr_poste,regl_mode as v_modp,sum(regl_montant) as MT  from " +
                            "reglement join mode_reglement on regl_mode=mr_id " +
                            " where regl_caisse=@caisse " +
                            " group by mr_libelle,mr_poste,regl_mode order by regl_mode";
                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);



                        // Each mode total is posted on the VE journal. The modes for
                        // `cheque_cadeau` and for deposits are broken down row by row instead.
                        foreach (DataRow dr in dt.Rows)
                        {
                            decimal montant = Convert.ToDecimal(dr["MT"]);
                            solde_reg += montant;

                            if (montant != 0)
                            {


                                string lib = dr["mr_libelle"].ToString();
                                int mode_reglement = Convert.ToInt32(dr["v_modp"]);

                                bd.Cmd.Parameters["@journal"].Value = "VE";
                                if (mode_reglement == Class_params._cheq_kdo_reglement || mode_reglement == Class_params._accompte_reglement)
                                {
                                    if (mode_reglement == Class_params._cheq_kdo_reglement)
                                    {
                                        // le comptage
                                        bd.Cmd.CommandText = "select case when sum(kdo_montant) is null then 0 " +
                                                "else sum(kdo_montant) end from cheque_cadeau " +
                                                " where kdo_caisse_retour=@caisse";
                                        decimal mt_kdo = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                        // The `cheque_cadeau` total for this register must equal
                                        // the payment total of the mode. Otherwise the closure is
                                        // refused.
                                        if (mt_kdo == montant)
                                        {
                                            // traitement des codes cado
                                            bd.Cmd.CommandText = "select * from cheque_cadeau "
                                                + " left join personne on kdo_personne=pers_id "
                                                  + " where  kdo_caisse_retour=@caisse";
                                            DataTable dt_cadeau = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_cadeau);
                                            decimal mt_glob = 0;

                                            foreach (DataRow dr_cado in dt_cadeau.Rows)
                                                mt_glob += Convert.ToDecimal(dr_cado["kdo_montant"]);
                                            // The rows are summed again after loading. A
                                            // difference from the scalar total stops the closure
                                            // before any `cheque_cadeau` line is written.
                                            if (mt_glob != mt_kdo)
                                            {
                                                MessageBox.Show("Probleme dans l'identification des chèques cadeaux....\n"
                                                    + "Veuillez prévenir BRALEZO...");
                                                return false;
                                            }
                                            foreach (DataRow dr_cado in dt_cadeau.Rows)
                                            {
                                                // Cheques of this company are debited on the mode's
                                                // own account. Cheques of another company use
                                                // `pscc_cpt` from `_dt_cheq_kdo_param_soc`, and a
                                                // company missing from that table stops the closure.
                                                if (Convert.ToInt32(dr_cado["kdo_soc"]) == Class_societe._id)
                                                {
                                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dr["mr_poste"]);
                                                }
                                                else
                                                {
                                                    if (Class_params._dt_cheq_kdo_param_soc.Select("pscc_soc=" + dr_cado["kdo_soc"].ToString()).Length == 0)
                                                    {
                                                        MessageBox.Show("Il y a un cheque cadeau appartenant a la société " + dr_cado["kdo_soc"].ToString() +
                                                            "\n Or celle ci n'est pas identifiée dans le paramétrage des cheques cadeau ! Vous devez le faire avant d elcoturer la caisse !" +
                                                            "\n CLoture annulée");
                                                        return false;
                                                    }
                                                    else
                                                    {
                                                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params._dt_cheq_kdo_param_soc.Select("pscc_soc="
                                                            + dr_cado["kdo_soc"].ToString())[0]["pscc_cpt"]);
                                                    }
                                                }
                                                // `montant` is replaced by the amount of each
                                                // cheque, so one debit is written per cheque rather
                                                // than one for the mode.
                                                montant = Convert.ToDecimal(dr_cado["kdo_montant"]);
                                                bd.Cmd.CommandText = st_gene;
                                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                                bd.Cmd.Parameters["@montant"].Value = montant;
                                                string lib1 = dr_cado["pers_nom"].ToString().Trim() + " " +
                                                       dr_cado["pers_prenom"].ToString().Trim() + " " + dr_cado["kdo_id"].ToString();

                                                // When the linked person has neither a last name nor
                                                // a first name, the label becomes the mode label
                                                // followed by `kdo_nom` and the cheque id.
                                                if (dr_cado["pers_nom"].ToString().Trim().Length == 0
                                                    && dr_cado["pers_prenom"].ToString().Trim().Length == 0)
                                                    lib1 = lib + " "
                                                        + dr_cado["kdo_nom"].ToString() + " " + dr_cado["kdo_id"].ToString();
                                                else
                                                    if (lib1.Length > 30)
                                                    {
                                                        // Shortening keeps the name within 26 characters and
                                                        // takes three characters ending one before the last
                                                        // of the id. Example: a 28-character name and id
                                                        // "10045" would give 34 characters; this becomes the
                                                        // first 26 characters of the name, a space and
                                                        // "004", which makes 30.
                                                        string num_id = dr_cado["kdo_id"].ToString().Trim();
                                                        if (num_id.Length > 3)
                                                            num_id = num_id.Substring(num_id.Length - 4, 3);
                                                        string lib_pers = dr_cado["pers_nom"].ToString().Trim() + " " + dr_cado["pers_prenom"].ToString().Trim();
                                                        if (lib_pers.Length > 26)
                                                            lib_pers = lib_pers.Substring(0, 26);
                                                        lib1 = lib_pers + " " + num_id;
                                                    }
                                                if (lib1.Length > 30)
                                                    lib1 = lib1.Substring(0, 30);

                                                bd.Cmd.Parameters["@libelle"].Value = lib1;
                                                // A negative cheque amount is turned into a credit
                                                // of its absolute value.
                                                if (montant < 0)
                                                {
                                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                                    bd.Cmd.Parameters["@montant"].Value = -montant;
                                                }
                                                bd.Cmd.ExecuteNonQuery();
                                            }

                                        }
                                        else
                                        {
                                            MessageBox.Show("Probleme difference entre somme des montants cheque cadeau et montant" +
                                                " des reglements de ce type !\n Cloture annulée ! Veuillez prévenir votre fournisseur !");
                                            return false;
                                        }
                                        // `continue` skips the generic posting below, since this
                                        // mode has been written cheque by cheque.
                                        continue;
                                    }


                                    //le comptage
                                    if (mode_reglement == Class_params._accompte_reglement)
                                    {
                                        bd.Cmd.CommandText = "select case when sum(res_accompte) is null then 0 " +
                                        "else sum(res_accompte) end from reservation_client " +
                                        " where res_caisse_retour=@caisse";
                                        // Deposits follow the same pattern as the cheques above,
                                        // using `res_accompte` of `reservation_client` rows. The
                                        // scalar total must equal the mode total, and the
                                        // re-summed rows must equal that scalar.
                                        decimal mt_kdo = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                        if (mt_kdo == montant)
                                        {
                                            // traitement des acomptes
                                            bd.Cmd.CommandText = "select * from reservation_client "
                                                + " left join personne on res_personne=pers_id "
                                                  + " where  res_caisse_retour=@caisse";
                                            DataTable dt_cadeau = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_cadeau);
                                            decimal mt_glob = 0;

                                            foreach (DataRow dr_cado in dt_cadeau.Rows)
                                                mt_glob += Convert.ToDecimal(dr_cado["res_accompte"]);
                                            if (mt_glob != mt_kdo)
                                            {
                                                MessageBox.Show("Probleme dans l'identification des acomptes....\n"
                                                    + "Veuillez prévenir BRALEZO...");
                                                return false;
                                            }
                                            foreach (DataRow dr_cado in dt_cadeau.Rows)
                                            {
                                                // Every deposit is posted on the mode's account.
                                                // There is no per-company lookup.
                                                int poste_souhaite = Convert.ToInt32(dr["mr_poste"]);
                                                bd.Cmd.Parameters["@num_cpt"].Value = poste_souhaite;
                                                montant = Convert.ToDecimal(dr_cado["res_accompte"]);
                                                bd.Cmd.CommandText = st_gene;
                                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                                bd.Cmd.Parameters["@montant"].Value = montant;
                                                // No space separates the first name from `res_id` in
                                                // this label. When it exceeds 30 characters, it is
                                                // rebuilt as a 26-character name, a space and three
                                                // characters of the id, as for the cheques.
                                                string lib1 = dr_cado["pers_nom"].ToString().Trim() + " " +
                                                       dr_cado["pers_prenom"].ToString().Trim() + dr_cado["res_id"].ToString();
                                                if (lib1.Length > 30)
                                                {
                                                    string num_id = dr_cado["res_id"].ToString().Trim();
                                                    if (num_id.Length > 3)
                                                        num_id = num_id.Substring(num_id.Length - 4, 3);
                                                    string lib_pers = dr_cado["pers_nom"].ToString().Trim() + " " + dr_cado["pers_prenom"].ToString().Trim();
                                                    if (lib_pers.Length > 26)
                                                        lib_pers = lib_pers.Substring(0, 26);
                                                    lib1 = lib_pers + " " + num_id;
                                                }

                                                if (lib1.Length > 30)
                                                    lib1 = lib1.Substring(0, 30);
                                                bd.Cmd.Parameters["@libelle"].Value = lib1;
                                                if (montant < 0)
                                                {
                                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                                    bd.Cmd.Parameters["@montant"].Value = -montant;
                                                }
                                                // A bank account in the 512 range gets the same
                                                // transit through 58000000 as the other payment
                                                // modes. The debit side is forced to D before the
                                                // transit lines.
                                                if (poste_souhaite >= 51200000 && poste_souhaite < 51300000) // ce sont des compte de disponibilité en banque
                                                {
                                                    // écriture vers compte 58
                                                    bd.Cmd.CommandText = st_gene;
                                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";

                                                    bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                                    bd.Cmd.ExecuteNonQuery();

                                                    if (dt_banques.Select("bs_poste=" + poste_souhaite.ToString()).Length != 0)
                                                    {
                                                        bd.Cmd.Parameters["@journal"].Value = dt_banques.Select("bs_poste=" + poste_souhaite.ToString())[0]["bs_journal"].ToString();

                                                        bd.Cmd.CommandText = st_gene;
                                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                                        bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                                        bd.Cmd.ExecuteNonQuery();


                                                        //ecriture vers compte en banque
                                                        bd.Cmd.CommandText = st_gene;
                                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";

                                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_souhaite;
                                                        bd.Cmd.ExecuteNonQuery();

                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Probleme MAJ banque a faire : impossible de trouver " +
                                                            "le journal correspondant au compte : " + poste_souhaite);
                                                        // A missing bank journal rolls back the transaction
                                                        // and closes the connection before returning false.
                                                        bd.Trans.Rollback();
                                                        bd.Cmd.Connection.Close();
                                                        return false;

                                                    }
                                                    // The journal is put back to VE for the following
                                                    // deposits and modes.
                                                    bd.Cmd.Parameters["@journal"].Value = "VE";

                                                }
                                                else
                                                    bd.Cmd.ExecuteNonQuery();
                                            }

                                            // `continue` skips the generic mode posting, since the
                                            // deposits were written one by one.
                                            continue;

                                        }
                                        else
                                        {
                                            MessageBox.Show("Probleme difference entre somme des montants accomptes reservations et montant" +
                                                " des reglements de ce type !\n Cloture annulée ! Veuillez prévenir votre fournisseur !");
                                            return false;
                                        }
                                    }
                                }
                                // The account 53000000 mode is posted in three entries. The
                                // "CLIENTS COMPTANT" account is debited in VE, then credited by
                                // the same amount in CA, and finally account 53000000 is debited
                                // in CA. The two entries on "CLIENTS COMPTANT" cancel each other.
                                if (Convert.ToInt32(dr["mr_poste"]) == 53000000)
                                {

                                    bd.Cmd.Parameters["@journal"].Value = "VE";
                                    lib = "CLIENTS COMPTANT";
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.CommandText = st_plan;
                                    bd.Cmd.Parameters["@num_cpt"].Value = 41030000;
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    // `@ec_lettrage` is added with the value "AA" for the two
                                    // `st_gene_let` executions on the "CLIENTS COMPTANT" account.
                                    // The call is made again for every mode that reaches this
                                    // point.
                                    bd.AjouterParam("@ec_lettrage", "AA");
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = st_gene_let;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = montant;
                                    if (montant < 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -montant;
                                    }
                                    lib = "REG.VENT/CHEQUES/ESPECES";

                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.ExecuteNonQuery();

                                    // maintenant pour la caisse
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    // `@montant` keeps the positive value set above. Only the side
                                    // is mirrored, so a negative total gives D in VE and C in CA.
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    if (montant < 0)
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.ExecuteNonQuery();

                                    // maintenant en 530000 --> caisse
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    if (montant < 0)
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.ExecuteNonQuery();


                                    // The journal is put back to VE so that the next mode starts
                                    // from the journal this loop expects.
                                    bd.Cmd.Parameters["@journal"].Value = "VE";
                                }
                                else
                                {

                                    // Any other mode records its account with the label " A L
                                    // ENCAISSEMENT" and then debits it with "REG.VENT/" followed
                                    // by the mode label.
                                    lib = dr["mr_libelle"].ToString() + " A L ENCAISSEMENT";
                                    lib = lib.Substring(0, Math.Min(30, lib.Length));

                                    bd.Cmd.CommandText = st_plan;
                                    int poste = Convert.ToInt32(dr["mr_poste"]);
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.ExecuteNonQuery();

                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = montant;
                                    lib = "REG.VENT/" + dr["mr_libelle"].ToString();

                                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib;

                                    // Bank accounts pass through 58000000 as described above. Here
                                    // the amount is posted with its sign, while the non-bank path
                                    // flips negative amounts.
                                    if (poste >= 51200000 && poste < 51300000) // ce sont des compte de disponibilité en banque
                                    {
                                        // écriture vers compte 58
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";

                                        bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                        bd.Cmd.ExecuteNonQuery();

                                        if (dt_banques.Select("bs_poste=" + poste.ToString()).Length != 0)
                                        {
                                            bd.Cmd.Parameters["@journal"].Value = dt_banques.Select("bs_poste=" + poste.ToString())[0]["bs_journal"].ToString();

                                            bd.Cmd.CommandText = st_gene;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                            bd.Cmd.ExecuteNonQuery();


                                            //ecriture vers compte en banque
                                            bd.Cmd.CommandText = st_gene;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";

                                            bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                            bd.Cmd.ExecuteNonQuery();

                                        }
                                        else
                                        {
                                            MessageBox.Show("Probleme MAJ banque a faire : impossible" +
                                                " de trouver le journal correspondant au compte : " + poste);
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            return false;

                                        }
                                        // After the bank journal entries, the journal is put back
                                        // to VE.
                                        bd.Cmd.Parameters["@journal"].Value = "VE";

                                    }
                                    else
                                    {
                                        if (montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -montant;
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }

                        }
                    }
                    // fin écriture pour les règlements
                    foreach (DataRow dr in Class_params.data.gestion_comm1.vente.Rows)
                    {
                        decimal mt_tvand = Convert.ToDecimal(dr["montant"]);
                        if (mt_tvand != 0)
                        {
                            if (dr["v_modp"].ToString().Trim() != "")
                            {

                                // When `_reglement` is set, payments were already posted from the
                                // `reglement` table, so rows with a mode are skipped and only
                                // credit sales continue.
                                if (Class_params._reglement)
                                    continue;

                                // This is the same three-entry route as for the account 53000000
                                // mode above. It uses `st_gene` instead of the lettering
                                // statement, and the amount's sign is posted as is.
                                if (Convert.ToInt32(dr["mr_poste"]) == 53000000)
                                {
                                    bd.Cmd.Parameters["@journal"].Value = "VE";
                                    string lib1 = "CLIENTS COMPTANT";
                                    lib1 = lib1.Substring(0, Math.Min(30, lib1.Length));
                                    bd.Cmd.CommandText = st_plan;
                                    bd.Cmd.Parameters["@num_cpt"].Value = 41030000;
                                    bd.Cmd.Parameters["@libelle"].Value = lib1;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mt_tvand;
                                    lib1 = "REG.VENT/CHEQUES/ESPECES";
                                    lib1 = lib1.Substring(0, Math.Min(30, lib1.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib1;
                                    bd.Cmd.ExecuteNonQuery();
                                    // maintenant pour la caisse
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.ExecuteNonQuery();
                                    // maintenant en 530000 --> caisse
                                    bd.Cmd.Parameters["@num_cpt"].Value = 53000000;

                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.ExecuteNonQuery();


                                    bd.Cmd.Parameters["@journal"].Value = "VE";
                                }
                                else
                                {

                                    // Other payment accounts are recorded and debited exactly as
                                    // in the grouped `reglement` path, including the 58000000
                                    // transit for bank accounts.
                                    bd.Cmd.Parameters["@journal"].Value = "VE";
                                    string lib1 = dr["mr_libelle"].ToString() + " A L ENCAISSEMENT";

                                    lib1 = lib1.Substring(0, Math.Min(30, lib1.Length));
                                    bd.Cmd.CommandText = st_plan;
                                    int poste = Convert.ToInt32(dr["mr_poste"]);
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                    bd.Cmd.Parameters["@libelle"].Value = lib1;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = mt_tvand;
                                    lib1 = "REG.VENT/" + dr["mr_libelle"].ToString();
                                    lib1 = lib1.Substring(0, Math.Min(30, lib1.Length));
                                    bd.Cmd.Parameters["@libelle"].Value = lib1;

                                    if (poste >= 51200000 && poste < 51300000) // ce sont des compte de disponibilité en banque
                                    {
                                        // écriture vers compte 58
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";

                                        bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                        bd.Cmd.ExecuteNonQuery();

                                        if (dt_banques.Select("bs_poste=" + poste.ToString()).Length != 0)
                                        {
                                            bd.Cmd.Parameters["@journal"].Value = dt_banques.Select("bs_poste=" + poste.ToString())[0]["bs_journal"].ToString();

                                            bd.Cmd.CommandText = st_gene;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";

                                            bd.Cmd.Parameters["@num_cpt"].Value = 58000000;
                                            bd.Cmd.ExecuteNonQuery();


                                            //ecriture vers compte en banque
                                            bd.Cmd.CommandText = st_gene;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";

                                            bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                            bd.Cmd.ExecuteNonQuery();

                                        }
                                        else
                                        {
                                            MessageBox.Show("Probleme MAJ banque a faire :" +
                                                " impossible de trouver le journal correspondant au compte : " + poste);
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            // Here too, a missing bank journal rolls back the
                                            // transaction and closes the connection before
                                            // returning false.
                                            return false;

                                        }

                                        bd.Cmd.Parameters["@journal"].Value = "VE";
                                    }
                                    else
                                    {
                                        if (mt_tvand < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -mt_tvand;
                                        }
                                        bd.Cmd.ExecuteNonQuery();

                                    }

                                }

                            }
                            else
                            {
                                // Credit sales are detailed per customer when
                                // `compta_individualise_cli` or `client_gene` is set. Otherwise
                                // the whole credit amount goes to one account.
                                if (FormParamsDivers.compta_individualise_cli || Class_params.client_gene)
                                {
                                    // cas où comptabilité individuelle indispensable
                                    bd.Cmd.CommandText = " select blv_cli,blv_id,sum(v_ht+v_tva) as mt,pers_nom,pers_prenom " +
                                            " from vente " +
                                           " join bon_liv_vente on v_bl=blv_id  "
                                            + " and v_caisse=@caisse " +
                                            " join client_credit on cc_id=blv_cli " +
                                            " join personne on pers_id=cc_pers "
                                            + " group by blv_cli,blv_id";
                                    // `@caisse` is added again here, carrying `caisse`, before the
                                    // two detail queries.
                                    bd.AjouterParam("@caisse", caisse);
                                    DataTable dt = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dt);

                                    // This statement returns one row per customer and invoice for
                                    // sale lines without a delivery note, with the customer's own
                                    // account in `cc_poste`.
                                    bd.Cmd.CommandText = " select fv_cli,fv_fac_num,sum(v_ht+v_tva) as mt, cc_poste " +
                                        " from vente " +
                                         " join facture_vente on v_fac=fv_fac_num and v_bl is null " +
                                        " and v_caisse=@caisse "
                                        + "  join client_credit on cc_id=fv_cli "
                                        + " group by fv_cli,fv_fac_num ";
                                    DataTable df = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(df);

                                    // The details must add up to the row's credit total. Example:
                                    // delivery notes of 50.00 and 30.00 plus an invoice of 20.00
                                    // must equal a `montant` of 100.00; any difference stops the
                                    // closure before a detail line is written.
                                    decimal total = 0;
                                    foreach (DataRow drh in dt.Rows)
                                        total += Convert.ToDecimal(drh["mt"]);
                                    foreach (DataRow dr1 in df.Rows)
                                        total += Convert.ToDecimal(dr1["mt"]);
                                    if (total != mt_tvand)
                                    {
                                        MessageBox.Show("Différence trouvée entre le total des ventes à crédit individuels : " +
                                            total.ToString() + " et le montant global : " + mt_tvand.ToString(), "Cloture annulée !");
                                        return false;
                                    }


                                    // Without `client_gene`, every delivery-note line is posted on
                                    // the centralising account set here, labelled "CLI <customer>
                                    // BL <note>".
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters["@num_cpt"].Value = ComptaPaye.Class_parametres.poste_client_centralisateur;
                                    foreach (DataRow dr1 in dt.Rows)
                                    {
                                        decimal montant = Convert.ToDecimal(dr1["mt"]);
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = montant;
                                        if (montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -montant;
                                        }
                                        string lib = "CLI " + dr1["blv_cli"].ToString().Trim() + " BL " + dr1["blv_id"].ToString().Trim();
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));


                                        if (Class_params.client_gene)
                                        {


                                            // With `client_gene`, each delivery note goes to an
                                            // account computed by
                                            // `Class_client_credit.CalculerPoste418` for its
                                            // customer. A result of zero or less rolls back the
                                            // transaction, closes the connection and returns
                                            // false.
                                            int poste = Class_client_credit.CalculerPoste418(Convert.ToInt32(dr1["blv_cli"]), bd);

                                            if (poste <= 0)
                                            {
                                                bd.Trans.Rollback();
                                                bd.Cmd.Connection.Close();
                                                MessageBox.Show("Problème dans la détermination du poste bl cli=" +
                                                    dr1["blv_cli"].ToString() + ", facturation annulée");
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                            // The computed account is recorded as "FAE" followed
                                            // by the person's name. The command then switches back
                                            // to `st_gene`, and the entry label becomes "BL <note>
                                            // CLI <customer>".
                                            bd.Cmd.CommandText = st_plan;
                                            lib = "FAE " + dr1["pers_nom"].ToString().Trim() + " " + dr1["pers_prenom"].ToString().Trim();
                                            lib = lib.Substring(0, Math.Min(30, lib.Length));
                                            bd.Cmd.Parameters["@libelle"].Value = lib;
                                            bd.Cmd.ExecuteNonQuery();
                                            lib = "BL " + dr1["blv_id"].ToString().Trim() + " CLI " +
                                                dr1["blv_cli"].ToString().Trim();
                                            lib = lib.Substring(0, Math.Min(30, lib.Length));


                                            bd.Cmd.CommandText = st_gene;
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.ExecuteNonQuery();
                                    }


                                    // Invoices follow the same rules. They stay on the
                                    // centralising account without `client_gene`, and otherwise go
                                    // to the customer's `cc_poste` with the label "FAC <invoice>
                                    // CLI <customer>".
                                    foreach (DataRow dr1 in df.Rows)
                                    {
                                        decimal montant = Convert.ToDecimal(dr1["mt"]);
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = montant;
                                        if (montant < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -montant;
                                        }
                                        string lib = "CLI " + dr1["fv_cli"].ToString().Trim() + " FAC " + dr1["fv_fac_num"].ToString().Trim();
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        if (Class_params.client_gene)
                                        {
                                            // Without `client_gene`, `@num_cpt` still holds the
                                            // centralising account set before the delivery-note
                                            // loop.
                                            bd.Cmd.Parameters["@num_cpt"].Value = dr1["cc_poste"];
                                            lib = "FAC " + dr1["fv_fac_num"].ToString().Trim() + " CLI " +
                                            dr1["fv_cli"].ToString().Trim();
                                            lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }

                                else // cas comptabilisation ou client générique
                                {

                                    // With no per-customer detail, the credit total goes to
                                    // `v_imput` when it is filled in and differs from "-1", and
                                    // otherwise to the centralising account.
                                    if (dr["v_imput"].ToString().Trim() != ""
                                        && dr["v_imput"].ToString().Trim() != "-1")
                                    {
                                        string lib = "";
                                        // A `v_imput` equal to the centralising account, or equal
                                        // to 0, is labelled "CENTRALISATEUR CLIENT". Any other
                                        // value loads that customer through `Class_client_credit`
                                        // to use its names as the label.
                                        if (Convert.ToInt32(dr["v_imput"].ToString()) == ComptaPaye.Class_parametres.poste_client_centralisateur ||
                                            Convert.ToInt32(dr["v_imput"].ToString()) == 0)
                                        {
                                            lib = "CENTRALISATEUR CLIENT";
                                        }
                                        else
                                        {
                                            Class_client_credit cli_cred = new Class_client_credit(Convert.ToInt32(dr["v_imput"]), true);
                                            lib = cli_cred.nom + " " + cli_cred.prenom;
                                        }
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.CommandText = st_plan;
                                        // Only a positive `v_imput` is used as the account. Zero,
                                        // and negative values other than -1, fall back to the
                                        // centralising account.
                                        if (Convert.ToInt32(dr["v_imput"].ToString()) > 0)
                                            bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dr["v_imput"].ToString());
                                        else bd.Cmd.Parameters["@num_cpt"].Value = ComptaPaye.Class_parametres.poste_client_centralisateur;
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mt_tvand;
                                        if (mt_tvand < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -mt_tvand;
                                        }

                                        // Whichever account was chosen, it is debited with the
                                        // credit total under the label "VENTES A CREDIT", flipped
                                        // to a credit when the total is negative.
                                        lib = "VENTES A CREDIT";
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    else
                                    {
                                        // A blank or "-1" `v_imput` sends the credit total
                                        // straight to the centralising account.
                                        string lib = "CENTRALISATEUR CLIENT";

                                        bd.Cmd.CommandText = st_plan;
                                        bd.Cmd.Parameters["@num_cpt"].Value = ComptaPaye.Class_parametres.poste_client_centralisateur;
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = mt_tvand;
                                        if (mt_tvand < 0)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -mt_tvand;
                                        }
                                        lib = "VENTES A CREDIT";
                                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }

                            }
                        }
                    }
                    // Every entry of this branch has been executed. Committing the transaction is
                    // not done in this method.
                    return true;

                }

                catch (Exception ex)
                {
                    // Any uncaught exception in this branch is logged with `st`, which names the
                    // purchase account when the family lookup failed, and the closure is refused.
                    BraleZo.RecupErreur.ClassErreur.Erreur(st + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant +
                                    " " + Program.maj);
                    return false;
                }
            }
        }
    }
}
