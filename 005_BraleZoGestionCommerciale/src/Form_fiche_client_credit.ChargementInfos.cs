/*
 * Fills the client-credit form's identity, address, accounting, locking, banking and
 * driving-licence controls for the client in the active row of rech_ultraGrid. Most values are
 * read straight from that row's cells. A few come from lookups in gestion_comm, dataSet_clients
 * and the region and user tables, using the row's cc_id as the key. The rest come from a
 * Class_client_credit object loaded by that id. A string breadcrumb is updated before each step so
 * that an exception, which is caught and reported, shows the last step reached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_credit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the active grid row into the form, unless the form is editing or creating a
        /// client or person. It returns nothing; its only effects are on controls and on the
        /// cli_fac and affiche_reste_verrou fields. If a step throws, the controls filled before it
        /// keep their new values, and the later ones keep whatever they showed before.
        /// </summary>
        private void Charger_infos()
        {
            // Breadcrumb for the error report. Each step overwrites it, so the catch block
            // receives the label of the last step that started before the exception.
            string SE = "";
            try
            {
                SE = "1";

                // Leaves the controls untouched while the user is editing or entering a new client
                // or person, so their unsaved input is not overwritten by the grid row.
                if (modif || nvo_cli || nvo_pers)
                    return;

                // The checkbox is set to checked after the early return, so it is left alone
                // while the load is skipped. Further down it is set again from
                // cc_a_facturer.
                bl_wacom_checkBox2.Checked = true;
                SE = "2";
                // These four combos are cleared first because several later branches only assign
                // them when the row or a lookup has a value. Without this, the previous client's
                // type, payment mode, region or user would stay selected.
                type_comboBox.SelectedItem = null;
                SE = "3";
                regl_comboBox1.SelectedItem = null;
                SE = "4";
                regionComboBox1.SelectedItem = null;
                SE = "5";
                utilComboBox2.SelectedItem = null;

                SE = "6";
                // With no active row, the load ends here with the combos cleared and the checkbox
                // ticked.
                if (rech_ultraGrid.ActiveRow != null)
                {
                    // pers_civ is stored 1-based and the combo index is 0-based, so a stored 2
                    // selects index 1. An empty cell leaves the combo as it was.
                    if (rech_ultraGrid.ActiveRow.Cells["pers_civ"].Text.Trim().Length > 0)
                        civ_comboBox1.SelectedIndex =
                            Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_civ"].Value) - 1;
                    SE = "7";

                    id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["pers_id"].Text;
                    SE = "8";
                    nom_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Text;
                    SE = "9";
                    prenom_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Text;
                    SE = "10";
                    adr1_ultraTextEditor3.Text = rech_ultraGrid.ActiveRow.Cells["pers_adr1"].Text;
                    SE = "11";
                    adr2_ultraTextEditor2.Text = rech_ultraGrid.ActiveRow.Cells["pers_adr2"].Text;
                    SE = "12";
                    cpost_ultraMaskedEdit3.Text = rech_ultraGrid.ActiveRow.Cells["pers_cpost"].Text;
                    SE = "13";
                    ville_textBox1.Text = rech_ultraGrid.ActiveRow.Cells["pers_bdis"].Text;
                    SE = "14";
                    tel_ultraMaskedEdit1.Text = rech_ultraGrid.ActiveRow.Cells["pers_tel"].Text;
                    SE = "15";
                    gsm_ultraMaskedEdit2.Text = rech_ultraGrid.ActiveRow.Cells["pers_gsm"].Text;
                    fax_ultraMaskedEdit4.Text = rech_ultraGrid.ActiveRow.Cells["pers_fax"].Text;
                    carb_textBox1.Text = rech_ultraGrid.ActiveRow.Cells["cc_carb"].Text;
                    email_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["pers_email"].Text;
                    poste_ultraMaskedEdit.Text = rech_ultraGrid.ActiveRow.Cells["cc_poste"].Text;
                    // The client id shown here is the key used below to query the cheque,
                    // reference, sub-type, region, user and vendor tables and to load
                    // Class_client_credit.
                    cli_id_ultraLabel2.Text = rech_ultraGrid.ActiveRow.Cells["cc_id"].Text;

                    // An empty birth date clears the editor instead of converting, since
                    // Convert.ToDateTime would throw on an empty string.
                    if (rech_ultraGrid.ActiveRow.Cells["pers_date_naiss"].Text.Trim().Length > 0)
                    {
                        SE = "20";
                        dNaissultraDateTimeEditor1.DateTime =
                            Convert.ToDateTime(rech_ultraGrid.ActiveRow.Cells["pers_date_naiss"].Text);
                    }
                    else
                    {
                        SE = "21";
                        dNaissultraDateTimeEditor1.Value = null;
                    }

                    SE = "22";

                    // The three group boxes start with the user's default colour. The tests below
                    // can then replace it, each later test overriding the earlier ones.
                    coord_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                        BraleZo.Utilisateur.Class_user._coul2;
                    SE = "23";
                    compta_ultraGroupBox2.ContentAreaAppearance.BackColor2 =
                        BraleZo.Utilisateur.Class_user._coul2;
                    SE = "24";
                    id_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                        BraleZo.Utilisateur.Class_user._coul2;
                    // The balance colours apply only when immediate invoicing is enabled. A
                    // positive balance takes priority over cheques held for the client, and with
                    // neither the default colour is set again.
                    SE = "25";
                    //couleur si doit de l'argent
                    if (Class_params._facturation_immediate)
                    {
                        SE = "26";
                        // The DBNull test comes first because Convert.ToDecimal throws on DBNull.
                        // A balance of 0 or less falls through to the cheque test.
                        if (rech_ultraGrid.ActiveRow.Cells["Solde"].Value != DBNull.Value &&
                            Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["Solde"].Value) > 0)
                        {
                            SE = "27";
                            coord_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                                coul_non_solde_fac_imm;
                            SE = "28";
                            compta_ultraGroupBox2.ContentAreaAppearance.BackColor2 =
                                coul_non_solde_fac_imm;
                            SE = "29";
                            id_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                                coul_non_solde_fac_imm;
                            SE = "30";
                        }
                        else if (cli_id_ultraLabel2.Text.Trim() != "" &&
                                 gestion_comm.cheque_encaiss.Select("ch_client=" +
                                                                    cli_id_ultraLabel2.Text).Length > 0)
                        {
                            // Reached when the client id is non-empty and at least one row of
                            // gestion_comm.cheque_encaiss has ch_client equal to that id.
                            SE = "31";
                            coord_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                                coul_cheque_portefeuille_fac_imm;
                            SE = "32";
                            compta_ultraGroupBox2.ContentAreaAppearance.BackColor2 =
                                coul_cheque_portefeuille_fac_imm;
                            SE = "33";
                            id_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                                coul_cheque_portefeuille_fac_imm;
                            SE = "34";
                        }
                        else
                        {
                            SE = "35";
                            coord_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                                BraleZo.Utilisateur.Class_user._coul2;
                            SE = "36";
                            compta_ultraGroupBox2.ContentAreaAppearance.BackColor2 =
                                BraleZo.Utilisateur.Class_user._coul2;
                            SE = "37";
                            id_ultraGroupBox1.ContentAreaAppearance.BackColor2 =
                                BraleZo.Utilisateur.Class_user._coul2;
                            SE = "38";
                        }
                    }
                    // Doubtful status is tested last, so its colour wins over the balance and
                    // cheque colours. Here the match is exact, so only an upper-case "O" colours
                    // the boxes.
                    SE = "39";
                    // douteux
                    if (rech_ultraGrid.ActiveRow.Cells["cc_douteux"].Value != DBNull.Value &&
                        rech_ultraGrid.ActiveRow.Cells["cc_douteux"].Value.ToString() == "O")
                    {
                        SE = "40";
                        coord_ultraGroupBox1.ContentAreaAppearance.BackColor2 = coul_douteux;
                        SE = "41";
                        compta_ultraGroupBox2.ContentAreaAppearance.BackColor2 = coul_douteux;
                        SE = "42";
                        id_ultraGroupBox1.ContentAreaAppearance.BackColor2 = coul_douteux;
                        SE = "43";

                    }

                    SE = "44";
                    // The label comes from the chart of accounts entry whose pc_poste equals the
                    // client's account number. When there is no such entry, it falls back to "name
                    // firstname". When the account number is empty, the label keeps its previous
                    // text.
                    if (poste_ultraMaskedEdit.Text.Trim() != "")
                    {
                        SE = "45";
                        if (gestion_comm.plan_comptable.Select("pc_poste=" + poste_ultraMaskedEdit.Text.Trim()).Length > 0)
                        {
                            SE = "46";
                            libelle_ultraTextEditor1.Text = gestion_comm.plan_comptable.Select(
                                "pc_poste=" + poste_ultraMaskedEdit.Text.Trim())[0]["pc_intitule"].ToString();
                        }
                        else
                        {
                            SE = "47";
                            libelle_ultraTextEditor1.Text = nom_ultraTextEditor.Text.Trim() + " " +
                                                            prenom_ultraTextEditor.Text.Trim();
                        }
                    }

                    SE = "48";
                    switch (rech_ultraGrid.ActiveRow.Cells["cc_detail"].Text)
                    {
                        case "O":
                            SE = "49";
                            detail_comboBox.SelectedIndex = 0;
                            break;

                        case "N":
                            SE = "50";
                            detail_comboBox.SelectedIndex = 1;
                            break;

                        case "F":
                            SE = "51";
                            detail_comboBox.SelectedIndex = 2;
                            break;

                        case "D":
                            SE = "52";
                            detail_comboBox.SelectedIndex = 3;
                            break;

                        case "R":
                            SE = "53";
                            detail_comboBox.SelectedIndex = 4;
                            break;

                        case "V":
                            SE = "54";
                            detail_comboBox.SelectedIndex = 5;
                            break;

                        case "G":
                            SE = "55";
                            detail_comboBox.SelectedIndex = 6;
                            break;

                        case "I":
                            SE = "56";
                            detail_comboBox.SelectedIndex = 7;
                            break;

                        // Any other code, including an empty cell or a lower-case letter, selects
                        // index 0, the same as "O".
                        default:
                            SE = "57";
                            detail_comboBox.SelectedIndex = 0;
                            break;
                    }

                    SE = "58";
                    // Unlike the colour test above, this comparison ignores case. Any value other
                    // than "O" or "o", including empty, shows "Non". The same Oui/Non rule is used
                    // for the lock, vehicle tracking, active and factoring combos below.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_douteux"].Text.ToUpper() == "O")
                    {
                        SE = "59";
                        douteux_comboBox.SelectedItem = "Oui";
                    }
                    else
                    {
                        SE = "60";
                        douteux_comboBox.SelectedItem = "Non";
                    }

                    SE = "61";
                    // The deposit is shown as text here and converted to a decimal again below for
                    // the remaining-credit calculation.
                    caution_ultraMaskedEdit.Text = rech_ultraGrid.ActiveRow.Cells["cc_caution"].Text;
                    SE = "62";
                    nb_fac_ultraMaskedEdit.Text = rech_ultraGrid.ActiveRow.Cells["cc_nb_fac"].Text;
                    SE = "63";

                    // The lock flag is also reread from the grid in the remaining-credit block.
                    // That block does not read back this combo.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_verrou"].Text.ToUpper() == "O")
                    {
                        SE = "64";
                        verrou_comboBox.SelectedItem = "Oui";
                    }
                    else
                    {
                        SE = "65";
                        verrou_comboBox.SelectedItem = "Non";
                    }

                    SE = "66";
                    date_verrou_ultraMaskedEdit.Text = rech_ultraGrid.ActiveRow.Cells["cc_date_verrou"].Text;
                    SE = "67";
                    // Vehicle tracking also controls whether the fleet label is visible, so the
                    // label stays in step with the combo.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_suivi_vehic"].Text.ToUpper() == "O")
                    {
                        SE = "68";
                        suivi_vehic_comboBox.SelectedItem = "Oui";
                        SE = "69";
                        parc_ultraLabel37.Visible = true;
                    }
                    else
                    {
                        SE = "70";
                        suivi_vehic_comboBox.SelectedItem = "Non";
                        SE = "71";
                        parc_ultraLabel37.Visible = false;
                    }

                    SE = "72";
                    // Type is matched by value against the combo's data source. An empty cell
                    // leaves it at the null selection set at the top of the method.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_type"].Text.Trim() != "")
                    {
                        SE = "73";
                        type_comboBox.SelectedValue = rech_ultraGrid.ActiveRow.Cells["cc_type"].Value;
                    }

                    SE = "74";
                    if (rech_ultraGrid.ActiveRow.Cells["cc_actif"].Text.ToUpper() == "O")
                    {
                        SE = "75";
                        actif_comboBox.SelectedItem = "Oui";
                    }
                    else
                    {
                        SE = "76";
                        actif_comboBox.SelectedItem = "Non";
                    }

                    SE = "77";
                    if (rech_ultraGrid.ActiveRow.Cells["cc_afacturage"].Text.ToUpper() == "O")
                    {
                        SE = "78";
                        affacturage_comboBox1.SelectedItem = "Oui";
                    }
                    else
                    {
                        SE = "79";
                        affacturage_comboBox1.SelectedItem = "Non";
                    }

                    SE = "80";
                    // A delay type of "F" (any case) selects index 1. Any other non-null value
                    // selects index 0, and a missing value clears the selection.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_delai_type"].Value != DBNull.Value &&
                        rech_ultraGrid.ActiveRow.Cells["cc_delai_type"].Value != null)
                    {
                        SE = "81";
                        if (rech_ultraGrid.ActiveRow.Cells["cc_delai_type"].Text.ToUpper() == "F")
                        {
                            SE = "82";
                            type_delai_comboBox1.SelectedIndex = 1;
                        }
                        else
                        {
                            SE = "83";
                            type_delai_comboBox1.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        SE = "84";
                        type_delai_comboBox1.SelectedItem = null;
                    }

                    // The delay value is passed through unchanged. A null or DBNull cell clears
                    // the editor.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_delai_reglement"].Value != DBNull.Value &&
                        rech_ultraGrid.ActiveRow.Cells["cc_delai_reglement"].Value != null)
                    {
                        SE = "85";
                        delai_ultraMaskedEdit1.Value = rech_ultraGrid.ActiveRow.Cells["cc_delai_reglement"].Value;
                    }
                    else
                    {
                        SE = "86";
                        delai_ultraMaskedEdit1.Value = null;
                    }

                    SE = "87";
                    // Payment codes map to combo positions in the order C=0, V=1, T=2, E=3, which
                    // is not the order of the cases. Any other code, or an empty one, clears the
                    // selection.
                    switch (rech_ultraGrid.ActiveRow.Cells["cc_mode_reglement"].Text.ToUpper())
                    {
                        case "V":
                            SE = "88";
                            regl_comboBox1.SelectedIndex = 1;
                            break;

                        case "C":
                            SE = "89";
                            regl_comboBox1.SelectedIndex = 0;
                            break;

                        case "T":
                            SE = "90";
                            regl_comboBox1.SelectedIndex = 2;
                            break;

                        case "E":
                            SE = "91";
                            regl_comboBox1.SelectedIndex = 3;
                            break;

                        default:
                            SE = "92";
                            regl_comboBox1.SelectedItem = null;
                            break;
                    }

                    SE = "93";
                    commentaire_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["cc_remarque"].Text;

                    SE = "94";
                    // The deferred-cheque group box is shown only for a count above zero, with the
                    // count in its title. For example, 3 gives "Chèques décalés : 3". Zero, null
                    // or negative counts hide it.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_nb_cheq_decal"].Value != DBNull.Value &&
                        rech_ultraGrid.ActiveRow.Cells["cc_nb_cheq_decal"].Value != null &&
                        Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["cc_nb_cheq_decal"].Value) > 0)
                    {
                        SE = "95";
                        cheq_decal_ultraGroupBox4.Visible = true;
                        cheq_decal_ultraGroupBox4.Text = "Chèques décalés : " +
                                                         rech_ultraGrid.ActiveRow.Cells["cc_nb_cheq_decal"].Text;
                    }

                    else
                    {
                        cheq_decal_ultraGroupBox4.Visible = false;
                    }

                    SE = "97";
                    // A monthly maximum of zero or less is shown as an empty field, not as 0.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_montant_max_mois"].Value != DBNull.Value &&
                        rech_ultraGrid.ActiveRow.Cells["cc_montant_max_mois"].Value != null &&
                        Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_montant_max_mois"].Value) > 0)
                    {
                        SE = "98";
                        mt_max_mois_ultraMaskedEdit1.Value =
                            Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_montant_max_mois"].Value);
                    }
                    else
                    {
                        SE = "99";
                        mt_max_mois_ultraMaskedEdit1.Value = null;
                    }

                    SE = "100";
                    // The discount label is shown only for "O" in any case. Null, DBNull or any
                    // other value hides it.
                    if (rech_ultraGrid.ActiveRow.Cells["Remise"].Value != null
                        && rech_ultraGrid.ActiveRow.Cells["Remise"].Value != DBNull.Value)
                    {
                        SE = "101";
                        if (rech_ultraGrid.ActiveRow.Cells["Remise"].Value.ToString().ToUpper() == "O")
                        {
                            SE = "102";
                            remise_ultraLabel37.Visible = true;
                        }
                        else
                        {
                            SE = "103";
                            remise_ultraLabel37.Visible = false;
                        }
                    }
                    else
                    {
                        remise_ultraLabel37.Visible = false;
                    }

                    SE = "104";
                    // Refusal and erasure flags follow the same rule as the Oui/Non combos: only
                    // "O" in any case ticks the box.
                    if (rech_ultraGrid.ActiveRow.Cells["pers_refus"].Text.ToUpper() == "O")
                        refus_checkBox1.Checked = true;
                    else
                        refus_checkBox1.Checked = false;

                    SE = "105";
                    if (rech_ultraGrid.ActiveRow.Cells["pers_effacer"].Text.ToUpper() == "O")
                        anonyme_checkBox1.Checked = true;
                    else
                        anonyme_checkBox1.Checked = false;

                    SE = "106";
                    // Cleared before the lookup so that a client with no reference row shows
                    // nothing instead of the previous client's reference.
                    ref_fac_ultraTextEditor1.Text = "";
                    SE = "107";
                    // The table lookups below all use the id as an unquoted numeric filter and
                    // take the first matching row only.
                    if (cli_id_ultraLabel2.Text.Trim() != "")
                    {
                        SE = "108";
                        string filtre = "refcli_cli=" + cli_id_ultraLabel2.Text.Trim();
                        if (dataSet_clients.reference_client.Select(filtre).Length > 0)
                        {
                            SE = "109";
                            ref_fac_ultraTextEditor1.Text =
                                dataSet_clients.reference_client.Select(filtre)[0]["refcli_ref"].ToString().Trim();
                        }

                        SE = "110";
                        filtre = "stcc_cli=" + cli_id_ultraLabel2.Text.Trim();
                        SE = "111";
                        // Sub-type and vendor are not among the combos cleared at the top. They
                        // are only changed inside this block, where a missing match clears them.
                        if (dataSet_clients.sous_type_client_client.Select(filtre).Length > 0)
                        {
                            SE = "112";
                            sous_type_comboBox1.SelectedValue =
                                Convert.ToInt32(dataSet_clients.sous_type_client_client.Select(filtre)[0]["stcc_st"]);
                        }
                        else
                        {
                            SE = "113";
                            sous_type_comboBox1.SelectedItem = null;
                        }
                        SE = "114";
                        // The Rows.Count test skips the Select when the table is empty. With no
                        // match, the region is cleared; the same applies to the user and vendor
                        // lookups.
                        if (dt_cli_region.Rows.Count > 0 &&
                            dt_cli_region.Select("regcli_client=" + cli_id_ultraLabel2.Text.Trim()).Length > 0)
                        {
                            SE = "115";
                            regionComboBox1.SelectedValue =
                                Convert.ToInt32(
                                    dt_cli_region.Select("regcli_client=" + cli_id_ultraLabel2.Text.Trim())[0]["regcli_region"]);
                        }
                        else
                            regionComboBox1.SelectedItem = null;

                        SE = "116";
                        if (dt_cli_util.Rows.Count > 0 &&
                            dt_cli_util.Select("uc_client=" + cli_id_ultraLabel2.Text.Trim()).Length > 0)
                        {
                            SE = "117";
                            utilComboBox2.SelectedValue =
                                Convert.ToInt32(dt_cli_util.Select("uc_client=" + cli_id_ultraLabel2.Text.Trim())[0]["uc_util"]);
                        }
                        else
                            utilComboBox2.SelectedItem = null;

                        SE = "118";
                        if (dataSet_clients.vendeur_client.Rows.Count > 0 &&
                            dataSet_clients.vendeur_client.Select("vc_client=" + cli_id_ultraLabel2.Text.Trim()).Length > 0)
                        {
                            SE = "119";
                            vendeurcomboBox1.SelectedValue =
                                Convert.ToInt32(dataSet_clients.vendeur_client.Select("vc_client=" + cli_id_ultraLabel2.Text.Trim())[0]["vc_vendeur"]);
                        }
                        else
                            vendeurcomboBox1.SelectedItem = null;
                    }

                    SE = "120";
                    // Empty cells mean false. Otherwise the cell value is cast to bool, so a
                    // non-boolean value throws and ends the load in the catch block.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_forcer_km"].Text.Trim().Length == 0)
                        forcer_km_checkBox2.Checked = false;
                    else
                        forcer_km_checkBox2.Checked = (bool)rech_ultraGrid.ActiveRow.Cells["cc_forcer_km"].Value;

                    if (rech_ultraGrid.ActiveRow.Cells["cc_recap_immat"].Text.Trim().Length == 0)
                    {
                        SE = "121";
                        recap_immat_checkBox1.Checked = false;
                    }
                    else
                    {
                        SE = "122";
                        recap_immat_checkBox1.Checked = (bool)rech_ultraGrid.ActiveRow.Cells["cc_recap_immat"].Value;
                    }

                    // The timer and the remaining-credit panel are switched off for every client.
                    // They are turned back on only when the lock calculation below runs.
                    timer1.Enabled = false;
                    panel_verrou_reste.Visible = false;
                    SE = "123";
                    // The remaining-credit check runs only when the select flag is set and the
                    // client has a deposit value.
                    if (select)
                    {
                        SE = "124";
                        decimal d = 0;
                        if (rech_ultraGrid.ActiveRow.Cells["cc_caution"].Text.Trim().Length > 0)
                        {
                            SE = "125";
                            // d is the deposit, the credit ceiling used by the lock calculation.
                            d = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_caution"].Value);
                            SE = "126";
                            int z = 0;
                            // z takes the numeric value of the lock-date field and stays 0 when
                            // that field is empty. It only decides whether an exhausted account is
                            // shown as blocked.
                            if (date_verrou_ultraMaskedEdit.Text.Trim().Length > 0)
                            {
                                SE = "127";
                                z = Convert.ToInt32(date_verrou_ultraMaskedEdit.Value);
                            }

                            // Only locked accounts with a positive deposit get the panel. Unlocked
                            // accounts, or a deposit of 0, leave it hidden.
                            if (rech_ultraGrid.ActiveRow.Cells["cc_verrou"].Text.ToUpper() == "O" && d > 0)
                            {
                                SE = "128";
                                // Amount committed = unpaid − paid + still to invoice, with each
                                // empty cell counted as 0.
                                decimal a = rech_ultraGrid.ActiveRow.Cells["Impayé"].Text.Trim().Length == 0
                                                ? 0
                                                : Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["Impayé"].Text);
                                SE = "129";
                                a -= rech_ultraGrid.ActiveRow.Cells["regle"].Text.Trim().Length == 0
                                         ? 0
                                         : Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["regle"].Text);
                                SE = "130";
                                a += rech_ultraGrid.ActiveRow.Cells["A facturer"].Text.Trim().Length == 0
                                         ? 0
                                         : Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["A facturer"].Text);
                                SE = "131";
                                // Remaining credit is the deposit minus the committed amount.
                                // Example: deposit 1000, unpaid 300, paid 100, to invoice 250
                                // gives a = 450 and rev = 550, so purchases are allowed.
                                decimal rev = d - a;
                                SE = "132";
                                // The amount is concatenated with the euro sign using the
                                // decimal's default string form for the current culture.
                                reste_verrou_ultraLabel43.Text = rev + " €";
                                SE = "133";
                                // A positive remainder shows a lime panel captioned "Achat
                                // possible :" with red text.
                                if (rev > 0)
                                {
                                    SE = "134";
                                    panel_verrou_reste.BackColor = System.Drawing.Color.Lime;
                                    verrou_achat_possible_ultraLabel41.Text = "Achat possible :";
                                    verrou_achat_possible_ultraLabel41.Appearance.ForeColor = Color.Red;
                                    reste_verrou_ultraLabel43.Appearance.ForeColor = Color.Red;
                                }
                                else
                                {
                                    SE = "135";
                                    // With no credit left and z equal to 0, the panel turns red
                                    // and reads "Compte bloqué". With a non-zero z, the panel
                                    // keeps whatever colour and caption it already had.
                                    if (z == 0)
                                    {
                                        SE = "136";
                                        panel_verrou_reste.BackColor = System.Drawing.Color.Red;
                                        verrou_achat_possible_ultraLabel41.Text = "Compte bloqué";
                                        verrou_achat_possible_ultraLabel41.Appearance.ForeColor = Color.Black;
                                        reste_verrou_ultraLabel43.Appearance.ForeColor = Color.Black;
                                    }
                                }

                                SE = "137";
                                panel_verrou_reste.Visible = true;
                                // The flag is set at the same time as timer1 is re-enabled, and
                                // only when the panel has been made visible.
                                affiche_reste_verrou = true;
                                timer1.Enabled = true;
                            }
                        }
                    }

                    SE = "138";
                    // A cc_a_facturer value of exactly 1 unticks the box. Any other number, such
                    // as 0 or 2, or an empty cell, ticks it.
                    if (rech_ultraGrid.ActiveRow.Cells["cc_a_facturer"].Text.Trim().Length > 0)
                    {
                        SE = "139";
                        if (Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_a_facturer"].Text) == 1)
                            bl_wacom_checkBox2.Checked = false;
                        else
                            bl_wacom_checkBox2.Checked = true;
                    }
                    else
                    {
                        SE = "140";
                        bl_wacom_checkBox2.Checked = true;
                    }

                    SE = "141";
                    if (cli_id_ultraLabel2.Text.Length > 0)
                    {
                        // Birth, licence, bank, SIRET and invoicing details are not read from the
                        // grid row. They come from this object, which is loaded by the client id.
                        Class_client_credit c = new Class_client_credit(Convert.ToInt32(cli_id_ultraLabel2.Text), null, false);
                        SE = "142";
                        // A date not after 1 January 1900 is treated as missing and the editor is
                        // cleared. A real date is copied.
                        if (c.date_naiss > Convert.ToDateTime("01/01/1900"))
                        {
                            SE = "143";
                            naissance_date_ultraDateTimeEditor1.DateTime = c.date_naiss;
                        }
                        else
                        {
                            SE = "144";
                            naissance_date_ultraDateTimeEditor1.Value = null;
                        }
                        naissance_lieu_ultraTextEditor2.Text = c.lieu_naiss;
                        permis_num_ultraTextEditor1.Text = c.num_permis;
                        permis_lieu_ultraTextEditor2.Text =
                             c.lieu_permis;
                        permis_delivre_par_ultraTextEditor3.Text =
                            c.delivre_par;
                        SE = "145";
                        if (c.date_permis > Convert.ToDateTime("01/01/1900"))
                        {
                            SE = "146";
                            permis_date_ultraDateTimeEditor1.DateTime = c.date_permis;
                        }
                        else
                        {
                            permis_date_ultraDateTimeEditor1.Value = null;
                        }

                        // iban
                        SE = "148";
                        // The RIB parts, IBAN, BIC and SIRET are copied as they are, so a null or
                        // empty property leaves the box empty.
                        code_banque_maskedTextBox.Text = c.banq_code_banque;
                        code_guichet_maskedTextBox.Text = c.banq_code_guichet;
                        num_compte_maskedTextBox.Text = c.banq_compte;
                        cle_rib_maskedTextBox.Text = c.banq_cle_rib;
                        ibanmaskedTextBox1.Text = c.banq_iban;
                        bic_textBox1.Text = c.banq_bic;
                        siret_textBox1.Text = c.siret;
                        // A positive unpaid amount is shown rounded to a whole number, for example
                        // 12.6 displays as "13". Zero, negative or empty values show an empty
                        // field.
                        if (rech_ultraGrid.ActiveRow.Cells["cc_impaye"].Text.Trim().Length > 0)
                        {
                            SE = "149";
                            decimal imp = Convert.ToDecimal(rech_ultraGrid.ActiveRow.Cells["cc_impaye"].Text);
                            if (imp > 0)
                                n_sal_ultraTextEditor1.Text = imp.ToString("0");
                            else
                                n_sal_ultraTextEditor1.Text = "";
                        }
                        else
                        {
                            SE = "150";
                            n_sal_ultraTextEditor1.Text = "";
                        }
                        // A user number of 0 or less is shown as an empty field.
                        if (c.nutil > 0)
                            n_util_ultraTextEditor1.Text = c.nutil.ToString();
                        else
                            n_util_ultraTextEditor1.Text = "";
                        // cli_fac is a form field, so each load replaces it. It holds a second
                        // Class_client_credit for the invoiced client when one is set, and is
                        // reset to null otherwise.
                        if (c.client_facturé > 0)
                        {
                            cli_fac = new Class_client_credit(c.client_facturé, null);
                            cli_fac_ultraLabel51.Text = cli_fac.nom + " " + cli_fac.prenom;
                        }
                        else
                        {
                            cli_fac = null;
                            cli_fac_ultraLabel51.Text = "";
                        }

                        // A country id of 0 or less clears the sales-country selection.
                        if (c.pays_vente_id > 0)
                        {
                            pays_comboBox1.SelectedValue = c.pays_vente_id;
                        }
                        else
                        {
                            pays_comboBox1.SelectedItem = null;
                        }
                    }
                }
            }
            catch (System.Exception erreur)
            {
                // The exception is reported together with the last breadcrumb label, the current
                // company name and Program.maj. It is not rethrown, so the form stays partly
                // loaded.
                BraleZo.RecupErreur.ClassErreur.Erreur(SE + "\n" + erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
