/*
 * Gives a credit customer a new number. Renumeroter checks both numbers, checks that the old one
 * exists in client_credit and that the new one is free, and asks for confirmation. Then, in one
 * transaction, it replaces the old number with the new one in each of the 42 table and column
 * pairs of colonnes that exist in the database. The form's only button calls Renumeroter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers.correctifs
{
    /// <summary>
    /// Change le n° d'un client en compte (ruban "Modification numeros clients", niveau 0) : le
    /// nouveau n° ne doit pas exister ; client_credit.cc_id et chaque colonne des tables qui
    /// portent le n° du client en compte prennent le nouveau n°, dans une transaction. Le compte
    /// comptable du client (cc_poste) et les journaux (tables j_*) ne changent pas.
    /// </summary>
    public class FormRenumerotationsClients : Form
    {
        /// <summary>tables et colonnes qui portent le n° du client en compte</summary>
        private static readonly string[,] colonnes =
        {
            { "client_credit", "cc_id" }, { "facture_vente", "fv_cli" }, { "bon_liv_vente", "blv_cli" }, { "bon_commande", "bc_cli" },
            { "devis", "dev_cli" }, { "reglement", "regl_cli" }, { "mvt_caisse", "mc_client" }, { "ecriture_client", "ec_client" },
            { "cheque_encaiss", "ch_client" }, { "cheque_impaye", "ci_client" }, { "registre_carb", "reg_client" }, { "accompte_client", "ac_client" },
            { "liste_noire", "ln_cli" }, { "elem_affacturage", "eaff_cli" }, { "adresse_livraison_client", "adrl_cli" }, { "contact_client", "contc_cli" },
            { "sous_type_client_client", "stcc_cli" }, { "reference_client", "refcli_cli" }, { "recouvrement", "rec_cli" }, { "remise_client", "rc_cli" },
            { "remise_client_sous_famille", "rcsf_cli" }, { "livraison", "liv_cli" }, { "region_client", "regcli_client" }, { "vehicule_cli", "vc_cli" },
            { "vendeur_client", "vc_client" }, { "remarque_client_credit", "remcli_client" }, { "majo_prix_vente_client", "mpvc_cli" },
            { "cadeau_client_credit", "ccc_client" }, { "bon_livraison_commande", "blc_cli" }, { "client_client_info", "cci_client" },
            { "client_fac_periodique", "fcp_cli" }, { "fac_cli_period", "fcp_cli" }, { "param_res_cli_labo", "prcl_num_cli" }, { "agence_transfert", "at_cli" },
            { "facture_acompte", "fa_acompte_client" }, { "facture_reglt", "fr_acompte_client" }, { "suivi_rgt_finct", "srf_client" },
            { "fiche_sav", "fs_client" }, { "sav_pose", "sp_client" }, { "client_bd", "cbd_client" }, { "reservation_loc", "rl_client" }, { "devis_location", "dl_client" }
        };

        /// <summary>
        /// Number the customer has now.
        /// </summary>
        private TextBox ancien_textBox;
        /// <summary>
        /// Number the customer will take.
        /// </summary>
        private TextBox nouveau_textBox;

        public FormRenumerotationsClients()
        {
            // Builds the two boxes, their labels and the button, and wires the button to
            // Renumeroter.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Renumeroter()
        {
            long ancien, nouveau;
            // Text is trimmed before parsing, so " 42 " is read as 42. The old number is not
            // range-checked here; a zero or negative one fails the existence check below.
            if (!long.TryParse(ancien_textBox.Text.Trim(), out ancien) || !long.TryParse(nouveau_textBox.Text.Trim(), out nouveau) || nouveau <= 0 || ancien == nouveau)
            {
                MessageBox.Show("N° incorrects");
                return;
            }
            // A new handle is built on every click, so no connection stays open between runs.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Early returns below still pass through finally, which closes the connection.
                bd.Cmd.Connection.Open();
                // Both parameters are set once and serve the two checks and every update in the
                // loop.
                bd.AjouterParam("@ancien", ancien);
                bd.AjouterParam("@nouveau", nouveau);
                bd.Cmd.CommandText = "select count(*) from client_credit where cc_id=@ancien";
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) == 0)
                {
                    MessageBox.Show("Client " + ancien + " inconnu");
                    return;
                }
                bd.Cmd.CommandText = "select count(*) from client_credit where cc_id=@nouveau";
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                {
                    MessageBox.Show("Le n° " + nouveau + " est déjà celui d'un client");
                    return;
                }
                // Answering No returns before any transaction starts, so nothing is written.
                if (MessageBox.Show("Le client " + ancien + " devient le client " + nouveau + " ?", "confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // The two existence checks ran before this point, outside the transaction.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called with the open transaction and the current user id, before any update.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // client_credit comes first in colonnes, so cc_id changes before the other tables
                // in the same transaction.
                for (int i = 0; i < colonnes.GetLength(0); i++)
                {
                    bd.AjouterParam("@table", colonnes[i, 0]);
                    bd.AjouterParam("@colonne", colonnes[i, 1]);
                    // col_length returns NULL when the table or the column does not exist, so such
                    // a pair is skipped instead of failing the whole run.
                    bd.Cmd.CommandText = "select col_length(@table, @colonne)";
                    object l = bd.Cmd.ExecuteScalar();
                    if (l == null || l == DBNull.Value)
                        continue;
                    // Table and column names come from the fixed colonnes array; only the two
                    // numbers are passed as parameters.
                    bd.Cmd.CommandText = "update " + colonnes[i, 0] + " set " + colonnes[i, 1] + "=@nouveau where " + colonnes[i, 1] + "=@ancien";
                    // A table with no row for the old number is updated with zero rows, which is
                    // not an error.
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                MessageBox.Show("Client " + ancien + " renuméroté " + nouveau);
                ancien_textBox.Text = "";
                nouveau_textBox.Text = "";
            }
            catch (Exception ex)
            {
                // Trans is still null when the failure came before BeginTransaction, so no
                // rollback is tried then.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            ancien_textBox = new TextBox { Location = new Point(150, 20), Size = new Size(120, 20) };
            nouveau_textBox = new TextBox { Location = new Point(150, 50), Size = new Size(120, 20) };
            Button ok_button = new Button { Location = new Point(150, 85), Size = new Size(120, 28), Text = "Renuméroter" };
            ok_button.Click += (s, e) => Renumeroter();
            Controls.Add(new Label { Text = "N° client actuel", Location = new Point(15, 23), Size = new Size(130, 20) });
            Controls.Add(ancien_textBox);
            Controls.Add(new Label { Text = "Nouveau n°", Location = new Point(15, 53), Size = new Size(130, 20) });
            Controls.Add(nouveau_textBox);
            Controls.Add(ok_button);
            ClientSize = new Size(300, 130);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Renumérotation des clients";
        }
    }
}
