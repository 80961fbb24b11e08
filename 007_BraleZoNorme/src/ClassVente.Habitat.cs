namespace BraleZo.Norme
{
    public partial class ClassVente
    {
        /// <summary>
        /// Mis à vrai par les ventes habitat (acompte sur bon de commande, tableau des poses)
        /// avant CreerVente, comme estFacturationImmediate et accompte. CreerVente décide seul,
        /// par sa variable locale du même nom, de passer les règlements en mouvements client.
        /// </summary>
        public static bool utiliseReglement = false;
    }
}
