using System;
using System.Data;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Suivi du recouvrement : les factures clients non soldées (total TTC des lignes de vente
    /// moins les règlements de la facture, comme à la mise en recouvrement), leur retard en jours
    /// et si le client est déjà en recouvrement. Un double-clic sur une facture ouvre la mise en
    /// recouvrement de son client (Form_mise_recouvrement).
    /// </summary>
    public class Form_recouvrement : STATS.Form_etat_grille
    {
        /// <summary>factures non soldées : facture, date, client, vendeur, ttc, regle, reste</summary>
        internal const string factures_impayees =
            "select fv_fac_num as facture, fv_date as date, fv_cli as client, pers_nom+' '+pers_prenom as nom, fv_vendeur as vendeur, ttc, regle, isnull(ttc,0)-regle as reste "
            + " from (select fv_fac_num, fv_date, fv_cli, fv_vendeur, "
            + "  (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as ttc, "
            + "  (select isnull(sum(regl_montant-isnull(regl_rendu,0)),0) from reglement where regl_fac=fv_fac_num) as regle "
            + "  from facture_vente) f "
            + " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
            + " where isnull(ttc,0)-regle>0.005 ";

        public Form_recouvrement()
            : base("RECOUVREMENT DES FACTURES CLIENTS",
                   "select facture, date, client, nom, ttc, regle, reste, "
                   + " case when exists(select * from recouvrement where rec_cli=client) then 'O' else 'N' end as en_recouvrement "
                   + " from (" + factures_impayees + ") i order by date, facture")
        {
            ultraGrid.DoubleClickRow += UltraGrid_DoubleClickRow;
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable t = (DataTable)base.Lire(bd);
            t.Columns.Add("retard_jours", typeof(int));
            foreach (DataRow r in t.Rows)
                if (r["date"] != DBNull.Value)
                    r["retard_jours"] = (DateTime.Today - Convert.ToDateTime(r["date"]).Date).Days;
            return t;
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row == null || e.Row.Cells["client"].Value == DBNull.Value) return;
            Form_mise_recouvrement f = new Form_mise_recouvrement(Convert.ToInt32(e.Row.Cells["client"].Value));
            if (!f.IsDisposed)
            {
                f.ShowDialog();
                Charger();
            }
        }
    }
}
