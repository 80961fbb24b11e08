/*
 * Holds one mvt_caisse row: a caisse and an optional sous_caisse, a date, a user, a decimal amount
 * and several text fields. Its links to caisse, utilisateur and sous_caisse are internal, so
 * outside code sees only the scalar columns.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class mvt_caisse
    {
        public int mc_caisse { get; set; }
        public Nullable<short> mc_sous_caisse { get; set; }
        public System.DateTime mc_date_mvt { get; set; }
        public short mc_util { get; set; }
        public string mc_libelle { get; set; }
        public Nullable<int> mc_client { get; set; }
        public decimal mc_montant { get; set; }
        public string mc_mode_p { get; set; }
        public Nullable<int> mc_ref { get; set; }
        public string mc_code { get; set; }
        public string mc_imput_cpt { get; set; }
        public string mc_transf { get; set; }
        public Nullable<byte> mc_poste { get; set; }
        /// <summary>
        /// mc_id is a long while mc_caisse is an int. mc_poste and mc_agence are nullable bytes, so
        /// each is limited to 0 through 255 or null.
        /// </summary>
        public long mc_id { get; set; }
        public Nullable<byte> mc_agence { get; set; }
        public Nullable<long> mc_id_seq { get; set; }
        public string mc_signature { get; set; }
    
        internal virtual caisse caisse { get; set; }
        internal virtual utilisateur utilisateur { get; set; }
        internal virtual sous_caisse sous_caisse { get; set; }
    }
}
