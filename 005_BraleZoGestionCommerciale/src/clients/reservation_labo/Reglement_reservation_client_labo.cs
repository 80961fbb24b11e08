/*
 * Plain data holder with five auto-properties. Nothing checks that the mode number matches the
 * mode text.
 */
using System;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public class Reglement_reservation_client_labo
    {
        public int Rrc_res
        {
            get;
            set;
        }
        public Int16 Rrc_mode
        {
            get;
            set;
        }
        /// <summary>
        /// Holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Rrc_date
        {
            get;
            set;
        }
        /// <summary>
        /// Decimal property that defaults to 0 and accepts any sign.
        /// </summary>
        public decimal Rrc_montant
        {
            get;
            set;
        }
        public String Rrc_Mode_libelle
        {
            get;
            set;
        }
    }
}
