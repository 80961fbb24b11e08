using System.Collections.Generic;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// États d'une commande fournisseur (commande_produit.cp_etat), quand la société suit l'état
    /// de ses commandes : une nouvelle commande est « en préparation » (100).
    /// </summary>
    public class ClassCommandeFournisseur
    {
        public class Etat
        {
            public int num_etat { get; set; }
            public string lib_etat { get; set; }

            public Etat(int num, string lib)
            {
                num_etat = num;
                lib_etat = lib;
            }
        }

        public static List<Etat> Liste_Etat
        {
            get
            {
                return new List<Etat>
                {
                    new Etat(100, "En préparation"),
                    new Etat(150, "Envoyée au fournisseur"),
                    new Etat(200, "Reçue partiellement"),
                    new Etat(250, "Reçue")
                };
            }
        }
    }
}
