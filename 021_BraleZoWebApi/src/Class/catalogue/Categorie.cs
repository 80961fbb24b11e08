/*
 * Plain data holder pairing a 16-bit numeric id with a string label.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class Categorie
    {
        public Int16 Cat_id { get; set; }
        public String Cat_libelle { get; set; }
    }
}
