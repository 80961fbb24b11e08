/*
 * Holds one payment mode row; Mr_poste is nullable, and Mr_inactif is a string rather than a bool,
 * so any test of it must compare text.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Mode_reglement_labo
    {
        public Int16 Mr_id { get; set; }
        public String Mr_libelle { get; set; }
        public Int32? Mr_poste { get; set; }
        public String Mr_code_tpe { get; set; }
        public String Mr_inactif { get; set; }
    }
}
