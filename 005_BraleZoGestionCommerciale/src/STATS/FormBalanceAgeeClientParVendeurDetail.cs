using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Balance âgée des clients par vendeur, en détail : chaque facture non soldée du vendeur
    /// (vendeur de la facture), par client, et son reste dû rangé selon son ancienneté à ce jour
    /// (moins de 30 jours, 30 à 60, 60 à 90, plus de 90, comme la balance âgée de la comptabilité).
    /// </summary>
    public class FormBalanceAgeeClientParVendeurDetail : Form_etat_grille
    {
        public FormBalanceAgeeClientParVendeurDetail()
            : base("BALANCE AGEE CLIENTS PAR VENDEUR (DETAIL) AU " + DateTime.Today.ToShortDateString(),
                   "select vend_libelle as nom_vendeur, client, nom, facture, date, ttc, regle, reste "
                   + " from (" + BraleZo.ComptaPaye.COMPTA.saisie.Form_recouvrement.factures_impayees + ") i left join vendeur on vend_id=vendeur "
                   + " order by vend_libelle, nom, client, date")
        {
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable t = (DataTable)base.Lire(bd);
            string[] tranches = { "j30", "j60", "j90", "plus90" };
            foreach (string c in tranches)
                t.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in t.Rows)
            {
                int jours = r["date"] == DBNull.Value ? 0 : (DateTime.Today - Convert.ToDateTime(r["date"]).Date).Days;
                r[tranches[jours <= 30 ? 0 : jours <= 60 ? 1 : jours <= 90 ? 2 : 3]] = r["reste"];
            }
            return t;
        }
    }
}
