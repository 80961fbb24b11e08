namespace BraleZo.ComptaPaye
{
    public partial class Class_var
    {
        /// <summary>
        /// Couleurs de l'utilisateur connecté sur le contrôle et ses enfants (celles que gère
        /// BraleZo.Utilisateur).
        /// </summary>
        public static void Appliquer_couleur(System.Windows.Forms.Control control)
        {
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(control);
        }
    }
}
