/*
 * One Livraison header with client, number and Liv_livreur fields, an optional signature as raw
 * bytes, and its Produit_Livre lines.
 */
using System.Collections.Generic;
using System;
namespace BraleZo.WebApi.Class
{
    public class Livraison
    {
        public int Liv_id { get; set; }

        public DateTime Liv_dat { get; set; }

        public int Liv_cli { get; set; }

        public string Liv_retour { get; set; }

        public short Liv_livreur { get; set; }

        public int Liv_num { get; set; }

        public byte[] Signature { get; set; }

        /// <summary>
        /// Stays null until a caller assigns it; nothing here creates the list.
        /// </summary>
        public List<Produit_Livre> Produits { get; set; }
    }
}
