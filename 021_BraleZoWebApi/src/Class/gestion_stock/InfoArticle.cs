using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// An article with its family, shelf, references, stocks and last purchase.
    /// </summary>
    public class InfoArticle
    {
        public Article Art { get; set; }

        public int Art_id { get; set; }

        public string Famille { get; set; }

        public string Rayon { get; set; }

        public List<Reference> Liste_Ref { get; set; }

        public List<Stock_article> Liste_Stock { get; set; }

        public DateTime Dernier_achat { get; set; }

        public decimal? Qte_dernier_achat { get; set; }
    }
}
