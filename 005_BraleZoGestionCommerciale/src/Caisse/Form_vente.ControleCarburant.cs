/*
 * Checks the sale grid before a sale is completed. It flags ticket printing for certain rows, and
 * in station mode it detects special fuels by label prefix: fuel oil or off-road diesel, and
 * "blue" fuels. For those fuels it makes the user pick a vessel or a credit client, asks for a
 * name and address, and copies them into the fuel register entries. It also checks a credit
 * client's balance against its deposit and opens gift cheque creation. The methods share form
 * fields such as fod, carb_bleu, cli, cli_carb_bleu, _tiket and _note_de_prix, and each one logs
 * exceptions through ClassErreur instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using BraleZo.Norme;
using BraleZo.GestionCommerciale.clients.carbu_bleu;
using BraleZo.GestionCommerciale.divers;
using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Scans every grid row; the first row with an article whose type is "C" or whose
        /// art_controler is "O" sets _tiket and _impr_1_seul when _edit_ticket_carb_auto is on.
        /// Because _tiket is then true, later rows change nothing, and if _tiket was already true
        /// before the call, _impr_1_seul is left as it was.
        /// </summary>
        private void Verif_ticket_carb()
        {
            try
            {
                foreach (UltraGridRow un_row in vente_ultraGrid.Rows)
                {

                    // Rows without an article (null or DBNull art_id), such as an empty new row,
                    // are skipped.
                    if (un_row.Cells["art_id"].Value != null && un_row.Cells["art_id"].Value != System.DBNull.Value)
                    {
                        if (un_row.Cells["type"].Text == "C" || un_row.Cells["art_controler"].Text == "O")
                        {
                            if (Class_params._edit_ticket_carb_auto && !_tiket)
                            {
                                _impr_1_seul = true;
                                _tiket = true;
                            }
                        }
                    }


                }
            }
            catch (Exception error)
            {
                // The error is logged and the method just returns, so flags set before the failure
                // stay set.
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true when the sale may go on. It resets fod, carb_bleu and st_carb_bleu on each
        /// call, and outside station mode it returns true without touching tab_registre. Matching
        /// rows are appended to the caller's list, which is not cleared here, so entries already in
        /// it also get the name and address written in the loop further down.
        /// </summary>
        private bool Controle_fod_carb_bleu(ref List<Registre_carburant> tab_registre)
        {
            try
            {
                fod = false;
                carb_bleu = false;
                st_carb_bleu = "";
                if (Class_params.station)
                {
                    decimal qté_fod = 0, montant_fod = 0;
                    int carb_id = 0;
                    foreach (UltraGridRow un_row in vente_ultraGrid.Rows)
                    {
                        if (un_row.Cells["type"].Text == "C")
                        {
                            // Matches on the uppercased label prefix without trimming, so a label
                            // with leading spaces is not caught here, while the blue fuel test
                            // below trims first.
                            if (un_row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FUEL") || un_row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FOD")
                                || un_row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GNR") || un_row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GAZOLE NON ROUTIER"))
                            {
                                fod = true;

                                qté_fod += Convert.ToDecimal(un_row.Cells["Qté"].Value);
                                montant_fod += Convert.ToDecimal(un_row.Cells["Montant"].Value);
                                carb_id = Convert.ToInt32(un_row.Cells["art_id"].Value);
                                // Each entry starts with client 0 and empty name, address and
                                // container; these are filled only if the name and address dialog
                                // is confirmed.
                                tab_registre.Add(new Registre_carburant(carb_id, 0, "", Convert.ToDecimal(un_row.Cells["Qté"].Value), Convert.ToDecimal(un_row.Cells["Montant"].Value), "", "", ""));
                            }
                        }
                        if (un_row.Cells["type"].Text == "C")
                        {
                            if (un_row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SANS PLOMB BLEU") || un_row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SP BLEU")
                                || un_row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GAZOLE BLEU") || un_row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GO BLEU"))
                            {
                                carb_bleu = true;
                                st_carb_bleu = un_row.Cells["Libelle"].Value.ToString().ToUpper().Trim();
                                // Compares only first letters: a label "GAZOLE BLEU" gives 'G', so
                                // a vessel whose Ccb_carburant starts with 'S' is refused. It
                                // returns false at once, and entries already added to tab_registre
                                // remain. st_carb_bleu keeps the last matching blue label.
                                if (FormParamsDivers.v_cont_cli_carbu_bleu && cli_carb_bleu != null && cli_carb_bleu.Ccb_carburant.Substring(0, 1).ToUpper() != st_carb_bleu.Substring(0, 1).ToUpper())
                                {
                                    MessageBox.Show("Carburant : " + st_carb_bleu + " non autorisé pour ce navire : " + cli_carb_bleu.Ccb_nom_navire);
                                    return false;
                                }
                                qté_fod += Convert.ToDecimal(un_row.Cells["Qté"].Value);
                                montant_fod += Convert.ToDecimal(un_row.Cells["Montant"].Value);
                                carb_id = Convert.ToInt32(un_row.Cells["art_id"].Value);
                                tab_registre.Add(new Registre_carburant(carb_id, 0, "", Convert.ToDecimal(un_row.Cells["Qté"].Value), Convert.ToDecimal(un_row.Cells["Montant"].Value), "", "", ""));
                            }

                        }
                    }

                    if (fod || carb_bleu)
                    {
                        // Vessel selection takes priority; the credit-client requirement is only
                        // enforced when this branch is not taken.
                        if (carb_bleu && FormParamsDivers.v_cont_cli_carbu_bleu && cli_carb_bleu == null)
                        {
                            using (FormGrilleClientCarbuBleu form = new FormGrilleClientCarbuBleu(true, st_carb_bleu))
                            {
                                // Reopens the vessel grid until it yields a vessel; any result
                                // other than OK simply shows it again.
                                while (cli_carb_bleu == null)
                                {
                                    if (form.ShowDialog() == DialogResult.OK)
                                    {
                                        cli_carb_bleu = form.cli_sel;
                                    }
                                    
                                }
                            }
                        }
                        else if (FormParamsDivers.vente_gnr_credit_uniquement && cli == null)
                        {
                            // Repeats the message and the credit client selection until cli is
                            // set.
                            while (cli == null)
                            {
                                MessageBox.Show("Vous devez sélectionner un compte client crédit pour la vente de carburant spécial ! ", "Sélection d'un client crédit");
                                Client_credit();
                            }

                        }

                        // Any special fuel forces both a ticket and a price note.
                        _tiket = true;
                        _note_de_prix = true;
                        string st_nom = "";
                        string st_adr1 = "";
                        string st_adr2 = "";
                        // Each printed line is limited to 25 characters. For the second address
                        // line an overflow falls back to postcode and city without the street,
                        // untruncated, so it can still exceed 25.
                        if (cli != null)
                        {
                            st_nom = cli.nom.Trim() + " " + cli.prenom.Trim();
                            if (st_nom.Length > 25)
                                st_nom = st_nom.Substring(0, 25);

                            st_adr1 = cli.adr1.Trim();
                            if (st_adr1.Length > 25)
                                st_adr1 = st_adr1.Substring(0, 25);

                            st_adr2 = cli.adr2.Trim() + " " + cli.cpost + " " + cli.ville.Trim();
                            if (st_adr2.Length > 25)
                                st_adr2 = cli.cpost + " " + cli.ville.Trim();
                        }

                        // When a vessel is selected, its contact data replaces the credit
                        // client's.
                        if (cli_carb_bleu != null)
                        {
                            st_adr1 = cli_carb_bleu.Ccb_adresse;
                            if (st_adr1.Length > 25)
                                st_adr1 = st_adr1.Substring(0, 25);

                            st_adr2 = cli_carb_bleu.Ccb_code_postale + " " + cli_carb_bleu.Ccb_localite;
                            if (st_adr2.Length > 25)
                                st_adr2 = st_adr2.Substring(0, 25);

                            st_nom = cli_carb_bleu.Ccb_nom_personne;
                            if (st_nom.Length > 25)
                                st_nom = st_nom.Substring(0, 25);
                        }

                        // The dialog is prefilled with the values built above and lets the user
                        // edit them; client buttons are hidden when a vessel is already chosen.
                        Form_demande_nom_adresse form_de = new Form_demande_nom_adresse(st_nom, st_adr1, st_adr2);
                        if (cli_carb_bleu != null)
                            form_de.cacher_boutons_cli = true;
                        if (form_de.ShowDialog() == DialogResult.OK)
                        {
                            st_nom = form_de._nom;
                            // fod_nom holds the three lines joined by newlines; divers receives
                            // just the name.
                            fod_nom = st_nom + "\n" + form_de._adr1 + "\n" + form_de._adr2;
                            divers = st_nom;
                            st_adr1 = form_de._adr1;
                            st_adr2 = form_de._adr2;
                            string st_cont = form_de._conteneur;
                            fod_conteneur = st_cont;
                            // A credit client chosen in the dialog is attached only if none was
                            // set yet and vente_gnr_cli_credit is on; Vcredit then runs with the
                            // new cli.
                            if (cli == null && form_de.clientCredit && form_de._cc_id > 0 && FormParamsDivers.vente_gnr_cli_credit)
                            {
                                num_cli = form_de._cc_id;
                                cli = new Class_client_credit(num_cli);
                                cli_ultraLabel.Text = cli.nom;
                                Vcredit();
                            }

                            // The vessel number overrides the client's pers_id when both exist;
                            // with neither, the entry keeps client 0.
                            foreach (Registre_carburant r in tab_registre)
                            {
                                int num_cli_ = 0;
                                if (cli != null)
                                    num_cli_ = cli.pers_id;
                                if (cli_carb_bleu != null)
                                    num_cli_ = cli_carb_bleu.Ccb_numero_navire;
                                r.cli = num_cli_;
                                r.ad1 = st_adr1;
                                r.ad2 = st_adr2;
                                r.nom = st_nom;
                                r.conteneur = st_cont;
                            }


                            // Cancelling the dialog returns false instead, so the sale stops
                            // without filling the register entries.
                            return (true);
                        }
                        else
                            return (false);
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            catch (Exception error)
            {
                // Any exception blocks the sale by returning false.
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the sale may go on; with no credit client it always does. The test
        /// runs only when a deposit is set or the account is locked, yet overflow needs a positive
        /// deposit, so a locked client with a zero deposit passes. Example: balance 800, total 300,
        /// deposit 1000 gives 1100 &gt; 1000; a locked client is refused, otherwise answering Yes
        /// cancels.
        /// </summary>
        private bool Verifier_cli()
        {
            bool retour = true;
            try
            {
                if (cli != null)
                {
                    if (cli.cc_caution > 0 || cli.cc_verrou == "O")
                    {
                        // The total is parsed from the label's text in the current culture; a
                        // parse failure lands in the catch and returns false.
                        if (clli.solde + Convert.ToDecimal(total_ultraLabel.Text) > cli.cc_caution && cli.cc_caution > 0)
                        {
                            if (cli.cc_verrou == "O")
                            {
                                MessageBox.Show("Le solde de ce client dépasse le montant de la caution et il est verouillé . Vente annulée !");
                                retour = false;
                            }
                            else
                            {
                                if (MessageBox.Show("Le solde de ce client dépasse le montant de la caution !\nVoulez vous annuler la vente ?", "SOLDE > CAUTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    retour = false;
                            }

                        }
                    }
                }
                return retour;
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }



        /// <summary>
        /// Opens the gift cheque creation form for the current register and sub-register as a modal
        /// dialog.
        /// </summary>
        private void Cheque_cadeau()
        {

            try
            {
                cheques_cadeau.Form_creation_cheque_cadeau fcc = new cheques_cadeau.Form_creation_cheque_cadeau(caisse, sous_caisse);
                fcc.ShowDialog();
                // Runs after the dialog closes and takes the sale grid out of edit mode.
                vente_ultraGrid.PerformAction(UltraGridAction.ExitEditMode);
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
