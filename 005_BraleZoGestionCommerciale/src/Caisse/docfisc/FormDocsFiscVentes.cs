/*
 * Builds the analysis views of this sales form for a closing period. Most grids are filled from
 * the in-memory ListVente sales: account lists, per-article totals, a monthly VAT split, a check
 * of sales against ledger postings and a check for gaps in sale sequence numbers.
 * GlobaliserParArticle2 and Incrementation instead query the database for cash registers closed
 * between the two date editors, and they store those dates in the debut and fin fields.
 * GlobaliserParDate and VerifParPoste read debut and fin without setting them, so those fields
 * must be filled first. Every method catches its own exceptions and reports them through
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.Properties;

namespace BraleZo.GestionCommerciale.caisse.docfisc
{
    public partial class FormDocsFiscVentes : Form
    {
        #region Comptes

        private void ComptesSoc()
        {
            try
            {

                // Keeps sales that carry an imputation but no payment mode id.
                compte_soc_ultraGrid1.DataSource = ListVente.Where(x => x.Imputation != null && x.ModeReglId == null).ToList();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ComptesTiers()
        {
            try
            {

                // Keeps lines whose family accounting post number is below 60000000.
                compte_tiers_ultraGrid1.DataSource = ListVente.Where(x => x.Poste_Comptable_Famille < 60000000).ToList();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion

        #region Ventes
        private void GlobaliserParArticle()
        {
            try
            {
                // Caption of the column for sales with no payment mode label; both article methods
                // use this same text.
                string sanscredit = "SANS (crédit)";

                article_ultraDataSource2.Rows.Clear();

                // One decimal column per distinct payment mode label. Ordering by ModeReglId
                // before Distinct keeps the first-seen order, so the columns follow mode id order.
                // All null or blank labels share the single "SANS (crédit)" column.
                foreach (var mode in ListVente.OrderBy(x => x.ModeReglId).Select(x => x.ModeReglLibelle).Distinct())
                {
                    if (mode != null && mode.Trim().Length > 0)
                    {
                        article_ultraDataSource2.Band.Columns.Add(mode, typeof(decimal));
                    }
                    else
                    {
                        article_ultraDataSource2.Band.Columns.Add(sanscredit, typeof(decimal));
                    }
                }

                foreach (var art in ListVente.OrderBy(x => x.Art_id).Select(x => x.Art_id).Distinct())
                {

                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = article_ultraDataSource2.Rows.Add();

                    // Reference, label, family and rate come from the first sale of the article,
                    // so all its sales are taken to share them.
                    Vente vt = ListVente.Where(x => x.Art_id == art).First();

                    row["ID"] = vt.Art_id;
                    row["REFERENCE"] = vt.Ref;
                    row["LIBELLE"] = vt.Art_libelle;
                    row["FAMILLE"] = vt.Famlibelle;
                    row["TVA"] = vt.TauxTva;
                    // The quantity, TTC and margin totals count only sales without an imputation.
                    decimal qte = ListVente.Where(x => x.Imputation == null && x.Art_id == art).Sum(x => x.Qté);
                    row["QTE"] = qte;
                    row["TTC"] = ListVente.Where(x => x.Imputation == null && x.Art_id == art).Sum(x => x.Montant_ht + x.Montant_tva);
                    // Margin is quantity times the gap between unit sale and unit purchase price
                    // excluding tax, for example 3 × (10 − 6) = 12.
                    row["MARGE HT"] = ListVente.Where(x => x.Imputation == null && x.Art_id == art).Sum(x => x.Qté * (x.Puvht - x.Puaht));


                    foreach (var mode in ListVente.OrderBy(x => x.ModeReglId).Select(x => x.ModeReglLibelle).Distinct())
                    {
                        if (mode != null && mode.Trim().Length > 0)
                        {
                            row[mode] = ListVente.Where(x => x.Imputation == null && x.Art_id == art&&x.ModeReglLibelle==mode).Sum(x => x.Montant_ht + x.Montant_tva);
                        }
                        else
                        {
                            // The credit column is filtered on a null mode id, not on the blank
                            // label used to pick the branch.
                            row[sanscredit] = ListVente.Where(x => x.Imputation == null && x.Art_id == art && x.ModeReglId==null).Sum(x => x.Montant_ht + x.Montant_tva);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Builds the same article grid from grouped SQL. Each output row is one (article, VAT
        /// code, family) key, with one TTC column per payment mode.
        /// </summary>
        private void GlobaliserParArticle2()
        {

            try
            {
                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.AjouterParam("@deb", debut);
                // The upper bound is the day after fin, so "cais_fin < @fin" still includes
                // registers closed at any time on the last selected day.
                DateTime fin1 = fin.AddDays(1);

                bd.AjouterParam("@fin", fin1);

                // The ORDER BY puts article, VAT code and family first, so rows sharing a key
                // arrive next to each other. The control-break loop below depends on that order.
                bd.Cmd.CommandText = "select sum(v_ht+v_tva) as ttc ,sum(v_ht-v_pruht) as marge_ht, sum(v_qte) as qte,v_ctva,v_art,v_modp,v_famille  from vente " +
                    " where v_imput is null and  v_caisse in  (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin )  group by v_ctva,v_art,v_modp,v_famille    order by v_art,v_ctva,v_famille,v_modp  asc ";

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable data = new DataTable();
                bd.DataAdapter.Fill(data);

                // The same command is reused for the three reference tables; @deb and @fin stay
                // attached but these queries do not use them.
                bd.Cmd.CommandText = "select * from mode_reglement ";

                DataTable table_mod = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_mod);

                bd.Cmd.CommandText = "select * from tva ";

                DataTable table_tva = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_tva);

                bd.Cmd.CommandText = "select * from famille ";

                DataTable table_famille = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_famille);

                string sanscredit = "SANS (crédit)";

                article_ultraDataSource2.Rows.Clear();

                // A "SANS (crédit)" column means an earlier run already added the mode columns, so
                // they are removed before being rebuilt from the current mode_reglement rows.
                if (article_ultraDataSource2.Band.Columns.Contains(sanscredit))
                {
                    article_ultraDataSource2.Band.Columns.Remove(sanscredit);
                    foreach (DataRow row in table_mod.Rows)
                    {
                        article_ultraDataSource2.Band.Columns.Remove("m_" + row["mr_id"].ToString());

                    }
                }

                foreach (DataRow row in table_mod.Rows)
                {

                    // Mode columns are keyed "m_" plus the mode id; readable captions are applied
                    // to the grid at the end.
                    article_ultraDataSource2.Band.Columns.Add("m_" + row["mr_id"].ToString(), typeof(decimal));


                }
                // The credit column is added last so it sits after every mode column.
                article_ultraDataSource2.Band.Columns.Add(sanscredit, typeof(decimal));

                // The previous key starts at zeros, so the first data row opens a new grid row
                // whenever any of its three ids is non-zero.
                int art = 0;
                int codetva = 0;
                int fam = 0;

                Infragistics.Win.UltraWinDataSource.UltraDataRow row2 = null;
                decimal qte = 0;
                decimal ttc = 0;
                decimal mht = 0;

                foreach (DataRow d in data.Rows)
                {
                    int idart = Convert.ToInt32(d["v_art"]);
                    int codetva2 = Convert.ToInt32(d["v_ctva"]);
                    int fam2 = Convert.ToInt32(d["v_famille"]);
                    // Loads the article for every SQL row, including rows that add to an already
                    // open grid row.
                    ClassArticle mart = new ClassArticle(idart, false, bd);
                    // The key changed: write the running totals into the finished row, reset them,
                    // and open a row for the new key.
                    if (idart != art || codetva2 != codetva || fam2 != fam)
                    {
                        if (row2 != null)
                        {
                            row2["QTE"] = qte;
                            row2["TTC"] = ttc;
                            row2["MARGE HT"] = mht;
                        }
                        qte = 0;
                        ttc = 0;
                        mht = 0;
                        row2 = article_ultraDataSource2.Rows.Add();
                        art = idart;
                        codetva = codetva2;
                        fam = fam2;
                    }
                    // The SQL already summed per mode, so each row is one mode's share of the
                    // current key.
                    decimal q = Convert.ToDecimal(d["qte"]);
                    decimal t = Convert.ToDecimal(d["ttc"]);
                    decimal m = Convert.ToDecimal(d["marge_ht"]);

                    qte = qte + q;
                    mht = mht + m;
                    ttc = ttc + t;

                    // Descriptive cells are rewritten for each row of the key, with identical
                    // values.
                    row2["ID"] = mart.art_id;
                    row2["REFERENCE"] = mart.ref0;
                    row2["LIBELLE"] = mart.libelle_complet;
                    // Index [0] assumes the family and VAT ids exist in their reference tables; a
                    // missing id throws and lands in the catch.
                    row2["FAMILLE"] = table_famille.Select("fam_id=" + fam2.ToString())[0]["fam_libelle"].ToString();
                    row2["TVA"] = Math.Round(Convert.ToDecimal(table_tva.Select("tva_id=" + codetva.ToString())[0]["tva_taux"]), 2,
                        MidpointRounding.AwayFromZero);


                    // A null v_modp becomes an empty string, so credit sales go to the credit
                    // column. Example: for one key, (mode 2, 50) and (null, 20) give m_2 = 50,
                    // credit = 20 and TTC = 70.
                    if (d["v_modp"].ToString().Trim().Length == 0)
                    {
                        row2[sanscredit] = t;
                    }
                    else
                    {

                        row2["m_" + d["v_modp"].ToString()] = t;
                    }

                }
                // Writes the totals of the last key, which no later key change would flush.
                if (row2 != null)
                {
                    row2["QTE"] = qte;
                    row2["TTC"] = ttc;
                    row2["MARGE HT"] = mht;
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in article_ultraGrid1.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key.StartsWith("m_"))
                    {
                        // Replaces the "m_<id>" caption with that mode's mr_libelle.
                        col.Header.Caption = table_mod.Select("mr_id=" + col.Key.Replace("m_", ""))[0]["mr_libelle"].ToString();
                    }
                }
                tabControl1.TabPages[4].Select();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Produces one row per month step and distinct VAT rate. TTC comes from sales whose family
        /// post is above 70000000 and whose register date falls in the step.
        /// </summary>
        private void GlobaliserParDate()
        {
            try
            {

                date_ultraDataSource1.Rows.Clear();

                DateTime deb = debut;
                // Steps start on debut's own day, not on the first of the month. With debut on
                // 15/01, the first window is 15/01 to 15/02 and is labelled 01 of that year.
                DateTime fin1 = debut.AddMonths(1);

                // A step is made whenever its start is before fin, so the last window can run past
                // fin.
                while (deb < fin)
                {
                    foreach (var taux in ListVente.Select(x => x.TauxTva).Distinct())
                    {

                        Infragistics.Win.UltraWinDataSource.UltraDataRow row2 = date_ultraDataSource1.Rows.Add();

                        row2["MOIS"] = deb.ToString("MM/yyyy");
                        row2["TAUX"] = Math.Round(taux, 2, MidpointRounding.AwayFromZero); ;
                        decimal montantttc = ListVente.Where(x => x.DateCaisse >= deb && x.DateCaisse < fin1 && x.TauxTva == taux && x.Poste_Comptable_Famille>70000000).Sum(x => x.Montant_ht + x.Montant_tva);
                        row2["TTC"] = montantttc;
                        // HT is taken back from TTC at the row's rate and rounded to cents, and
                        // TVA is the remainder, so HT + TVA equals TTC exactly. Example: 120 at 20
                        // % gives HT 100.00 and TVA 20.00.
                        decimal montantht = Math.Round(montantttc / (1 + taux / 100), 2, MidpointRounding.AwayFromZero);
                        row2["HT"] = montantht;
                        row2["TVA"] = montantttc - montantht;

                    }
                    deb = deb.AddMonths(1);
                    fin1 = deb.AddMonths(1);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Writes ticket statistics for the period as plain text: the ticket count, then each VAT
        /// code's TTC with its average per ticket.
        /// </summary>
        private void Incrementation()
        {
            try
            {

                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;

                increm_richTextBox1.Text = "Infos tickets des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.AjouterParam("@deb", debut);
                DateTime fin1 = fin.AddDays(1);

                bd.AjouterParam("@fin", fin1);

                // Counts tickets of the registers closed from debut up to the end of fin's day.
                bd.Cmd.CommandText = "select count (1) as nb from ticket where t_caisse in (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin ) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable data = new DataTable();
                bd.DataAdapter.Fill(data);

                int nb = Convert.ToInt32(data.Rows[0]["nb"]);

                increm_richTextBox1.Text += "Nombre de tickets sur la période : " + nb;

                increm_richTextBox1.Text += "\n\nCA TTC moyen par ticket ventilé par taux de tva";

                // Sums TTC of non-imputed sales per VAT code, with the rate taken from the tva
                // table, in ascending rate order.
                bd.Cmd.CommandText = "select sum(v_ht+v_tva) as ttc ,v_ctva,tva_taux from vente join tva on tva_id=v_ctva where v_imput is null and  v_caisse in " +
                    " (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin )  group by v_ctva,tva_taux order by tva_taux asc ";

                bd.DataAdapter.SelectCommand = bd.Cmd;


                DataTable data2 = new DataTable();
                bd.DataAdapter.Fill(data2);

                foreach (DataRow r in data2.Rows)
                {
                    decimal ttc = Convert.ToDecimal(r["ttc"]);
                    // Each rate's TTC is divided by the count of all tickets, not only those
                    // containing that rate. Example: 100 over 3 tickets gives 33.333. With no
                    // ticket the division throws and the catch reports it.
                    decimal moyenne = Math.Round(ttc / nb, 3, MidpointRounding.AwayFromZero);
                    // This value is the VAT code, rounded only for display.
                    decimal tva = Math.Round(Convert.ToDecimal(r["v_ctva"]), 2, MidpointRounding.AwayFromZero);
                    increm_richTextBox1.Text += "\nTTC à " + r["tva_taux"] + " % (code tva " + tva.ToString()
                        + ") : " + ttc.ToString() + " => moyenne = " + moyenne.ToString();
                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Compares, for each revenue post above 70000000, the HT derived from sales with the net
        /// ledger amount on that post over debut to the end of fin's day.
        /// </summary>
        private void VerifParPoste()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                poste_produit_ultraDataSource1.Rows.Clear();

                DateTime fin1 = fin.AddDays(1);


                bd.AjouterParam("@deb", debut);

                bd.AjouterParam("@fin", fin1);

                foreach (int poste in ListVente.Where(x => x.Poste_Comptable_Famille > 70000000).OrderBy(x => x.Poste_Comptable_Famille).Select(x => x.Poste_Comptable_Famille).Distinct())
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow row2 = poste_produit_ultraDataSource1.Rows.Add();

                    row2["FAMILLE"] = ListVente.Where(x => x.Poste_Comptable_Famille == poste).First().Famlibelle;

                    row2["POSTE"] = poste;

                    // The post's rate is taken from its first sale, so all sales on a post are
                    // taken to share one rate.
                    decimal tva = Math.Round(ListVente.Where(x => x.Poste_Comptable_Famille == poste).First().TauxTva, 2, MidpointRounding.AwayFromZero);

                    row2["TVA"] = tva;

                    decimal montantttc = Math.Round(ListVente.Where(x => x.Poste_Comptable_Famille == poste).Sum(x => x.Montant_tva + x.Montant_ht), 2, MidpointRounding.AwayFromZero);

                    row2["TTC"] = montantttc;

                    // Example: TTC 110 at 10 % gives HT 100.00; with 98 in the ledger, Diff is −2.
                    decimal montantht = Math.Round(montantttc / (1 + tva / 100), 2, MidpointRounding.AwayFromZero);

                    row2["HT"] = montantht;

                    // Credits count as positive and debits as negative, matching the sign of a
                    // revenue balance.
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='C' then ec_montant else - ec_montant end) as mt from ecriture_comptable " +
                        " where ec_date_ecr>=@deb and ec_date_ecr<@fin and ec_poste=@poste  ";
                    bd.AjouterParam("@poste", poste);

                    DataTable data2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(data2);

                    decimal montantcpt = 0;

                    // With no entry, SUM returns NULL, whose text is empty, so the ledger amount
                    // stays 0.
                    if (data2.Rows[0]["mt"].ToString().Trim().Length > 0)
                    {
                        montantcpt = Convert.ToDecimal(data2.Rows[0]["mt"]);
                    }
                    row2["COMPTA"] = montantcpt;

                    row2["Diff"] = montantcpt - montantht;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// For each sales point, walks its sales in sequence order and lists every missing sequence
        /// number. A number found elsewhere in the vente table is shown with its register, ticket
        /// and time; one found nowhere is marked "NON TROUVE".
        /// </summary>
        private void VerifierSequences()
        {
            try
            {
                ano_seqence_ultraDataSource.Rows.Clear();
                bool anomalie = false;
                foreach (int poste in ListVente.Select(x => x.NumPoste).Distinct())
                {
                    long seqid = 0;
                    foreach (Vente v in ListVente.Where(x => x.NumPoste == poste).OrderBy(x => x.IdSeqVente))
                    {
                        // Zero marks "no sale seen yet" for this point; the first sale only sets
                        // the starting number.
                        if (seqid == 0)
                        {
                            seqid = v.IdSeqVente;
                            continue;
                        }

                        if (seqid + 1 < v.IdSeqVente)
                        {
                            // Example: 10, 11, 14 checks 12 and 13 before moving on to 14.
                            while (seqid + 1 < v.IdSeqVente)
                            {
                                seqid = seqid + 1;

                                // The lookup is on v_id_seq alone, across the whole table,
                                // whatever the sales point or period.
                                vente retrouve = cont.vente.Where(x => x.v_id_seq == seqid).FirstOrDefault();

                                if (retrouve != null)
                                {
                                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = ano_seqence_ultraDataSource.Rows.Add();
                                    row["Sequence Vente"] = seqid;
                                    row["Caisse"] = retrouve.v_caisse;
                                    row["Ticket"] = retrouve.v_ticket;
                                    row["Heure"] = retrouve.v_date;
                                    row["Date Caisse"] = cont.caisse.Where(n => n.cais_id == retrouve.v_caisse).First().cais_fin;
                                }
                                else
                                {
                                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = ano_seqence_ultraDataSource.Rows.Add();
                                    row["Sequence Vente"] = seqid;
                                    row["Anomalie"] = "NON TROUVE";
                                    anomalie = true;
                                }
                            }
                            seqid = v.IdSeqVente;
                        }
                        else
                        {
                            // Consecutive numbers just move the expected number on by one.
                            seqid = seqid + 1;
                        }
                    }
                }

                // Only numbers missing from the table raise the alert; gaps found elsewhere are
                // listed without it.
                if (anomalie)
                {
                    MessageBox.Show("Anomalie(s) trouvée(s) dans séquence des ventes");

                    foreach (UltraGridRow row in ano_sequence_ultraGrid1.Rows)
                    {
                        // Rows with text in the Anomalie cell are the "NON TROUVE" ones; each is
                        // painted red.
                        if (row.Cells["Anomalie"].Text.Trim().Length > 0)
                        {
                            row.Appearance.BackColor = Color.Red;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

    }
}
