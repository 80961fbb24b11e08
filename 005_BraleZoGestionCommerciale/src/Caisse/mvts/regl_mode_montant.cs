using System;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Une ligne de règlement d'un reçu : mode, montant, date d'échéance (chèque) et banque.
    /// </summary>
    public class regl_mode_montant
    {
        public string mode;
        public decimal montant;
        public DateTime date;
        public string banque;

        public regl_mode_montant(string mode, decimal montant, DateTime date, string banque)
        {
            this.mode = mode;
            this.montant = montant;
            this.date = date;
            this.banque = banque;
        }
    }
}
