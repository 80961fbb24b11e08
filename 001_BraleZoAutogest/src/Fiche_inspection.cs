/*
 * Builds a blank inspection sheet to fill in by hand at departure and return. It produces one
 * dotted row per item in a fixed list, then a mileage row and signatures, and passes all lines to
 * Ecrire.
 */
using System;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Fiche d'inspection vierge du véhicule, remplie à la main au départ et au retour : les
    /// éléments que le barème des dommages (cout_dommage) facture.
    /// </summary>
    public class Fiche_inspection : Form_document
    {
        public Fiche_inspection()
        {
            Text = "FICHE INSPECTION";
            string[] elements = { "Ailes", "Portes", "Capot", "Hayon", "Pare-chocs", "Toit", "Sièges (taches, brûlures)",
                "Clé", "Clignotants", "Antenne", "Allume-cigare", "Kit de sécurité", "Carburant (graduation)", "Propreté" };
            // The array holds 5 lines before the items, the items themselves and 3 after them.
            // With 14 items that is 5 + 14 + 3 = 22 = 14 + 8, so adding an item to the list only
            // needs an entry in elements.
            string[] lignes = new string[elements.Length + 8];
            lignes[0] = Entete();
            lignes[1] = "";
            lignes[2] = "FICHE D'INSPECTION DU VEHICULE        Contrat n° ..........   Immat ..........";
            lignes[3] = "";
            // "Retour" starts at column 30 + 22 = 52. The item rows also reach column 52 at their
            // second dotted field: 30 characters of label, 20 dots and 2 spaces.
            lignes[4] = "Elément".PadRight(30) + "Départ".PadRight(22) + "Retour";
            // The items fill indexes 5 to 4 + elements.Length (5 to 18 with 14 items), which
            // leaves the last three slots for mileage, a blank line and the signatures.
            for (int i = 0; i < elements.Length; i++)
                lignes[5 + i] = elements[i].PadRight(30) + "....................  ....................";
            lignes[5 + elements.Length] = "Kilométrage".PadRight(30) + "....................  ....................";
            lignes[6 + elements.Length] = "";
            lignes[7 + elements.Length] = "Signature du locataire :                    Signature de l'agence :";
            Ecrire(lignes);
        }
    }
}
