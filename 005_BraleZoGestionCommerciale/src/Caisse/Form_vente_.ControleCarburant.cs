/*
 * Checks a sale in the cash-register form before it is completed, reading the lines of
 * vente_ultraGrid and setting flags and fields shared by the form. Verif_ticket_carb turns on
 * ticket printing when an article is fuel-typed or marked as controlled. Controle_fod_carb_bleu
 * spots heating oil, off-road diesel and blue fuels by their label, asks for the buyer's name and
 * address, and fills the fuel register entries. Verifier_cli weighs the client's balance against
 * the deposit, and Cheque_cadeau opens the gift-cheque creation dialog. Each method catches any
 * exception and reports it through ClassErreur.Erreur with the current company name and version
 * number; the bool methods then return false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.cheques_cadeau;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_
    {
        /// <summary>
        /// Sets _tiket and _impr_1_seul only when automatic fuel-ticket editing is enabled and
        /// _tiket is still false, so a ticket already requested is left as it is; it never clears
        /// either flag.
        /// </summary>
        private void Verif_ticket_carb()
        {
            try
            {
                foreach (UltraGridRow ugr in vente_ultraGrid.Rows)
                {
                    // Rows with an empty or DBNull article id are skipped before an article is
                    // loaded from them.
                    if (ugr.Cells["art_id"].Value != null && ugr.Cells["art_id"].Value != DBNull.Value)
                    {
                        //***** on appel la classe article que l'on va utiliser pour les vérification plus loin ******
                        ClassArticle article_5 = new ClassArticle(Convert.ToInt32(ugr.Cells["art_id"].Value));
                        // Either condition is enough: article type "C", or art_controler equal to
                        // "O".
                        if (article_5.art_type == "C" || article_5.art_controler.ToString() == "O") //***** article de type carbu ou controle valide
                        {
                            if (Class_params._edit_ticket_carb_auto)
                            {
                                if (_tiket == false)
                                {
                                    // _impr_1_seul is set together with _tiket, and only on the
                                    // first matching row of a sale where no ticket was requested
                                    // yet.
                                    _impr_1_seul = true;
                                    _tiket = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Version.numero);
            }
        } //verif_ticket_carb

        /// <summary>
        /// Resets fod and carb_bleu, then, only for a station, adds one Registre_carburant to
        /// tab_registre for each matching grid line, with its quantity and amount. Returns true
        /// when there is nothing to record or the buyer dialog is confirmed, and false when the
        /// dialog is cancelled or an error occurs; on cancel, the entries already added stay in the
        /// list.
        /// </summary>
        private bool Controle_fod_carb_bleu(ref List<Registre_carburant> tab_registre)
        {
            try
            {
                fod = false;
                carb_bleu = false;
                if (Class_params.station)
                {
                    decimal qte = 0;
                    decimal montant = 0;
                    int art_id = 0;
                    foreach (UltraGridRow ws in vente_ultraGrid.Rows)
                    {
                        // Heating-oil and off-road diesel prefixes are tested on the upper-cased
                        // label without trimming, so a leading space prevents a match; a null
                        // Libelle throws and ends in the catch.
                        if (ws.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FUEL") || ws.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FOD")
                            || ws.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GNR") || ws.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GAZOLE NON ROUTIER"))
                        {
                            fod = true;
                            qte += Convert.ToDecimal(ws.Cells["Qté"].Value);
                            montant += Convert.ToDecimal(ws.Cells["Montant"].Value);
                            art_id = Convert.ToInt32(ws.Cells["art_id"].Value);
                            tab_registre.Add(new Registre_carburant(art_id, 0, "", Convert.ToDecimal(ws.Cells["Qté"].Value), Convert.ToDecimal(ws.Cells["Montant"].Value), ""));
                        }

                        // Blue-fuel prefixes are tested after trimming, so a label such as " sp
                        // bleu 95" becomes "SP BLEU 95" and matches.
                        if (ws.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SANS PLOMB BLEU") ||
                        ws.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SP BLEU") || ws.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GAZOLE BLEU")
                        || ws.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GO BLEU"))
                        {
                            carb_bleu = true;
                            qte += Convert.ToDecimal(ws.Cells["Qté"].Value);
                            montant += Convert.ToDecimal(ws.Cells["Montant"].Value);
                            art_id = Convert.ToInt32(ws.Cells["art_id"].Value);
                            tab_registre.Add(new Registre_carburant(art_id, 0, "", Convert.ToDecimal(ws.Cells["Qté"].Value), Convert.ToDecimal(ws.Cells["Montant"].Value), ""));
                        }
                    }
                    if (fod || carb_bleu)
                    {
                        // Any match forces both a ticket and a price note for this sale.
                        _tiket = true;
                        _note_de_prix = true;
                        string nom = "";
                        string ad1 = "";
                        string ad2 = "";
                        if (cli != null)
                        {
                            nom = cli.nom.Trim() + " " + cli.prenom.Trim();
                            // The name, the first address line and the second address line are
                            // each held to 25 characters.
                            if (nom.Length > 25) nom = nom.Substring(0, 25);

                            ad1 = cli.adr1.Trim();
                            if (ad1.Length > 25) ad1 = ad1.Substring(0, 25);

                            ad2 = cli.adr2.Trim() + " " + cli.cpost + " " + cli.ville.Trim();
                            // When the combined second line is too long, adr2 is dropped and only
                            // the postcode and town are kept, with no further cut.
                            if (ad2.Length > 25) ad2 = cli.cpost + " " + cli.ville.Trim();
                        }
                        // The dialog is prefilled from the client, or left empty when no client is
                        // selected, and the user's entries replace these values.
                        Form_demande_nom_adresse frm = new Form_demande_nom_adresse(nom, ad1, ad2);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            nom = frm._nom;
                            // fod_nom keeps the name and both address lines separated by newlines,
                            // while divers keeps the name alone.
                            fod_nom = nom + "\n" + frm._adr1 + "\n" + frm._adr2;
                            divers = nom;
                            ad1 = frm._adr1;
                            ad2 = frm._adr2;
                            string conteneur = frm._conteneur;
                            fod_conteneur = conteneur;

                            //***** on ecrit dans le regitre carburant ***
                            foreach (Registre_carburant reg_r in tab_registre)
                            {
                                // Entries get client id 0 when no client is selected.
                                int rcli = 0;
                                if (cli != null) rcli = cli.cli_id;
                                reg_r.cli = rcli;
                                reg_r.ad1 = ad1;
                                reg_r.ad2 = ad2;
                                reg_r.nom = nom;
                                reg_r.conteneur = conteneur;
                            }
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // When the till is not a station, no fuel control is done and the sale goes
                    // on.
                    return true;
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Version.numero);
                return false;
            }
        }

        // Vérification du client
        private bool Verifier_cli()
        {
            // Starts true, so a missing client, or a deposit of zero or less, accepts the sale
            // without any check.
            bool result = true;
            try
            {
                if (cli != null)
                {
                    // Only a positive deposit is checked. The total is parsed from the label text
                    // and added to clli.solde. For example, a balance of 800 and a total of 300
                    // against a deposit of 1000 gives 1100, which is more than 1000, so the limit
                    // is exceeded. A total that cannot be parsed ends in the catch, which refuses
                    // the sale.
                    if (cli.cc_caution > 0)
                    {
                        //***** si on dépasse la caution ********
                        if (clli.solde + Convert.ToDecimal(total_ultraLabel.Text) > cli.cc_caution)
                        {
                            // A locked client ("O") is refused outright; otherwise the user
                            // decides, and answering No keeps result true.
                            if (cli.cc_verrou == "O")
                            {
                                //***** client verrouillé : vente refusée ********
                                MessageBox.Show("Le solde de ce client dépasse le montant de la caution et il est verouillé . Vente annulée !");
                                result = false;
                            }
                            else if (MessageBox.Show("Le solde de ce client dépasse le montant de la caution !\nVoulez vous annuler la vente ?", "SOLDE > CAUTION",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                result = false;
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Version.numero);
                return false;
            }
        }

        //********* chèque cadeau *************
        private void Cheque_cadeau()
        {
            try
            {
                // Opens the gift-cheque creation dialog modally for the current till and sub-till;
                // its dialog result is not read.
                Form_creation_cheque_cadeau frm = new Form_creation_cheque_cadeau(caisse, sous_caisse);
                frm.ShowDialog();
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Version.numero);
            }
        }
    }
}
