/*
 * Price-choice dialog for one article. The constructor loads the article's label, its usual price
 * art_puvttc and, through a left join, its optional pa2_prix, then writes both prices on the two
 * buttons. F1 or the first button puts prix1 in _prix, F2 or the second button puts prix2 in
 * _prix, and either closes with OK. Escape closes with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Asks which price a line takes when the article has a second selling price (prix_art_2):
    /// its usual price (F1) or the second one (F2). _prix on OK.
    /// </summary>
    public class Form_demande_prix_2 : Form
    {
        public decimal _prix;
        private decimal prix1;
        private decimal prix2;
        private UltraLabel libelle_ultraLabel;
        private UltraButton prix1_ultraButton;
        private UltraButton prix2_ultraButton;

        public Form_demande_prix_2(int art_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger(art_id);
        }

        private void Charger(int art_id)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // If the left join finds several prix_art_2 rows, only the first returned row is
                // read.
                bd.Cmd.CommandText = "select art_libelle, art_puvttc, pa2_prix from article left join prix_art_2 on pa2_art=art_id where art_id=@art_id";
                bd.AjouterParam("@art_id", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // With no matching article the label stays empty and both prices stay 0, yet the
                // buttons are still labelled and can still be chosen.
                if (dt.Rows.Count > 0)
                {
                    libelle_ultraLabel.Text = dt.Rows[0]["art_libelle"].ToString().Trim();
                    // A null usual price counts as 0, and a missing second price falls back to the
                    // usual one, so both buttons then show the same amount. For example,
                    // art_puvttc 12.5 with no prix_art_2 row gives 12.50 on both buttons.
                    prix1 = dt.Rows[0]["art_puvttc"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["art_puvttc"]);
                    prix2 = dt.Rows[0]["pa2_prix"] == DBNull.Value ? prix1 : Convert.ToDecimal(dt.Rows[0]["pa2_prix"]);
                }
                prix1_ultraButton.Text = "PRIX 1 (F1) : " + prix1.ToString("0.00");
                prix2_ultraButton.Text = "PRIX 2 (F2) : " + prix2.ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Choisir(decimal prix)
        {
            _prix = prix;
            DialogResult = DialogResult.OK;
        }

        private void Form_demande_prix_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                Choisir(prix1);
            else if (e.KeyCode == Keys.F2)
                Choisir(prix2);
            else if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            libelle_ultraLabel = new UltraLabel();
            prix1_ultraButton = new UltraButton();
            prix2_ultraButton = new UltraButton();
            SuspendLayout();
            libelle_ultraLabel.Location = new Point(12, 12);
            libelle_ultraLabel.Name = "libelle_ultraLabel";
            libelle_ultraLabel.Size = new Size(390, 23);
            prix1_ultraButton.Location = new Point(12, 45);
            prix1_ultraButton.Name = "prix1_ultraButton";
            prix1_ultraButton.Size = new Size(190, 40);
            prix1_ultraButton.Click += (s, e) => Choisir(prix1);
            prix2_ultraButton.Location = new Point(212, 45);
            prix2_ultraButton.Name = "prix2_ultraButton";
            prix2_ultraButton.Size = new Size(190, 40);
            prix2_ultraButton.Click += (s, e) => Choisir(prix2);
            ClientSize = new Size(415, 100);
            Controls.Add(libelle_ultraLabel);
            Controls.Add(prix1_ultraButton);
            Controls.Add(prix2_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_demande_prix_2";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CHOIX DU PRIX";
            KeyDown += Form_demande_prix_2_KeyDown;
            ResumeLayout(false);
        }
    }
}
