/*
 * Lists each invoice of one till and sub-till with its client, total including tax, amount paid
 * and delivery mode, then adds the balance per row. The SQL sums v_ht+v_tva per invoice. Two
 * correlated subqueries fetch the payments net of change given back and a delivery label. Lire,
 * run by Charger, derives the "reste" column once the base load has filled dt.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.meuble
{
    /// <summary>
    /// Récapitulatif des factures de la caisse et sous-caisse : client, montant TTC, réglé,
    /// reste et mode de livraison de chaque facture, pour l'édition de clôture.
    /// </summary>
    public class Form_recap_fac_vente_caisse : Form_etat_grille
    {
        /// <summary>
        /// When an invoice's lines carry several delivery codes, max() keeps the label that sorts
        /// last alphabetically, not the highest code; a code outside the listed ones yields null.
        /// </summary>
        public Form_recap_fac_vente_caisse(int caisse, int sous_caisse)
            : base("RECAPITULATIF DES FACTURES CAISSE " + caisse + " SOUS-CAISSE " + sous_caisse,
                "select v_fac as facture, pers_nom+' '+pers_prenom as client, sum(v_ht+v_tva) as ttc, "
                + " (select isnull(sum(regl_montant-regl_rendu),0) from reglement where regl_fac=v_fac) as regle, "
                + " (select max(case when vsf_code_liv=0 then 'Magasin' when vsf_code_liv=200 then 'DEPOT' "
                + "   when vsf_code_liv=300 then 'LIVRAISON' when vsf_code_liv=400 then 'LIV+Mont' "
                + "   when vsf_code_liv=500 then 'LIV MAG' when vsf_code_liv=600 then 'LIV+DEB' end) "
                + "   from vente_stock_fac where vsf_fac=v_fac) as mode_livraison "
                + " from vente "
                + " join facture_vente on fv_fac_num=v_fac "
                + " left join client_credit on cc_id=fv_cli "
                + " left join personne on pers_id=cc_pers "
                + " where v_caisse=@caisse and v_sous_caisse=@sous_caisse "
                + " group by v_fac, pers_nom, pers_prenom "
                + " order by v_fac ",
                "@caisse", caisse, "@sous_caisse", sous_caisse)
        {
            Charger();
        }

        protected override object Lire(ClassBD bd)
        {
            base.Lire(bd);
            // The balance column exists only in memory and is filled row by row below, after the
            // base read.
            dt.Columns.Add("reste", typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                // A null total or payment counts as 0. For example, ttc 1200 and regle 450 give a
                // reste of 750, and an invoice with no payment keeps its whole total due.
                decimal ttc = r["ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ttc"]);
                decimal regle = r["regle"] == DBNull.Value ? 0 : Convert.ToDecimal(r["regle"]);
                r["reste"] = ttc - regle;
            }
            return dt;
        }

        /// <summary>
        /// Imprime la liste sur l'imprimante par défaut (rien quand elle est vide).
        /// </summary>
        public void Imprimer()
        {
            Imprimer(false);
        }
    }
}
