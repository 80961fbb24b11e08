/*
 * Delivery note header with client and user keys, a note number and a reference; BonLivraisonView
 * wraps it with its lines.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.chicha
{
    public class BonLivraisonVente
    {
        public Int32 Blv_id { get; set; }
        public DateTime Blv_date { get; set; }
        public Int32 Blv_cli { get; set; } 
        public Int16 Blv_util { get; set; }
        /// <summary>
        /// Null until a validation date is set.
        /// </summary>
        public DateTime? Blv_date_valid { get; set; }
        public String Blv_num_bl { get; set; }
        public String Blv_ref_bon { get; set; }
    }
}
