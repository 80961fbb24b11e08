/*
 * Describes one sales invoice. It has a required date, a client number, a stock number and a user
 * number, and optional fields for invoice number, validation date, station, salesperson, printer,
 * discount, signature and agency. Four related objects are attached to it. Each property that is
 * Nullable can be left unset, meaning the value is absent. A non-nullable number defaults to 0 on
 * a new instance.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class facture_vente
    {
        public int fv_id { get; set; }
        public System.DateTime fv_date { get; set; }
        public long fv_cli { get; set; }
        public Nullable<int> fv_fac_num { get; set; }
        public short fv_util { get; set; }
        public Nullable<System.DateTime> fv_date_valid { get; set; }
        public string fv_type { get; set; }
        public Nullable<byte> fv_poste { get; set; }
        public byte fv_stock { get; set; }
        public Nullable<short> fv_vendeur { get; set; }
        public Nullable<byte> fv_num_imp_recu { get; set; }
        public string fv_transf { get; set; }
        public string fv_ref_bl { get; set; }
        public Nullable<decimal> fv_escompte { get; set; }
        public Nullable<byte> fv_num_imp { get; set; }
        public string fv_signature { get; set; }
        public Nullable<byte> fv_agence { get; set; }
        public Nullable<bool> fv_1ere_sign { get; set; }

        /// <summary>
        /// These four references have public setters but internal getters. Code outside this
        /// assembly can assign them but cannot read them back.
        /// </summary>
        public virtual client_credit client_credit { internal get; set; }
        public virtual stock stock { internal get; set; }
        public virtual utilisateur utilisateur { internal get; set; }
        public virtual vendeur vendeur { internal get; set; }
    }
}
