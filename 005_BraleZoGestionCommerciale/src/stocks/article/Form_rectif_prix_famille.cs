/*
 * Lets the user reprice the active articles of one sale family. Loading the form fills the family
 * list, and Afficher loads that family's articles into dt with an editable new-price column.
 * Calculer rewrites every new price from the percentage and amount boxes. Enregistrer writes the
 * changed prices in one transaction and then reloads. Calculer and Enregistrer act on the last
 * family displayed, not on the one currently chosen in the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Rectification des prix de vente d'une famille : les articles actifs de la famille avec leur
    /// prix de vente TTC ; un pourcentage (+ ou -) et/ou un montant ajouté donnent le nouveau
    /// prix (Nvo_PUVTTC, modifiable ligne par ligne), que Enregistrer écrit dans art_puvttc.
    /// </summary>
    public class Form_rectif_prix_famille : Form
    {
        /// <summary>
        /// Replaced by each Charger and empty before the first one, so Calculer and Enregistrer
        /// then do nothing.
        /// </summary>
        private DataTable dt = new DataTable();

        private ComboBox fam_comboBox;
        private TextBox pourc_textBox;
        private TextBox montant_textBox;
        private Button afficher_button;
        private Button calculer_button;
        private Button enr_button;
        private UltraGrid ultraGrid;

        public Form_rectif_prix_famille()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void ChargerFamilles()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select fam_id, fam_libelle from famille where fam_poste_produit is not null order by fam_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable t = new DataTable();
                bd.DataAdapter.Fill(t);
                fam_comboBox.DisplayMember = "fam_libelle";
                fam_comboBox.ValueMember = "fam_id";
                fam_comboBox.DataSource = t;
                // No family is preselected, so Charger returns at once until the user picks one.
                fam_comboBox.SelectedItem = null;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Charger()
        {
            if (fam_comboBox.SelectedValue == null) return;
            try
            {
                ClassBD bd = NouvelleBD();
                // The current price is selected twice: PUVTTC stays as the reference and
                // Nvo_PUVTTC starts equal to it, so an untouched row counts as unchanged when
                // saving. Articles with art_actif 'N' are left out, while null counts as active.
                bd.Cmd.CommandText = "select art_id as ID, art_libelle as DESIGNATION, art_puvttc as PUVTTC, art_puvttc as Nvo_PUVTTC from article " +
                    " where art_famille=@fam and (art_actif is null or art_actif<>'N') order by art_libelle, art_id";
                bd.AjouterParam("@fam", Convert.ToInt32(fam_comboBox.SelectedValue));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                    c.CellActivation = c.Key == "Nvo_PUVTTC" ? Activation.AllowEdit : Activation.NoEdit;
                this.Text = "RECTIFICATION DES PRIX DE VENTE : " + fam_comboBox.Text.Trim();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private static decimal Nombre(TextBox t)
        {
            decimal d;
            // The text with dots turned into commas is tried first, then the raw text. Empty or
            // unreadable input gives 0, so a blank box changes nothing.
            return decimal.TryParse(t.Text.Trim().Replace('.', ','), out d) || decimal.TryParse(t.Text.Trim(), out d) ? d : 0;
        }

        private void Calculer()
        {
            decimal pourc = Nombre(pourc_textBox), montant = Nombre(montant_textBox);
            foreach (DataRow r in dt.Rows)
            {
                // An article with no current price keeps a null new price, and Enregistrer skips
                // it.
                if (r["PUVTTC"] == DBNull.Value) continue;
                // Example: 12.00 with 10 and 0.50 gives 12.00 × 1.10 + 0.50 = 13.70, and -5 with
                // no amount gives 11.40. Rounding to cents sends halves away from zero, so 10.125
                // becomes 10.13.
                r["Nvo_PUVTTC"] = Math.Round(Convert.ToDecimal(r["PUVTTC"]) * (1 + pourc / 100) + montant, 2, MidpointRounding.AwayFromZero);
            }
        }

        private void Enregistrer()
        {
            // Pushes a cell still being edited into dt before dt is read.
            ultraGrid.UpdateData();
            if (dt.Rows.Count == 0) return;
            if (MessageBox.Show("Voulez vous enregistrer ces nouveaux prix de vente ?", "CONFIRMATION", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.Cmd.CommandText = "update article set art_puvttc=@pv where art_id=@id";
                foreach (DataRow r in dt.Rows)
                {
                    // Only prices that differ from the loaded one are written. A cleared cell is
                    // skipped rather than saved as null.
                    if (r["Nvo_PUVTTC"] == DBNull.Value || r["Nvo_PUVTTC"].Equals(r["PUVTTC"])) continue;
                    bd.AjouterParam("@id", r["ID"]);
                    bd.AjouterParam("@pv", r["Nvo_PUVTTC"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                // All updates commit together; any failure rolls every one of them back.
                bd.Trans.Commit();
                MessageBox.Show("Enregistrement effectué avec succès!");
            }
            catch (Exception ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // Reloading, even after a failure, shows what the database now holds and drops the
            // edits in the grid.
            Charger();
        }

        private void InitializeComponent()
        {
            this.fam_comboBox = new ComboBox();
            this.pourc_textBox = new TextBox();
            this.montant_textBox = new TextBox();
            this.afficher_button = new Button();
            this.calculer_button = new Button();
            this.enr_button = new Button();
            this.ultraGrid = new UltraGrid();
            this.SuspendLayout();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            haut.Controls.Add(new Label { Text = "Famille", Location = new Point(8, 14), Size = new Size(55, 20) });
            this.fam_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fam_comboBox.Location = new Point(65, 10);
            this.fam_comboBox.Size = new Size(220, 21);
            this.afficher_button.Text = "Afficher";
            this.afficher_button.Location = new Point(290, 8);
            this.afficher_button.Size = new Size(80, 27);
            this.afficher_button.Click += (s, e) => Charger();
            haut.Controls.Add(new Label { Text = "%", Location = new Point(385, 14), Size = new Size(20, 20) });
            this.pourc_textBox.Location = new Point(405, 10);
            this.pourc_textBox.Size = new Size(60, 20);
            haut.Controls.Add(new Label { Text = "Montant", Location = new Point(475, 14), Size = new Size(55, 20) });
            this.montant_textBox.Location = new Point(530, 10);
            this.montant_textBox.Size = new Size(60, 20);
            this.calculer_button.Text = "Calculer";
            this.calculer_button.Location = new Point(600, 8);
            this.calculer_button.Size = new Size(80, 27);
            this.calculer_button.Click += (s, e) => Calculer();
            this.enr_button.Text = "Enregistrer";
            this.enr_button.Location = new Point(690, 8);
            this.enr_button.Size = new Size(90, 27);
            this.enr_button.Click += (s, e) => Enregistrer();
            haut.Controls.AddRange(new Control[] { this.fam_comboBox, this.afficher_button, this.pourc_textBox, this.montant_textBox, this.calculer_button, this.enr_button });
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(haut);
            this.Text = "RECTIFICATION DES PRIX DE VENTE PAR FAMILLE";
            this.Load += (s, e) => ChargerFamilles();
            this.ResumeLayout(false);
        }
    }
}
