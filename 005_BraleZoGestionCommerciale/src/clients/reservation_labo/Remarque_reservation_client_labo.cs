/*
 * Plain data holder with three auto-properties and no logic.
 */
using System;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public class Remarque_reservation_client_labo
    {
        public int Rrc_res
        {
            get;
            set;
        }
        /// <summary>
        /// Int16 property, limited to -32768 through 32767.
        /// </summary>
        public Int16 Rrc_ligne
        {
            get;
            set;
        }
        public String Rrc_libelle
        {
            get;
            set;
        }
    }
}
