using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_comm
    {
        /// <summary>
        /// Ligne de vente_vetement (vente.* avec famille, taille et couleur) : les colonnes que
        /// Form_visu_ventes lit en typé.
        /// </summary>
        public partial class vente_vetementRow : DataRow
        {
            internal vente_vetementRow(DataRowBuilder builder) : base(builder) { }

            public DateTime v_date { get { return Convert.ToDateTime(this["v_date"]); } set { this["v_date"] = value; } }
            public decimal v_ht { get { return Convert.ToDecimal(this["v_ht"]); } set { this["v_ht"] = value; } }
            public decimal v_qte { get { return Convert.ToDecimal(this["v_qte"]); } set { this["v_qte"] = value; } }
        }
    }
}
