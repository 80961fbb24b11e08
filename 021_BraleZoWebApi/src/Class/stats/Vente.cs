/*
 * One sales line holding keys v_caisse and v_sous_caisse, date, article and reference, labels,
 * family, quantity, cost, amounts, rate code, payment mode, delivery and invoice links, user,
 * ticket and agency. The last four properties are additions: three text labels and an Int64
 * Id_Vente.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Vente
    {
        public Int32 v_caisse { get; set; }
        public Int16? v_sous_caisse { get; set; }
        public DateTime v_date { get; set; }
        public Int32 v_art { get; set; }
        public Int16? v_ref { get; set; }
        public String v_libelle { get; set; }
        public String v_divers { get; set; }
        public Int16 v_famille { get; set; }
        public Decimal v_qte { get; set; }
        public Decimal? v_pruht { get; set; }
        public Decimal v_ht { get; set; }
        public Decimal v_tva { get; set; }
        public Decimal v_remise { get; set; }
        /// <summary>
        /// Byte, so only 0 to 255 fit.
        /// </summary>
        public Byte v_ctva { get; set; }
        public Int16? v_modp { get; set; }
        /// <summary>
        /// v_bl and v_fac are nullable Int32, the same types as blv_id and blv_fac, so a line
        /// without them holds null.
        /// </summary>
        public Int32? v_bl { get; set; }
        public Int32? v_fac { get; set; }
        public Int16 v_util { get; set; }
        public String v_transf { get; set; }
        public Byte? v_poste { get; set; }
        public Int32? v_imput { get; set; }
        /// <summary>
        /// v_id, v_id_seq and Id_Vente are all Int64; nothing here ties them together.
        /// </summary>
        public Int64 v_id { get; set; }
        public Int64 v_id_seq { get; set; }
        public String v_signature { get; set; }
        public String v_origine_donnees { get; set; }
        public Int64? v_ticket { get; set; }
        public Byte? v_agence { get; set; }

        /// <summary>
        /// Famille, Util and ModeReglement are strings beside the numeric v_famille, v_util and
        /// v_modp, so a label can travel with each key.
        /// </summary>
        public String Famille { get; set; }
        public String Util { get; set; }
        public String ModeReglement { get; set; }
        public Int64 Id_Vente { get; set; }
    }
}
