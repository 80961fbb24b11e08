using System;
using System.Collections.Generic;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    /// <summary>
    /// Un inventaire à appliquer : son numéro, son stock, sa date de comptage, la date où il
    /// s'applique (antérieure possible) et ses lignes.
    /// </summary>
    public class Class_inventaire
    {
        public int Id { get; set; }
        public int Stock { get; set; }
        public string Libelle { get; set; }
        public DateTime Date_inventaire { get; set; }
        public DateTime Date_application { get; set; }
        public List<Class_elem_inventaire> Liste_elements { get; set; }

        public Class_inventaire()
        {
            Libelle = "";
            Liste_elements = new List<Class_elem_inventaire>();
        }
    }

    /// <summary>
    /// Une ligne d'inventaire : l'article (et sa référence), la quantité comptée, la quantité
    /// théorique et le prix de revient unitaire.
    /// </summary>
    public class Class_elem_inventaire
    {
        public int Ligne { get; set; }
        public int Art_id { get; set; }
        public int Ref_id { get; set; }
        public string Designation { get; set; }
        public decimal Qte_reelle { get; set; }
        public decimal Qte_theo { get; set; }
        public decimal Puht { get; set; }

        public Class_elem_inventaire()
        {
            Designation = "";
        }
    }
}
