/*
 * One delivery note line: Ebv_bl has the Int32 type of Blv_id, Ebv_ligne orders the lines, the
 * amounts are decimals, and Ebv_ctva is a Byte.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.chicha
{
    public class ElemBonLivraisonVente
    {
        public Int32 Ebv_bl { get; set; }
        public Int16 Ebv_ligne { get; set; }
        public Int32 Ebv_art { get; set; }
        public String Ebv_libelle { get; set; }
        public Decimal Ebv_qte { get; set; }
        public Decimal Ebv_ht { get; set; }
        public Decimal Ebv_tva { get; set; }
        public Decimal Ebv_remise { get; set; }
        public Byte Ebv_ctva { get; set; }
    }
}
