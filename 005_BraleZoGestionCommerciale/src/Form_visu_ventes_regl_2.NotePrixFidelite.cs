/*
 * Prints or previews the document for one sale and writes loyalty-point summaries, plus a few grid
 * views of the sales list. The two Impr_note_de_prix overloads find a sale's lines in
 * dataSet1.visu_vente and read header data from the first line. Class_params flags then choose a
 * specialised invoice or delivery-note form, or fall through to a generic Form_edit_doc built from
 * those lines. Points_fideles_usb, Points_fideles and Points_fideles_Com format the same points
 * balance, either appended to a string or written straight to a BinaryWriter. The remaining
 * methods change what visuventeBindingSource shows (negative sales, company-account lines, sort
 * order) or open the invoice payments form.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2 : Form
    {
        /// <summary>
        /// Finds every line of one ticket and prints or shows its document. The ticket is matched
        /// by timestamp within a small window, plus till number (poste) and user (agent). The first
        /// matching row supplies the payment mode, customer, BL and invoice numbers. The value of
        /// forece only matters in the first of the three print branches at the end.
        /// </summary>
        public void Impr_note_de_prix(DateTime heure, bool forece, int poste, int agent)
        {
            try
            {
                // 200000 ticks is 20 ms, so a sale stamped 10:15:30.500 matches lines from
                // 10:15:30.480 to 10:15:30.520. The format keeps milliseconds so that tickets a
                // few seconds apart on the same till and user are not merged.
                string filtre1 = " v_date>='" + heure.AddTicks(-200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_date<='" + heure.AddTicks(+200000).ToString("dd/MM/yyyy HH:mm:ss.fff") + "' and v_poste=" + poste.ToString() + " and v_util=" + agent.ToString();
                DataRow[] rows1 = this.dataSet1.visu_vente.Select(filtre1);
                // When no line matches, the else branch shows a message and nothing is printed.
                if (rows1.Length != 0)
                {
                    // date_liv starts as the sale time and is replaced by the BL or invoice date
                    // only when Class_params.date_liv_bl is set.
                    DateTime date_liv = heure;
                    string titre = "";
                    string cli_nom = "";
                    string r_modpReg = "";
                    int cc_id = 0;
                    // The payment label stays empty when mr_libelle is blank, so the cheque
                    // details below would then start with " : ".
                    if (rows1[0]["mr_libelle"].ToString().Trim() != "")
                    {
                        r_modpReg = "Regle par " + rows1[0]["mr_libelle"].ToString().Trim();
                    }
                    // Unlike the line filter, the cheque lookup needs an exact timestamp match.
                    // Only the first matching cheque's bank and number are added.
                    DataRow[] rowsChq2 = this.gestion_comm.cheque_encaiss.Select("ch_date='" + heure.ToString("dd/MM/yyyy HH:mm:ss.fff") + "' ");
                    if (rowsChq2.Length != 0)
                    {
                        r_modpReg = r_modpReg + " : " + rowsChq2[0]["ch_banque"].ToString() + " n " + rowsChq2[0]["ch_num_cheq"].ToString();
                    }
                    // A customer name and id are taken only for sales tied to a BL or an invoice.
                    // A free-text name in v_divers takes precedence over the Client column.
                    if (rows1[0]["v_bl"].ToString().Trim() != "" || rows1[0]["v_fac"].ToString().Trim() != "")
                    {
                        if (rows1[0]["v_divers"].ToString().Trim() != "")
                        {
                            cli_nom = rows1[0]["cc_id"].ToString() + " " + rows1[0]["v_divers"].ToString();
                        }
                        else
                        {
                            cli_nom = rows1[0]["cc_id"].ToString() + " " + rows1[0]["Client"].ToString();
                        }
                        // cc_id stays 0 when the column is blank. A non-numeric value throws and
                        // ends in the catch block below.
                        if (rows1[0]["cc_id"].ToString().Trim() != "")
                        {
                            cc_id = Convert.ToInt32(rows1[0]["cc_id"].ToString());
                        }
                    }
                    // A plain ticket with neither BL nor invoice is titled with the till number
                    // followed by the sale time as 12 digits (yyMMddHHmmss), so each ticket gets a
                    // distinct reference.
                    if (rows1[0]["v_bl"].ToString().Trim() == "" && rows1[0]["v_fac"].ToString().Trim() == "")
                    {
                        titre = "NOTE DE PRIX / FACTURE (" + rows1[0]["v_poste"].ToString().Trim() + heure.ToString("yyMMddHHmmss") + ")";
                    }
                    else
                        if (rows1[0]["v_bl"].ToString().Trim() != "")
                    {
                        titre = "BON DE LIVRAISON " + rows1[0]["v_bl"].ToString().Trim();
                        if (Class_params.date_liv_bl)
                        {
                            // Convert.ToDateTime throws on a DBNull blv_date, which the outer
                            // catch logs.
                            date_liv = Convert.ToDateTime(rows1[0]["blv_date"]);
                        }
                        // With immediate invoicing, the BL is printed through
                        // Form_edit_fac_remise_2 and the method returns, so the generic document
                        // is never built.
                        if (Class_params._facturation_immediate)
                        {
                            Form_edit_fac_remise_2 f2 = new Form_edit_fac_remise_2(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f2.Show();
                            f2.Imprimer(false);
                            f2.Dispose();
                            return;
                        }
                        // Outside till mode, the BL editor is only shown (non-modal) and not
                        // printed here.
                        if (!Class_params.caisse)
                        {

                            Form_edit_fac f = new Form_edit_fac(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f.Show();
                            return;

                        }
                        else
                        {
                            // In till mode the discount form prints the BL unless customer-credit
                            // pricing is on. In that case execution falls through to the generic
                            // document titled with the BL number.
                            if (!Class_params._prix_client_credit)
                            {

                                Form_edit_fac_remise f = new Form_edit_fac_remise(Convert.ToInt32(rows1[0]["v_bl"]), true, false);
                                f.Show();
                                f.Imprimer(false);
                                f.Dispose();
                                return;
                            }
                        }
                    }
                    else
                            if (rows1[0]["v_fac"].ToString().Trim() != "")
                    {
                        // For a company type of "meuble", invoices go to the furniture invoice
                        // form before any other setting is checked.
                        if (Class_societe._type_societe == "meuble")
                        {
                            Form_edit_fac_meuble f = new Form_edit_fac_meuble(Convert.ToInt32(rows1[0]["v_fac"]));
                            f.Show();
                            return;
                        }
                        titre = "FACTURE " + rows1[0]["v_fac"].ToString().Trim();
                        if (Class_params.date_liv_bl)
                        {
                            date_liv = Convert.ToDateTime(rows1[0]["fv_date"]);
                        }
                        if (Class_params._facturation_immediate)
                        {
                            Form_edit_fac_remise_2 f2 = new Form_edit_fac_remise_2(Convert.ToInt32(rows1[0]["v_fac"]));
                            f2.Show();
                            f2.Imprimer(false);
                            f2.Dispose();
                            return;
                        }
                        // Outside till mode the invoice is shown modally. In till mode it falls
                        // through to the generic document titled with the invoice number.
                        if (!Class_params.caisse)
                        {
                            Form_edit_fac f = new Form_edit_fac(Convert.ToInt32(rows1[0]["v_fac"]));
                            f.ShowDialog();
                            return;
                        }
                    }
                    // This replaces the "cc_id name" string built above with the bare Client
                    // value. A free-text v_divers name restores the id prefix but resets cc_id to
                    // 0, so the document is not tied to a customer account.
                    cli_nom = rows1[0]["Client"].ToString();
                    if (rows1[0]["v_divers"].ToString().Trim() != "")
                    {
                        cli_nom = rows1[0]["cc_id"].ToString() + " " + rows1[0]["v_divers"].ToString();
                        cc_id = 0;
                    }
                    Form_edit_doc f3 = new Form_edit_doc(rows1, titre, heure, cli_nom, r_modpReg, date_liv, cc_id, Class_params._prix_client_credit);
                    // On a till station the document is printed with Imprimer(false) and disposed
                    // at once. On other stations Imprimer() is called without arguments, and the
                    // form is disposed only when that call returns true, otherwise it stays open.
                    if ((forece) && (Class_params.est_poste_caisse) && (Class_user._niveau > 3))
                    {
                        f3.Show();
                        f3.Imprimer(false);
                        f3.Dispose();
                    }
                    else
                        if (Class_params.est_poste_caisse)
                    {
                        f3.Show();
                        f3.Imprimer(false);
                        f3.Dispose();
                    }
                    else
                    {
                        f3.Show();
                        if (f3.Imprimer())
                        {
                            f3.Dispose();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Pas de ventes trouvées ...");
                }
            }
            catch (Exception ex)
            {
                // Every exception in this method is logged with the current company name and
                // Program.maj instead of being rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same as the ticket overload, but the lines are selected by BL number. The BL date
        /// (blv_date) is used as the cheque lookup key and as the document time.
        /// </summary>
        public void Impr_note_de_prix(int bl, bool forece)
        {
            try
            {
                string filtre1 = " v_bl=" + bl.ToString();
                DataRow[] rows1 = this.dataSet1.visu_vente.Select(filtre1);
                if (rows1.Length != 0)
                {
                    // A DBNull blv_date throws here, before any title or customer data is read,
                    // and is logged by the catch.
                    DateTime date_liv = Convert.ToDateTime(rows1[0]["blv_date"]);
                    string titre = "";
                    string cli_nom = "";
                    string r_modpReg = "";
                    int cc_id = 0;
                    if (rows1[0]["mr_libelle"].ToString().Trim() != "")
                    {
                        r_modpReg = "Regle par " + rows1[0]["mr_libelle"].ToString().Trim();
                    }
                    DataRow[] rowsChq2 = this.gestion_comm.cheque_encaiss.Select("ch_date='" + date_liv.ToString("dd/MM/yyyy HH:mm:ss.fff") + "' ");
                    if (rowsChq2.Length != 0)
                    {
                        r_modpReg = r_modpReg + " : " + rowsChq2[0]["ch_banque"].ToString() + " n " + rowsChq2[0]["ch_num_cheq"].ToString();
                    }
                    // Unlike the other overload, cc_id is converted without a blank check, and
                    // v_divers is not considered at this point.
                    if (rows1[0]["v_bl"].ToString().Trim() != "" || rows1[0]["v_fac"].ToString().Trim() != "")
                    {
                        cli_nom = rows1[0]["cc_id"].ToString() + " " + rows1[0]["Client"].ToString();
                        cc_id = Convert.ToInt32(rows1[0]["cc_id"].ToString());
                    }
                    if (rows1[0]["v_bl"].ToString().Trim() == "" && rows1[0]["v_fac"].ToString().Trim() == "")
                    {
                        titre = "NOTE DE PRIX / FACTURE";
                    }
                    else
                            if (rows1[0]["v_bl"].ToString().Trim() != "")
                    {
                        titre = "BON DE LIVRAISON " + rows1[0]["v_bl"].ToString().Trim();
                        if (Class_params.date_liv_bl)
                        {
                            date_liv = Convert.ToDateTime(rows1[0]["blv_date"]);
                        }
                        // In this overload, immediate invoicing also needs Program._long_lib
                        // before Form_edit_fac_remise_2 is used.
                        if (Class_params._facturation_immediate && Program._long_lib)
                        {
                            Form_edit_fac_remise_2 f2 = new Form_edit_fac_remise_2(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f2.Show();
                            f2.Imprimer(false);
                            f2.Dispose();
                            return;
                        }
                        // Every path through this BL branch returns. Outside till mode the plain
                        // BL form is shown modally.
                        if (!Class_params.caisse)
                        {
                            Form_edit_fac f = new Form_edit_fac(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f.ShowDialog();
                            return;
                        }
                        // In till mode, _affiche_remise chooses between the discount BL form and
                        // the plain one. Both are shown modally and are not printed from here.
                        if (Class_params._affiche_remise)
                        {
                            Form_edit_fac_remise f1 = new Form_edit_fac_remise(Convert.ToInt32(rows1[0]["v_bl"]), true, false);
                            f1.ShowDialog();
                        }
                        else
                        {
                            Form_edit_fac f1 = new Form_edit_fac(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f1.ShowDialog();
                        }
                        return;
                    }
                    else
                                if (rows1[0]["v_fac"].ToString().Trim() != "")
                    {
                        titre = "FACTURE " + rows1[0]["v_fac"].ToString().Trim();
                        if (Class_params.date_liv_bl)
                        {
                            date_liv = Convert.ToDateTime(rows1[0]["fv_date"]);
                        }
                        if (Class_params._facturation_immediate && Program._long_lib)
                        {
                            Form_edit_fac_remise_2 f2 = new Form_edit_fac_remise_2(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f2.Show();
                            f2.Imprimer(false);
                            f2.Dispose();
                            return;
                        }
                        if (!Class_params.caisse)
                        {
                            Form_edit_fac f = new Form_edit_fac(Convert.ToInt32(rows1[0]["v_bl"]), true);
                            f.ShowDialog();
                            return;
                        }
                    }
                    // The free-text name replaces the customer only when Client contains "divers"
                    // in any letter case and v_divers is not blank. cc_id is then reset to 0.
                    cli_nom = rows1[0]["Client"].ToString();
                    if ((rows1[0]["Client"].ToString().ToLower().Contains("divers")) && (rows1[0]["v_divers"].ToString().Trim() != ""))
                    {
                        cli_nom = rows1[0]["cc_id"].ToString() + " " + rows1[0]["v_divers"].ToString();
                        cc_id = 0;
                    }

                    // date_liv is passed both as the document time and as the delivery date.
                    Form_edit_doc f3 = new Form_edit_doc(rows1, titre, date_liv, cli_nom, r_modpReg, date_liv, cc_id, Class_params._prix_client_credit);
                    f3.Show();
                    // Without forece, the generic document is only shown and left open for the
                    // user to print.
                    if (forece)
                    {
                        f3.Imprimer(false);
                        f3.Dispose();
                    }
                }
                else
                {
                    MessageBox.Show("Pas de ventes trouvées ...");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows in the grid every line of any ticket that has at least one line with a negative
        /// amount excluding tax (v_ht) or a negative quantity. Tickets are matched by identical
        /// v_date.
        /// </summary>
        private void Ventesneg()
        {
            try
            {
                // initrow is false while the data source and columns change. It is set back to
                // true only when everything succeeds, so an exception leaves it false.
                initrow = false;
                // The self-join returns each line of a ticket once per negative line in it. With 2
                // negative lines among 3, the join yields 6 rows, and Distinct reduces them to the
                // 3 lines.
                IEnumerable<DataSet1.visu_venteRow> distinct = (from v1 in this.dataSet1.visu_vente.AsEnumerable()
                                                                join v2 in this.dataSet1.visu_vente.AsEnumerable() on v1.v_date equals v2.v_date
                                                                where v1.v_ht < 0 ||  v1.v_qte < 0
                                                                select v2).Distinct<DataSet1.visu_venteRow>();
           
                // Binding to a list of typed rows makes the grid expose DataRow properties as
                // columns, so the ones that follow are hidden.
                this.visuventeBindingSource.DataSource = distinct.ToList<DataSet1.visu_venteRow>();
          
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["RowError"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["RowState"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["Table"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["ItemArray"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["HasErrors"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["heure_venteRow"].Hidden = true;
                initrow = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Appends a loyalty-points block to st for the customer whose points entries are dated
        /// exactly heure. Lines end with bare "\n". Nothing is added when loyalty points are
        /// disabled (points_clients_fideles is 0) or no row is found.
        /// </summary>
        public static void Points_fideles_usb(ref string st, DateTime heure)
        {
            try
            {
                // Because st is passed by ref and built up line by line, an exception part-way
                // keeps the text already appended.
                if (Class_params.points_clients_fideles != 0)
                {
                    ClassBD bi = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // acquired is the sum of positive entries at @date, and withdrawn is the sum
                    // of negative entries at @date, negated to a positive number. The starting
                    // balance is the signed sum of all entries before @date, or 0 if there are
                    // none. The "and pf_date=@date" clause sits in the inner join condition, so it
                    // filters rows just as a WHERE would.
                    bi.Cmd.CommandText = "select pers_nom,pers_prenom,sum(case when (pf_points>0) then pf_points end) as pf_acquis,  sum(case when (pf_points<0) then -pf_points else 0 end) as pt_retires , (select case when sum(pf_points) is null then 0 else sum(pf_points) end from points_fidelite " +
                                    "  where pf_client=pers_id and pf_date<@date ) as pts_depart , cf_date_raz " +
                                    " from points_fidelite join personne on pers_id=pf_client " +
                                    " join client_fidele on cf_pers=pers_id " +
                                     " and pf_date=@date " +
                                      " group by pers_id,pers_nom,pers_prenom,cf_date_raz ";
                    bi.AjouterParam("@date", heure);
                    bi.DataAdapter.SelectCommand = bi.Cmd;
                    DataTable dtable = new DataTable();
                    bi.DataAdapter.Fill(dtable);
                    if (dtable.Rows.Count > 0)
                    {
                        // Only the first customer row is used if several customers have entries at
                        // that exact time.
                        DataRow row = dtable.Rows[0];
                        // A NULL sum comes back as DBNull, whose ToString() is empty, so it is
                        // counted as 0. pf_acquis is NULL when no positive entry exists at that
                        // time.
                        int _pts_acquis = ((row["pf_acquis"].ToString().Trim() == "") ? 0 : Convert.ToInt32(row["pf_acquis"]));
                        int _points_depart = ((row["pts_depart"].ToString().Trim() == "") ? 0 : Convert.ToInt32(row["pts_depart"]));
                        int _pts_retires = ((row["pt_retires"].ToString().Trim() == "") ? 0 : Convert.ToInt32(row["pt_retires"]));
                        st += "----------------------------------------\n";
                        st += "Client fidele : " + row["pers_nom"] + " " + row["pers_prenom"] + "\n";
                        st += "----------------------------------------\n";
                        if (Class_params._lib_points_fidelite.Trim() != "")
                        {
                            st += Class_params._lib_points_fidelite.Trim() + " depart : " + _points_depart.ToString() + "\n";
                            if (_pts_retires != 0)
                            {
                                st += Class_params._lib_points_fidelite.Trim() + " retires : " + _pts_retires.ToString() + "\n";
                            }
                            st += Class_params._lib_points_fidelite.Trim() + " acquis : " + _pts_acquis.ToString() + "\n";
                            // The current balance is acquired + starting - withdrawn. For example,
                            // 15 + 120 - 50 gives 85.
                            st += Class_params._lib_points_fidelite.Trim() + " actuels : " + (_pts_acquis + _points_depart - _pts_retires).ToString() + "\n";
                        }
                        else
                        {
                            st += "Points depart : " + _points_depart.ToString() + "\n";
                            if (_pts_retires != 0)
                            {
                                st += "Points retires : " + _pts_retires.ToString() + "\n";
                            }
                            st += "Points acquis : " + _pts_acquis.ToString() + "\n";
                            st += "Points actuels : " + (_pts_acquis + _points_depart - _pts_retires).ToString() + "\n";
                        }
                        // Below the threshold, the text says how many points unlock a discount. At
                        // or above it, and if _un_pt_euro is positive, it shows the balance in
                        // euros. For example, 85 × 0.05 gives 4.25, rounded to 2 decimals with
                        // halves away from zero, and usable _pts_util_apres_jours days after
                        // heure.
                        if (Class_params._seuil_remise > 0)
                        {
                            if ((_points_depart + _pts_acquis - _pts_retires < Class_params._seuil_remise))
                            {
                                st += "Vous pourrez beneficier d une remise\na partir de " + Class_params._seuil_remise.ToString();
                                if (Class_params._lib_points_fidelite.Trim() != "")
                                {
                                    st += " " + Class_params._lib_points_fidelite.Trim() + ".\n";
                                }
                                else
                                    st += " points.\n";
                            }
                            else
                                        if (Class_params._un_pt_euro > 0)
                            {
                                st += "Vous pourrez beneficier d une remise \n";
                                st += "de : " + Math.Round((_points_depart + _pts_acquis - _pts_retires) * Class_params._un_pt_euro, 2, MidpointRounding.AwayFromZero)
                                          + " euros a partir du " + heure.AddDays(Class_params._pts_util_apres_jours).ToShortDateString() + ".\n";
                            }
                        }
                        // The expiry sentence is printed only when a positive validity period in
                        // months is configured.
                        if (Class_params._delai_peremption_pts_mois > 0)
                        {
                            if (Class_params._lib_points_fidelite.Trim() != "")
                            {
                                st += "Les " + Class_params._lib_points_fidelite.Trim();
                            }
                            else st += "Les points";
                            st += "  ont une validite de\n" + Class_params._delai_peremption_pts_mois.ToString() + " mois depuis leur date d acquisition.\n";
                        }
                        // A DBNull cf_date_raz makes Convert.ToDateTime throw. The catch logs it
                        // and leaves the block without this last paragraph.
                        if (Class_params.ptsFidelRazDate1ereVente)
                        {
                            st += "Vous avez jusqu au " + Convert.ToDateTime(row["cf_date_raz"]).ToShortDateString() + " pour\nutiliser vos points. Apres cette date " +
                                                        "\nils vont etre remis a 0.\n";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Writes the loyalty block directly to the printer stream, using balances supplied by the
        /// caller instead of querying the database. Each text line is followed by CR LF from cr1.
        /// </summary>
        public static void Points_fideles(decimal _ttc, string cli_fidel_nom, int pts_depart, int pts_retires, ref System.IO.BinaryWriter writer)
        {
            try
            {
                if (Class_params.points_clients_fideles != 0)
                {
                    char[] cr1 = new char[] { '\r', '\n' };
                    char[] FeedPaper = new char[] { (char)0x1b, 'r', (char)0x00 };
                    // The FeedPaper sequence is written as soon as loyalty points are enabled,
                    // even when the customer name is blank and nothing else follows.
                    writer.Write(FeedPaper, 0, 3);
                    // points_clients_fideles acts as the amount per point, and any remainder earns
                    // one more point. For example, a total including tax (_ttc) of 47.30 with a
                    // setting of 10 gives 4.73, rounded up to 5. A zero setting never reaches this
                    // division because of the check above.
                    int _pts_acquis = (int)Math.Ceiling(_ttc / Class_params.points_clients_fideles);
                    string _st = "";
                    if (cli_fidel_nom.Trim() != "")
                    {
                        _st = "Client fidele : " + cli_fidel_nom;
                        // BinaryWriter.Write(char[], int, int) encodes the characters with the
                        // writer's encoding. The count is in characters, not bytes.
                        writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                        writer.Write(cr1, 0, 2);
                        if (Class_params._lib_points_fidelite.Trim() != "")
                        {
                            _st = "Points " + Class_params._lib_points_fidelite.Trim() + " depart : " + pts_depart.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            if (pts_retires != 0)
                            {
                                _st = "Points " + Class_params._lib_points_fidelite.Trim() + " retires : " + pts_retires.ToString();
                                writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                                writer.Write(cr1, 0, 2);
                            }
                            _st = "Points " + Class_params._lib_points_fidelite.Trim() + " acquis : " + _pts_acquis.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            // This text is "Points <label> actuels : ...", with the label inserted
                            // when one is configured, and the balance is computed as in the other
                            // methods.
                            _st = "Points " + Class_params._lib_points_fidelite.Trim() + " actuels : " + (_pts_acquis + pts_depart - pts_retires).ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                        }
                        else
                        {
                            _st = "Points depart : " + pts_depart.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            if (pts_retires != 0)
                            {
                                _st = "Points retires : " + pts_retires.ToString();
                                writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                                writer.Write(cr1, 0, 2);
                            }
                            _st = "Points acquis : " + _pts_acquis.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            _st = "Points actuels : " + (_pts_acquis + pts_depart - pts_retires).ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Combines the database lookup of Points_fideles_usb with the stream output of
        /// Points_fideles. It also writes the threshold, expiry and reset paragraphs to the
        /// printer.
        /// </summary>
        public static void Points_fideles_Com(DateTime heure, ref System.IO.BinaryWriter writer)
        {
            try
            {
                if (Class_params.points_clients_fideles != 0)
                {
                    char[] cr1 = new char[] { '\r', '\n' };
                    char[] FeedPaper = new char[] { (char)0x1b, 'r', (char)0x00 };
                    // As in Points_fideles, the feed sequence goes out before the query, even if
                    // no customer row is found.
                    writer.Write(FeedPaper, 0, 3);
                    ClassBD bi = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bi.Cmd.CommandText = "select pers_nom,pers_prenom,sum(case when (pf_points>0) then pf_points end) as pf_acquis,  sum(case when (pf_points<0) then -pf_points else 0 end) as pt_retires , (select case when sum(pf_points) is null then 0 else sum(pf_points) end from points_fidelite " +
                                    " where pf_client=pers_id and pf_date<@date ) as pts_depart , cf_date_raz " +
                                    " from points_fidelite join personne on pers_id=pf_client " +
                                    " join client_fidele on cf_pers=pers_id " +
                                     " and pf_date=@date " +
                                      " group by pers_id,pers_nom,pers_prenom,cf_date_raz ";
                    bi.AjouterParam("@date", heure);
                    bi.DataAdapter.SelectCommand = bi.Cmd;
                    DataTable dtable = new DataTable();
                    bi.DataAdapter.Fill(dtable);
                    // Only the first customer row is used, and NULL sums count as 0 through the
                    // empty-string checks.
                    if (dtable.Rows.Count > 0)
                    {
                        DataRow row = dtable.Rows[0];
                        int _pts_acquis = ((row["pf_acquis"].ToString().Trim() == "") ? 0 : Convert.ToInt32(row["pf_acquis"]));
                        int _points_depart = ((row["pts_depart"].ToString().Trim() == "") ? 0 : Convert.ToInt32(row["pts_depart"]));
                        int _pts_retires = ((row["pt_retires"].ToString().Trim() == "") ? 0 : Convert.ToInt32(row["pt_retires"]));
                        string _st = "";
                        _st = "Client fidele : " + row["pers_nom"] + " " + row["pers_prenom"];
                        writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                        writer.Write(cr1, 0, 2);
                        if (Class_params._lib_points_fidelite.Trim() != "")
                        {
                            _st = "Points " + Class_params._lib_points_fidelite.Trim() + " depart : " + _points_depart.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            if (_pts_retires != 0)
                            {
                                _st = "Points " + Class_params._lib_points_fidelite.Trim() + " retires : " + _pts_retires.ToString();
                                writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                                writer.Write(cr1, 0, 2);
                            }
                            _st = "Points " + Class_params._lib_points_fidelite.Trim() + " acquis : " + _pts_acquis.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            _st = "Points " + Class_params._lib_points_fidelite.Trim() + " actuels : " + (_pts_acquis + _points_depart - _pts_retires).ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                        }
                        else
                        {
                            _st = "Points depart : " + _points_depart.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            if (_pts_retires != 0)
                            {
                                _st = "Points retires : " + _pts_retires.ToString();
                                writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                                writer.Write(cr1, 0, 2);
                            }
                            _st = "Points acquis : " + _pts_acquis.ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                            _st = "Points actuels : " + (_pts_acquis + _points_depart - _pts_retires).ToString();
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                        }
                        if (Class_params._seuil_remise > 0)
                        {
                            if ((_points_depart + _pts_acquis - _pts_retires < Class_params._seuil_remise))
                            {
                                // These messages contain bare "\n" breaks inside and end with
                                // "\n". The CR LF written after each one then adds one more line
                                // break.
                                _st = "Vous pourrez beneficier d une remise\na partir de " + Class_params._seuil_remise.ToString();
                                if (Class_params._lib_points_fidelite.Trim() != "")
                                {
                                    _st += " " + Class_params._lib_points_fidelite.Trim() + ".\n";
                                }
                                else _st += " points.\n";
                                writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                                writer.Write(cr1, 0, 2);
                            }
                            else
                                        if (Class_params._un_pt_euro > 0)
                            {
                                _st = "Vous pourrez beneficier d une remise \n";
                                // The euro value uses the same balance as the "actuels" line,
                                // rounded to 2 decimals with halves away from zero.
                                _st += "de : " + Math.Round((_points_depart + _pts_acquis - _pts_retires) * Class_params._un_pt_euro, 2, MidpointRounding.AwayFromZero)
                                          + " euros a partir du " + heure.AddDays(Class_params._pts_util_apres_jours).ToShortDateString() + ".\n";
                                writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                                writer.Write(cr1, 0, 2);
                            }
                        }
                        if (Class_params._delai_peremption_pts_mois > 0)
                        {
                            if (Class_params._lib_points_fidelite.Trim() != "")
                            {
                                _st = "Les " + Class_params._lib_points_fidelite.Trim();
                            }
                            else _st = "Les points";
                            _st += "  ont une validite de\n" + Class_params._delai_peremption_pts_mois.ToString() + " mois depuis leur date d acquisition.\n";
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                        }
                        // If cf_date_raz is DBNull the conversion throws after earlier lines are
                        // already written, and the catch only logs the error.
                        if (Class_params.ptsFidelRazDate1ereVente)
                        {
                            _st = "Vous avez jusqu au " + Convert.ToDateTime(row["cf_date_raz"]).ToShortDateString() + " pour\nutiliser vos points. Apres cette date" +
                                                        "\nils vont etre remis a 0.\n";
                            writer.Write(_st.ToCharArray(), 0, _st.ToCharArray().Length);
                            writer.Write(cr1, 0, 2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Toggles the grid between all lines and lines with no payment mode, no BL and no invoice.
        /// visuSoc holds the current state, and the menu text always names the other view.
        /// </summary>
        private void VisuCompteSoc()
        {
            try
            {
                if (!this.visuSoc)
                {
                    this.visuSoc = true;
                    this.neVisualiserQueLesComptesSociétéToolStripMenuItem.Text = "Voir toutes les lignes";
                    // Lines with none of these three values are the ones kept when only company
                    // accounts are shown.
                    this.visuventeBindingSource.Filter = " v_modp is null and v_bl is null and v_fac is null";
                }
                else
                {
                    this.visuSoc = false;
                    this.neVisualiserQueLesComptesSociétéToolStripMenuItem.Text = "Ne visualiser que les comptes société";
                    // An empty filter shows every line again.
                    this.visuventeBindingSource.Filter = "";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the invoice payments view for this.caisse. It becomes an MDI child of the same
        /// parent when this form is one, and a standalone window otherwise.
        /// </summary>
        private void Visu_fac()
        {
            try
            {
                Form_visu_fac_regl f = new Form_visu_fac_regl(this.caisse);
                if (this.MdiParent != null)
                {
                    f.MdiParent = this.MdiParent;
                }
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sorts by payment mode, then by date within each mode. This replaces any sort already set
        /// on the binding source.
        /// </summary>
        private void Tri_regl()
        {
            try
            {
                this.visuventeBindingSource.Sort = " v_modp asc, v_date asc";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
