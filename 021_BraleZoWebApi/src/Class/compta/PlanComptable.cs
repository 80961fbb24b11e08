/*
 * Account plan row with an Int32 Pc_poste, a label and a string Pc_actif.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class PlanComptable
    {
        public Int32 Pc_poste { get; set; }
        public String Pc_intitule { get; set; }
        public String Pc_actif { get; set; }
    }
}
