/*
 * Holds a single integer property, ae_art, and no other data.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class article_ETIQUETTE
    {
        public int ae_art { get; set; }
    }
}
