using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// One reference (bar code) of an article.
    /// </summary>
    public class Reference
    {
        public int Ra_art { get; set; }

        public short Ra_id { get; set; }

        public string Ra_ref { get; set; }
    }
}
