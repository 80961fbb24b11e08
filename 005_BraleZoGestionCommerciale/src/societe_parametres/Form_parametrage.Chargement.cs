/*
 * Loads the newest stored application settings into the settings form and copies a handful of them
 * into shared static settings classes. `Charger` reads every row of `parametrage` through one
 * `ClassBD` instance and uses only the first row returned. Each column is mapped onto a check box,
 * numeric box, text box or combo selection, and some values also go into `Class_params`,
 * `Class_parametres` or form fields. The same command object is then reused to read
 * `param_divers`, where two keyed entries feed two more controls. Any exception in this sequence
 * stops the load and is reported through `ClassErreur`.
 */
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using BraleZo.Outils;
using Microsoft.Win32;
using System;
using System.Management;
using System.Net.Mail;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinCalcManager;



using AutoUpdaterDotNET;
using System.IO.Pipes;

using System.Linq;
using System.Net.NetworkInformation;

using System.Drawing.Imaging;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class Form_parametrage : Form
    {
        /// <summary>
        /// Fills the form from the database in one pass. It has no return value; its results are
        /// the control states, the static `Class_params` and `Class_parametres` fields, and the
        /// form fields `serveur_etiq`, `_message_ouverture` and `init`.
        /// </summary>
        private void Charger()
        {
            // A single outer try covers both queries. A conversion or range error on any field
            // ends the load at that field, so later controls keep their designer values and `init`
            // is not cleared.
            try
            {
                string SQL;
                
                // chargement des param  
                SQL = " select *  from parametrage order by param_id desc ";

                // The connection settings come from `Class_var`. This `CBD` instance is kept and
                // reused for the `param_divers` query further down.
                ClassBD CBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                CBD.Cmd.CommandText = SQL;
                DataTable params_dt = new DataTable();
                CBD.DataAdapter.SelectCommand = CBD.Cmd;
                // `DataAdapter.Fill` runs the query and loads every returned row into `params_dt`.
                CBD.DataAdapter.Fill(params_dt);
                
                
                
                // When the table is empty, a message is shown and every control keeps its current
                // value. Execution still goes on to the `param_divers` block and clears `init`.
                if (params_dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun paramétrage défini");
                }
                else
                {
                    // Database nulls give an empty string through `ToString()`. Every text test
                    // below therefore treats a null column the same as an empty one.
                    DataRow r = params_dt.Rows[0];
                    // Identification fields are copied as raw text, with no parsing and no
                    // trimming.
                    id_textBox1.Text = r["param_id"].ToString();
                    date_textBox2.Text = r["param_date_application"].ToString();
                    agence_id_textBox4.Text = r["param_agence"].ToString();
                    soc_id_textBox3.Text = r["param_soc"].ToString();
                    
                    util_id_textbox.Text = r["param_util"].ToString();


                    // Flags use "O" as their true value. Here `ToUpper` lets "o" count too, and
                    // any other value, including empty, unchecks the box.
                    if (r["param_paye"].ToString().ToUpper() == "O")
                    { paye_checkBox2.Checked = true; }
                    else { paye_checkBox2.Checked = false; }

                    // This branch has no else. A value other than "O" leaves the box in whatever
                    // state it already had instead of clearing it. The same holds for every test
                    // below that only sets `Checked = true`.
                    if (r["param_planning"].ToString().ToUpper() == "O")
                    { planning_checkBox4.Checked = true; }

                    if (r["param_compta"].ToString().ToUpper() == "O")
                    { compta_checkBox1.Checked = true; }
                    if (r["param_ardp"].ToString().ToUpper() == "O")
                    { ardp_checkBox3.Checked = true; }
                    else { ardp_checkBox3.Checked = false; }
                    // The text box is written only when the trimmed value is non-empty. A blank
                    // column keeps the box's existing text.
                    if (r["param_id_ardp"].ToString().Trim() != "")
                    { ardp_fourn_id_textBox1.Text = r["param_id_ardp"].ToString().Trim(); }
                    if (r["param_comm_ardp"].ToString().Trim() != "")
                    { ardp_comm_textBox1.Text = r["param_comm_ardp"].ToString().Trim(); }
                    if (r["param_credit_tiket"].ToString().ToUpper() == "O")
                    { affiche_credit_tiket_checkBox1.Checked = true; }
                    // Copied as-is without trimming, unlike the `ardp` values just above.
                    code_compte_textBox7.Text = r["param_code_compte_station"].ToString();
                    if (r["param_gel_pompe"].ToString().ToUpper() == "O")
                    { gel_pompes_checkBox16.Checked = true; }
                    message_tiket_textBox8.Text = r["param_message_tiket"].ToString();
                    if (r["param_cadencier"].ToString().ToUpper() == "O")
                    { cadenciier_checkBox6.Checked = true; }

                    if (r["param_edit_confirm"].ToString().ToUpper() == "O")
                    { edit_caisse_auto_checkBox9.Checked = true; }

                    if (r["param_date_liv_bl"].ToString().ToUpper() == "O")
                    { date_bl_checkBox11.Checked = true; }

                    if (r["param_kheops"].ToString().ToUpper() == "O")
                    { kheops_checkBox15.Checked = true; }

                    if (r["param_affiche_remise"].ToString().ToUpper() == "O")
                    { affiche_remise_tiket_checkBox19.Checked = true; }
                    else {affiche_remise_tiket_checkBox19.Checked = false; }

                    if (r["param_ticket_compte_soc_auto"].ToString().ToUpper() == "O")
                    { edit_ticket_compte_soc_auto_checkBox1.Checked = true; }
                    else { edit_ticket_compte_soc_auto_checkBox1.Checked = false; }

                    if (r["param_vet_ref_auto"].ToString().ToUpper() == "O")
                    { ref_vet_auto_checkBox8.Checked = true; }




                    if (r["param_inventaire_scanne"].ToString().ToUpper() == "O")
                    { inventaire_scanne_checkBox1.Checked = true; }


                    if (r["param_etiket_electronique"].ToString().Trim() != "" && r["param_etiket_electronique"].ToString().Trim() != "0")
                    { etiket_electroniques_checkBox14.Checked = true;
                        etiquette_electronique_textBox1.Visible = true;
                        etiquette_electronique_textBox1.Text = r["param_etiket_electronique"].ToString().Trim();
                        serveur_etiq= r["param_etiket_electronique"].ToString().Trim();
                    }
                    else
                    { etiquette_electronique_textBox1.Visible = false; etiket_electroniques_checkBox14.Checked = false; }

                    // The test is for any non-empty content, not for "O". A stored "N" would also
                    // check this box.
                    if (r["param_garage"].ToString().Trim() != "")
                    { garage_checkBox1.Checked = true; }

                    // Any non-empty value checks the box and copies the untrimmed text into a text
                    // box that this branch keeps hidden. An empty value clears both the box and
                    // the text.
                    if (r["param_gm_vending"].ToString().Trim() != "")
                    {
                        gmvending_checkBox13.Checked = true;
                        gmvend_textBox1.Visible = false;
                        gmvend_textBox1.Text = r["param_gm_vending"].ToString();
                    }
                    else
                    { gmvending_checkBox13.Checked = false; gmvend_textBox1.Text = ""; }


                    // This comparison has neither `ToUpper` nor `Trim`, so only an exact uppercase
                    // "O" checks the box.
                    if (r["param_nb_transaction_carbu"].ToString() == "O")
                    { nb_transac_checkBox1.Checked = true; }
                    else { nb_transac_checkBox1.Checked = false; }

                    // These numeric columns are parsed with `Convert.ToInt16` with no empty check.
                    // An empty or non-numeric value throws a `FormatException`. A number outside
                    // the control's Minimum–Maximum makes the `NumericUpDown` setter throw. Either
                    // way the outer catch ends the load.
                    nivo_qte_neg_numericUpDown4.Value = Convert.ToInt16(r["param_qte_neg_caisse"].ToString());
                    nivo_max_rectif_stk_numericUpDown3.Value = Convert.ToInt16(r["param_niveau_max_rectif"].ToString());
                    modif_index_carb_numericUpDown8.Value = Convert.ToInt16(r["param_modif_index_carbu"].ToString());
                    interval_jaugeage_numericUpDown6.Value = Convert.ToInt16(r["param_rappel_jaugeage"].ToString());
                    rectif_carb_numericUpDown7.Value = Convert.ToInt16(r["param_rectif_stk_carbu"].ToString());
                    // Kept as text, so any decimal formatting from the database shows unchanged.
                    redevance_carbu_textBox6.Text = r["param_redev_carbu"].ToString();


                    if (r["param_raz_index"].ToString().Trim().ToUpper() == "O")
                    { raz_index_checkBox17.Checked = true; }


                    if (r["param_location_veh"].ToString().ToUpper() == "O")
                    { location_veh_checkBox5.Checked = true; }



                    // Only an exact "N" unchecks this box. Any other value leaves the box as it
                    // was.
                    if (r["param_detail_mvt_portefeuille"].ToString() == "N")
                    { detail_portefeuille_checkBox1.Checked = false; }

                    vent_kdo_textBox1.Text = r["param_vente_kdo"].ToString();
                    // Same unguarded `Int16` parsing as above, so an empty invoicing delay or
                    // period stops the load here.
                    delai_reglement_numericUpDown10.Value = Convert.ToInt16(r["param_delai_fac"].ToString());
                    periode_facturation_numericUpDown9.Value = Convert.ToInt16(r["param_period_fac"].ToString());

                    points_clients_fideles_textBox10.Text = r["param_point_cli_fidel"].ToString();

                    jour_blocage_credit_numericUpDown11.Value = Convert.ToInt16(r["param_jour_bloque_credit"].ToString());

                    

                    if (r["param_chauffeur"].ToString().ToUpper() == "O")
                    { chauffeur_tiket_checkBox18.Checked = true; }



                    histo_achat_numericUpDown2.Value = Convert.ToInt16(r["param_niv_histo_achats"].ToString());
                    compte_soc_max_numericUpDown1.Value = Convert.ToInt16(r["param_compte_soc_max"].ToString());
                    comm_pompiste_textBox9.Text = r["param_commission_pompiste"].ToString();
                    echap_numericUpDown5.Value = Convert.ToInt16(r["param_echap_caisse"].ToString());
                    if (r["param_option_prorata_tva"].ToString().ToUpper() == "O")
                    { prorata_tva_checkBox10.Checked = true; }

                    // An empty `param_force_montant` gives the fallback 9. A value such as "4"
                    // gives 4 through `Convert.ToInt16`.
                    if (r["param_force_montant"].ToString().Trim() != "")
                    {
                        force_montant_numericUpDown1.Value = Convert.ToInt16(r["param_force_montant"].ToString());
                    }
                    else { force_montant_numericUpDown1.Value = 9; }

                    client_divers_textBox5.Text = r["param_cli_divers"].ToString();

                    // This maps a one-letter code to combo text. For example, "j" becomes "J" and
                    // selects "Journaliere". Empty or unknown codes select "Pas de caisse". The
                    // selection only takes effect if the combo's items contain that exact string.
                    if (r["param_caisse"].ToString().ToUpper() == "M")
                    { caisse_comboBox4.SelectedItem = "Manuelle"; }
                    else if (r["param_caisse"].ToString().ToUpper() == "J")
                    { caisse_comboBox4.SelectedItem = "Journaliere"; }
                    else { caisse_comboBox4.SelectedItem = "Pas de caisse"; }

                    // "I" selects "Index". Both "L" and "V" select "Volume". Any other code leaves
                    // the current selection unchanged, since there is no else branch.
                    if (r["param_index_litrage"].ToString().ToUpper() == "I")
                    { index_litrage_comboBox1.SelectedItem = "Index"; }
                    else if (r["param_index_litrage"].ToString().ToUpper() == "L" || r["param_index_litrage"].ToString().ToUpper() == "V")
                    { index_litrage_comboBox1.SelectedItem = "Volume"; }

                    // "S" selects "Successives" and "P" selects "Parallèles". Anything else clears
                    // the selection by setting it to null.
                    if (r["param_sous_caisse"].ToString().ToUpper() == "S")
                    { sous_caisse_comboBox5.SelectedItem = "Successives"; }
                    else if (r["param_sous_caisse"].ToString().ToUpper() == "P")
                    { sous_caisse_comboBox5.SelectedItem = "Parallèles"; } else { sous_caisse_comboBox5.SelectedItem = null; }

                    // This test is case-sensitive. Only uppercase "S" or "C" gives "Cumulées",
                    // while "s" or an empty value gives "Indépendantes".
                    if (r["param_option_telecollecte"].ToString() == "S" || r["param_option_telecollecte"].ToString() == "C")
                    { telecollecte_comboBox2.SelectedItem = "Cumulées"; }
                    else { telecollecte_comboBox2.SelectedItem = "Indépendantes"; }

                    // "O" maps to "Centre de Gestion" and "X" maps to "Préimprimé". "P" and every
                    // other value, including empty, map to "Pénalités de retard".
                    if (r["param_pied_facture"].ToString().ToUpper() == "O")
                    { pied_facture_comboBox3.SelectedItem = "Centre de Gestion"; }
                    else if (r["param_pied_facture"].ToString().ToUpper() == "X")
                    { pied_facture_comboBox3.SelectedItem = "Préimprimé"; }
                    else if (r["param_pied_facture"].ToString().ToUpper() == "P")
                    { pied_facture_comboBox3.SelectedItem = "Pénalités de retard"; }
                    else { pied_facture_comboBox3.SelectedItem = "Pénalités de retard"; }

                    // The raw column object is converted directly. A database null throws
                    // `InvalidCastException` instead of producing a string, and the outer catch
                    // handles it.
                    affich_qte_caisse_numericUpDown1.Value = Convert.ToInt16(r["param_affich_qte_caisse"]);

                    if (r["param_afacturage"].ToString().Trim() != "")
                        affacturage_textBox1.Text = r["param_afacturage"].ToString().Trim();


                    // When non-empty, the trimmed value goes to the static
                    // `Class_params.lecteur_sauvegarde`, but the text box receives the untrimmed
                    // text. When empty, neither one is touched.
                    if (r["param_lecteur_sauvegarde"].ToString().Trim() != "")
                    {
                        Class_params.lecteur_sauvegarde = r["param_lecteur_sauvegarde"].ToString().Trim();
                        lect_sauv_textBox1.Text = r["param_lecteur_sauvegarde"].ToString();
                        
                    }
                    
                    // The same `Int16` value feeds the numeric control and the static
                    // `Class_params.nb_tiket_credit`. An empty column leaves both unchanged.
                    if (r["param_tiket_auto"].ToString().Trim() != "")
                    {
                        nb_tiket_numericUpDown1.Value = Convert.ToInt16(r["param_tiket_auto"]);
                        Class_params.nb_tiket_credit = Convert.ToInt16(r["param_tiket_auto"]);
                    }

                    // These two flags set the check box and the static field together, but only in
                    // the true direction. A non-"O" value leaves the static
                    // `_facturation_immediate` or `_reglement` as it already was.
                    if (r["param_facturation_immediate"].ToString() == "O")
                    { facturation_immediate_checkBox1.Checked = true; Class_params._facturation_immediate = true; }

                    if (r["param_reglement"].ToString() == "O")
                    { reglement_checkBox1.Checked = true; Class_params._reglement = true; }



                    // Unlike the two flags above, this one writes both states. The control and
                    // `Class_params._multi_stock_vente` always agree after this step.
                    if (r["param_multi_stock_vente"].ToString().ToUpper() == "O")
                    { multi_stock_checkBox1.Checked = true; Class_params._multi_stock_vente = true; }
                    else { multi_stock_checkBox1.Checked = false; Class_params._multi_stock_vente = false; }

                    if (r["param_stock_depot"].ToString().Trim() != "")
                    {
                        // The depot id is converted to `Int32` only when non-empty. A non-numeric
                        // value throws and ends the load.
                        depot_ultraNumericEditor1.Value = Convert.ToInt32(r["param_stock_depot"]);
                    }




                    if (r["param_prix_client_credit"].ToString().ToUpper() == "O")
                    { prix_client_checkBox1.Checked = true; }
                    else { prix_client_checkBox1.Checked = false; }


                    // An empty `param_stock_caisse` sets 0 explicitly, so this control never keeps
                    // a stale value.
                    if (r["param_stock_caisse"].ToString().Trim() != "")
                    {
                        stock_caisse_numericUpDown.Value = Convert.ToInt16(r["param_stock_caisse"]);
                    }
                    else { stock_caisse_numericUpDown.Value = 0; }


                    if (r["param_stock_sav"].ToString().Trim() != "")
                    {
                        sav_ultraNumericEditor1.Value = Convert.ToInt32(r["param_stock_sav"]);
                    }



                    if (r["param_compte_ecosysteme"].ToString().Trim() != "")
                    {
                        eco_textBox1.Text = r["param_compte_ecosysteme"].ToString();
                    }

                    if (r["param_num_bl_libre"].ToString().Trim().ToUpper() == "O")
                    { num_bl_libre_checkBox1.Checked = true; }

                    if (r["param_vendeur"].ToString().Trim().ToUpper() == "O")
                    { vendeur_checkBox1.Checked = true; }

                    // `Convert.ToInt32` gives an `int`, and the `NumericUpDown` accepts it through
                    // implicit widening to `decimal`. The value must still fit the control's
                    // range.
                    if (r["param_saisie_apres_controle"].ToString().Trim() != "")
                    {
                        bloc_saise_controle_numericUpDown1.Value = Convert.ToInt32(r["param_saisie_apres_controle"]);
                    }

                    if (r["param_une_sous_caisse"].ToString().ToUpper() == "O")
                    { une_sous_caisse_checkBox1.Checked = true; }
                    else { une_sous_caisse_checkBox1.Checked = false; }

                    if (r["param_tiket_toute_vente"].ToString().Trim().ToUpper() == "O")
                    { ticket_auto_checkBox1.Checked = true; }
                    else { ticket_auto_checkBox1.Checked = false; }


                    if (r["param_impression_caisse_pdf"].ToString().Trim().ToUpper() == "O")
                    { imp_caisse_pdf_checkBox2.Checked = true; }
                    else { imp_caisse_pdf_checkBox2.Checked = false; }

                    if (r["param_edit_caisse_ticket"].ToString().Trim().ToUpper() == "O")
                    { edit_ticket_checkBox1.Checked = true; }
                    else { edit_ticket_checkBox1.Checked = false; }


                    if (r["param_fond_de_caisse"].ToString().ToUpper() == "O")
                    { fond_caisse_checkBox1.Checked = true; }
                    else { fond_caisse_checkBox1.Checked = false; }


                    if (r["param_affiche_remise_caisse"].ToString().ToUpper() == "O")
                    { aff_remise_checkBox1.Checked = true; }
                    else { aff_remise_checkBox1.Checked = false; }

                    if (r["param_niveau_total_vente"].ToString().Trim() != "")
                    {
                        visu_tot_vente_numericUpDown1.Value = Convert.ToInt16(r["param_niveau_total_vente"]);
                    }

                    if (r["param_edit_bl_A4"].ToString().ToUpper() == "O")
                    { edit_bl_A4_checkBox1.Checked = true; }
                    else { edit_bl_A4_checkBox1.Checked = false; }

                    if (r["param_vendeur_comptoir"].ToString().Trim() != "")
                    {
                        vendeur_comptoir_ultraNumericEditor1.Value = Convert.ToInt16(r["param_vendeur_comptoir"]);
                    }

                    // The receipt flag is mirrored both ways into `Class_params._edit_recu`, in
                    // the same way as the multi-stock flag.
                    if (r["param_edit_recu"].ToString().ToUpper() == "O")
                    { Class_params._edit_recu = true; recu_checkBox.Checked = true; }
                    else { Class_params._edit_recu = false; recu_checkBox.Checked = false; }


                    // The check box shows the inverse of the stored flag. "N" checks the box and
                    // sets both `Class_params._client_repertoire` and
                    // `Class_parametres._repertoire_client` to false. Any other value, including
                    // empty, unchecks it and sets both to true.
                    if (r["param_cli_repertoire"].ToString().Trim() == "N")
                    {
                        repertoire_cli_checkBox1.Checked = true;
                        Class_params._client_repertoire = false;
                        Class_parametres._repertoire_client = false;
                    }
                    else
                    {
                        repertoire_cli_checkBox1.Checked = false; Class_params._client_repertoire = true;Class_parametres._repertoire_client = true;
                    }


                    if (r["param_art_id_libre"].ToString() == "O")
                    { id_art_checkBox1.Checked = true; }
                    else { id_art_checkBox1.Checked = false; }


                    if (r["param_cheq_echeance_billetage"].ToString() == "O")
                    { _cheq_echeance_billetage_checkBox1.Checked = true; }
                    else { _cheq_echeance_billetage_checkBox1.Checked = false; }


                    if (r["param_demande_fidele"].ToString().ToUpper().Trim() == "O")
                    { demande_fidele_checkBox1.Checked = true; }

                    if (r["param_credit_solde_mois"].ToString().ToUpper().Trim() == "O")
                    { credit_solde_mois_checkBox1.Checked = true; }

                    // Here and in similar "N" tests further down, only "N" means off. An empty
                    // column counts as enabled.
                    if (r["param_affiche_raison_siret"].ToString().ToUpper() == "N")
                    { raison_sociale_checkBox1.Checked = false; }
                    else { raison_sociale_checkBox1.Checked = true; }


                    if (r["param_fac_non_recap_bl"].ToString().ToUpper() == "O")
                    { recap_bl_checkBox1.Checked = true; }
                    else { recap_bl_checkBox1.Checked = false; }

                    // A non-empty value is passed through `Convert.ToInt32` and back to text. A
                    // stored "0042" therefore shows as "42", and a non-numeric value throws.
                    if (r["param_fourn_reassort"].ToString().Trim() == "")
                    { fourn_reassort_textBox1.Text = ""; }
                    else { fourn_reassort_textBox1.Text = Convert.ToInt32(r["param_fourn_reassort"]).ToString(); }



                    if (r["param_ouvre_tiroir_tte_vente"].ToString().ToUpper() == "O")
                    { ouvre_tiroir_tte_vente_checkBox1.Checked = true; }
                    else { ouvre_tiroir_tte_vente_checkBox1.Checked = false; }



                    if (r["param_sens_banque"].ToString().ToUpper() == "O")
                    { sens_banque_checkBox1.Checked = true; }
                    else { sens_banque_checkBox1.Checked = false; }

                    if (r["param_cpt_soc_neg"].ToString().Trim().ToUpper() == "O")
                    { cpt_soc_neg_checkBox1.Checked = true; }
                    else { cpt_soc_neg_checkBox1.Checked = false; }





                    if (r["param_ajout_ch_billetage"].ToString().Trim().ToUpper() == "O")
                    { ajout_cheq_bill_checkBox1.Checked = true; }
                    else { ajout_cheq_bill_checkBox1.Checked = false; }


                    // The opening message is kept in a form field, not shown in a control, and is
                    // copied untrimmed.
                    _message_ouverture = r["param_mess_ouverture"].ToString();

                    if (r["param_compte_ecomeuble"].ToString().Trim() != "")
                    {
                        ecomob_textBox1.Text = r["param_compte_ecomeuble"].ToString().Trim();
                    }


                    if (r["param_bloc_vente_negatif"].ToString().Trim() != "")
                    {
                        bloc_vente_neg_numericUpDown1.Value = Convert.ToInt32(r["param_bloc_vente_negatif"]);
                    }

                    if (r["param_sa_caisse"].ToString().Trim() != "")
                    {
                        sa_caisse_numericUpDown1.Value = Convert.ToInt32(r["param_sa_caisse"]);
                    }


                    if (r["param_pas_modif_ss_caisse"].ToString().Trim() != "")
                    {
                        modif_pas_ss_caisse_numericUpDown2.Value = Convert.ToInt32(r["param_pas_modif_ss_caisse"]);
                    }


                    if (r["param_presente_controle_bl_par_bon"].ToString().ToUpper() == "O")
                    { presente_controle_bl_checkBox1.Checked = true; }
                    else { presente_controle_bl_checkBox1.Checked = false; }


                    if (r["param_controle_fond_de_caisse"].ToString().ToUpper() == "O")
                    { controle_fond_de_caisse_checkBox1.Checked = true; }
                    else { controle_fond_de_caisse_checkBox1.Checked = false; }


                    if (r["param_ed_1_page_controle"].ToString().ToUpper() == "O")
                    { ed_1_page_checkBox1.Checked = true; }
                    else { ed_1_page_checkBox1.Checked = false; }

                    // Shown trimmed as free text, with no numeric parsing.
                    saisie_fac_stock_textBox2.Text= r["param_stock_affich_saisie_fac"].ToString().Trim();

                    if (r["param_stat_caisse_meme_jour"].ToString().ToUpper() == "O")
                    { stat_caisse_meme_jour_checkBox1.Checked = true; }
                    else { stat_caisse_meme_jour_checkBox1.Checked = false; }

                    if (r["param_paye_ordre_arrivee"].ToString().ToUpper() == "O")
                    { edit_paye_anciennete_checkBox1.Checked = true; }
                    else { edit_paye_anciennete_checkBox1.Checked = false; }


                    if (r["param_compta_exo_courant"].ToString() == "O")
                    { exo_cpt_checkBox1.Checked = true; }
                    else { exo_cpt_checkBox1.Checked = false; }

                    if (r["param_fac_caisse"].ToString().ToUpper() == "N")
                    { fac_caisse_checkBox1.Checked = false; }
                    else { fac_caisse_checkBox1.Checked = true; }

                    if (r["param_force_cheque_echeance"].ToString().ToUpper() == "O")
                    { forec_echeance_checkBox1.Checked = true; }
                    else { forec_echeance_checkBox1.Checked = false; }

                    if (r["param_edit_ticket_carbu"].ToString().ToUpper() == "O")
                    { edit_carb_checkBox1.Checked = true; }
                    else { edit_carb_checkBox1.Checked = false; }


                    if (r["param_un_seul_controle"].ToString().ToUpper() == "O")
                    { un_controle_ultraCheckEditor1.Checked = true; }
                    else { un_controle_ultraCheckEditor1.Checked = false; }

                    if (r["param_achat_caisse"].ToString().ToUpper() == "O")
                    { achats_caisse_ultraCheckEditor1.Checked = true; }
                    else { achats_caisse_ultraCheckEditor1.Checked = false; }


                    if (r["param_non_corrige_sc"].ToString().Trim() != "")
                    {
                        non_corrige_sc_numericUpDown1.Value = Convert.ToInt32(r["param_non_corrige_sc"]);
                    }
                    if (r["param_pompe_vendeur"].ToString().ToUpper() == "O")
                    { pompeultraCheckEditor1.Checked = true; }
                    else { pompeultraCheckEditor1.Checked = false ; }

                    if (r["param_geko"].ToString().ToUpper() == "O")
                    { gekocheckBox1.Checked = true; }
                    else { gekocheckBox1.Checked = false; }

                    // "O" or a blank value checks this box, so a new empty column defaults to on.
                    // Only another non-empty value such as "N" unchecks it.
                    if (r["param_visu_prod_echap"].ToString().ToUpper() == "O"|| r["param_visu_prod_echap"].ToString().Trim() == "")
                    { visuProdEchapUltraCheckEditor1.Checked = true; }
                    else { visuProdEchapUltraCheckEditor1.Checked = false; }

                    rappelecheanciertextBox1.Text = r["param_rappel_echeancier"].ToString().Trim();

                    // The same "N"-means-off rule applies to `param_billetage_auto`.
                    if (r["param_billetage_auto"].ToString().ToUpper() == "N")
                    { billetage_ultraCheckEditor1.Checked = false; }
                    else { billetage_ultraCheckEditor1.Checked = true; }


                    if (r["param_appel_client_V1"].ToString().ToUpper() == "O")
                    { sel_client_credit_ultraCheckEditor1.Checked = true; }
                    else { sel_client_credit_ultraCheckEditor1.Checked = false; }


                    if (r["param_arret_control"].ToString().ToUpper() == "O")
                    { arretControlultraCheckEditor1.Checked = true; }
                    else { arretControlultraCheckEditor1.Checked = false; }


                    if (r["param_date_limite"].ToString().ToUpper() == "O")
                    { DLultraCheckEditor1.Checked = true; }
                    else { DLultraCheckEditor1.Checked = false; }


                    // Both of these flags only set the box to true and never clear it.
                    if (r["param_nb_visiteurs"].ToString().ToUpper() == "O")
                    { nbVisiteursultraCheckEditor1.Checked = true; }

                    if (r["param_comm_vendeur_encaiss"].ToString().ToUpper() == "O")
                    { commVendeurReglementultraCheckEditor1.Checked = true; }

                    if (r["param_fac_ref_bl"].ToString().ToUpper() == "O")
                    { fac_ref_bl_checkBox1.Checked = true; }
                    else { fac_ref_bl_checkBox1.Checked = false; }

                    // Kept as plain text. `long_col_reffactextBox1` below is filled only when its
                    // column is non-blank after trimming.
                    long_lib_textBox1.Text = r["param_long_lib"].ToString();

                    if (r["param_fac_escompte"].ToString().ToUpper() == "O")
                    { escompteultraCheckEditor1.Checked = true; }
                    else { escompteultraCheckEditor1.Checked = false; }

                    if (r["param_long_colref"].ToString().Trim().Length > 0)
                    {
                        long_col_reffactextBox1.Text = r["param_long_colref"].ToString();

                    }


                    // A blank `param_jour_portefeuille` keeps the editor's current value. A
                    // non-blank one is parsed as `Int16` and must fit the editor's range.
                    if (r["param_jour_portefeuille"].ToString().Trim().Length > 0)
                    {
                        echeanceportefeuilleultraNumericEditor1.Value = Convert.ToInt16(r["param_jour_portefeuille"].ToString());
                    }

                    if (r["param_multiregl_classique"].ToString().ToUpper() == "O")
                    { multi_regl_presentation_classique_ultraCheckEditor1.Checked = true; }
                    else { multi_regl_presentation_classique_ultraCheckEditor1.Checked = false; }



                    // An empty column counts as enabled here as well. The `Length` test runs on
                    // the trimmed text, while the "O" test runs on the untrimmed text.
                    if (r["param_affiche_salarie_repertoire"].ToString().Trim().Length == 0
                        || r["param_affiche_salarie_repertoire"].ToString().ToUpper() == "O")
                    { repertoire_salarie_ultraCheckEditor1.Checked = true; }
                    else { repertoire_salarie_ultraCheckEditor1.Checked = false; }


                    if (r["param_recherche_vente_ancien"].ToString().ToUpper() == "O")
                    { rech_vente_ancien_ultraCheckEditor1.Checked = true; }
                    else { rech_vente_ancien_ultraCheckEditor1.Checked = false; }



                    if (r["param_caisse_deportee"].ToString().ToUpper() == "O")
                    { caisse_deporte_ultraCheckEditor1.Checked = true; }
                    else { caisse_deporte_ultraCheckEditor1.Checked = false; }


                    // "N" clears this fuel-amount box. Every other value, including empty, checks
                    // it.
                    if (r["param_montant_caisse"].ToString().ToUpper() == "N")
                    { montant_carbu_ultraCheckEditor1.Checked = false; }
                    else { montant_carbu_ultraCheckEditor1.Checked = true; }


                    if (r["param_num_fac_libre"].ToString().ToUpper() == "O")
                    { numFacLibrecheckBox1.Checked = true; }
                    else { numFacLibrecheckBox1.Checked = false; }

                    if (r["param_sans_report"].ToString().ToUpper() == "O")
                    { sans_report_ultraCheckEditor1.Checked = true; }
                    else { sans_report_ultraCheckEditor1.Checked = false; }

                    if (r["param_wacom"].ToString().Trim().ToUpper() == "O")
                    { wacom_checkBox1.Checked = true; }
                    else { wacom_checkBox1.Checked = false; }


                    
                    if (r["param_import_isis"].ToString().Trim().ToUpper() == "O")
                    { import_isis_ultraCheckEditor1.Checked = true; }
                    else { import_isis_ultraCheckEditor1.Checked = false; }


                    
                    // A non-blank value fills the text box and is parsed into
                    // `Class_params.id_article_inconnu`, so "123" gives 123. A blank value stores
                    // -1 and clears the box. Non-numeric text throws after the text box has
                    // already been filled.
                    if (r["param_id_article_inconnu"].ToString().Trim().Length> 0)
                    {
                        id_article_inconnu_textBox1.Text = r["param_id_article_inconnu"].ToString().Trim();
                        Class_params.id_article_inconnu = Convert.ToInt32(r["param_id_article_inconnu"].ToString().Trim());
                    }
                    else
                    {
                        Class_params.id_article_inconnu = -1;
                        id_article_inconnu_textBox1.Text = "";
                    }

                    // This is the last field of the settings row. The `param_divers` block below
                    // runs whether or not a row was found.
                    bd_docs_textBox1.Text = r["param_bd_docs"].ToString().Trim();
                }



                // The command and adapter from the first query are reused. Only the SQL text and
                // the target table change.
                SQL = "select * from param_divers ";
                CBD.Cmd.CommandText = SQL;
                DataTable div = new DataTable();
                CBD.DataAdapter.SelectCommand = CBD.Cmd;
                CBD.DataAdapter.Fill(div);

                // `DataTable.Select` filters the rows in memory. The check on the number of
                // matches prevents `[0]` from being read on an empty result, and when there are
                // duplicate ids only the first match is used.
                if (div.Select("pd_id=50").Length > 0)
                {
                    if (div.Select("pd_id=50")[0]["pd_valeur"].ToString().Trim().Length > 0)
                    {
                        try
                        {
                            // A value that is not an integer is swallowed by this inner catch, so
                            // the text box keeps its previous text and the rest of the load goes
                            // on.
                            int valeur_long_max = Convert.ToInt32(div.Select("pd_id=50")[0]["pd_valeur"]);
                            long_ref_max_textBox1.Text = valeur_long_max.ToString();
                        }
                        catch (Exception) { }
                    }
                }
                // "O", in any case and trimmed, checks the box and any other value unchecks it. If
                // no row has `pd_id` 86, the box is left untouched.
                if (div.Select("pd_id=86").Length > 0)
                {
                    if (div.Select("pd_id=86")[0]["pd_valeur"].ToString().Trim().ToUpper() == "O")
                    { cli_centr_411_checkBox1.Checked = true; }
                    else { cli_centr_411_checkBox1.Checked = false; }
                }
                    // Reached only when every step above completes without an exception. Errors
                    // thrown earlier skip this assignment and leave `init` at its previous value.
                    init = false;
            }
            catch (Exception ex)
            { 
                // The full exception text, including the stack trace, is passed together with the
                // current company name and `Program.maj`. The form stays partly filled, up to the
                // field that failed.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); 

            }
        }


    }
}
