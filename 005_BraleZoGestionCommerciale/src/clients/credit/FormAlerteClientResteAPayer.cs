using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Alerte des clients en compte qui ont un reste à payer : factures moins règlements, avec
    /// leur caution, leur verrou et s'ils sont douteux. Sans client concerné la fenêtre se ferme
    /// d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class FormAlerteClientResteAPayer : Form_etat_grille
    {
        public FormAlerteClientResteAPayer()
            : base("CLIENTS AVEC UN RESTE A PAYER",
                "select cc_id as client, pers_nom+' '+pers_prenom as nom, pers_tel as tel, pers_gsm as gsm, "
                + " cc_caution as caution, cc_verrou as verrou, cc_douteux as douteux, "
                + " (select isnull(sum(v_ht+v_tva),0) from vente join facture_vente on fv_fac_num=v_fac where fv_cli=cc_id) as factures, "
                + " (select isnull(sum(regl_montant-isnull(regl_rendu,0)),0) from reglement join facture_vente on fv_fac_num=regl_fac where fv_cli=cc_id) as regle "
                + " from client_credit join personne on pers_id=cc_pers "
                + " where cc_actif is null or cc_actif<>'N' order by pers_nom, pers_prenom")
        {
            Charger();
            if (dt.Rows.Count == 0)
            {
                this.Dispose();
            }
        }

        protected override object Lire(ClassBD bd)
        {
            base.Lire(bd);
            dt.Columns.Add("reste", typeof(decimal));
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow r = dt.Rows[i];
                decimal reste = Convert.ToDecimal(r["factures"]) - Convert.ToDecimal(r["regle"]);
                if (reste <= 0)
                {
                    dt.Rows.RemoveAt(i);
                    continue;
                }
                r["reste"] = reste;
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
