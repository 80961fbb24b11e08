#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class util_cour
    {
        public Nullable<short> uc_id { get; set; }
        public short uc_idd { get; set; }
    
        /// <summary>
        /// utilisateur.util_cour is serialized too, so this pair can loop when both are loaded.
        /// </summary>
        public virtual utilisateur utilisateur { get; set; }
    }
}
