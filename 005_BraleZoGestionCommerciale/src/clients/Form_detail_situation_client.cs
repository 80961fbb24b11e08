using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Détail de la situation d'un client en compte : chacune de ses factures avec son TTC, le
    /// réglé et le reste, puis le solde.
    /// </summary>
    public class Form_detail_situation_client : Form_etat_grille
    {
        private int _cli;
        private string _nom;

        public Form_detail_situation_client(int num_cli, string nom_cli)
            : base("SITUATION DU CLIENT " + num_cli + " " + nom_cli,
                "select fv_fac_num as facture, fv_date as date, "
                + " (select isnull(sum(v_ht+v_tva),0) from vente where v_fac=fv_fac_num) as ttc, "
                + " (select isnull(sum(regl_montant-isnull(regl_rendu,0)),0) from reglement where regl_fac=fv_fac_num) as regle "
                + " from facture_vente where fv_cli=@cli order by fv_date",
                "@cli", num_cli)
        {
            _cli = num_cli;
            _nom = nom_cli;
            Charger();
        }

        protected override object Lire(ClassBD bd)
        {
            base.Lire(bd);
            dt.Columns.Add("reste", typeof(decimal));
            decimal solde = 0;
            foreach (DataRow r in dt.Rows)
            {
                decimal reste = Convert.ToDecimal(r["ttc"]) - Convert.ToDecimal(r["regle"]);
                r["reste"] = reste;
                solde += reste;
            }
            this.Text = "SITUATION DU CLIENT " + _cli + " " + _nom + " - SOLDE : " + solde.ToString("0.00");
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
