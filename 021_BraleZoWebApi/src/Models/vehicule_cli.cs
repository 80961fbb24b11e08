/*
 * Holds one vehicule_cli record with vc_cli and vc_id numbers, a vc_immat string, optional
 * vc_modele, vc_annee, vc_premimm, vc_dernimm and vc_kmdep values, several text fields, and an
 * optional decimal vc_montant_max_mois. It links to one client_credit and to an info_conso
 * collection that the constructor starts empty.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class vehicule_cli
    {
        public vehicule_cli()
        {
            this.info_conso = new HashSet<info_conso>();
        }
    
        public long vc_cli { get; set; }
        public short vc_id { get; set; }
        public string vc_immat { get; set; }
        public Nullable<short> vc_modele { get; set; }
        public Nullable<short> vc_annee { get; set; }
        public Nullable<System.DateTime> vc_premimm { get; set; }
        public Nullable<System.DateTime> vc_dernimm { get; set; }
        public string vc_carb { get; set; }
        public Nullable<int> vc_kmdep { get; set; }
        public string vc_remarque { get; set; }
        public string vc_num_serie { get; set; }
        public Nullable<short> vc_type { get; set; }
        public string vc_actif { get; set; }
        /// <summary>
        /// vc_montant_max_mois is nullable, so code that compares against it must decide what a
        /// null value means.
        /// </summary>
        public Nullable<decimal> vc_montant_max_mois { get; set; }
        public string vc_type_mine { get; set; }
        public string vc_chassis { get; set; }
    
        public virtual client_credit client_credit { get; set; }
        public virtual ICollection<info_conso> info_conso { get; set; }
    }
}
