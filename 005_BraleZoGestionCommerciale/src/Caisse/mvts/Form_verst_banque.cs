using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Versements en banque de la période (mouvements de caisse 'V' enregistrés par
    /// Form_versement_banque) : date, caisse, espèces ou chèques, compte de la banque et montant ;
    /// pour un versement de chèques, les chèques sortis du portefeuille par la même caisse à la
    /// même date (ch_caisse_sortie, ch_date_sortie) : leur nombre et leur liste.
    /// </summary>
    public class Form_verst_banque : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_verst_banque()
            : base("VERSEMENTS EN BANQUE",
                   "select mc_date_mvt as date, mc_caisse as caisse, mc_sous_caisse as sous_caisse, "
                   + " case when mc_mode_p='1' or mc_mode_p='E' then 'ESPECES' else 'CHEQUES' end as nature, "
                   + " mc_libelle as libelle, mc_imput_cpt as compte, mc_montant as montant "
                   + " from mvt_caisse where mc_code='V' and mc_date_mvt>=@deb and mc_date_mvt<@fin "
                   + " order by mc_date_mvt, mc_caisse")
        {
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable versements = (DataTable)base.Lire(bd);
            bd.Cmd.CommandText = "select ch_caisse_sortie, ch_date_sortie, ch_num_cheq, ch_nom, ch_banque, ch_montant "
                + " from cheque_encaiss where ch_date_sortie>=@deb and ch_date_sortie<@fin order by ch_num_cheq";
            DataTable cheques = new DataTable();
            bd.DataAdapter.Fill(cheques);
            versements.Columns.Add("nb_cheques", typeof(int));
            versements.Columns.Add("cheques", typeof(string));
            foreach (DataRow v in versements.Rows)
            {
                if (v["nature"].ToString() != "CHEQUES") continue;
                int nb = 0;
                string liste = "";
                foreach (DataRow c in cheques.Rows)
                {
                    if (!Equals(c["ch_caisse_sortie"], v["caisse"]) || !Equals(c["ch_date_sortie"], v["date"])) continue;
                    nb++;
                    liste += (liste == "" ? "" : " ; ") + c["ch_num_cheq"].ToString().Trim() + " " + c["ch_nom"].ToString().Trim()
                        + " " + c["ch_banque"].ToString().Trim() + " " + Convert.ToDecimal(c["ch_montant"] == DBNull.Value ? 0 : c["ch_montant"]).ToString("N2");
                }
                v["nb_cheques"] = nb;
                v["cheques"] = liste;
            }
            return versements;
        }
    }
}
