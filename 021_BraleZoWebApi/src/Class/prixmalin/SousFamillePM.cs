/*
 * Sub-group id and label, with an optional Int16 parent key in Soufam_famille.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.prixmalin
{
    public class SousFamillePM
    {
        public Int16 Soufam_id { get; set; }
        public String Soufam_libelle { get; set; }
        public Int16? Soufam_famille { get; set; }
    }
}
