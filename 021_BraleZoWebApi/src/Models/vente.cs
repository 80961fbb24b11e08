/*
 * Holds one sale line as an Entity Framework entity: scalar columns plus virtual navigation
 * properties. CalculS reads the article, the quantity, the agency and the linked till's closing
 * date to subtract open-till sales from stock.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class vente
    {
        public int v_caisse { get; set; }
        public Nullable<short> v_sous_caisse { get; set; }
        public System.DateTime v_date { get; set; }
        public int v_art { get; set; }
        public Nullable<short> v_ref { get; set; }
        public string v_libelle { get; set; }
        public string v_divers { get; set; }
        public short v_famille { get; set; }
        /// <summary>
        /// This value is not nullable. CalculS sums it per article over sales whose till has no
        /// closing date.
        /// </summary>
        public decimal v_qte { get; set; }
        public Nullable<decimal> v_pruht { get; set; }
        public decimal v_ht { get; set; }
        public decimal v_tva { get; set; }
        public decimal v_remise { get; set; }
        public byte v_ctva { get; set; }
        public Nullable<short> v_modp { get; set; }
        public Nullable<int> v_bl { get; set; }
        public Nullable<int> v_fac { get; set; }
        public short v_util { get; set; }
        public string v_transf { get; set; }
        public Nullable<byte> v_poste { get; set; }
        public Nullable<int> v_imput { get; set; }
        public long v_id { get; set; }
        public long v_id_seq { get; set; }
        public string v_signature { get; set; }
        public string v_origine_donnees { get; set; }
        public Nullable<long> v_ticket { get; set; }
        /// <summary>
        /// CalculS compares this value with agence.ag_id. A sale with a null agency never matches
        /// the per-agency filter.
        /// </summary>
        public Nullable<byte> v_agence { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual so Entity Framework can load them on demand
        /// through proxies.
        /// </summary>
        public virtual article article { get; set; }
        public virtual famille famille { get; set; }
        public virtual ref_article ref_article { get; set; }
        public virtual TVA TVA { get; set; }
        public virtual utilisateur utilisateur { get; set; }
        /// <summary>
        /// CalculS uses this link to test cais_date_cloture and keep only sales from tills that are
        /// still open.
        /// </summary>
        public virtual caisse caisse { get; set; }
        public virtual TICKET TICKET { get; set; }
        public virtual bon_liv_vente bon_liv_vente { get; set; }
        public virtual sous_caisse sous_caisse { get; set; }
        public virtual mode_reglement mode_reglement { get; set; }
    }
}
