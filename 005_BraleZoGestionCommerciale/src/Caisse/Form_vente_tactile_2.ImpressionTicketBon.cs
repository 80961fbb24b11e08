/*
 * Builds and sends the order ticket for a sale, and drives the customer display, the vending file,
 * the discount dialogs and the keyboard shortcuts of the touch sales form. ImprimerTicketBon reads
 * the order lines from elem_bon_commande and assembles one raw string of printer codes and text.
 * That string goes to the printer named in Class_params._usb_tik. Afficher writes sale lines and
 * totals to the serial port held in the static Class_params.port_affich, which other forms may
 * share. The two remise methods total the vente_ultraGrid rows before opening their dialog, and
 * the form events keep that grid and the second screen in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Collections;
using System.IO;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using Syncfusion.XlsIO;
using Infragistics.Win.UltraWinChart;
using System.Data.SqlClient;
using System.Management;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Prints a ticket for order bc_id. The header holds the centred company name and the
        /// agency address (or the company address when no agency is set). Then come the centred
        /// order title, a QR code, the print date, one 40-column line per order item, the total
        /// including VAT, the user's login, the opening message and a cut command. Any exception is
        /// logged through ClassErreur and the ticket is not printed.
        /// </summary>
        private void ImprimerTicketBon(int bc_id)
        {
            try
            {
                string
                    mess = "",
                    rep = "";
                // Order tickets are only printed on an order-only post with snack customer sales
                // enabled; every other post gets the message in the else branch and no database
                // query is run.
                if (Class_params.poste_commande_uniquement && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_client_snack > 0)
                {
                    ClassBD
                        bd = new ClassBD(BraleZo.Variables.Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
                    bd.Cmd.CommandText = "select * from elem_bon_commande where ebc_bc=@id";
                    bd.AjouterParam("@id", bc_id);
                    System.Data.DataTable
                        dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // With no ticket printer configured the method ends silently: no ticket and no
                    // message, even though the order lines were already read.
                    if (Class_params._usb_tik.Trim() != "")
                    {

                        Class_params._usb_tik.Replace("USB", "");
                        if (dt.Rows.Count > 0)
                        {
                            string
                                brut = "";
                            mess = BraleZo.ComptaPaye.Class_societe._nom_courant;
                            // Names up to 30 characters get the dbhl prefix and are centred on 30
                            // columns; longer names get dbh and are centred on 40. Example: a
                            // 10-character name gives floor((30-10)/2) = 10 leading spaces; a
                            // 35-character name gives floor(5/2) = 2. Beyond 40 characters nb is
                            // negative and no padding is added.
                            if (mess.Length <= 30)
                            {
                                brut = brut + Class_ticket.dbhl + "\n";
                                int
                                    nb = (int)(Math.Floor((30 - Convert.ToDecimal(mess.Length)) / 2));
                                rep = "";
                                // The for loop has an empty body; it only appends spaces to rep
                                // until rep is nb characters long.
                                for (; rep.Length < nb; rep += " ") ;
                                mess = rep + mess;
                            }
                            else
                            {
                                brut = brut + Class_ticket.dbh + "\n";
                                int
                                    nb = (int)(Math.Floor((40 - Convert.ToDecimal(mess.Length)) / 2));
                                rep = "";
                                for (; rep.Length < nb; rep += " ") ;
                                mess = rep + mess;

                            }
                            brut = brut + mess + "\n";
                            brut += Class_ticket.mode_simple;
                            brut += "\n";
                            // A positive agence_id selects the Class_agence address fields;
                            // otherwise the same layout is built from Class_societe.
                            if (BraleZo.GestionCommerciale.Class_params.agence_id > 0)
                            {
                                brut = brut + BraleZo.ComptaPaye.Class_agence.ag_adresse1 + "\n";
                                if (BraleZo.ComptaPaye.Class_agence.ag_adresse2.Trim() != "")
                                {
                                    brut = brut + BraleZo.ComptaPaye.Class_agence.ag_adresse2 + "\n";
                                }
                                brut = brut + BraleZo.ComptaPaye.Class_agence.ag_cpost + " " + BraleZo.ComptaPaye.Class_agence.ag_bdis + "\n";
                                if (BraleZo.ComptaPaye.Class_agence.ag_tel.Trim() != "")
                                {
                                    // Tel and Fax are written on the same line, separated by a
                                    // space. The newline that follows is added even when both are
                                    // empty, which leaves a blank line.
                                    brut = brut + "Tel: " + BraleZo.ComptaPaye.Class_agence.ag_tel.Trim();
                                }
                                if (BraleZo.ComptaPaye.Class_agence.ag_fax.Trim() != "")
                                {
                                    if (brut != "")
                                    {
                                        brut = brut + " ";
                                    }
                                    brut = brut + "Fax: " + BraleZo.ComptaPaye.Class_agence.ag_fax.Trim();
                                }
                                // GSM gets its own line and is printed untrimmed, unlike Tel and
                                // Fax.
                                brut = brut + "\n";
                                if (BraleZo.ComptaPaye.Class_agence.ag_gsm.Trim() != "")
                                {
                                    brut = brut + "GSM : " + BraleZo.ComptaPaye.Class_agence.ag_gsm + "\n";
                                }
                            }
                            else
                            {
                                brut = brut + BraleZo.ComptaPaye.Class_societe._adresse1 + "\n";
                                if (BraleZo.ComptaPaye.Class_societe._adresse2.Trim() != "")
                                {
                                    brut = brut + BraleZo.ComptaPaye.Class_societe._adresse2 + "\n";
                                }
                                brut = brut + BraleZo.ComptaPaye.Class_societe._cpost + " " + BraleZo.ComptaPaye.Class_societe._bdis + "\n";
                                if (BraleZo.ComptaPaye.Class_societe._tel.Trim() != "")
                                {
                                    brut = brut + "Tel: " + BraleZo.ComptaPaye.Class_societe._tel.Trim();
                                }
                                if (BraleZo.ComptaPaye.Class_societe._fax.Trim() != "")
                                {
                                    if (brut != "")
                                    {
                                        brut = brut + " ";
                                    }
                                    brut = brut + "Fax: " + BraleZo.ComptaPaye.Class_societe._fax.Trim();
                                }
                                brut = brut + "\n";
                                if (BraleZo.ComptaPaye.Class_societe._gsm.Trim() != "")
                                {
                                    brut = brut + "GSM : " + BraleZo.ComptaPaye.Class_societe._gsm + "\n";
                                }
                            }
                            brut = brut + Class_ticket.dbhl + "\n";
                            mess = "";
                            rep = "";

                            // The order title is centred with the same rule as the company name.
                            // Example: "COMMANDE 57" has 11 characters, so it gets
                            // floor((30-11)/2) = 9 leading spaces.
                            mess = "COMMANDE " + bc_id;
                            if (mess.Length <= 30)
                            {
                                brut = brut + Class_ticket.dbhl + "\n";
                                int
                                    nb = (int)(Math.Floor((30 - Convert.ToDecimal(mess.Length)) / 2));
                                rep = "";
                                for (; rep.Length < nb; rep += " ") ;
                                mess = rep + mess;
                            }
                            else
                            {
                                brut = brut + Class_ticket.dbh + "\n";
                                int
                                    nb = (int)(Math.Floor((40 - Convert.ToDecimal(mess.Length)) / 2));
                                rep = "";
                                for (; rep.Length < nb; rep += " ") ;
                                mess = rep + mess;

                            }
                            brut = brut + mess + "\n";
                            brut = brut + Class_ticket.mode_simple + "\n";

                            // The QR code carries the order id prefixed with "Z", for example
                            // "Z57" for order 57.
                            string codeZ = "Z" + bc_id.ToString();
                            brut += Class_ticket.EcrireQRCode(codeZ);
                            // Date and time are formatted with the current culture's short
                            // patterns, so the width of this line depends on the machine's
                            // settings.
                            brut = brut + "\nedite le " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                            brut += "\n----------------------------------------";
                            brut += "\nARTICLE                   QTE TVA   MTTC";

                            brut += "\n----------------------------------------";
                            // Keyed by the VAT code string of each line; each Mt_tva entry sums
                            // the base_ht and tva amounts of every line with that code.
                            Hashtable
                                ht_tva = new Hashtable();
                            decimal
                                tot = 0;
                            rep = " ";
                            mess = "";


                            foreach (DataRow dr in dt.Rows)
                            {
                                decimal
                                    qte_mttc = 0;
                                // A code seen for the first time gets a new entry, so the two
                                // additions below always find one.
                                if (!ht_tva.ContainsKey(dr["ebc_ctva"].ToString()))
                                {
                                    ht_tva.Add(dr["ebc_ctva"].ToString(), new Mt_tva(dr["ebc_ctva"].ToString()));
                                }
                                ((Mt_tva)ht_tva[dr["ebc_ctva"].ToString()]).base_ht += Convert.ToDecimal(dr["ebc_ht"]);
                                ((Mt_tva)ht_tva[dr["ebc_ctva"].ToString()]).tva += Convert.ToDecimal(dr["ebc_tva"]);

                                // The line amount including VAT is taken from the stored ebc_ht
                                // and ebc_tva rather than recomputed from a rate; tot is the sum
                                // of these amounts.
                                qte_mttc = Convert.ToDecimal(dr["ebc_ht"]) + Convert.ToDecimal(dr["ebc_tva"]);

                                tot = tot + qte_mttc;
                                mess = dr["ebc_libelle"].ToString().Trim();
                                // Labels are cut to 22 characters so the quantity column can start
                                // within the first 29 columns.
                                if (mess.Length > 22)
                                {
                                    mess = mess.Substring(0, 22);
                                }

                                //tabulation par defaut
                                rep = " ";
                                // Spaces are added until label, spaces and quantity reach 29
                                // characters, always with at least one space. Example: "CAFE" (4)
                                // with quantity "2.00" (4) gets 21 spaces, giving 29 characters.
                                while (mess.Length + rep.Length + Convert.ToDecimal(dr["ebc_qte"]).ToString("0.00").Length < 29)
                                {
                                    rep += " ";
                                }
                                mess = mess + rep + Convert.ToDecimal(dr["ebc_qte"]).ToString("0.00");

                                // Two spaces and the VAT code follow the quantity, filling the TVA
                                // column of the header.
                                mess = mess + "  " + dr["ebc_ctva"].ToString();

                                rep = " ";
                                //tabulation par defaut
                                while (rep.Length + qte_mttc.ToString("0.00").Length < 8)
                                {
                                    rep = rep + " ";
                                }

                                mess = mess + rep + qte_mttc.ToString("0.00");
                                brut += "\n" + mess;
                            }


                            // This underline starts at column 33, under the amount column.
                            brut += "\n                                --------";
                            mess = "        TOTAL TTC EN EUROS : ";
                            //tabulation par defaut
                            rep = " ";
                            // The label is 29 characters, and the padding counts the total in
                            // "0.00" format so the line reaches 40 characters. Example: total 25.5
                            // → "25.50" (5 characters) → 6 spaces.
                            while (mess.Length + rep.Length + tot.ToString("0.00").Length < 40)
                            {
                                rep = rep + " ";
                            }

                            brut = brut + "\n" + mess + rep + tot.ToString();
                            brut += "\n----------------------------------------";
                            decimal
                                tot_tva = 0;
                            foreach (Mt_tva mt in ht_tva.Values)
                            {
                                tot_tva = tot_tva + mt.tva;
                            }

                            brut += "\n";
                            brut = brut + "\nVous avez ete servi par : " + BraleZo.Utilisateur.Class_user._login + "\n";
                            if (Class_params._mess_ouverture.Trim() != "")
                            {
                                brut = brut + "\n" + Class_params._mess_ouverture;
                            }
                            // The Star cut sequence is used when the printer name contains "star"
                            // in any case or when _imp_ticket_star is set; every other printer
                            // gets Class_ticket.cut.
                            if (Class_params._usb_tik.ToLower().Contains("star") || Class_params._imp_ticket_star)
                            {
                                brut = brut + Class_ticket.cutStar + "\n";
                            }
                            else
                            {
                                brut = brut + Class_ticket.cut + "\n";
                            }

                            // The whole ticket, including the control codes, goes to the printer
                            // in a single raw write.
                            BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, brut);

                        }
                        else
                        {
                            // Reached when the order has no lines in elem_bon_commande.
                            MessageBox.Show("Pas de ventes trouvées ...");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Impression ticket Bon commande non prévu pour le moment pour autre que snack");
                }
            }
            catch (Exception ex)
            {
                // The error report is tagged with the current company name and Program.maj.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Writes to the customer display on the serial port. The value "ligne" shows the current
        /// sale line and then the total; any other text is padded to 40 characters and written as
        /// it is. When port_affich is null the call does nothing.
        /// </summary>
        private void Afficher(string
            mess)
        {

            if (Class_params.port_affich != null)
            {
                try
                {
                    // The port is opened on first use and left open for the calls that follow.
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }
                    if (mess == "ligne")
                    {
                        string
                            rep = "", lib = "";
                        // With an empty grid, "ligne" writes nothing at all, not even the total.
                        if (vente_ultraGrid.Rows.Count > 0)
                        {
                            // The active row is shown when there is one; otherwise the last row of
                            // the grid is shown.
                            if (vente_ultraGrid.ActiveRow != null)
                            {
                                lib = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                                rep = "*" + vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();
                            }
                            else
                            {
                                lib = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value.ToString();
                                rep = "*" + vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"].Value.ToString();
                            }
                            // The label is cut so that label and "*qty=amount" fit in 20
                            // characters. Example: a 21-character label with "*2=3.00" (7
                            // characters) is cut to 13 characters.
                            while (((rep.Length + lib.Length) > 20))
                            {
                                //tabulation par defaut
                                lib = lib.Substring(0, 20 - rep.Length);
                            }

                            // Shorter lines are padded with spaces after the label, so the
                            // quantity and amount end at column 20.
                            while ((rep.Length + lib.Length) < 20)
                            {
                                //tabulation par defaut
                                lib = lib + " ";
                            }
                            Class_params.port_affich.Write(lib + rep);

                            string
                                total = "TOTAL : " + total_ultraLabel.Text;
                            // The total is right-aligned to 20 characters. Example: "TOTAL :
                            // 12.50" (13 characters) gets 7 leading spaces.
                            while (total.Length < 20)
                            {
                                //tabulation par defaut
                                total = " " + total;
                            }
                            Class_params.port_affich.Write(total);
                        }
                    }
                    else
                    {
                        // Any message other than "ligne" is padded to 40 characters; longer text
                        // is sent unchanged.
                        string
                            esp = mess;
                        //tabulation par defaut
                        while (esp.Length < 40)
                        {
                            esp += " ";
                        }
                        Class_params.port_affich.Write(esp);
                    }
                }
                catch (System.IO.IOException ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    // After an I/O failure the shared port is set to null, so later calls to
                    // Afficher skip the display until the port is set again.
                    Class_params.port_affich = null;
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// Lance l'envoi de donnée vers le vending_machine
        /// </summary>
        /// <param name="art">articles demandé</param>
        /// <param name="qte">Quantité d'article demandé</param>
        int 
            Demander_paquet(int art, decimal
            qte )
        {
            // The file is only written when the quantity is positive, a vending reader is
            // configured and the article has a row in reference_gm.
            int
                val_ret = 0;
            StreamWriter
                sw = null;
            try
            {
                if (qte > 0)
                {
                    if ( Class_params.lecteur_gm_vending.Trim()!="" && dataset.reference_gm.Select("rg_art=" + art).Length > 0)
                    {
                        try
                        {
                            int
                                q = Convert.ToInt32(qte);
                            // The file fic_gm is deleted first, so it only ever holds the latest
                            // request: the rg_ref reference on the first line and the quantity on
                            // the second.
                            if (File.Exists(fic_gm))
                            {
                                File.Delete(fic_gm);
                            }
                            string
                                ref_lib = dataset.reference_gm.Select("rg_art=" + art)[0]["rg_ref"].ToString().Trim();
                            // The quantity is written with the decimal's own ToString, in the
                            // current culture.
                            sw = File.AppendText(fic_gm);
                            sw.WriteLine(ref_lib);
                            ref_lib = qte.ToString();
                            sw.WriteLine(ref_lib);
                            sw.Flush();
                        }
                        catch (Exception ex)
                        {
                            // Failures while converting the quantity or writing the file are
                            // logged with a message about whole-number quantities and do not reach
                            // the outer catch.
                            BraleZo.RecupErreur.ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                }
                return (val_ret);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return (val_ret);
            }
            finally
            {
                // The writer is closed on every path, including when the inner catch has logged an
                // error.
                if (sw != null)
                {
                    sw.Close();
                }
            }

        }



        private void Remise_globale()
        {
            try
            {
                // The discount right is read from the user's rights table; users without it get
                // the message in the else branch.
                if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                {
                    decimal
                        montant = 0,
                        montant_mttc = 0;
                    // The grid must hold more than one row, and its last row must still be the
                    // empty entry row with no art_id; otherwise the user is asked to validate that
                    // line first.
                    if (vente_ultraGrid.Rows.Count <= 1
                        || (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != System.DBNull.Value))
                    {
                        MessageBox.Show("Vous devez valider la derniere ligne de vente avant de pouvoir faire une remise !");
                        return;
                    }
                    foreach (UltraGridRow
                        row in vente_ultraGrid.Rows)
                    {
                        // Every row except the trailing empty entry row is counted.
                        if (row.Index < vente_ultraGrid.Rows.Count - 1
                            || (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != System.DBNull.Value))
                        {
                            DataRow
                                drart = null;
                            // The article row comes from the article table when the search form is
                            // Form_recherche_vetement, and from rech_article otherwise; an article
                            // missing from that table throws and ends in the outer catch.
                            if (rech.GetType() == typeof(Form_recherche_vetement))
                            {
                                drart = rech.gestion_commercialeDataSet1.article.Select("art_id=" + row.Cells["art_id"].Value)[0];
                            }
                            else
                            {
                                drart = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + row.Cells["art_id"].Value)[0];
                            }

                            // A zero quantity stops the discount and puts that cell into edit
                            // mode, unless the row's Tag is "comm".
                            if (Convert.ToDecimal(row.Cells["Qté"].Value) == decimal.Zero && row.Tag != "comm")
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                row.Cells["Qté"].Activate();
                                vente_ultraGrid.Focus();
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                return;
                            }

                            // The VAT rate comes from the TVA table as a percentage and is turned
                            // into a fraction, so 20 becomes 0.20.
                            decimal
                                montant_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + drart["art_tva"])[0]["tva_taux"]) / 100;
                            // The selling total uses Qté × PU, or the row's Montant when PU is
                            // zero.
                            if (Convert.ToDecimal(row.Cells["PU"].Value) != decimal.Zero)
                            {
                                montant += Convert.ToDecimal(row.Cells["Qté"].Value) * Convert.ToDecimal(row.Cells["PU"].Value);
                            }
                            else
                            {
                                montant += Convert.ToDecimal(row.Cells["Montant"].Value);
                            }

                            // The reference total multiplies the quantity by art_pruht with VAT,
                            // rounded to cents with midpoint away from zero. Example: art_pruht
                            // 10.00 at 20% gives 12.00, and a quantity of 3 adds 36.00.
                            montant_mttc +=
                                Convert.ToDecimal(row.Cells["Qté"].Value) * Math.Round(Convert.ToDecimal(drart["art_pruht"]) * (1 + montant_tva), 2, MidpointRounding.AwayFromZero); ;
                        }
                    }
                    // The grid is passed by reference, so the discount dialog can change its rows
                    // directly; the dialog is modal and disposed when it closes.
                    using (
                        BraleZo.GestionCommerciale.caisse.ventes.Form_remise_globale
                            form = new BraleZo.GestionCommerciale.caisse.ventes.Form_remise_globale(ref vente_ultraGrid, montant_mttc, montant)
                        )
                    {
                        form.StartPosition = FormStartPosition.Manual;
                        form.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Vous n'avez pas le niveau requis pour faire une remise ! Veuillez contacter votre responsable pour qu'il modifie cet accès.");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Works like Remise_globale for the single row of cell. It reads the VAT id and art_pruht
        /// from that row's own cells instead of the search dataset, and returns silently when the
        /// user lacks the discount right.
        /// </summary>
        private void Remise_ligne(UltraGridCell cell)
        {
            try
            {
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                {
                    return;
                }
                decimal
                    montant = 0,
                    montant_mttc = 0;
                // When the row has no article, both totals stay 0 and the discount dialog still
                // opens with them.
                if (cell.Row.Cells["art_id"].Text.Trim().Length > 0)
                {
                    if (Convert.ToDecimal(cell.Row.Cells["Qté"].Value) == decimal.Zero && cell.Row.Tag != "comm")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                        cell.Row.Cells["Qté"].Activate();
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                        return;
                    }

                    // The rate is looked up from the row's tva_id cell text; an id missing from
                    // the TVA table throws and is logged below.
                    decimal
                        montant_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + cell.Row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;

                    montant = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(cell.Row.Cells["PU"].Value);
                    // A zero PU makes the row's Montant the selling total, as in Remise_globale.
                    if (Convert.ToDecimal(cell.Row.Cells["PU"].Value) == decimal.Zero)
                    {
                        montant = Convert.ToDecimal(cell.Row.Cells["Montant"].Value);
                    }

                    // The reference amount is Qté × art_pruht with VAT, rounded to 2 decimals with
                    // midpoint away from zero.
                    montant_mttc = Convert.ToDecimal(cell.Row.Cells["Qté"].Value)
                        * Math.Round(Convert.ToDecimal(cell.Row.Cells["art_pruht"].Value) * (1 + montant_tva), 2, MidpointRounding.AwayFromZero); ;
                }
                // The cell is passed by reference to the modal article discount dialog.
                using (
                    BraleZo.GestionCommerciale.caisse.ventes.Form_remise_article form = new BraleZo.GestionCommerciale.caisse.ventes.Form_remise_article(ref cell, montant_mttc, montant)
                    )
                {
                    form.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void VerifierQte()
        {
        }

        private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a close started by the user can be refused, and only when Fermer returns
                // false; closes for any other reason always go ahead.
                if (e.CloseReason == CloseReason.UserClosing && !Fermer())
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Form_vente_vetement_Load(object sender, EventArgs e)
        {
            // The sale state is reset through Raz when the form loads.
            Raz();
        }

        private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Each time the form and its grid become visible, the form is brought to the front
                // and an empty grid is rebuilt by Reset_grille.
                if (Visible && vente_ultraGrid.Visible)
                {
                    Activate();
                    if (vente_ultraGrid.Rows.Count == 0)
                    {
                        Reset_grille();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_vente_vetement_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // SuppressKeyPress stops Escape from reaching the focused control; Fermer's
                    // result is ignored here, unlike in FormClosing.
                    e.SuppressKeyPress = true;
                    Fermer();
                }

                else if (e.KeyCode == Keys.F2)
                {
                    mvt_toolStripDropDownButton1.DropDown.Show();
                }
                else if (e.KeyCode == Keys.F1 && Class_params.piece_detachee)
                {
                    // F1 searches spare parts only when the piece_detachee setting is on;
                    // otherwise the key falls through to the branches below without matching.
                    Chercher_piece_datachee();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    //f4
                    if (gar_toolStripButton1.Enabled)
                    {
                        // F4 opens the garage function only while its toolbar button is enabled.
                        Garage();
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    //f3
                    Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                }
                else if (e.KeyCode == Keys.F5)
                {
                    DateTime
                        temps = System.DateTime.Now;
                    ClassBD
                        bd = new ClassBD(BraleZo.Variables.Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
                    //detection de la derniere vente

                    bd.Cmd.CommandText = "select max(v_date)  as date from vente where v_caisse=@v_caisse";
                    bd.AjouterParam("@v_caisse", caisse);

                    System.Data.DataTable
                        dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // max(v_date) always returns one row; with no sales in this till it holds
                    // DBNull, whose ToString is empty, so the else branch shows the message.
                    if (dt.Rows[0]["date"].ToString().Trim().Length > 0)
                    {
                        // _note_de_prix is set before Editer_tiket_note is called for the date of
                        // the latest sale in this till.
                        _note_de_prix = true;
                        temps = Convert.ToDateTime(dt.Rows[0]["date"]);
                        Editer_tiket_note(temps, true);
                    }


                    else
                    {
                        MessageBox.Show("Pas de vente trouvée dans cette caisse !");
                        return; //Pas de vente dans cette caisse
                    }
                }
                else if (e.KeyCode == Keys.D && e.Control)
                {
                    if (devis_toolStripButton1.Enabled)
                    {
                        Vdevis();
                    }


                }
                else if (e.KeyCode == Keys.F9)
                {
                    // F9
                    BraleZo.GestionCommerciale.caisse.outils.Form_totalisateur
                        caissette = new BraleZo.GestionCommerciale.caisse.outils.Form_totalisateur(BraleZo.Utilisateur.Class_user._id, caisse, sous_caisse);
                    // F9 opens the totaliser for the current user, till and sub-till as a form
                    // owned by this one.
                    if (!caissette.IsDisposed)
                    {
                        AddOwnedForm(caissette);
                        caissette.Show();
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    //F12
                    Form_vente_tactile_2
                        nouvelle_vente = new Form_vente_tactile_2(caisse, sous_caisse);
                    // F12 opens another sales form for the same till and sub-till inside the same
                    // MDI parent.
                    if (!nouvelle_vente.IsDisposed)
                    {
                        nouvelle_vente.MdiParent = MdiParent;
                        nouvelle_vente.Show();
                        nouvelle_vente.Activate();
                    }
                }
                else if (e.KeyCode == Keys.End)
                {
                    // End also opens the black list through Affiche_liste_noire.
                    e.SuppressKeyPress = true; //Pour empécher la touche ok du scanner de valider l'ok du droit
                    Affiche_liste_noire();


                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_vente_Activated(object sender, EventArgs
          e)
        {
            try
            {
                // The second screen is brought to the front each time this form is activated.
                if (deuxieme_Ecran != null)
                {
                    deuxieme_Ecran.BringToFront();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {

        }

        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // The new row's number is the grid row count after the insert, so the third row
                // gets 3; the ligne cell is then activated.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                e.Row.Cells["ligne"].Activate();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            // The new row is mirrored to the second screen outside the try block, so this also
            // runs when numbering the row failed.
            if (deuxieme_Ecran != null)
            {
                deuxieme_Ecran.Ajouter_ligne(e);
            }
        }

        private void Vente_ultraGrid_KeyDown(object sender,
            KeyEventArgs e)
        {
        }
    }
}
