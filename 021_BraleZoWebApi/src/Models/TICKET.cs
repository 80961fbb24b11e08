#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class TICKET
    {
        public TICKET()
        {
            this.vente = new HashSet<vente>();
            this.reglement = new HashSet<reglement>();
        }
    
        public long t_id { get; set; }
        public long t_numero { get; set; }
        public byte t_nb_imp { get; set; }
        public Nullable<short> t_code_vendeur { get; set; }
        public Nullable<short> t_code_operateur { get; set; }
        public byte t_code_caisse { get; set; }
        public byte t_agence { get; set; }
        public byte t_nb_client { get; set; }
        public System.DateTime t_horodatage { get; set; }
        public string t_type_operation { get; set; }
        public string t_type_doc { get; set; }
        public short t_nb_lignes { get; set; }
        public string t_signature { get; set; }
        public bool t_1ere_sign { get; set; }
        public int t_caisse { get; set; }
        public short t_sous_caisse { get; set; }
        public Nullable<bool> t_transf { get; set; }
    
        /// <summary>
        /// These four links have internal getters, so only code in this assembly can read them,
        /// while any caller can still assign them; reglement alone stays fully public.
        /// </summary>
        public virtual caisse caisse { internal get; set; }
        public virtual utilisateur utilisateur { internal get; set; }
        public virtual vendeur vendeur { internal get; set; }
        public virtual ICollection<vente> vente { internal get; set; }
        public virtual ICollection<reglement> reglement { get; set; }
    }
}
