/*
 * Saves a credit client from the form's editors, hands the chosen client back to the calling code,
 * and opens related windows for the client in the active row of rech_ultraGrid. Enregistrer checks
 * the input and copies it into a Class_client_credit object, then calls that object's Enregistrer.
 * On success it either closes with OK in select mode, or runs Raz(true) and brings the saved row
 * back through Selectionner_cli. Selectionner copies the active grid row into form fields such as
 * num_cli, nom_cli, solde and caution, and the caller reads them once DialogResult is set. Every
 * method logs its exceptions through ClassErreur.Erreur instead of rethrowing them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using BraleZo.Norme;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.ComptaPaye;
using System.IO.Ports;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.clients;
using Syncfusion.XlsIO;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_credit : Form
    {
        /// <summary>
        /// Finds the position of the row whose cc_id equals cli_id in
        /// clientcreditsoldeBindingSource and uses that position as the grid row index. This
        /// assumes the grid rows are in the same order as the binding source. When no row matches,
        /// Find returns -1 and that value is still passed to the grid indexer, and any exception
        /// raised is only logged.
        /// </summary>
        public void Selectionner_cli(int cli_id)
        {
            try
            {
                // The cast to object picks the Find(string, object) overload of BindingSource,
                // which searches the cc_id property for the given value.
                rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[clientcreditsoldeBindingSource.Find("cc_id", (object)cli_id)];
                rech_ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checks every editor and stops at the first missing mandatory value, with a message and
        /// usually focus on the faulty control. Nothing is written before cc.Enregistrer near the
        /// end, so each early return leaves the database untouched. Conversion errors such as
        /// non-numeric text in a numeric editor fall through to the catch block and are logged.
        /// </summary>
        private void Enregistrer()
        {
            try
            {

                // In degraded mode nothing can be created or modified, and the method stops before
                // reading any control.
                if (Class_params._degrade)
                {
                    MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
                    return;

                }

                // The enabled state of the save button serves as the create-or-modify gate. When
                // it is disabled, only the message in the final else branch is shown.
                if (this.enr_toolStripButton.Enabled)
                {
                    Class_client_credit cc = new Class_client_credit(nvo_pers, nvo_cli);
                    // The person and client ids are read from the labels only when modifying or
                    // when the record already exists. For a new person or a new client the ids are
                    // left for the save to fill in.
                    if (modif || !nvo_pers)
                    {
                        cc.pers_id = Convert.ToInt32(id_ultraLabel.Text);
                    }
                    if (modif || !nvo_cli)
                    {
                        cc.cli_id = Convert.ToInt32(this.cli_id_ultraLabel2.Text);
                    }
                    // Apostrophes become spaces before the empty-name test, so a name made only of
                    // apostrophes such as "'''" turns into "   " and is rejected.
                    cc.nom = nom_ultraTextEditor.Text.Replace("'", " ");
                    if (cc.nom.Trim() == "")
                    {
                        MessageBox.Show("Vous devez au moins saisir un nom pour votre client ! Enregistrement annulé...");
                        return;
                    }
                    if (civ_comboBox1.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez saisir la civilité ! Enregistrement annulé...");
                        return;
                    }

                    // Minimum lengths apply only when force_adresse_tel is set: address at least
                    // 10 characters, a non-empty postal code, a city of at least 4 characters, and
                    // a phone or mobile of at least 10. For example, tel "0612" with an empty gsm
                    // is rejected and focus goes to the phone field.
                    if (force_adresse_tel)
                    {
                        if (adr1_ultraTextEditor3.Text.Trim().Length < 10)
                        {
                            MessageBox.Show("Vous devez absolument entrer une adresse");
                            adr1_ultraTextEditor3.Focus();
                            return;
                        }
                        if (cpost_ultraMaskedEdit3.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Vous devez absolument entrer un code postal");
                            cpost_ultraMaskedEdit3.Focus();
                            return;
                        }
                        if (ville_textBox1.Text.Trim().Length < 4)
                        {
                            MessageBox.Show("Vous devez absolument entrer une ville");
                            ville_textBox1.Focus();
                            return;
                        }
                        if (tel_ultraMaskedEdit1.Text.Trim().Length < 10 && gsm_ultraMaskedEdit2.Text.Trim().Length < 10)
                        {
                            MessageBox.Show("Vous devez absolument entrer un telephone");
                            tel_ultraMaskedEdit1.Focus();
                            return;
                        }
                    }

                    // Civility is stored as the 1-based position of the selected item, so the
                    // second entry gives "2".
                    cc.civ = (civ_comboBox1.SelectedIndex + 1).ToString();
                    cc.prenom = prenom_ultraTextEditor.Text.Replace("'", " ");
                    cc.adr1 = adr1_ultraTextEditor3.Text.Replace("'", " ");
                    cc.adr2 = adr2_ultraTextEditor2.Text.Replace("'", " ");
                    cc.tel = tel_ultraMaskedEdit1.Text;
                    cc.gsm = gsm_ultraMaskedEdit2.Text;
                    cc.fax = fax_ultraMaskedEdit4.Text;
                    cc.cc_carb = carb_textBox1.Text.Trim().ToUpper();
                    // Yes/no style combos are stored as the first character of the selected text,
                    // for example "Oui" gives "O". An empty selection falls back to "N" here.
                    if (affacturage_comboBox1.SelectedItem != null)
                    {
                        cc.cc_afacturage = affacturage_comboBox1.SelectedItem.ToString().Substring(0, 1);

                    }
                    else
                    {
                        cc.cc_afacturage = "N";
                    }
                    // The postal code is assigned only when the masked text is not empty;
                    // otherwise the property keeps whatever value the constructor gave it.
                    if (cpost_ultraMaskedEdit3.Text != "")
                    {
                        cc.cpost = Convert.ToInt32(cpost_ultraMaskedEdit3.Text);
                    }
                    cc.ville = ville_textBox1.Text.Replace("'", " ");
                    cc.email = email_ultraTextEditor1.Text;
                    // Account number and label are copied whenever an account number is typed,
                    // whatever the client_gene setting.
                    if (poste_ultraMaskedEdit.Text.Trim() != "")
                    {
                        cc.cli_poste = Convert.ToInt32(poste_ultraMaskedEdit.Text);
                        cc.intitule = libelle_ultraTextEditor1.Text.Trim();
                    }

                    // Cas ou c'est un client général
                    if (Class_params.client_gene)
                    {
                        // In client_gene mode the same values are copied again, and an account
                        // number equal to Class_parametres.poste_client_centralisateur is then
                        // stored as 0. Outside that mode that number is kept as typed.
                        if (poste_ultraMaskedEdit.Text.Trim() != "")
                        {
                            cc.cli_poste = Convert.ToInt32(poste_ultraMaskedEdit.Text);
                            cc.intitule = libelle_ultraTextEditor1.Text.Trim();
                            if (cc.cli_poste == Class_parametres.poste_client_centralisateur)
                            {
                                cc.cli_poste = 0;
                            }
                        }
                    }
                    // The detail code is mandatory. This check comes after many assignments, but
                    // since nothing is saved yet, returning here discards them.
                    if (detail_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez sélectionner le détail pour le client !", "ENREGISTREMENT ANNULE");
                        detail_comboBox.Focus();
                        return;
                    }
                    else
                    {
                        cc.cc_detail = detail_comboBox.SelectedItem.ToString().Substring(0, 1);
                    }

                    if (douteux_comboBox.SelectedItem != null)
                    {
                        cc.cc_douteux = douteux_comboBox.SelectedItem.ToString().Substring(0, 1);
                    }
                    else
                    {
                        cc.cc_douteux = "N";
                    }
                    // An empty deposit is saved as 0 and an empty invoice count as 1.
                    cc.cc_caution = caution_ultraMaskedEdit.Text.Trim() != "" ? Convert.ToDecimal(caution_ultraMaskedEdit.Text) : 0;
                    if (nb_fac_ultraMaskedEdit.Text.Trim() != "")
                    {
                        cc.cc_nb_fac = Convert.ToInt32(nb_fac_ultraMaskedEdit.Text);
                    }
                    else
                    {
                        cc.cc_nb_fac = 1;
                    }
                    // When no lock option is selected, cc_verrou is not assigned here. The lock
                    // date still defaults to 0 when blank.
                    if (verrou_comboBox.SelectedItem != null)
                    {
                        cc.cc_verrou = verrou_comboBox.SelectedItem.ToString().Substring(0, 1);
                    }
                    cc.cc_date_verrou = date_verrou_ultraMaskedEdit.Text.Trim() != "" ? Convert.ToInt32(date_verrou_ultraMaskedEdit.Text) : 0;
                    if (suivi_vehic_comboBox.SelectedItem != null)
                    {
                        cc.cc_suivi_vehic = suivi_vehic_comboBox.SelectedItem.ToString().Substring(0, 1);
                    }
                    else
                    {
                        cc.cc_suivi_vehic = "N";
                    }
                    // A type counts as chosen only if the item, its value and a non-DBNull value
                    // are all present. It becomes mandatory when Class_params.ledRunCommercial is
                    // set or when the uppercased company name contains the literal tested here.
                    // Otherwise an empty type is saved.
                    if (type_comboBox.SelectedItem != null && type_comboBox.SelectedValue != null && type_comboBox.SelectedValue != DBNull.Value)
                    {
                        cc.cc_type = type_comboBox.SelectedValue.ToString();
                    }
                    else
                    {
                        if (Class_params.ledRunCommercial || Class_societe._nom_courant.ToUpper().Contains("CASH NOUV"))
                        {
                            MessageBox.Show("Vous devez absolument choisir un type de client !");
                            type_comboBox.Focus();
                            return;
                        }
                        else
                            cc.cc_type = "";
                    }
                    if (sous_type_comboBox1.SelectedItem != null)
                    {
                        // The subtype id comes from SelectedValue, with 0 meaning no subtype.
                        cc._sous_type = Convert.ToInt32(sous_type_comboBox1.SelectedValue);
                    }
                    else
                    {
                        cc._sous_type = 0;
                    }
                    // A client with no active option selected is saved as active ("O").
                    if (actif_comboBox.SelectedItem != null)
                    {
                        cc.cc_actif = actif_comboBox.SelectedItem.ToString().Substring(0, 1);
                    }
                    else
                    {
                        cc.cc_actif = "O";
                    }
                    cc.cc_remarque = commentaire_ultraTextEditor.Text;

                    if (regl_comboBox1.SelectedItem != null)
                    {
                        // Unlike the other combos, the payment mode takes its first character from
                        // the combo Text, not from SelectedItem.
                        cc._cc_mode_reglement = regl_comboBox1.Text.Substring(0, 1);
                    }
                    else
                    {
                        cc._cc_mode_reglement = "";
                    }
                    // A payment delay requires a delay type. Index 0 gives "I" and any other index
                    // gives "F". When no delay is typed, neither delay nor type is assigned.
                    if (delai_ultraMaskedEdit1.Text.Trim() != "")
                    {
                        cc.delai_reglement = Convert.ToInt32(delai_ultraMaskedEdit1.Text);

                        if (type_delai_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Vous devez sélectionner un type de délai !");
                            type_delai_comboBox1.Focus();
                            return;
                        }
                        if (type_delai_comboBox1.SelectedIndex == 0)
                        {
                            cc.type_delai = "I";
                        }
                        else
                        {
                            cc.type_delai = "F";
                        }
                    }
                    if (mt_max_mois_ultraMaskedEdit1.Text.Trim() != "")
                    {
                        // The monthly maximum is converted from the editor Value rather than its
                        // Text, and a blank field gives 0.
                        cc._cc_montant_max_mois = Convert.ToDecimal(mt_max_mois_ultraMaskedEdit1.Value);
                    }
                    else
                    {
                        cc._cc_montant_max_mois = 0;
                    }
                    cc.ref_fac = ref_fac_ultraTextEditor1.Text.Trim();
                    // Region, user and seller use -1 to mean none selected, unlike country below,
                    // which uses 0.
                    if (regionComboBox1.SelectedItem != null)
                    {
                        cc.region = Convert.ToInt32(regionComboBox1.SelectedValue);
                    }
                    else
                    {
                        cc.region = -1;
                    }
                    if (utilComboBox2.SelectedItem != null)
                    {
                        cc.util = Convert.ToInt32(utilComboBox2.SelectedValue);
                    }
                    else
                    {
                        cc.util = -1;
                    }
                    if (vendeurcomboBox1.SelectedItem != null)
                    {
                        cc.vendeur = Convert.ToInt32(vendeurcomboBox1.SelectedValue);
                    }
                    else
                    {
                        // The seller becomes mandatory under the same company-name test used for
                        // the client type.
                        if (Class_societe._nom_courant.ToUpper().Contains("CASH NOUV"))
                        {
                            MessageBox.Show("Vous devez absolument choisir un vendeur pour ce client !");
                            vendeurcomboBox1.Focus();
                            return;
                        }
                        cc.vendeur = -1;
                    }
                    if (dNaissultraDateTimeEditor1.Value != null)
                    {
                        // Only the date part of the first birth date editor is kept. If
                        // naissance_date_ultraDateTimeEditor1 also has a value, the later
                        // assignment overwrites this one.
                        cc.date_naiss = dNaissultraDateTimeEditor1.DateTime.Date;
                    }
                    if (refus_checkBox1.Checked)
                    {
                        cc.refus = true;
                    }
                    else
                    {
                        cc.refus = false;
                    }
                    if (anonyme_checkBox1.Checked)
                    {
                        cc.anonyme = true;
                    }
                    else
                    {
                        cc.anonyme = false;
                    }

                    cc.forcer_km = forcer_km_checkBox2.Checked;
                    cc.pas_recap_immat = recap_immat_checkBox1.Checked;

                    // The two billing fields always take opposite values. A checked box gives
                    // cc_a_facturer 0 with envoi_bon_wacom true, and an unchecked box gives 1 with
                    // false.
                    if (bl_wacom_checkBox2.Checked)
                    {
                        cc.cc_a_facturer = 0;
                        cc.envoi_bon_wacom = true;
                    }
                    else
                    {
                        cc.cc_a_facturer = 1;
                        cc.envoi_bon_wacom = false;
                    }
                    // Numeric fields left blank are not assigned. Non-digit text throws and is
                    // logged.
                    if (n_sal_ultraTextEditor1.Text.Trim().Length > 0)
                        cc.nsal = Convert.ToInt32(n_sal_ultraTextEditor1.Text);
                    if (n_util_ultraTextEditor1.Text.Trim().Length > 0)
                        cc.nutil = Convert.ToInt32(n_util_ultraTextEditor1.Text);
                    // The billed client id is 0 when no separate billing client (cli_fac) is set.
                    if (cli_fac == null)
                    {
                        cc.client_facturé = 0;
                    }
                    else
                    {
                        cc.client_facturé = cli_fac.cli_id;
                    }
                    if (this.pays_comboBox1.SelectedItem != null)
                    {
                        cc.pays_vente_id = Convert.ToInt32(this.pays_comboBox1.SelectedValue);
                    }
                    else
                    {
                        cc.pays_vente_id = 0;
                    }
                    cc.lieu_permis = this.permis_lieu_ultraTextEditor2.Text.Trim();
                    if (this.permis_date_ultraDateTimeEditor1.Value != null)
                    {
                        cc.date_permis = this.permis_date_ultraDateTimeEditor1.DateTime;
                    }
                    cc.delivre_par = this.permis_delivre_par_ultraTextEditor3.Text.Trim();
                    cc.num_permis = this.permis_num_ultraTextEditor1.Text;

                    // This assignment runs after the earlier date_naiss one, so this editor wins
                    // when both hold a value, and its time part is kept.
                    if (this.naissance_date_ultraDateTimeEditor1.Value != null)
                    {
                        cc.date_naiss = this.naissance_date_ultraDateTimeEditor1.DateTime;
                    }
                    cc.lieu_naiss = this.naissance_lieu_ultraTextEditor2.Text.Trim();

                    cc.banq_code_banque = this.code_banque_maskedTextBox.Text.Trim();
                    cc.banq_code_guichet = this.code_guichet_maskedTextBox.Text.Trim();
                    cc.banq_compte = this.num_compte_maskedTextBox.Text.Trim();
                    cc.banq_cle_rib = this.cle_rib_maskedTextBox.Text.Trim();

                    cc.banq_bic = bic_textBox1.Text.Trim();
                    cc.banq_iban = ibanmaskedTextBox1.Text.Trim();

                    cc.siret = siret_textBox1.Text;
                    // A result greater than 0 counts as success. In select mode the name is built
                    // from the editors and num_cli is read from cli_id after the save, then
                    // DialogResult becomes OK before Charger_cli_fond runs. Otherwise the form is
                    // reset first, and only then is the saved id looked up so its row becomes
                    // active again.
                    if (cc.Enregistrer() > 0)
                    {
                        if (select)
                        {
                            nom_cli = nom_ultraTextEditor.Text + " " + prenom_ultraTextEditor.Text;
                            num_cli = cc.cli_id;
                            this.DialogResult = DialogResult.OK;
                            Charger_cli_fond();
                        }
                        else
                        {
                            Raz(true);
                            Selectionner_cli(cc.cli_id);



                        }
                    }
                    else
                    {
                        MessageBox.Show("Enregistrement annulé ..");
                    }
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer la fiche sans avoir choisi de modifier ou de créer.");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Resets the form without keeping its state, then returns Cancel to any caller that opened
        /// it as a dialog.
        /// </summary>
        private void Annuler()
        {
            Raz(false);
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Copies the active row into the fields the caller reads, such as num_cli, nom_cli, solde,
        /// caution, _impaye and the lock values, and sets DialogResult. modifCli stays false while
        /// this runs and is set back to true in finally, including after the early return for a
        /// doubtful client and after a logged exception.
        /// </summary>
        public void Selectionner()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null)
                {
                    modifCli = false;
                    // A row with cc_douteux "O" needs confirmation, and No is the default button.
                    // Answering No returns Cancel without copying any values.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_douteux"].Value != null && rech_ultraGrid.ActiveRow.Cells["cc_douteux"].Value.ToString() == "O")
                    {
                        if (MessageBox.Show("Attention !!! Ceci est un client douteux (chèque impayé ?!) " + "\n" +
                            "Compte client à régulariser dans les meilleurs délais " + "\n" + "Êtes vous sûr(e) de vouloir le sélectionner ?", "CONFIRMATION CLIENT DOUTEUX",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }

                    // Only when automatic loyalty is on and points_clients_fideles is nonzero does
                    // it look up a client_fidele row for the person. If there is none, it can
                    // create one with zero points, an empty code and active "O".
                    if (Class_params.client_credit_fidele_auto)
                    {
                        // on vérifie si le client a créé une fiche de fidelité 
                        if (Class_params.points_clients_fideles != 0)
                        {
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            bd.Cmd.CommandText = "select * from client_fidele where cf_pers=@cf_pers";
                            bd.AjouterParam("@cf_pers", Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value));
                            DataTable dt = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            // DataAdapter.Fill opens and closes the connection itself, while
                            // ExecuteNonQuery below needs it opened by hand.
                            bd.DataAdapter.Fill(dt);

                            if (dt.Rows.Count == 0)
                            {
                                if (MessageBox.Show("Voulez vous créer le client fidèle : " + rech_ultraGrid.ActiveRow.Cells["pers_nom"].Text + " " + rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Text + " ?", "CREATION CLIENT FIDELE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // The insert reuses the same command object, so the @cf_pers
                                    // parameter added for the select query is still bound to the
                                    // same person id.
                                    bd.Cmd.CommandText = "insert into client_fidele (cf_pers,cf_cumul_points,cf_points,cf_code,cf_actif) values (@cf_pers,0,0,'','O')";
                                    bd.Cmd.Connection.Open();
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Connection.Close();
                                }
                            }



                        }


                    }
                    // The lock state comes from the form's combo and date editor, not from the
                    // grid row, and uses the same parsing as Enregistrer: a blank date gives 0.
                    if (verrou_comboBox.SelectedItem != null && verrou_comboBox.SelectedItem.ToString().Substring(0, 1).ToUpper() == "O")
                    {
                        _verrou = true;
                        _date_verrou = date_verrou_ultraMaskedEdit.Text.Trim() != "" ? Convert.ToInt32(date_verrou_ultraMaskedEdit.Text) : 0;
                    }
                    else
                    {
                        _verrou = false;
                        _date_verrou = 0;
                    }
                    _impaye = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["impaye"].Value);
                    // The deposit is converted only when the cell text is not blank; otherwise it
                    // is 0. The monthly maximum below follows the same rule.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_caution"].Text.Trim().Length > 0)
                        caution = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_caution"].Value);
                    else
                        caution = 0;
                    num_cli = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["cc_id"].Value);
                    nom_cli = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    solde = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["Solde"].Value);
                    if (rech_ultraGrid.ActiveRow.Cells["cc_montant_max_mois"].Text.Trim() != "")
                        _cc_montant_max_mois = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_montant_max_mois"].Value);
                    else
                        _cc_montant_max_mois = 0;
                    forcer_km = forcer_km_checkBox2.Checked;

                    // editer_recap_immat is the inverse of the checkbox: a checked box turns the
                    // recap off.
                    editer_recap_immat = !recap_immat_checkBox1.Checked;
                    // si saisie bl on créé un parc véhicule si demandé
                    if (_parc > 0 && select && rech_ultraGrid.ActiveRow.Cells["cc_suivi_vehic"].Value.ToString().ToUpper() == "O")
                    {
                        Form_parc_vehicule f = new Form_parc_vehicule(num_cli, nom_cli, true);
                        if (!f.IsDisposed)
                        {

                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                vc_id = f._vc_id;
                                vc_immat = f._vc_immat;
                                vc_carb = f._vc_carb;
                                _vc_montant_max_mois = f._mt_max_mois;
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                            DialogResult = DialogResult.Cancel;
                    }
                    else
                        DialogResult = DialogResult.OK;

                    // The search text is cleared once a client has been handled.
                    nom_recherche = "";




                }
                else
                {
                    MessageBox.Show("Aucun client sélectionné");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                modifCli = true;
            }
        }

        /// <summary>
        /// Opens the situation detail modally as an owned form for the active row. Like
        /// Enregistrer, it refuses to run in degraded mode.
        /// </summary>
        private void Detail_situ()
        {
            try
            {
                if (Class_params._degrade)
                {
                    MessageBox.Show("Pas de détail possible en mode dégradé !");
                    return;

                }

                if (this.rech_ultraGrid.ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["cc_id"].Value);
                    nom_cli = this.rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + this.rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    Form_detail_situation_client f = new Form_detail_situation_client(num_cli, nom_cli);
                    if (!f.IsDisposed)
                    {
                        this.AddOwnedForm(f);
                        f.BringToFront();
                        f.ShowDialog();
                        f.Activate();
                    }
                }
                else
                {
                    MessageBox.Show("Aucun client sélectionné");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the sales view for the active row as a non-modal MDI child. When this form has no
        /// MdiParent, the sales form is created but never shown.
        /// </summary>
        private void DetailVentesPeriode()
        {
            try
            {

                if (Class_params._degrade)
                {
                    MessageBox.Show("Pas de détail possible en mode dégradé !");
                    return;

                }

                if (this.rech_ultraGrid.ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["cc_id"].Value);
                    nom_cli = this.rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + this.rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    Form_visu_ventes f = new Form_visu_ventes(true, num_cli, nom_cli);
                    if (!f.IsDisposed)
                    {
                        if (MdiParent != null)
                        {
                            f.MdiParent = this.MdiParent;
                            f.Show();
                            f.Activate();
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Aucun client sélectionné");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Opens the remarks form non-modally as an owned form. Unlike the other helpers, no
        /// message is shown when no row is active.
        /// </summary>
        private void Remarque_client()
        {
            try
            {
                if (this.rech_ultraGrid.ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["cc_id"].Value);
                    nom_cli = this.rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + this.rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    Form_remarques_client f = new Form_remarques_client(num_cli, nom_cli);
                    this.AddOwnedForm(f);
                    f.Show();


                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the collection form for the active row without a degraded-mode check. Only num_cli
        /// is updated, so nom_cli keeps its previous value.
        /// </summary>
        private void Mise_recouvrement()
        {
            try
            {
                if (this.rech_ultraGrid.ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["cc_id"].Value);
                    Form_mise_recouvrement f = new Form_mise_recouvrement(num_cli);
                    if (!f.IsDisposed)
                    {
                        f.Show();
                    }

                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un client !");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// After the modal type editor closes, the type table is refilled so new or changed types
        /// appear. The selection is then cleared, forcing a new choice before saving.
        /// </summary>
        private void Nvo_type()
        {
            try
            {
                Form_type_client f = new Form_type_client();
                f.ShowDialog();
                this.type_clientTableAdapter.Fill_fiche_client(this.dataSet_clients.type_client);
                type_comboBox.SelectedItem = null;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens per-family sales statistics non-modally for the active row, and overwrites num_cli
        /// just as the other helpers do.
        /// </summary>
        private void Stats_ventes()
        {
            try
            {
                if (this.rech_ultraGrid.ActiveRow != null)
                {
                    num_cli = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["cc_id"].Value);
                    STATS.Form_ventes_famille_periode f = new STATS.Form_ventes_famille_periode(num_cli);
                    if (!f.IsDisposed)
                    {
                        f.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Aucun client sélectionné");
                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
