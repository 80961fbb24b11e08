/*
 * Describes one payment: bank details, amount, attachment period, and optional mode and date. It
 * also gathers the payment's component lines in ListComposantVersement.
 */
using static BraleZo.DSN.Classe.C_Enum;
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.DAL
{
    public class C_VersementOps
    {
        public string LibelleOps { get; set; }
        public string IdentifiantOps { get; set; }
        public string EntiteAffectation { get; set; }
        public string Bic { get; set; }
        public string Iban { get; set; }
        public decimal Montant { get; set; }
        public DateTime RattachementDebut { get; set; }
        public DateTime RattachementFin { get; set; }
        public string CodeDelagataireGestion { get; set; }
        public EModePaiement? ModePaiement { get; set; }
        public DateTime? DatePaiement { get; set; }
        public string SiretPayeur { get; set; }
        public string Periodicité { get; set; }
        public List<C_ComposantVersement> ListComposantVersement { get; set; }

        public C_VersementOps()
        {
            // Starts the list empty so callers can Add components at once. It stays non-null
            // unless a caller assigns null through the public setter.
            this.ListComposantVersement = new List<C_ComposantVersement>();
        }
    }
}
