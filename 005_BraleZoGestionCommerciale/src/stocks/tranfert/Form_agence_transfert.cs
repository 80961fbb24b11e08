using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.stocks.tranfert
{
    /// <summary>
    /// Agences de transfert (table agence_transfert) : pour chaque agence, son libellé, le client
    /// qui reçoit ses transferts et le stock d'où ils partent ; ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class Form_agence_transfert : Form_liste_libelles
    {
        public Form_agence_transfert()
            : base("Form_agence_transfert", "AGENCES DE TRANSFERT",
                   "select at_agence, at_libelle, at_cli, at_stock from agence_transfert order by at_agence",
                   "agence_transfert", "at_agence", typeof(int), new[] { "at_libelle", "at_cli", "at_stock" }, new[] { "@libelle", "@cli", "@stock" }, null)
        {
        }
    }
}
