/*
 * Id and label pair; Fam_id is Int32, although the Art_famille fields elsewhere are Int16.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.prixmalin
{
    public class FamillePM
    {
        public Int32 Fam_id { get; set; }
        public String Fam_libelle { get; set; }
    }
}
