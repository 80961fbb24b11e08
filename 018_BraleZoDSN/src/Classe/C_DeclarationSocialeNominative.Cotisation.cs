/*
 * Adds aggregated contribution sub-groups to a bordereau sub-group and loads its contribution list
 * from the shared data service. Each added entry goes into two lists.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FilePath = System.IO.Path;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        /// <summary>
        /// La classe <c>C_SousGroupeCotisationBordereau </c> défini le sous groupe de bloc bordereau et ses rubriques.
        /// </summary>
        public partial class C_SousGroupeCotisationBordereau : C_SousGroupe     //S20.G05.02
        {

            /// <summary>
            /// Stores each new entry in both CotisationAgregee and P_ListSousGroupe. A null
            /// codeInseeCommune falls back to the bordereau's own CodeInseeCommune.
            /// </summary>
            private void AddNewCotisationAgregee(string rub, string identifiant, C_Enum.EQualifiantAssiette qualifiantAssiette, decimal taux, decimal montantAssiette, decimal montantCotisation, string codeInseeCommune = null)
            {
                C_SousGroupeCotisationAgregee cotisationAjoute = new C_SousGroupeCotisationAgregee(rub, identifiant, qualifiantAssiette, taux, montantAssiette, montantCotisation, codeInseeCommune ?? CodeInseeCommune, P_DsnDataService);
                CotisationAgregee.Add(cotisationAjoute);
                P_ListSousGroupe.Add(cotisationAjoute);
            }

            public void LoadListCotisation(DateTime debutPeriode, DateTime finPeriode)
            {
                // Replaces any earlier ListCotisationV2 with the list returned by the data
                // service.
                this.ListCotisationV2 = P_DsnDataService.F_GetListCotisationsV2();
            }
        }
    }
}
