using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Versements en banque de la période (mouvements de caisse 'V' enregistrés par
    /// caisse.mvts.Form_versement_banque) : date, caisse, espèces ou chèques, banque et montant ;
    /// sous un versement de chèques, les chèques sortis du portefeuille par la même caisse à la
    /// même date (ch_caisse_sortie, ch_date_sortie).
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
            DataSet ds = new DataSet();
            DataTable versements = (DataTable)base.Lire(bd);
            versements.TableName = "versements";
            bd.Cmd.CommandText = "select ch_caisse_sortie as caisse, ch_date_sortie as date, ch_nom as nom, ch_banque as banque, "
                + " ch_num_cheq as num_cheque, ch_facture as facture, ch_montant as montant "
                + " from cheque_encaiss where ch_date_sortie>=@deb and ch_date_sortie<@fin order by ch_date_sortie, ch_num_cheq";
            DataTable cheques = new DataTable("cheques");
            bd.DataAdapter.Fill(cheques);
            versements.Columns.Add("cle", typeof(string));
            cheques.Columns.Add("cle", typeof(string));
            foreach (DataRow r in versements.Rows)
                r["cle"] = r["nature"].ToString() == "CHEQUES" ? r["caisse"] + "|" + r["date"] : "";
            foreach (DataRow r in cheques.Rows)
                r["cle"] = r["caisse"] + "|" + r["date"];
            ds.Tables.Add(versements);
            ds.Tables.Add(cheques);
            ds.Relations.Add("cheques", versements.Columns["cle"], cheques.Columns["cle"], false);
            return ds;
        }
    }
}
