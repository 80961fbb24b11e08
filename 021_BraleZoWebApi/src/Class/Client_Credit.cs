/*
 * Plain data shape for a credit client record; only Type carries validation attributes.
 */
using System.ComponentModel.DataAnnotations;
namespace BraleZo.WebApi.Class
{
    public class Client_Credit
    {
        public long Cc_id { get; set; }

        public string Nom { get; set; }
    
        public string Prenom { get; set; }

        public string Gsm { get; set; }
    
        public string Email { get; set; }

        public string Adr1 { get; set; }

        public string Adr2 { get; set; }

        public string Bdis { get; set; }


        /// <summary>
        /// Required rejects a null or empty Type. The pattern then accepts only the single letter
        /// D, so "DD" or "d" fail validation with the French error message.
        /// </summary>
        [Required]
        [RegularExpression(@"^[D]{1}$", ErrorMessage = "Parametre type manquant.")]
        public string Type { get; set; }
    
        public string Suivi_Vehicule { get; set; }

        public int? Cpost { get; set; }

        public short? Region { get; set; }

        public short? Utilisateur { get; set; }

        public string Detail { get; set; }

        public short? Delai_reglement { get; set; }

        public string Remarque { get; set; }

        public bool Douteux { get; set; }
    }
}
