/*
 * Holds a quote or a sale in one object. It carries the header columns, the list of lines, the
 * customer, the payments and the fuel register lines, plus the till, company account, order
 * reference and vehicle data that come with a sale.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// A quote, or a sale sent to VenteController: header, lines, payments and customer.
    /// </summary>
    public class Devis
    {
        public int Dev_id { get; set; }

        public DateTime Dev_date { get; set; }

        /// <summary>
        /// Null when the document has no customer account.
        /// </summary>
        public long? Dev_cli { get; set; }

        public short Dev_util { get; set; }

        public string Dev_nom { get; set; }

        public string Dev_adresse_1 { get; set; }

        public string Dev_adresse_2 { get; set; }

        public string Dev_adresse_3 { get; set; }

        public byte? Dev_poste { get; set; }

        public string Dev_type { get; set; }

        /// <summary>
        /// Dev_bl and Dev_fac hold document numbers, while Bl and Fac below are separate boolean
        /// flags.
        /// </summary>
        public int? Dev_bl { get; set; }

        public int? Dev_fac { get; set; }

        public DateTime? Dev_date_valid { get; set; }

        public short? Dev_agence { get; set; }

        public List<Elem_Devis> Elements { get; set; }

        public Client_Credit Client { get; set; }

        public bool Comptant { get; set; }

        public bool Bl { get; set; }

        public bool Fac { get; set; }

        /// <summary>
        /// Caisse is nullable, while SousCaisse and CompteSoc always carry a number, 0 by default.
        /// </summary>
        public int? Caisse { get; set; }

        public int SousCaisse { get; set; }

        public int CompteSoc { get; set; }

        public List<vente.Reglement> LReglements { get; set; }

        public List<RegistreCarb> Liste_registre { get; set; }

        public string RefBonCommande { get; set; }

        public int vehicule_id { get; set; }

        public decimal vehicule_km { get; set; }
    }
}
