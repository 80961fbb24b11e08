using System.Collections.Generic;
using System.Linq;

namespace pdfgenerateur
{
    /// <summary>
    /// Les bons de livraison signés d'un client, dans l'ordre où ils sont imprimés.
    /// </summary>
    internal class Bondelivraison
    {
        public int num_client;
        public string nom_client;
        /// <summary>
        /// Fichier PDF à écrire (vide : nom fait du client et de l'heure).
        /// </summary>
        public string lien = string.Empty;
        public List<Wacom_table> liste_bl = new List<Wacom_table>();

        public Bondelivraison(int num_client, string nom_client)
        {
            this.num_client = num_client;
            this.nom_client = nom_client;
        }

        public void insertbl(List<Wacom_table> bons)
        {
            liste_bl.AddRange(bons);
        }

        public int Count()
        {
            return liste_bl.Count;
        }

        /// <summary>
        /// Montant total des bons, en centimes.
        /// </summary>
        public int sommebl()
        {
            return liste_bl.Sum(b => b.wac_montant);
        }
    }
}
