/*
 * Holds one stock record: a byte stk_id, a label and an optional stk_ordre. It also holds nine
 * collections of related records, from stock_article to agence, all with public getters and
 * setters.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class stock
    {
        /// <summary>
        /// The constructor starts all nine collections as empty HashSets, so items can be added to
        /// a new stock at once; a caller that assigns null through a setter loses that guarantee.
        /// </summary>
        public stock()
        {
            this.stock_article = new HashSet<stock_article>();
            this.Bon_livraison = new HashSet<Bon_livraison>();
            this.facture_achat = new HashSet<facture_achat>();
            this.facture_vente = new HashSet<facture_vente>();
            this.bon_liv_vente = new HashSet<bon_liv_vente>();
            this.position_stock = new HashSet<position_stock>();
            this.modif_stock_article = new HashSet<modif_stock_article>();
            this.PARAMETRAGE = new HashSet<PARAMETRAGE>();
            this.agence = new HashSet<agence>();
        }
    
        /// <summary>
        /// stk_id is a byte, so it can only hold values from 0 to 255.
        /// </summary>
        public byte stk_id { get; set; }
        public string stk_libelle { get; set; }
        public Nullable<byte> stk_ordre { get; set; }
    
        public virtual ICollection<stock_article> stock_article { get; set; }
        public virtual ICollection<Bon_livraison> Bon_livraison { get; set; }
        public virtual ICollection<facture_achat> facture_achat { get; set; }
        public virtual ICollection<facture_vente> facture_vente { get; set; }
        public virtual ICollection<bon_liv_vente> bon_liv_vente { get; set; }
        public virtual ICollection<position_stock> position_stock { get; set; }
        public virtual ICollection<modif_stock_article> modif_stock_article { get; set; }
        public virtual ICollection<PARAMETRAGE> PARAMETRAGE { get; set; }
        public virtual ICollection<agence> agence { get; set; }
    }
}
