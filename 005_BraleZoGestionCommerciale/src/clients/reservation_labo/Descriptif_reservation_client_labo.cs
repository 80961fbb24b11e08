/*
 * Plain data holder with four auto-properties and no validation, so values are stored exactly as
 * given.
 */
using System;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public class Descriptif_reservation_client_labo
    {
        public int Drc_res
        {
            get;
            set;
        }
        public String Drc_code
        {
            get;
            set;
        }
        /// <summary>
        /// Int16 property, so values stay within -32768 to 32767.
        /// </summary>
        public Int16 Drc_ligne
        {
            get;
            set;
        }
        public String Drc_libelle
        {
            get;
            set;
        }
    }
}
