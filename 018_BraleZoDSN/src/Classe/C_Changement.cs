namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Type <see cref="C_Changement"/>.
    /// </summary>
    public class C_Changement
    {
        /// <summary>
        /// Propriété.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Propriété.
        /// </summary>
        public string Value { get; set; }
    }
}
