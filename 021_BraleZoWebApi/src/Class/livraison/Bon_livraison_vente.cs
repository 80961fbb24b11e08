/*
 * Full sales delivery record holding the header columns, the client, a Ticket and the list of
 * Vente rows from the stats namespace. The attached objects stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using BraleZo.WebApi.Class.vente;
using BraleZo.WebApi.Class.stats;

namespace BraleZo.WebApi.Class.livraison
{
    public class Bon_Livraison_Vente
    {
        public Int32 blv_id { get; set; }
        public DateTime blv_date { get; set; }
        public Int32 blv_cli { get; set; }
        public Int32? blv_fac { get; set; }
        public Int16 blv_util { get; set; }
        public DateTime? blv_date_valid { get; set; }
        public String blv_type { get; set; }
        /// <summary>
        /// blv_poste and blv_agence are nullable bytes and blv_stock is a non-null Byte, so each
        /// fits only 0 to 255.
        /// </summary>
        public Byte? blv_poste { get; set; }
        public Byte blv_stock { get; set; }
        public Int16? blv_vendeur { get; set; }
        public String blv_num_bl { get; set; }
        public Int16? blv_num_imp { get; set; }
        public String blv_signature { get; set; }
        public Int32? blv_sequence { get; set; }
        public Byte? blv_agence { get; set; }
        public String blv_ref_bon { get; set; }
        public Client_Credit Client { get; set; }
        public Ticket Ticket { get; set; }
        /// <summary>
        /// Line rows of this delivery; nothing here checks that their v_bl matches blv_id.
        /// </summary>
        public List<Vente> Ventes { get; set; }
    }
}
