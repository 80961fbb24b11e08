using System.Collections.Generic;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// Données du calcul du CICE : salariés retenus, montant du SMIC, taux, nombre de versements
    /// et montant obtenu.
    /// </summary>
    public static class GestionCice
    {
        public static List<string> P_ListeSalarieCTDS = new List<string>();
        public static decimal P_MontantSMIC;
        public static decimal P_MontantTAUX;
        public static int P_NbreVersement;
        public static decimal P_MontantCTDS;
    }
}
