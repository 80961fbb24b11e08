using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Chèques portefeuille échangés sur la caisse (ou une de ses sous-caisses) contre un autre
    /// règlement (mouvements mc_code 'W') : date, tireur du chèque, mode de règlement reçu,
    /// montant.
    /// </summary>
    public class Form_liste_echange_portefeuille : Form_etat_grille
    {
        public Form_liste_echange_portefeuille(int caisse, int sous_caisse)
            : base("ECHANGES DE CHEQUES PORTEFEUILLE CAISSE " + caisse + (sous_caisse > 0 ? " SOUS-CAISSE " + sous_caisse : ""),
                "select mc_date_mvt as date, mc_libelle as cheque, mc_mode_p as mode, '' as mode_reglement, mc_montant as montant "
                + " from mvt_caisse "
                + " where mc_caisse=@caisse and mc_code='W' "
                + (sous_caisse > 0 ? " and mc_sous_caisse=@sous_caisse " : "")
                + " order by mc_date_mvt ",
                "@caisse", caisse, "@sous_caisse", sous_caisse)
        {
            Charger();
        }

        /// <summary>
        /// Le libellé du mode reçu vient de mode_reglement (mc_mode_p en porte l'id).
        /// </summary>
        protected override object Lire(ClassBD bd)
        {
            base.Lire(bd);
            DataTable modes = new DataTable();
            bd.Cmd.CommandText = "select mr_id, mr_libelle from mode_reglement";
            bd.Cmd.Parameters.Clear();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(modes);
            dt.Columns["mode_reglement"].ReadOnly = false;
            dt.Columns["mode_reglement"].MaxLength = -1;
            foreach (DataRow r in dt.Rows)
            {
                foreach (DataRow m in modes.Rows)
                {
                    if (m["mr_id"].ToString().Trim() == r["mode"].ToString().Trim())
                    {
                        r["mode_reglement"] = m["mr_libelle"].ToString().Trim();
                    }
                }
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
