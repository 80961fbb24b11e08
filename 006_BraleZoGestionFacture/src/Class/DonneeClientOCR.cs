/*
 * Carries seven values for one OCR record: Soc_id, Date, Util, Util_lib, Poste, Type_ocr and
 * Nb_pages. All of them are filled by the single constructor and stay publicly settable
 * afterwards.
 */
using BraleZo.BD;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace BraleZo.GestionFacture.Class
{
    public class DonneeClientOCR
    {
        public short Soc_id { set; get; }
        public DateTime Date { set; get; }
        public byte Util { set; get; }
        public string Util_lib { set; get; }
        public byte Poste { set; get; }
        public string Type_ocr { set; get; }
        public short Nb_pages { set; get; }
        /// <summary>
        /// Arguments map one to one, in order, onto the properties of the same name; nothing is
        /// checked, so null strings or zero counts are stored as given.
        /// </summary>
        public DonneeClientOCR(short soc_id, DateTime date, byte util, string util_lib, byte poste, string type_ocr, short nb_pages)
        {
            this.Soc_id = soc_id;
            this.Date = date;
            this.Util = util;
            this.Util_lib = util_lib;
            this.Poste = poste;
            this.Type_ocr = type_ocr;
            this.Nb_pages = nb_pages;
        }

    }
}
