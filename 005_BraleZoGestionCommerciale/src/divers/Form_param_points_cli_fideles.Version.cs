namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_param_points_cli_fideles
    {
        /// <summary>
        /// Le numéro de version que citent les rapports d'erreur de la fenêtre.
        /// </summary>
        private static class version
        {
            public const int CurrentVersion = Program.num_version;
        }
    }
}
