using System;
using BraleZo.RecupErreur;

namespace BraleZo.Utilisateur
{
    public partial class Class_var
    {
        /// <summary>
        /// Peint un contrôle aux couleurs de l'utilisateur (dégradé coul1 vers la couleur de l'utilisateur
        /// pour les cadres et panneaux), puis chacun de ses enfants.
        /// </summary>
        public static void Appliquer_couleur(System.Windows.Forms.Control control)
        {
            try
            {
                Infragistics.Win.Misc.UltraGroupBox groupe = control as Infragistics.Win.Misc.UltraGroupBox;
                if (groupe != null)
                {
                    groupe.ContentAreaAppearance.BackColor = coul1;
                    groupe.ContentAreaAppearance.BackColor2 = Class_user._coul2;
                }
                Infragistics.Win.Misc.UltraPanel panneau = control as Infragistics.Win.Misc.UltraPanel;
                if (panneau != null)
                {
                    panneau.Appearance.BackColor = coul1;
                    panneau.Appearance.BackColor2 = Class_user._coul2;
                }
                foreach (System.Windows.Forms.Control enfant in control.Controls)
                {
                    Appliquer_couleur(enfant);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "appliquer couleur");
            }
        }
    }
}
