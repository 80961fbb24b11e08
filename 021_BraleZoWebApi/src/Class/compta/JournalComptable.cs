/*
 * Code and label pair for a journal, with Jc_actif kept as a string.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class JournalComptable
    {
        public String Jc_code { get; set; }
        public String Jc_intitule { get; set; }
        public String Jc_actif { get; set; }
    }
}
