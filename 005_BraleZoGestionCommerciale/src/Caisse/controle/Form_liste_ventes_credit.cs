/*
 * Lists a register's credit sales. The query sums each invoice's line totals (HT plus VAT) and its
 * net payments; Lire then drops every invoice already settled and adds what is still owed. The
 * constructor builds the title and query and loads at once, and Imprimer sends the result to the
 * default printer. A sub-register above zero adds a sub-register filter, while the end date sets
 * only the title.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Ventes à crédit de la caisse (ou d'une de ses sous-caisses) : factures dont le réglé
    /// n'atteint pas le TTC, avec client et reste dû.
    /// </summary>
    public class Form_liste_ventes_credit : Form_etat_grille
    {
        /// <summary>
        /// -1 is not above zero, so this form neither filters nor names a sub-register.
        /// </summary>
        public Form_liste_ventes_credit(int caisse, DateTime date_fin)
            : this(caisse, -1, date_fin)
        {
        }

        public Form_liste_ventes_credit(int caisse, int sous_caisse, DateTime date_fin)
            : base("VENTES A CREDIT CAISSE " + caisse + (sous_caisse > 0 ? " SOUS-CAISSE " + sous_caisse : "")
                + " DU " + date_fin.ToShortDateString(),
                "select v_fac as facture, fv_cli as num_client, pers_nom+' '+pers_prenom as client, sum(v_ht+v_tva) as ttc, "
                + " (select isnull(sum(regl_montant-regl_rendu),0) from reglement where regl_fac=v_fac) as regle "
                + " from vente "
                + " join facture_vente on fv_fac_num=v_fac "
                + " left join client_credit on cc_id=fv_cli "
                + " left join personne on pers_id=cc_pers "
                + " where v_caisse=@caisse "
                + (sous_caisse > 0 ? " and v_sous_caisse=@sous_caisse " : "")
                + " group by v_fac, fv_cli, pers_nom, pers_prenom order by v_fac ",
                "@caisse", caisse, "@sous_caisse", sous_caisse)
        {
            Charger();
        }

        protected override object Lire(ClassBD bd)
        {
            base.Lire(bd);
            dt.Columns.Add("reste", typeof(decimal));
            // Walking backwards lets RemoveAt drop a row without skipping the next one. A null
            // total or payment counts as 0. TTC 120 paid 120, or paid 150, gives 0 or less and the
            // row is removed; paid 50 keeps the row with reste 70.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow r = dt.Rows[i];
                decimal ttc = r["ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ttc"]);
                decimal regle = r["regle"] == DBNull.Value ? 0 : Convert.ToDecimal(r["regle"]);
                if (ttc - regle <= 0)
                {
                    dt.Rows.RemoveAt(i);
                    continue;
                }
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
