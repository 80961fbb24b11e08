/*
 * Lists each distinct vendeur name with its stored agenda colour and lets an authorised user pick
 * and save new colours. Charger fills dt_couleurs, binds it to the grid, then calls Colorer to
 * paint each colour cell. ChoisirCouleur writes the chosen colour into the bound row as an ARGB
 * integer string, which marks that DataRow Modified. Enregistrer writes only the Modified rows and
 * then reloads. The autorisation_forcage flag is checked in three places: when the buttons are
 * enabled, in the row double-click handler, and at the start of Enregistrer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Couleur de chaque commercial dans l'agenda des poses (table couleur_commercial_agenda :
    /// nom du commercial, couleur ARGB). Les commerciaux sont ceux de la table vendeur. Sans
    /// autorisation de forçage, la liste est seulement consultée.
    /// </summary>
    public class FormCouleurCommercial : Form
    {
        /// <summary>
        /// Fixed at construction. When false, the colour and save buttons are disabled, and
        /// double-click and Enregistrer do nothing.
        /// </summary>
        private readonly bool autorisation_forcage;
        /// <summary>
        /// Replaced on each Charger. Enregistrer uses the RowState of its rows to find the
        /// commercials whose colour was edited.
        /// </summary>
        private DataTable dt_couleurs = new DataTable();
        private UltraGrid couleurs_ultraGrid;
        private UltraButton couleur_ultraButton;
        private UltraButton enr_ultraButton;
        private Panel bas_panel;
        private ColorDialog colorDialog1;

        public FormCouleurCommercial(bool autorisation_forcage)
        {
            this.autorisation_forcage = autorisation_forcage;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            couleur_ultraButton.Enabled = enr_ultraButton.Enabled = autorisation_forcage;
            Charger();
        }

        private ClassBD Nouvelle_bd()
        {
            // Hors site central, l'agenda lit les couleurs de la base centrale.
            if (!Class_habitat.habitat_center)
            {
                // These static values are set by FormConfigAdresseServeurCentrale.Valider.
                // Enregistrer also goes through this method, so saved colours land in the same
                // database they are read from.
                return new ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
            }
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                // Distinct merges vendeurs that share a name. The top 1 subquery keeps one stored
                // colour per name even if couleur_commercial_agenda holds duplicates. A commercial
                // with no stored colour gets a null couleur.
                bd.Cmd.CommandText = "select distinct vend_libelle as commercial, " +
                    " (select top 1 cca_couleur from couleur_commercial_agenda where cca_commercial=vend_libelle) as couleur " +
                    " from vendeur where vend_libelle is not null order by vend_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_couleurs = new DataTable();
                bd.DataAdapter.Fill(dt_couleurs);
                couleurs_ultraGrid.DataSource = dt_couleurs;
                Colorer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Colorer()
        {
            foreach (UltraGridRow row in couleurs_ultraGrid.Rows)
            {
                int argb;
                // Null or non-numeric values fail TryParse and leave the cell unpainted. A stored
                // value of -65536 parses and becomes opaque red through Color.FromArgb.
                if (int.TryParse(row.Cells["couleur"].Value.ToString(), out argb))
                {
                    row.Cells["couleur"].Appearance.BackColor = Color.FromArgb(argb);
                }
            }
        }

        private void ChoisirCouleur()
        {
            try
            {
                // With no active row there is no commercial to colour, so the dialog is not shown.
                if (couleurs_ultraGrid.ActiveRow == null) return;
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The colour is stored as the signed ToArgb integer in text form, the same
                    // form Colorer parses back.
                    couleurs_ultraGrid.ActiveRow.Cells["couleur"].Value = colorDialog1.Color.ToArgb().ToString();
                    couleurs_ultraGrid.ActiveRow.Cells["couleur"].Appearance.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            if (!autorisation_forcage) return;
            ClassBD bd = Nouvelle_bd();
            try
            {
                bd.Cmd.Connection.Open();
                foreach (DataRow row in dt_couleurs.Rows)
                {
                    // Unchanged rows are skipped, so a save touches only the commercials whose
                    // colour was picked since the last load.
                    if (row.RowState != DataRowState.Modified) continue;
                    // The same command serves every row, so each row starts from an empty
                    // parameter list.
                    bd.Cmd.Parameters.Clear();
                    bd.Cmd.CommandText = "delete from couleur_commercial_agenda where cca_commercial=@commercial";
                    bd.AjouterParam("@commercial", row["commercial"]);
                    bd.Cmd.ExecuteNonQuery();
                    // Delete-then-insert replaces any number of existing rows for the name with at
                    // most one, and a blank colour leaves the commercial with none. The insert
                    // reuses @commercial, which is still on the command.
                    if (row["couleur"].ToString().Trim().Length == 0) continue;
                    bd.Cmd.CommandText = "insert into couleur_commercial_agenda (cca_commercial, cca_couleur) values (@commercial, @couleur)";
                    bd.AjouterParam("@couleur", row["couleur"].ToString());
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.Connection.Close();
                // Reloading resets every RowState, so a second click on Enregistrer writes nothing
                // new.
                Charger();
            }
            catch (Exception ex)
            {
                if (bd.Cmd.Connection.State == ConnectionState.Open) bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            this.couleurs_ultraGrid = new UltraGrid();
            this.bas_panel = new Panel();
            this.couleur_ultraButton = new UltraButton();
            this.enr_ultraButton = new UltraButton();
            this.colorDialog1 = new ColorDialog();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            this.couleurs_ultraGrid.Dock = DockStyle.Fill;
            this.couleurs_ultraGrid.Name = "couleurs_ultraGrid";
            this.couleurs_ultraGrid.DoubleClickRow += (s, e) => { if (autorisation_forcage) ChoisirCouleur(); };
            this.bas_panel.Controls.Add(this.couleur_ultraButton);
            this.bas_panel.Controls.Add(this.enr_ultraButton);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.couleur_ultraButton.Location = new Point(8, 8);
            this.couleur_ultraButton.Size = new Size(110, 25);
            this.couleur_ultraButton.Text = "Couleur...";
            this.couleur_ultraButton.Click += (s, e) => ChoisirCouleur();
            this.enr_ultraButton.Location = new Point(126, 8);
            this.enr_ultraButton.Size = new Size(110, 25);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += (s, e) => Enregistrer();
            this.ClientSize = new Size(450, 400);
            this.Controls.Add(this.couleurs_ultraGrid);
            this.Controls.Add(this.bas_panel);
            this.Name = "FormCouleurCommercial";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Couleurs des commerciaux dans l'agenda";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
