/*
 * Rebuilds the individuals of this affectation subgroup from the service's employee list, adding
 * one individual subgroup per employee to both Individus and P_ListSousGroupe.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        public partial class C_SousGroupeEtablissementAffectation
        {
            /// <summary>
            /// Charge un individu par salarié de la liste à déclarer.
            /// </summary>
            public void LoadSousGroupeSalarie()
            {
                if (Individus == null)
                {
                    Individus = new List<C_SousGroupeIndividu>();
                }

                // Clearing makes a repeat call start Individus afresh, while P_ListSousGroupe is
                // not cleared here.
                Individus.Clear();
                // A null employee list counts as empty, so no individuals are added.
                foreach (DAL.Salarie salarie in P_DsnDataService.P_ListSalarie ?? new List<DAL.Salarie>())
                {
                    // Each employee becomes the service's current one before the individual is
                    // built from that same service.
                    P_DsnDataService.P_Salarie = salarie;
                    C_SousGroupeIndividu sousGroupeIndividu = new C_SousGroupeIndividu(P_DsnDataService, false);
                    Individus.Add(sousGroupeIndividu);
                    P_ListSousGroupe.Add(sousGroupeIndividu);
                }
            }
        }
    }
}
