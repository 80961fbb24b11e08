namespace BraleZo.GestionCommerciale
{
    public partial class Class_params
    {
        /// <summary>
        /// Libellés longs des articles (Program._long_lib, que les grilles et les étiquettes lisent) :
        /// les programmes qui démarrent le module le fixent avant d'ouvrir leurs grilles.
        /// </summary>
        public static void Setlonglib(bool long_lib)
        {
            Program._long_lib = long_lib;
        }
    }
}
