/*
 * Declares the rubric slots and child collections of the subject-base sub-group: the base code,
 * its attachment start and end dates, the amount and the technical affiliation identifier. It also
 * holds calculated contribution data and the current base. Separate lists hold the component
 * sub-groups and the individual-contribution sub-groups.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System.Collections.Generic;

using C_Enum = BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Classe
{
    //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php#section_9
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeBase : C_SousGroupe
        {
            public C_RubriqueCodeDeBaseAssujettie CodeBaseAssujettie { get; set; }
            public C_RubriqueRattachementDateDebut RattachementDateDebut { get; set; }

            public C_RubriqueRattachementDateFin RattachementDateFin { get; set; }

            public C_RubriqueMontantDeBaseAssujettie MontantBaseAssujettie { get; set; }

            //RUBRIQUES "CALCULÉES"

            public List<C_Cotisation.C_CotisationData> ListData { get; set; }
            /// <summary>
            /// Holds the base object that the computed values relate to, alongside the contribution
            /// data list above.
            /// </summary>
            public C_BaseAssujettie CurrentBaseAssujettie { get; set; }

            //S21.G00.78.005
            public C_RubriqueIdentifiantTechniqueAffiliation IdentifiantTechniqueAffiliation { get; set; }

            // S21.G00.78.006
            public List<C_DeclarationSocialeNominative.C_SousGroupeBaseComposant> ListBaseComposants { get; set; }

            //S21.G00.78.008
            public List<C_DeclarationSocialeNominative.C_SousGroupeCotisationIndividuelle>
                ListCotisatioIndividuelles
            {
                get; set;
            }
        }
    }
}
