using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Remise sur toute la vente : la remise saisie, en % ou en montant (rapporté au montant de
    /// la vente en %), est écrite en % dans la cellule « Remise » de chaque ligne d'article de la
    /// grille (lignes de la première bande, ou lignes filles quand sous_lignes), dont la grille
    /// recalcule le montant. La fenêtre montre le montant de la vente, son prix de revient TTC et
    /// le montant remisé qui en résulte, en rouge sous le prix de revient.
    /// </summary>
    public partial class Form_remise_globale : Form
    {
        UltraGrid grille;
        decimal revient;
        decimal montant;
        bool sous_lignes;

        public Form_remise_globale(ref UltraGrid grille, decimal revient, decimal montant)
        {
            InitializeComponent();
            this.grille = grille;
            this.revient = revient;
            this.montant = montant;
            montant_label.Text = "Montant : " + montant.ToString("0.00");
            revient_label.Text = "Prix de revient TTC : " + revient.ToString("0.00");
            Calculer();
        }

        public Form_remise_globale(ref UltraGrid grille, decimal revient, decimal montant, bool sous_lignes) : this(ref grille, revient, montant)
        {
            this.sous_lignes = sous_lignes;
        }

        /// <summary>
        /// Taux de remise saisi (en %), -1 s'il ne se lit pas.
        /// </summary>
        decimal Taux()
        {
            string rem = remise_textBox.Text.Trim().Replace(".", ",");
            decimal val;
            if (rem.Length == 0) return 0;
            if (rem.Contains("%"))
                return decimal.TryParse(rem.Replace("%", ""), out val) ? val : -1;
            if (!decimal.TryParse(rem, out val) || montant == 0) return -1;
            return Math.Round(val * 100 / montant, 4, MidpointRounding.AwayFromZero);
        }

        void Calculer()
        {
            decimal taux = Taux();
            if (taux < 0)
            {
                net_label.Text = "Remise incorrecte";
                return;
            }
            decimal net = Math.Round(montant * (100 - taux) / 100, 2, MidpointRounding.AwayFromZero);
            net_label.Text = "Montant remisé : " + net.ToString("0.00");
            net_label.ForeColor = net < revient ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        private void Remise_textBox_TextChanged(object sender, EventArgs e)
        {
            Calculer();
        }

        /// <summary>
        /// Lignes d'article de la grille : celles qui ont un art_id.
        /// </summary>
        List<UltraGridRow> LignesArticles()
        {
            List<UltraGridRow> lignes = new List<UltraGridRow>();
            foreach (UltraGridRow row in grille.Rows)
            {
                if (sous_lignes)
                {
                    if (row.ChildBands == null) continue;
                    foreach (UltraGridRow cRow in row.ChildBands[0].Rows)
                        if (cRow.Cells["art_id"].Text.Trim().Length > 0)
                            lignes.Add(cRow);
                }
                else if (row.Cells["art_id"].Text.Trim().Length > 0)
                {
                    lignes.Add(row);
                }
            }
            return lignes;
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            try
            {
                decimal taux = Taux();
                if (taux < 0)
                {
                    MessageBox.Show("Remise incorrecte");
                    return;
                }
                string remise = taux == 0 ? "" : taux.ToString("0.####") + "%";
                // Chaque ligne est activée avant d'écrire sa remise : la grille la calcule sur la
                // ligne active.
                foreach (UltraGridRow row in LignesArticles())
                {
                    row.Activate();
                    row.Cells["Remise"].Value = remise;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Annuler_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
