using System;
using System.Data;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class Class_params
    {
        /// <summary>
        /// Prix de vente TTC d'un article (carburant) en vigueur à une date : la ligne de prix_vente
        /// appliquée au plus tard à cette date et non échue, la plus récente. Rend 0 s'il n'y en a
        /// pas (les appelants refusent alors l'enregistrement). prix_ht reçoit le prix d'achat HT
        /// de cette ligne (pv_paht), 0 s'il est vide.
        /// </summary>
        public static decimal Calcul_prix_ventettc_date(int art_id, DateTime date, out decimal prix_ht)
        {
            prix_ht = 0;
            try
            {
                DataTable dt = Lire("select top 1 pv_ttc, pv_paht from prix_vente where pv_art=@art and pv_date_application<=@date" +
                    " and (pv_date_fin is null or pv_date_fin>@date) order by pv_date_application desc, pv_date_modif desc",
                    "@art", art_id, "@date", date);
                if (dt.Rows.Count == 0 || dt.Rows[0]["pv_ttc"] == DBNull.Value)
                    return 0;
                decimal paht;
                if (decimal.TryParse(dt.Rows[0]["pv_paht"].ToString().Trim().Replace(".", ","), out paht))
                    prix_ht = paht;
                return Convert.ToDecimal(dt.Rows[0]["pv_ttc"]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Class_params.Calcul_prix_ventettc_date");
                return 0;
            }
        }
    }
}
