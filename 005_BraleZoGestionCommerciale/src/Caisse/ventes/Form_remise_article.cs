using System;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Remise sur une ligne de vente : la remise saisie, en % (« 10% ») ou en montant, est écrite
    /// dans la cellule « Remise » de la ligne, dont la grille recalcule le montant. La fenêtre
    /// montre le montant de la ligne, son prix de revient TTC et le montant remisé qui en
    /// résulte, en rouge sous le prix de revient.
    /// </summary>
    public class Form_remise_article : Form_remise_base
    {
        UltraGridCell cell;

        public Form_remise_article(ref UltraGridCell cell, decimal revient, decimal montant) : base(revient, montant)
        {
            this.cell = cell;
            this.Name = "Form_remise_article";
            this.Text = "REMISE";
        }

        public Form_remise_article(ref UltraGridCell cell, decimal revient, decimal montant, string libelle) : this(ref cell, revient, montant)
        {
            Text = "REMISE : " + libelle.Trim();
        }

        /// <summary>
        /// Montant après la remise saisie ; -1 si elle ne se lit pas.
        /// </summary>
        decimal MontantRemise()
        {
            string rem = remise_textBox.Text.Trim().Replace(".", ",");
            decimal val;
            if (rem.Length == 0) return montant;
            if (rem.Contains("%"))
            {
                if (!decimal.TryParse(rem.Replace("%", ""), out val)) return -1;
                return Math.Round(montant * (100 - val) / 100, 2, MidpointRounding.AwayFromZero);
            }
            if (!decimal.TryParse(rem, out val)) return -1;
            return montant - val;
        }

        protected override bool LireRemise(out decimal net)
        {
            net = MontantRemise();
            return net >= 0;
        }

        protected override void Appliquer()
        {
            cell.Row.Activate();
            cell.Row.Cells["Remise"].Value = remise_textBox.Text.Trim();
        }
    }
}
