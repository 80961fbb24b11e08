/*
 * Handles the events of the contribution-rate form: loading, moving to the previous or next rate
 * period, entering new rates, and saving rates together with the declaration periodicities. Two
 * fields tie the handlers together. nvo marks new-rate mode; the new-rate button sets it, and
 * navigation or a successful save clears it. date_debut_cot holds the start of the displayed
 * period. Saving first checks the user's right, then gathers every rate control into a
 * column-to-value map and converts each value with Taux. It writes taux_cotisation with one
 * parameterised command and then calls Enregistrer_periodicite.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_cotisations : Form
    {
        /// <summary>
        /// Fills the rate controls first, then the declaration periodicity controls.
        /// </summary>
        private void Form_cotisations_Load(object sender, EventArgs e)
        {
            Charger_cotisations();
            Charger_periodicite();
        }

        /// <summary>
        /// Escape closes the form; nothing is saved by this handler.
        /// </summary>
        private void Form_cotisations_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Leaves new-rate mode before navigating, so a later save updates the displayed period
        /// instead of inserting a new one.
        /// </summary>
        private void Prec_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo = false;
            nvelle_periode_panel.Visible = false;
            Charger_cotisations_prec();
        }

        private void Suiv_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo = false;
            nvelle_periode_panel.Visible = false;
            Charger_cotisations_suiv();
        }

        /// <summary>
        /// Nouveaux taux : les taux affichés servent de départ, la date de début se choisit dans
        /// le cadre qui apparaît ; l'enregistrement crée la nouvelle période.
        /// </summary>
        private void Nvo_taux_toolStripButton_Click(object sender, EventArgs e)
        {
            // The company test mode (testPaye) skips the right check; otherwise the
            // ua_paye_taux_taux_nvo right is required.
            if (!Class_societe.testPaye && !(bool)Class_user.tab_droits["ua_paye_taux_taux_nvo"])
            {
                MessageBox.Show("Vous n'avez pas le niveau nécessaire !");
                return;
            }
            // The displayed rates stay in the controls as starting values; only the flag, the date
            // and the panel change.
            nvo = true;
            nvelle_date_dateTimePicker.Value = DateTime.Today;
            nvelle_periode_panel.Visible = true;
            periode_label.Text = "Nouveaux taux applicables au " + nvelle_date_dateTimePicker.Value.ToShortDateString();
        }

        /// <summary>
        /// Outside new-rate mode, changing the picker updates no label.
        /// </summary>
        private void Nvelle_date_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (nvo)
            {
                periode_label.Text = "Nouveaux taux applicables au " + nvelle_date_dateTimePicker.Value.Date.ToShortDateString();
            }
        }

        private void NumericBox1_TextChanged(object sender, EventArgs e)
        {
            // Le taux saisi est lu à l'enregistrement, avec les autres.
        }

        /// <summary>
        /// Enregistre les taux affichés : en nouvelle période, une ligne taux_cotisation qui
        /// commence à la date choisie (la période ouverte précédente se termine à cette date) ;
        /// sinon la ligne de la période affichée est mise à jour. Les périodicités des
        /// déclarations sont enregistrées dans periodicite_decl.
        /// </summary>
        private void Enregistre_toolStripButton_Click(object sender, EventArgs e)
        {
            // The same gate as the new-rate button, this time with the ua_paye_taux_taux_enr
            // right.
            if (!Class_societe.testPaye && !(bool)Class_user.tab_droits["ua_paye_taux_taux_enr"])
            {
                MessageBox.Show("Vous n'avez pas le niveau nécessaire !");
                return;
            }
            // Keys are taux_cotisation column names and also parameter names; numeric boxes give
            // Text, masked edits give Value, and Taux turns both into a decimal or DBNull.
            Dictionary<string, object> valeurs = new Dictionary<string, object>
            {
                { "tc_smic_mensuel", smic_mens_numericBox.Text },
                { "tc_smic_horaire", smic_horaire_numericBox.Text },
                { "tc_tranche_A", plaf_ss_numericBox.Text },
                { "tc_tranche_2", tranche_2_ultraMaskedEdit1.Value },
                { "tc_tranche_B", tranche_B_ultraMaskedEdit1.Value },
                { "tc_tranche_C", tranche_C_ultraMaskedEdit2.Value },
                { "tc_maladie_po", mal_po_numericBox.Text },
                { "tc_maladie_pp", mal_pp_numericbox.Text },
                { "tc_vieillesse_po_plaf", vieil_plaf_po_numericBox.Text },
                { "tc_vieillesse_pp_plaf", vieil_plaf_pp_numericBox.Text },
                { "tc_vieillesse_po_deplaf", vieil_deplaf_po_numericBox.Text },
                { "tc_vieillesse_pp_deplaf", vieil_deplaf_pp_numericBox.Text },
                { "tc_alloc_fam_pp", alloc_pp_numericBox.Text },
                { "tc_at_pp", at_pp_numericBox.Text },
                { "tc_contrib_sol_pp", solidarite_pp_numericBox.Text },
                { "tc_fnal_pp_plaf", fnal_pp_numericBox.Text },
                { "tc_fnal_pp_deplaf", fnal_20_pp_numericBox.Text },
                { "tc_transport_pp", transport_pp_numericBox.Text },
                { "tc_taux_base_csg", base_csg_ultraMaskedEdit1.Value },
                { "tc_csg_ded_impo_po", csg_ded_po_numericBox.Text },
                { "tc_csg_non_ded_impo_po", csg_non_ded_po_numericBox.Text },
                { "tc_crds_po", crds_po_numericBox.Text },
                { "tc_prevoyance_pp", prev_pp_numericBox.Text },
                { "tc_forfait_social", forf_soc_numericBox1.Text },
                { "tc_syndicat", syndicat_numericBox3.Text },
                { "tc_complt_af", af_cplt_numericBox1.Text },
                { "tc_compl_maladie_pp", compl_mal_pp_numericBox1.Text },
                { "tc_AGS_pp", ags_pp_numericBox.Text },
                { "tc_ass_chomage_po", ass_chom_po_numericBox.Text },
                { "tc_ass_chomage_pp", ass_chom_pp_numericBox29.Text },
                { "tc_arcco_cadre_A_po", arrco_A_po_numericBox.Text },
                { "tc_arcco_cadre_A_pp", arrco_A_pp_numericBox.Text },
                { "tc_arcco_non_cadre_2_po", arrco_2_po_numericBox.Text },
                { "tc_arcco_non_cadre_2_pp", arrco_2_pp_numericBox.Text },
                { "tc_agirc_cadre_B_po", agirc_B_po_numericBox.Text },
                { "tc_agirc_cadre_B_pp", agirc_B_pp_numericBox.Text },
                { "tc_agirc_cadre_C_po", agirc_C_po_numericBox.Text },
                { "tc_agirc_cadre_C_pp", agirc_C_pp_numericBox.Text },
                { "tc_cet_cadre_ABC_po", cet_po_numericBox.Text },
                { "tc_cet_cadre_ABC_pp", cet_pp_numericBox.Text },
                { "tc_agff_A_po", agff_A_po_numericBox.Text },
                { "tc_agff_A_pp", agff_A_pp_numericBox.Text },
                { "tc_agff_non_cadre_2_po", agff_B_po_numericBox.Text },
                { "tc_agff_non_cadre_2_pp", agff_B_pp_numericBox.Text },
                { "tc_prevoyance_cadre_A_pp", prev_cadre_pp_numericBox.Text },
                { "tc_forf_apec_an_cadre_po", forf_an_apec_po_numericBox.Text },
                { "tc_forf_apec_an_cadre_pp", forf_an_apec_pp_numericBox.Text },
                { "tc_apec_B_po", apec_po_numericBox.Text },
                { "tc_apec_B_pp", apec_pp_numericBox.Text },
                { "tc_forf_gmp_mens_cadre_po", forf_gmp_mens_po_numericBox.Text },
                { "tc_forf_gmp_mens_cadre_pp", forfo_gmp_mens_pp_numericBox.Text },
                { "tc_plafond_gmp_mens", plaf_gmp_mens_numericBox.Text },
                { "tc_taxe_apprentissage", taxe_app_numericBox.Text },
                { "tc_contribution_dvlpt_apprent", contrib_app_numericBox.Text },
                { "tc_participation_formation_10", formation_10_numericBox.Text },
                { "tc_participation_formation_0", formation_numericBox.Text },
                { "tc_participation_formation_20", formation_20_numericBox.Text },
                { "tc_participation_formation_cdd", formation_CDD_numericBox.Text },
                { "tc_participation_construction_20", construction_numericBox.Text },
                { "tc_taxe_salaire", taxe_sal_numericBox.Text },
                { "tc_forfait_social_bis", forf_soc_bis_numericBox1.Text },
                { "tc_penibilite_universelle", penUnivnumericBox4.Text },
                { "tc_penibilite_expo_1_facteur", penib1FacnumericBox3.Text },
                { "tc_penibilite_expo_plus_facteur", peniPlusFacnumericBox1.Text },            };
            // Start of the rates being saved: the picked date in new-rate mode, otherwise the
            // displayed period's start; it decides whether the 2019 columns are written.
            DateTime debut_taux = nvo ? nvelle_date_dateTimePicker.Value.Date : date_debut_cot;
            if (debut_taux >= new DateTime(2019, 1, 1))
            {
                // Depuis 2019 (Form_maj.MajAgircArcco2019) : la tranche 1 est le plafond de la sécurité
                // sociale et ses taux, que la fenêtre charge et que les bulletins lisent, sont aussi
                // ceux de la tranche A.
                valeurs.Add("tc_tranche_1", plaf_ss_numericBox.Text);
                valeurs.Add("tc_arcco_non_cadre_1_po", arrco_A_po_numericBox.Text);
                valeurs.Add("tc_arcco_non_cadre_1_pp", arrco_A_pp_numericBox.Text);
            }
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Copying the keys into a list fixes one order, used for both the column list and
                // the matching parameter list.
                List<string> colonnes = new List<string>(valeurs.Keys);
                foreach (string col in colonnes)
                {
                    // Adds one parameter per column, named "@" plus the column name.
                    bd.AjouterParam("@" + col, Taux(valeurs[col]));
                }
                bd.AjouterParam("@util", Class_user._id);
                bd.AjouterParam("@maintenant", DateTime.Now);
                if (nvo)
                {
                    DateTime debut = nvelle_date_dateTimePicker.Value.Date;
                    bd.AjouterParam("@debut", debut);
                    // One command closes every open period (null end) that starts before the new
                    // date, then inserts the new row with no end. For example, with an open period
                    // from 1 January and a new date of 1 July, that row ends 1 July and the new
                    // one starts 1 July. An open row starting on or after the date is not closed.
                    bd.Cmd.CommandText = "update taux_cotisation set tc_fin_periode=@debut where tc_fin_periode is null and tc_debut_periode<@debut; "
                        + "insert into taux_cotisation (tc_debut_periode,tc_util,tc_date_modif," + string.Join(",", colonnes) + ") values (@debut,@util,@maintenant,@" + string.Join(",@", colonnes) + ")";
                }
                else
                {
                    // Edits the row whose start equals the displayed period start; every rate
                    // column is overwritten, and blank values become null.
                    bd.AjouterParam("@debut", date_debut_cot);
                    List<string> affectations = colonnes.ConvertAll(c => c + "=@" + c);
                    bd.Cmd.CommandText = "update taux_cotisation set tc_util=@util,tc_date_modif=@maintenant," + string.Join(",", affectations) + " where tc_debut_periode=@debut";
                }
                // The connection is opened and closed by hand; the catch closes it if the command
                // fails while it is open.
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Runs as its own command after the rates are stored; if it throws, the catch
                // reports the error with the rates already written.
                Enregistrer_periodicite();
                if (nvo)
                {
                    // The new period becomes the displayed one, so a following save updates it
                    // instead of inserting again.
                    date_debut_cot = nvelle_date_dateTimePicker.Value.Date;
                    periode_label.Text = "Taux applicables au " + date_debut_cot.ToShortDateString();
                }
                nvo = false;
                nvelle_periode_panel.Visible = false;
                MessageBox.Show("Taux enregistrés");
            }
            catch (Exception ex)
            {
                if (bd.Cmd.Connection.State == ConnectionState.Open) { bd.Cmd.Connection.Close(); }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Le taux saisi (virgule ou point) ; vide : null en base.
        /// </summary>
        private static object Taux(object valeur)
        {
            // Null becomes an empty string, and a comma becomes a point, so "5,5" and "5.5" both
            // parse as 5.5 under the invariant culture.
            string s = valeur == null ? "" : valeur.ToString().Trim().Replace(",", ".");
            decimal d;
            // Blank or unparsable input, such as "abc", is stored as null instead of raising an
            // error.
            if (s == "" || !decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                return DBNull.Value;
            }
            return d;
        }

        /// <summary>
        /// Maps the combo position to the stored code; no selection (-1) or any other index gives
        /// null.
        /// </summary>
        private static string Periodicite(ComboBox combo)
        {
            // Même correspondance qu'au chargement : M en 0, T en 1, A en 2.
            switch (combo.SelectedIndex)
            {
                case 0: return "M";
                case 1: return "T";
                case 2: return "A";
                default: return null;
            }
        }

        private void Enregistrer_periodicite()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // A null code is sent as DBNull, which clears the column.
            bd.AjouterParam("@cgss", (object)Periodicite(perio_urssaf_comboBox) ?? DBNull.Value);
            bd.AjouterParam("@crr", (object)Periodicite(perio_arrco_comboBox) ?? DBNull.Value);
            bd.AjouterParam("@assedic", (object)Periodicite(perio_unedic_comboBox) ?? DBNull.Value);
            // Day and reminder values are cast from the up-down decimals to short.
            bd.AjouterParam("@date_cgss", (short)jour_lim_urssaf_numericUpDown.Value);
            bd.AjouterParam("@rappel_cgss", (short)rappel_urssaf_numericUpDown.Value);
            bd.AjouterParam("@date_crr", (short)jour_lim_arrco_numericUpDown.Value);
            bd.AjouterParam("@rappel_crr", (short)rappel_arrco_numericUpDown.Value);
            bd.AjouterParam("@date_assedic", (short)jour_lim_unedic_numericUpDown.Value);
            bd.AjouterParam("@rappel_assedic", (short)rappel_unedic_numericUpDown.Value);
            bd.AjouterParam("@date_taxe", (short)jour_lim_taxe_numericUpDown.Value);
            bd.AjouterParam("@rappel_taxe", (short)rappel_taxe_numericUpDown.Value);
            string valeurs = "pd_cgss=@cgss,pd_crr=@crr,pd_assedic=@assedic,pd_date_cgss=@date_cgss,pd_rappel_cgss=@rappel_cgss,pd_date_crr=@date_crr,pd_rappel_crr=@rappel_crr,"
                + "pd_date_assedic=@date_assedic,pd_rappel_assedic=@rappel_assedic,pd_date_taxe=@date_taxe,pd_rappel_taxe=@rappel_taxe";
            // periodicite_decl is treated as a single settings row: if any row exists, every row
            // is updated; otherwise one row is inserted.
            bd.Cmd.CommandText = "if exists (select * from periodicite_decl) update periodicite_decl set " + valeurs
                + " else insert into periodicite_decl (pd_cgss,pd_crr,pd_assedic,pd_date_cgss,pd_rappel_cgss,pd_date_crr,pd_rappel_crr,pd_date_assedic,pd_rappel_assedic,pd_date_taxe,pd_rappel_taxe)"
                + " values (@cgss,@crr,@assedic,@date_cgss,@rappel_cgss,@date_crr,@rappel_crr,@date_assedic,@rappel_assedic,@date_taxe,@rappel_taxe)";
            // The finally block closes the connection, and the exception itself passes up to the
            // catch in Enregistre_toolStripButton_Click.
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
