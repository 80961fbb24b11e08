/*
 * Adds typed accessors for the date, HT amount, quantity and sous-caisse columns of a visu_vente
 * row. Each getter converts the stored value with Convert, so a DBNull cell makes the getter throw
 * instead of returning a default.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet1
    {
        public partial class visu_venteRow
        {
            public DateTime v_date { get { return Convert.ToDateTime(this["v_date"]); } set { this["v_date"] = value; } }
            public decimal v_ht { get { return Convert.ToDecimal(this["v_ht"]); } set { this["v_ht"] = value; } }
            public decimal v_qte { get { return Convert.ToDecimal(this["v_qte"]); } set { this["v_qte"] = value; } }
            public int v_sous_caisse { get { return Convert.ToInt32(this["v_sous_caisse"]); } set { this["v_sous_caisse"] = value; } }
        }
    }
}
