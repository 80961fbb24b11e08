/*
 * A sales invoice header holding its own scalar fields plus an embedded Client_Credit object and a
 * list of Vente lines, so one instance can carry the whole document.
 */
using BraleZo.WebApi.Class.stats;
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Class.vente
{
    public class Facture_vente
    {
        public int Fv_id { get; set; }

        public DateTime Fv_date { get; set; }

        public long Fv_cli { get; set; }

        /// <summary>
        /// Fv_fac_num may be null, unlike the int Fv_id.
        /// </summary>
        public int? Fv_fac_num { get; set; }

        public short Fv_util { get; set; }

        public DateTime? Fv_date_valid { get; set; }

        public string Fv_type { get; set; }

        public byte? Fv_poste { get; set; }

        /// <summary>
        /// A non-nullable byte, so it reads 0 when unset.
        /// </summary>
        public byte Fv_stock { get; set; }

        public short? Fv_vendeur { get; set; }

        public byte? Fv_num_imp_recu { get; set; }

        public string Fv_transf { get; set; }

        public string Fv_ref_bl { get; set; }

        public decimal? Fv_escompte { get; set; }

        public byte? Fv_num_imp { get; set; }

        public string Fv_signature { get; set; }

        public byte? Fv_agence { get; set; }

        public bool? Fv_1ere_sign { get; set; }

        public Client_Credit Client { get; set; }

        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        public List<Vente> Elements_vente { get; set; }
    }
}
