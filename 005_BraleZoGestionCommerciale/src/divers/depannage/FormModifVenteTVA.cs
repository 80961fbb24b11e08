/*
 * Rewrites the VAT of one ticket's sale lines. The base report form lists the lines of the ticket
 * typed in the box; Parametres supplies @ticket for that query and Entete its header. ChargerTva
 * fills the VAT choice from the tva table when the form is built. Appliquer checks the ticket and
 * the choice, asks for confirmation, then in one transaction gives every line of that ticket the
 * chosen code and a new HT/TVA split, and reloads the listing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers.depannage
{
    /// <summary>
    /// Change la TVA d'une vente (ruban "Modif TVA ventes (ne pas utiliser)", niveau 0) : les
    /// lignes de vente d'un ticket sont listées ; elles prennent le code TVA choisi, leur TTC
    /// (v_ht+v_tva) restant le même : v_ht = TTC / (1 + taux/100) arrondi à 2 décimales,
    /// v_tva = TTC - v_ht. La signature des lignes (v_signature) n'est pas recalculée.
    /// </summary>
    public class FormModifVenteTVA : STATS.Form_etat_periode
    {
        /// <summary>
        /// Ticket number read by the listing through Parametres, and by Appliquer.
        /// </summary>
        private TextBox ticket_textBox;
        /// <summary>
        /// Bound to the tva rows: the value is tva_id and the text is the built aff column.
        /// </summary>
        private ComboBox tva_comboBox;

        public FormModifVenteTVA()
            : base("MODIFICATION DE LA TVA D'UNE VENTE",
                "select v_id, v_date as Date, v_caisse as Caisse, v_ticket as Ticket, v_art as art_id, v_libelle as Article, v_qte as Qte, " +
                " v_ht as HT, v_tva as TVA, v_ht+v_tva as TTC, v_ctva as Code_TVA from vente where v_ticket=@ticket order by v_id",
                false)
        {
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 40 };
            ticket_textBox = new TextBox { Location = new Point(70, 10), Size = new Size(120, 20) };
            Button afficher_button = new Button { Location = new Point(200, 6), Size = new Size(90, 28), Text = "Afficher" };
            // Afficher reloads the listing for the ticket now typed.
            afficher_button.Click += (s, e) => Charger();
            tva_comboBox = new ComboBox { Location = new Point(380, 10), Size = new Size(160, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            Button appliquer_button = new Button { Location = new Point(550, 6), Size = new Size(120, 28), Text = "Appliquer" };
            appliquer_button.Click += (s, e) => Appliquer();
            haut.Controls.Add(new Label { Text = "Ticket", Location = new Point(8, 13), Size = new Size(60, 20) });
            haut.Controls.Add(ticket_textBox);
            haut.Controls.Add(afficher_button);
            haut.Controls.Add(new Label { Text = "TVA", Location = new Point(330, 13), Size = new Size(45, 20) });
            haut.Controls.Add(tva_comboBox);
            haut.Controls.Add(appliquer_button);
            Controls.Add(haut);
            // Docking lays out controls by z-order, so the panel and then the grid are brought to
            // the front to settle which one takes its space first.
            haut.BringToFront();
            ultraGrid.BringToFront();
            // The choices are loaded once, when the form is built. A failure shows the error and
            // leaves the list empty.
            ChargerTva();
        }

        private static ClassBD NouvelleBD()
        {
            // Each call builds a new handle with its own connection.
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void ChargerTva()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select tva_id, tva_taux, tva_libelle from tva order by tva_id";
                DataTable t = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Fill opens and closes the connection itself, because it is not opened here.
                bd.DataAdapter.Fill(t);
                t.Columns.Add("aff", typeof(string));
                foreach (DataRow r in t.Rows)
                    r["aff"] = r["tva_id"] + " - " + r["tva_libelle"].ToString().Trim() + " (" + r["tva_taux"] + " %)";
                tva_comboBox.DisplayMember = "aff";
                tva_comboBox.ValueMember = "tva_id";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them at once.
                tva_comboBox.DataSource = t;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        protected override string Entete()
        {
            return this.Text + "\nticket " + ticket_textBox.Text.Trim();
        }

        protected override object[] Parametres()
        {
            long ticket;
            // A ticket that does not parse leaves 0, so the listing runs with @ticket = 0.
            long.TryParse(ticket_textBox.Text.Trim(), out ticket);
            return new object[] { "@ticket", ticket };
        }

        private void Appliquer()
        {
            long ticket;
            // dt holds the rows from the last listing. An empty listing blocks the update even if
            // the typed ticket has lines.
            if (!long.TryParse(ticket_textBox.Text.Trim(), out ticket) || dt.Rows.Count == 0)
            {
                MessageBox.Show("Aucune ligne de vente pour ce ticket");
                return;
            }
            // SelectedItem is the bound DataRowView, or null when the list is empty.
            DataRowView tva = tva_comboBox.SelectedItem as DataRowView;
            if (tva == null)
            {
                MessageBox.Show("Choisir la TVA");
                return;
            }
            // The count comes from the listed rows, while the update below selects lines by the
            // ticket in the box.
            if (MessageBox.Show("Passer les " + dt.Rows.Count + " lignes du ticket " + ticket + " en TVA " + tva["aff"] + " ?",
                "confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called with the open transaction and the current user id, before the update.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@ticket", ticket);
                bd.AjouterParam("@tva", Convert.ToInt32(tva["tva_id"]));
                // @coef is 1 + rate/100, so a rate of 20 gives 1.20 and 8.5 gives 1.085.
                bd.AjouterParam("@coef", 1 + Convert.ToDecimal(tva["tva_taux"]) / 100);
                // On SQL Server every SET expression reads the row's values from before the
                // update, so the new v_ht and v_tva both start from the old TTC. Example: TTC
                // 10.00 at coef 1.085 gives v_ht 9.22 and v_tva 0.78, which still add up to 10.00.
                bd.Cmd.CommandText = "update vente set v_ctva=@tva, v_ht=round((v_ht+v_tva)/@coef,2), v_tva=(v_ht+v_tva)-round((v_ht+v_tva)/@coef,2) where v_ticket=@ticket";
                // nb counts the lines the update touched.
                int nb = bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                MessageBox.Show(nb + " lignes modifiées");
            }
            catch (Exception ex)
            {
                // Trans is null only when the failure came before BeginTransaction.
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // Runs after success and after failure alike, so the grid shows the lines as they now
            // stand.
            Charger();
        }
    }
}
