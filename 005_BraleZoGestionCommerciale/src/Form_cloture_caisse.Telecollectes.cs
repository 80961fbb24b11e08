using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse
    {
        /// <summary>
        /// Contrôle, dans la transaction de clôture, le détail des télécollectes saisi au contrôle
        /// de caisse (table telecollecte, Form_telecollectes) : pour chaque mode détaillé, la somme
        /// du détail doit égaler ce que la caisse a encaissé dans ce mode (règlements, ou ventes
        /// sans règlements, plus les mouvements d'encaissement E, B, W, K, X, S, M), comme la
        /// correction des télécollectes l'a établi. Un écart arrête la clôture (message, faux).
        /// </summary>
        private bool DetailTelecollectes()
        {
            try
            {
                if (bd.Cmd.Parameters.Contains("@caisse")) bd.Cmd.Parameters["@caisse"].Value = caisse;
                else bd.AjouterParam("@caisse", caisse);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.Cmd.CommandText = "select tel_mode_reglement, sum(tel_montant) as detail from telecollecte where tel_caisse=@caisse group by tel_mode_reglement";
                DataTable detail = new DataTable();
                bd.DataAdapter.Fill(detail);
                if (detail.Rows.Count == 0)
                    return true;

                Hashtable encaisse = new Hashtable();
                if (Class_params._reglement)
                    bd.Cmd.CommandText = "select regl_mode as mode, sum(regl_montant) as montant from reglement where regl_caisse=@caisse group by regl_mode";
                else
                    bd.Cmd.CommandText = "select v_modp as mode, sum(v_ht+v_tva) as montant from vente where v_caisse=@caisse group by v_modp";
                DataTable t = new DataTable();
                bd.DataAdapter.Fill(t);
                bd.Cmd.CommandText = "select mc_mode_p as mode, sum(mc_montant) as montant from mvt_caisse where mc_caisse=@caisse "
                    + " and mc_code in ('E','B','W','K','X','S','M') group by mc_mode_p";
                bd.DataAdapter.Fill(t);
                foreach (DataRow r in t.Rows)
                {
                    string mode = r["mode"].ToString().Trim();
                    decimal m = r["montant"] == DBNull.Value ? 0 : Convert.ToDecimal(r["montant"]);
                    encaisse[mode] = (encaisse.ContainsKey(mode) ? (decimal)encaisse[mode] : 0m) + m;
                }

                foreach (DataRow r in detail.Rows)
                {
                    string mode = r["tel_mode_reglement"].ToString().Trim();
                    decimal det = r["detail"] == DBNull.Value ? 0 : Convert.ToDecimal(r["detail"]);
                    decimal enc = encaisse.ContainsKey(mode) ? (decimal)encaisse[mode] : 0m;
                    if (Math.Round(det, 2) != Math.Round(enc, 2))
                    {
                        string lib = mode;
                        DataRow[] mr = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + (mode.Length > 0 && char.IsDigit(mode[0]) ? mode : "-1"));
                        if (mr.Length > 0) lib = mr[0]["mr_libelle"].ToString().Trim();
                        MessageBox.Show("Détail des télécollectes " + lib + " : " + det.ToString("N2") + " pour " + enc.ToString("N2") + " encaissés dans la caisse.\n"
                            + "Corrigez les télécollectes au contrôle de la caisse puis relancez la clôture.", "TELECOLLECTES");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
        }
    }
}
