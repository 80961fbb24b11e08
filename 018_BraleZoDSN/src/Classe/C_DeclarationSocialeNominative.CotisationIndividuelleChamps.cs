/*
 * Declares the typed rubrique properties of the individual contribution sub-group; as
 * auto-properties, each is null until something assigns it.
 */
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        public partial class C_SousGroupeCotisationIndividuelle : C_SousGroupe
        {
            #region Rubriques

            public C_RubriqueCodeCotisation CodeCotisation { get; set; }

            public C_RubriqueIdentifiantOps IdentifiantOps { get; set; }

            public C_RubriqueMontantAssiette MontantAssiette { get; set; }

            public C_RubriqueMontantReductionCotisation MontantReductionCotisation { get; set; }

            /// <summary>
            /// Its type is nested directly in C_DeclarationSocialeNominative rather than in this
            /// sub-group, hence the qualified name.
            /// </summary>
            public C_DeclarationSocialeNominative.C_RubriqueCodeInseeCommune CodeInseeCommune { get; set; }

            public C_RubriqueTauxCotisation TauxCotisation { get; set; }

            #endregion
        }
    }
}
