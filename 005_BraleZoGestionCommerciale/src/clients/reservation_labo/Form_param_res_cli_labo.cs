/*
 * Edits the one-row table param_res_cli_labo. When the form loads, Charger copies the row's client
 * number and journal into the two text boxes. The button runs Enregistrer, which checks both
 * fields and checks that the client exists in client_credit. It then replaces the stored row with
 * a delete and an insert inside one transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    /// <summary>
    /// Paramètres de facturation des réservations du laboratoire (table param_res_cli_labo, une
    /// ligne) : le n° du client sur lequel les réservations livrées sont facturées et le journal
    /// de leurs écritures, lus par Form_fiche_reservation_labo.Passer_ventes.
    /// </summary>
    public class Form_param_res_cli_labo : Form
    {
        private TextBox cli_textBox;
        private TextBox journal_textBox;
        private Button enr_button;

        public Form_param_res_cli_labo()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Each call builds a new ClassBD from the current Class_var settings, so Charger and
        /// Enregistrer each work on their own command and connection.
        /// </summary>
        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select prcl_num_cli, prcl_journal from param_res_cli_labo";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The adapter opens and closes the connection itself, because Charger never opens
                // it.
                bd.DataAdapter.Fill(dt);
                // These defaults stay when the table has no row: an empty client and the journal
                // VE. The first row, if there is one, overrides them.
                cli_textBox.Text = "";
                journal_textBox.Text = "VE";
                if (dt.Rows.Count > 0)
                {
                    cli_textBox.Text = dt.Rows[0]["prcl_num_cli"].ToString();
                    journal_textBox.Text = dt.Rows[0]["prcl_journal"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Enregistrer()
        {
            long cli;
            // Blank, non-numeric, zero or negative input stops here before any database access;
            // for example "12a" or "0" shows the message.
            if (!long.TryParse(cli_textBox.Text.Trim(), out cli) || cli <= 0)
            {
                MessageBox.Show("N° de client incorrect");
                return;
            }
            if (journal_textBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("Journal obligatoire");
                return;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                // @cli is added once and serves both the existence count and the later insert on
                // the same command.
                bd.AjouterParam("@cli", cli);
                bd.Cmd.CommandText = "select count(*) from client_credit where cc_id=@cli";
                // An unknown client returns before any transaction begins, so the stored row is
                // untouched; the finally block still closes the connection.
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) == 0)
                {
                    MessageBox.Show("Client " + cli + " inconnu");
                    return;
                }
                // The delete and the insert share this transaction, so a failed insert is rolled
                // back and the previous row stays.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // The journal is stored trimmed and upper-cased, so " ve" becomes "VE".
                bd.AjouterParam("@journal", journal_textBox.Text.Trim().ToUpper());
                // Emptying the table first keeps it at a single row, whatever it held before.
                bd.Cmd.CommandText = "delete from param_res_cli_labo";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into param_res_cli_labo (prcl_num_cli, prcl_journal) values (@cli, @journal)";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                MessageBox.Show("Paramètres enregistrés");
            }
            catch (Exception ex)
            {
                // Trans is still null when opening the connection or the count failed, so there is
                // nothing to roll back in that case.
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            cli_textBox = new TextBox { Location = new Point(170, 20), Size = new Size(120, 20) };
            journal_textBox = new TextBox { Location = new Point(170, 50), Size = new Size(60, 20), MaxLength = 5 };
            enr_button = new Button { Location = new Point(170, 85), Size = new Size(120, 28), Text = "Enregistrer" };
            enr_button.Click += (s, e) => Enregistrer();
            Controls.Add(new Label { Text = "N° client facturé", Location = new Point(15, 23), Size = new Size(150, 20) });
            Controls.Add(cli_textBox);
            Controls.Add(new Label { Text = "Journal des ventes", Location = new Point(15, 53), Size = new Size(150, 20) });
            Controls.Add(journal_textBox);
            Controls.Add(enr_button);
            ClientSize = new Size(320, 130);
            Text = "Paramètres réservations laboratoire";
            Load += (s, e) => Charger();
        }
    }
}
