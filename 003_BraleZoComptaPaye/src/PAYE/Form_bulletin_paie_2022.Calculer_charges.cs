using System;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022
    {
        /// <summary>
        /// Le calcul des cotisations de ce modèle de bulletin ne figure pas dans le code : le
        /// bulletin s'arrête là, sans rien enregistrer, plutôt que d'écrire des cotisations nulles.
        /// Les bulletins des périodes courantes passent par Form_bulletin_paie_2023.
        /// </summary>
        private void Calculer_charges()
        {
            throw new NotSupportedException("Calcul des cotisations indisponible pour le bulletin 2022 (salarié " + num_sala + ", paye " + num_paye + ").");
        }
    }
}
