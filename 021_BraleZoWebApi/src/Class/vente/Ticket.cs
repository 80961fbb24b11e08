/*
 * A ticket header that holds ids and numbers as longs, small codes and counts as bytes, and type,
 * document and signature fields as strings.
 */
using System;

namespace BraleZo.WebApi.Class.vente
{
    public class Ticket
    {
        public long t_id { get; set; }

        public long t_numero { get; set; }
    
        /// <summary>
        /// t_nb_imp, t_code_caisse, t_agence and t_nb_client are bytes, so each holds 0 to 255.
        /// </summary>
        public byte t_nb_imp { get; set; }

        public short? t_code_vendeur { get; set; }

        public short? t_code_operateur { get; set; }

        public byte t_code_caisse { get; set; }

        public byte t_agence { get; set; }

        public byte t_nb_client { get; set; }

        public DateTime t_horodatage { get; set; }

        public string t_type_operation { get; set; }

        public string t_type_doc { get; set; }

        public short t_nb_lignes { get; set; }

        public string t_signature { get; set; }

        public bool t_1ere_sign { get; set; }

        public int t_caisse { get; set;  }

        public short t_sous_caisse { get; set; }

        /// <summary>
        /// Nullable, unlike t_1ere_sign, so t_transf can be unset.
        /// </summary>
        public bool? t_transf { get; set; }
    }
}
