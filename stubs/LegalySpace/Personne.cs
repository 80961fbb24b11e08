// Stand-in for BraleZo.LegalySpace.Classes.Personne (LegalySpace, the remote e-document safe):
// the person a document is posted for, as the callers fill it.
using System;

namespace BraleZo.LegalySpace.Classes
{
    public class Personne
    {
        public int Pers_id { get; set; }
        public string Pers_nom { get; set; }
        public string Pers_prenom { get; set; }
        public string Pers_civ { get; set; }
        public string Pers_adr1 { get; set; }
        public string Pers_adr2 { get; set; }
        public int Pers_cpost { get; set; }
        public string Pers_BDIS { get; set; }
        public string Pers_pays { get; set; }
        public DateTime Pers_date_naiss { get; set; }
        public string Pers_lieu_naiss { get; set; }
        public string Pers_email { get; set; }
        public string Pers_tel { get; set; }
        public string Pers_gsm { get; set; }
        public string Pers_fax { get; set; }
    }
}
