/*
 * Creates an after-sales record from a customer invoice. ChercherFacture loads the invoice number
 * typed in, sets the client, invoice number and date fields, and fills the grid with that
 * invoice's sold articles. Enregistrer refuses to run until those fields are set, a grid row is
 * active and a brand is chosen, and then inserts one fiche_sav row inside a transaction. The save
 * button opens the new record in the large or small appliance form, following the checkbox, and
 * closes this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_agence = BraleZo.ComptaPaye.Class_agence;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Nouvelle fiche SAV d'un client : l'article vendu sur une de ses factures, sa marque, son
    /// numéro de série et le problème signalé. La fiche enregistrée (fiche_sav, demandée ce jour,
    /// dans l'agence courante) s'ouvre ensuite dans sa fiche de suivi, gros ou petit
    /// électroménager, comme depuis la liste des SAV.
    /// </summary>
    public class Form_fiche_sav_client : Form
    {
        /// <summary>
        /// Client, invoice and invoice date are set together by ChercherFacture once a client
        /// invoice is found. _fac stays 0 while no invoice is loaded, and Enregistrer uses that as
        /// its guard.
        /// </summary>
        private long _cli = 0;
        private int _fac = 0;
        private DateTime _date_fac;
        /// <summary>
        /// Holds the invoice lines bound to the grid, replaced by each successful search.
        /// </summary>
        private DataTable dt_lignes = new DataTable();

        private TextBox fac_textBox1;
        private Button chercher_button1;
        private Label client_label1;
        private UltraGrid lignes_ultraGrid;
        private ComboBox marque_comboBox1;
        private TextBox num_serie_textBox1;
        private TextBox probleme_textBox1;
        private CheckBox gros_electro_checkBox1;
        private Button enr_button1;
        private Button fermer_button1;

        public Form_fiche_sav_client()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            try
            {
                // The brand list is loaded once, at opening. On failure the error is logged and
                // the list stays empty, so no record can be saved because no brand can be
                // selected.
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select m_id, m_libelle from marque order by m_libelle";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                marque_comboBox1.DataSource = dt;
                marque_comboBox1.DisplayMember = "m_libelle";
                marque_comboBox1.ValueMember = "m_id";
                // No brand is preselected, so SelectedValue stays null until the user picks one,
                // which Enregistrer requires.
                marque_comboBox1.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>La facture saisie : son client, sa date et ses articles.</summary>
        private void ChercherFacture()
        {
            try
            {
                // State is cleared before parsing, so a failed or rejected search leaves no
                // earlier invoice usable for saving.
                _fac = 0;
                _cli = 0;
                client_label1.Text = "";
                lignes_ultraGrid.DataSource = null;
                int fac;
                // Empty or non-numeric input such as "12a" stops here with a message.
                if (!int.TryParse(fac_textBox1.Text.Trim(), out fac))
                {
                    MessageBox.Show("Saisissez un numéro de facture !");
                    return;
                }
                ClassBD bd = NouvelleBD();
                bd.AjouterParam("@fac", fac);
                bd.Cmd.CommandText = "select fv_date, fv_cli, pers_nom+' '+pers_prenom as client from facture_vente "
                    + " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers where fv_fac_num=@fac";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // The joins are left joins, so an invoice with no client still returns a row. A
                // null fv_cli is treated like an unknown number, and only the first row is read.
                if (dt.Rows.Count == 0 || dt.Rows[0]["fv_cli"] == DBNull.Value)
                {
                    MessageBox.Show("Pas de facture client portant le n° " + fac.ToString());
                    return;
                }
                _fac = fac;
                _cli = Convert.ToInt64(dt.Rows[0]["fv_cli"]);
                _date_fac = Convert.ToDateTime(dt.Rows[0]["fv_date"]);
                client_label1.Text = "Client n° " + _cli.ToString() + " " + dt.Rows[0]["client"].ToString().Trim()
                    + " - facture du " + _date_fac.ToShortDateString();
                // The adapter's SelectCommand is this same command object, so changing its text
                // reruns the fill with the @fac parameter already added.
                bd.Cmd.CommandText = "select v_art as art_id, v_libelle as article, v_qte as qte from vente where v_fac=@fac order by v_date";
                DataTable lignes = new DataTable();
                bd.DataAdapter.Fill(lignes);
                dt_lignes = lignes;
                lignes_ultraGrid.DataSource = dt_lignes;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>Enregistre la fiche (numéro max + 1) et rend son numéro, 0 sinon.</summary>
        private int Enregistrer()
        {
            if (_fac == 0)
            {
                MessageBox.Show("Cherchez d'abord la facture du client !");
                return 0;
            }
            if (lignes_ultraGrid.ActiveRow == null)
            {
                MessageBox.Show("Sélectionnez l'article de la facture !");
                return 0;
            }
            if (marque_comboBox1.SelectedValue == null)
            {
                MessageBox.Show("Choisissez la marque !");
                return 0;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // The next number is the highest existing id plus one, or 1 on an empty table:
                // with ids up to 41 the new record gets 42.
                bd.Cmd.CommandText = "select case when max(fs_id) is null then 1 else max(fs_id)+1 end from fiche_sav";
                int fs_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                bd.AjouterParam("@fs_id", fs_id);
                bd.AjouterParam("@fs_client", _cli);
                bd.AjouterParam("@fs_fac", _fac);
                // Only the date part of the invoice date is stored.
                bd.AjouterParam("@fs_date_fac", _date_fac.Date);
                bd.AjouterParam("@fs_date_demande", DateTime.Today);
                // art_id is the alias given to v_art in the lines query, and the active row is the
                // line the user picked.
                bd.AjouterParam("@fs_art", Convert.ToInt32(lignes_ultraGrid.ActiveRow.Cells["art_id"].Value));
                bd.AjouterParam("@fs_marque", marque_comboBox1.SelectedValue);
                bd.AjouterParam("@fs_num_serie", num_serie_textBox1.Text.Trim());
                bd.AjouterParam("@fs_probleme", probleme_textBox1.Text.Trim());
                // The checkbox is stored as "O" when checked and "N" otherwise.
                bd.AjouterParam("@fs_gros_electro", gros_electro_checkBox1.Checked ? "O" : "N");
                bd.AjouterParam("@fs_agence", Class_agence.ag_id);
                bd.Cmd.CommandText = "insert into fiche_sav (fs_id, fs_client, fs_fac, fs_date_fac, fs_date_demande, fs_art, fs_marque, fs_num_serie, fs_probleme, fs_gros_electro, fs_agence) "
                    + " values (@fs_id, @fs_client, @fs_fac, @fs_date_fac, @fs_date_demande, @fs_art, @fs_marque, @fs_num_serie, @fs_probleme, @fs_gros_electro, @fs_agence)";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                return fs_id;
            }
            catch (Exception ex)
            {
                // A failing rollback is swallowed so the original exception is still logged, and 0
                // tells the caller nothing was saved.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return 0;
            }
            finally
            {
                // Runs on success and on failure alike, after the return value is decided.
                bd.Cmd.Connection.Close();
            }
        }

        private void Chercher_button1_Click(object sender, EventArgs e)
        {
            ChercherFacture();
        }

        private void Fac_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChercherFacture();
            }
        }

        private void Enr_button1_Click(object sender, EventArgs e)
        {
            int fs_id = Enregistrer();
            // 0 means a check or the insert failed, and the form stays open with its entries.
            if (fs_id == 0) return;
            Form f;
            // This is the same checkbox just stored in fs_gros_electro, so the form chosen matches
            // the record.
            if (gros_electro_checkBox1.Checked)
                f = new Form_fiche_sav_gros_electro(fs_id, true);
            else
                f = new Form_fiche_sav_petit_electro(fs_id, true);
            // The new form is shown only if it is not already disposed after construction, and it
            // goes inside the same MDI parent when this form has one.
            if (!f.IsDisposed)
            {
                if (MdiParent != null) f.MdiParent = MdiParent;
                f.Show();
            }
            this.Close();
        }

        private void Fermer_button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.fac_textBox1 = new TextBox();
            this.chercher_button1 = new Button();
            this.client_label1 = new Label();
            this.lignes_ultraGrid = new UltraGrid();
            this.marque_comboBox1 = new ComboBox();
            this.num_serie_textBox1 = new TextBox();
            this.probleme_textBox1 = new TextBox();
            this.gros_electro_checkBox1 = new CheckBox();
            this.enr_button1 = new Button();
            this.fermer_button1 = new Button();
            this.SuspendLayout();

            this.Controls.Add(new Label { Text = "Facture n°", Location = new Point(12, 15), Size = new Size(110, 20) });
            this.fac_textBox1.Location = new Point(130, 12);
            this.fac_textBox1.Size = new Size(120, 20);
            this.fac_textBox1.KeyDown += new KeyEventHandler(this.Fac_textBox1_KeyDown);
            this.chercher_button1.Location = new Point(260, 10);
            this.chercher_button1.Size = new Size(90, 24);
            this.chercher_button1.Text = "Chercher";
            this.chercher_button1.Click += new EventHandler(this.Chercher_button1_Click);
            this.client_label1.Location = new Point(12, 42);
            this.client_label1.Size = new Size(560, 20);

            this.Controls.Add(new Label { Text = "Article de la facture", Location = new Point(12, 68), Size = new Size(300, 20) });
            this.lignes_ultraGrid.Location = new Point(12, 90);
            this.lignes_ultraGrid.Size = new Size(560, 150);

            this.Controls.Add(new Label { Text = "Marque", Location = new Point(12, 255), Size = new Size(110, 20) });
            this.marque_comboBox1.Location = new Point(130, 252);
            this.marque_comboBox1.Size = new Size(220, 21);
            this.marque_comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Controls.Add(new Label { Text = "N° de série", Location = new Point(12, 285), Size = new Size(110, 20) });
            this.num_serie_textBox1.Location = new Point(130, 282);
            this.num_serie_textBox1.Size = new Size(220, 20);
            this.Controls.Add(new Label { Text = "Problème", Location = new Point(12, 315), Size = new Size(110, 20) });
            this.probleme_textBox1.Location = new Point(130, 312);
            this.probleme_textBox1.Size = new Size(442, 60);
            this.probleme_textBox1.Multiline = true;
            this.gros_electro_checkBox1.Location = new Point(130, 380);
            this.gros_electro_checkBox1.Size = new Size(250, 20);
            this.gros_electro_checkBox1.Text = "Gros électroménager";

            this.enr_button1.Location = new Point(380, 410);
            this.enr_button1.Size = new Size(100, 28);
            this.enr_button1.Text = "Enregistrer";
            this.enr_button1.Click += new EventHandler(this.Enr_button1_Click);
            this.fermer_button1.Location = new Point(486, 410);
            this.fermer_button1.Size = new Size(86, 28);
            this.fermer_button1.Text = "Fermer";
            this.fermer_button1.Click += new EventHandler(this.Fermer_button1_Click);

            this.Controls.Add(this.fac_textBox1);
            this.Controls.Add(this.chercher_button1);
            this.Controls.Add(this.client_label1);
            this.Controls.Add(this.lignes_ultraGrid);
            this.Controls.Add(this.marque_comboBox1);
            this.Controls.Add(this.num_serie_textBox1);
            this.Controls.Add(this.probleme_textBox1);
            this.Controls.Add(this.gros_electro_checkBox1);
            this.Controls.Add(this.enr_button1);
            this.Controls.Add(this.fermer_button1);
            this.ClientSize = new Size(584, 450);
            this.Name = "Form_fiche_sav_client";
            this.Text = "NOUVELLE FICHE SAV";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
