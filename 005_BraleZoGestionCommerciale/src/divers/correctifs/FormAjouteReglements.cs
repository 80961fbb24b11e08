/*
 * Back-fills the reglement table from cash sales in a single transaction. MettreReglements runs
 * Ajouter only when the parameter is on, and the form's button calls the same Ajouter and shows
 * its result. Ajouter reads the grouped sales and takes the poste's last sequence number and
 * signature. It then signs and inserts each row in turn, and stores the final number and signature
 * in compteur before committing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers.correctifs
{
    /// <summary>
    /// Ajoute les règlements dans les anciennes caisses : avec le paramètre "reglement", le
    /// contrôle de caisse compare les ventes au comptant (v_modp renseigné) à la table reglement ;
    /// les caisses tenues avant ce paramètre n'y ont aucune ligne. Pour chacune, un règlement est
    /// écrit par ticket et mode de paiement, du montant TTC de ses lignes, à la date de la vente,
    /// à la suite de la chaîne signée des règlements du poste (compteur c_num_reglement).
    /// </summary>
    public class FormAjouteReglements : Form
    {
        private Label info_label;
        private Button ajouter_button;

        public FormAjouteReglements()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Appelé à chaque démarrage : ne fait rien tant que le paramètre "reglement" n'est pas coché.
        /// </summary>
        public static void MettreReglements()
        {
            if (Class_params._reglement)
                Ajouter();
        }

        /// <summary>
        /// Écrit les règlements manquants des caisses qui n'en ont aucun ; rend leur nombre, -1 en erreur.
        /// </summary>
        public static int Ajouter()
        {
            string nom = Class_societe._nom_courant + " " + Program.maj;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            int nb = 0;
            try
            {
                // Yields one row per caisse, sous-caisse, ticket and payment mode, so a ticket
                // paid partly in cash and partly by card gives two rows. A caisse with even one
                // reglement row is skipped whole.
                bd.Cmd.CommandText = "select v_caisse,v_sous_caisse,v_ticket,v_modp,min(v_date) as v_date,max(v_fac) as v_fac,max(v_util) as v_util," +
                    " max(v_agence) as v_agence,sum(v_ht+v_tva) as montant from vente where v_modp is not null " +
                    " and v_caisse not in (select regl_caisse from reglement where regl_caisse is not null) " +
                    " group by v_caisse,v_sous_caisse,v_ticket,v_modp order by v_caisse,v_ticket";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Nothing to add, so it returns before the connection or a transaction is opened.
                if (dt.Rows.Count == 0)
                    return 0;
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                string signature;
                long id_seq = ClassFonctions.DernierIdSeqReglement(out signature, Class_params.num_poste, bd, nom);
                // A negative result means the last number could not be read. Nothing has been
                // written yet, so rolling back and returning -1 loses nothing.
                if (id_seq < 0)
                {
                    bd.Trans.Rollback();
                    return -1;
                }
                bd.Cmd.CommandText = "insert into reglement (regl_caisse,regl_sous_caisse,regl_mode,regl_date,regl_montant,regl_rendu,regl_fac,regl_util," +
                    " regl_ticket,regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature,regl_poste,regl_immediat) values (@caisse,@sous_caisse,@mode,@date," +
                    " @montant,0,@fac,@util,@ticket,'',1,@agence,@id_seq,@signature,@poste,'O')";
                foreach (DataRow r in dt.Rows)
                {
                    decimal montant = Convert.ToDecimal(r["montant"]);
                    DateTime date = Convert.ToDateTime(r["v_date"]);
                    // A missing ticket is signed as 0, while the inserted row keeps the column's
                    // own value.
                    long ticket = r["v_ticket"] == DBNull.Value ? 0 : Convert.ToInt64(r["v_ticket"]);
                    // Numbering continues from the stored value. If compteur held 41, the first
                    // row gets 42 and is signed with 41's signature, and so on, so the chain
                    // follows the caisse-then-ticket order of the query.
                    id_seq++;
                    signature = ClassFonctions.SignReglement(montant, date, ticket, id_seq, signature, Class_params.num_poste, nom);
                    // An empty signature aborts the whole batch, including rows already inserted.
                    if (signature.Trim() == "")
                    {
                        bd.Trans.Rollback();
                        return -1;
                    }
                    bd.AjouterParam("@caisse", r["v_caisse"]);
                    bd.AjouterParam("@sous_caisse", r["v_sous_caisse"]);
                    bd.AjouterParam("@mode", r["v_modp"]);
                    bd.AjouterParam("@date", date);
                    bd.AjouterParam("@montant", montant);
                    bd.AjouterParam("@fac", r["v_fac"]);
                    bd.AjouterParam("@util", r["v_util"]);
                    bd.AjouterParam("@ticket", r["v_ticket"]);
                    bd.AjouterParam("@agence", r["v_agence"]);
                    bd.AjouterParam("@id_seq", id_seq);
                    bd.AjouterParam("@signature", signature);
                    bd.AjouterParam("@poste", Class_params.num_poste);
                    bd.Cmd.ExecuteNonQuery();
                    nb++;
                }
                // Adds no parameters: it reuses @id_seq, @signature and @poste bound during the
                // loop, which ran at least once because the table is not empty.
                bd.Cmd.CommandText = "update compteur set c_num_reglement=@id_seq, c_signature_reglement=@signature where c_poste=@poste";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                return nb;
            }
            catch (Exception ex)
            {
                // Rolls back only when a transaction was begun and is still live, since after a
                // commit or rollback its Connection is null.
                if (bd.Trans != null && bd.Trans.Connection != null)
                    bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), nom);
                return -1;
            }
            finally
            {
                // Runs on every path, including the early returns.
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.info_label = new Label();
            this.ajouter_button = new Button();
            this.SuspendLayout();
            this.info_label.Location = new Point(12, 12);
            this.info_label.Size = new Size(360, 40);
            this.info_label.Text = "Ajoute les règlements des ventes au comptant dans les caisses qui n'en ont pas.";
            this.ajouter_button.Location = new Point(132, 60);
            this.ajouter_button.Size = new Size(120, 28);
            this.ajouter_button.Text = "Ajouter";
            this.ajouter_button.Click += (s, e) =>
            {
                Cursor = Cursors.WaitCursor;
                int nb = Ajouter();
                Cursor = Cursors.Default;
                info_label.Text = nb < 0 ? "Ajout annulé (voir le journal d'erreurs)." : nb + " règlement(s) ajouté(s).";
            };
            this.ClientSize = new Size(384, 100);
            this.Controls.Add(this.info_label);
            this.Controls.Add(this.ajouter_button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REGLEMENTS";
            this.ResumeLayout(false);
        }
    }
}
