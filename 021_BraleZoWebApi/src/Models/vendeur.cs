/*
 * Holds a vendeur id, label and optional vend_agence, with facture_vente, TICKET and bon_liv_vente
 * collections that the constructor starts empty.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class vendeur
    {
        public vendeur()
        {
            this.facture_vente = new HashSet<facture_vente>();
            this.TICKET = new HashSet<TICKET>();
            this.bon_liv_vente = new HashSet<bon_liv_vente>();
        }
    
        public short vend_id { get; set; }
        public string vend_libelle { get; set; }
        public Nullable<short> vend_agence { get; set; }
    
        public virtual ICollection<facture_vente> facture_vente { internal get; set; }
        /// <summary>
        /// TICKET is internal and has a private setter, so only the constructor in this class
        /// assigns it and no outside code can replace the collection.
        /// </summary>
        internal virtual ICollection<TICKET> TICKET { get; private set; }
        public virtual ICollection<bon_liv_vente> bon_liv_vente { get; set; }
    }
}
