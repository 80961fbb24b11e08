/*
 * Builds a blank annex to the rental contract that lists the damage tariff amounts read from
 * cout_dommage, as fixed-width text lines. The constructor passes Ecrire, inherited from
 * Form_document, the header from Entete, a heading row and then the tariff rows. Each body panel
 * (Aile, Porte, Capot, Hayon, Pare-chocs and Toit) gets three amounts, formatted by Ligne. Every
 * other item gets a single amount.
 */
using System;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Annexe vierge au contrat de location : les montants du barème des dommages
    /// (cout_dommage, lu au démarrage) que le locataire accepte, à signer avec le contrat.
    /// </summary>
    public class Annexe_contrat : Form_document
    {
        public Annexe_contrat()
        {
            Text = "ANNEXE CONTRAT";
            // The heading row pads an empty label to 20 characters, so the three severity headings
            // start in the same column as the amounts that Ligne writes after its 20-character
            // label.
            Ecrire(Entete(),
                "",
                "ANNEXE AU CONTRAT DE LOCATION N° ..........",
                "Barème des dommages facturés au retour du véhicule (TTC)",
                "",
                "".PadRight(20) + "léger".PadLeft(12) + "profond".PadLeft(12) + "enfoncement".PadLeft(12),
                Ligne("Aile", cout_dommage.aile_l, cout_dommage.aile_p, cout_dommage.aile_e),
                Ligne("Porte", cout_dommage.porte_l, cout_dommage.porte_p, cout_dommage.porte_e),
                Ligne("Capot", cout_dommage.capot_l, cout_dommage.capot_p, cout_dommage.capot_e),
                Ligne("Hayon", cout_dommage.hayon_l, cout_dommage.hayon_p, cout_dommage.hayon_e),
                Ligne("Pare-chocs", cout_dommage.pc_l, cout_dommage.pc_p, cout_dommage.pc_e),
                Ligne("Toit", cout_dommage.toit_l, cout_dommage.toit_p, cout_dommage.toit_e),
                "",
                "Tache siège".PadRight(20) + Montant(cout_dommage.tache),
                "Brûlure siège".PadRight(20) + Montant(cout_dommage.brulure),
                "Nettoyage".PadRight(20) + Montant(cout_dommage.nettoyage),
                "Clé".PadRight(20) + Montant(cout_dommage.prix_cle),
                "Clignotant".PadRight(20) + Montant(cout_dommage.prix_clignotant),
                "Antenne".PadRight(20) + Montant(cout_dommage.prix_antenne),
                "Kit de sécurité".PadRight(20) + Montant(cout_dommage.prix_kit_securite),
                "Graduation carburant".PadRight(20) + Montant(cout_dommage.prix_grad_carb),
                "Allume-cigare".PadRight(20) + Montant(cout_dommage.allume_cigare),
                "Déclaration sinistre".PadRight(20) + Montant(cout_dommage.declaration),
                "",
                "Signature du locataire :");
        }

        /// <summary>
        /// Writes the label padded to 20 characters, then the amounts in the order light, deep,
        /// dent. This is the order of the heading row, so callers must pass the three cout_dommage
        /// fields in that order.
        /// </summary>
        private static string Ligne(string element, decimal leger, decimal profond, decimal enfoncement)
        {
            // PadRight never truncates, so a label of 20 characters or more pushes its amounts
            // right. "Déclaration sinistre" and "Graduation carburant" are exactly 20 characters,
            // so their amounts follow with no padding.
            return element.PadRight(20) + Montant(leger) + Montant(profond) + Montant(enfoncement);
        }
    }
}
