// Stands in for the Wacom signature pad (a device): there is no pad on this machine, so the
// customer's signature of a credit sale or delivery note is not captured and the sale goes on.
namespace BraleZo.GestionCommerciale
{
    public static partial class Class_vente
    {
        /// <summary>
        /// Signature du client sur la tablette Wacom pour la vente du poste (bl : le bon de
        /// livraison signé, 0 pour la dernière vente) : sans tablette, rien n'est signé.
        /// </summary>
        public static void Wacom(int poste, int caisse, string fod_nom, string fod_conteneur, int bl, int sous_caisse)
        {
        }
    }
}
