using System;
using System.Collections.Generic;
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
    public class Form_remise_globale : Form_remise_base
    {
        UltraGrid grille;
        bool sous_lignes;

        public Form_remise_globale(ref UltraGrid grille, decimal revient, decimal montant) : base(revient, montant)
        {
            this.grille = grille;
            this.Name = "Form_remise_globale";
            this.Text = "REMISE GLOBALE";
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

        protected override bool LireRemise(out decimal net)
        {
            decimal taux = Taux();
            net = taux < 0 ? 0 : Math.Round(montant * (100 - taux) / 100, 2, MidpointRounding.AwayFromZero);
            return taux >= 0;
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

        protected override void Appliquer()
        {
            decimal taux = Taux();
            string remise = taux == 0 ? "" : taux.ToString("0.####") + "%";
            // Chaque ligne est activée avant d'écrire sa remise : la grille la calcule sur la
            // ligne active.
            foreach (UltraGridRow row in LignesArticles())
            {
                row.Activate();
                row.Cells["Remise"].Value = remise;
            }
        }
    }
}
