/*
 * Declares the S21.G00.62 end-of-contract sub-group as a set of properties, one per rubric, with
 * the rubric code of each noted above it from .001 to .015. ContratFin has a private setter, so
 * only code inside this class can assign it. Every other rubric property can be replaced from
 * outside.
 */
namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        //S21.G00.62 Contrat de travail - Fin de contrat
        public partial class C_SousGroupeContratTravailFin : C_SousGroupe
        {
            //S21.G00.62.001
            public C_ContratTravailFin ContratFin { get; private set; }

            //S21.G00.62.002
            public C_RubriqueDateFin DateFin { get; set; }

            //S21.G00.62.003
            public C_RubriqueMotif Motif { get; set; }

            //S21.G00.62.004
            public C_RubriqueDateNotificationRupture DateNotificationRupture { get; set; }

            //S21.G00.62.005
            public C_RubriqueDateConvention DateConvention { get; set; }

            //S21.G00.62.006
            public C_RubriqueDateLicenciement DateLicenciement { get; set; }

            //S21.G00.62.007
            public C_RubriqueDjtp Djtp { get; set; }

            //S21.G00.62.008
            public C_RubriqueTransaction Transaction { get; set; }

            //S21.G00.62.009
            public C_RubriqueNbHeuresDif NbHeuresDif { get; set; }

            //S21.G00.62.010
            public C_RubriqueDureePreavis DureePreavis { get; set; }

            //S21.G00.62.011
            public C_RubriqueSalaireHoraireNet SalaireHoraireNet { get; set; }

            //S21.G00.62.012
            public C_RubriqueMontantIndemnite MontantIndemnite { get; set; }

            //S21.G00.62.013
            public RubriqueModalitéDéclarationFinContratUsage ModeFinCDDU { get; set; }

            //S21.G00.62.014
            public RubriqueStatutParticulier StatutParticulier { get; set; }

            //S21.G00.62.015
            public C_RubriqueNombreMoisPréavisPAP NombreMoisPréavisPAP { get; set; }

            /// <summary>
            /// This is the one property with no rubric-code comment above it. It comes after .015
            /// in declaration order only, and its code is not stated here.
            /// </summary>
            public C_RubriqueMoisDSNmensuellePortantDerniersElementsFCTU MoisDSNmensuellePortantDerniersElementsFCTU { get; set; }
        }
    }
}
