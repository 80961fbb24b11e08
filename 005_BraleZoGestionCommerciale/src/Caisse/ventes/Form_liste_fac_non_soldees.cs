/*
 * Lists sales invoices whose lines total more than their payments, newest first. On a choice it
 * copies the invoice number, client id, client name and remaining amount into public fields for
 * the caller.
 */
using System;
using System.Data;
using BraleZo.GestionCommerciale.caisse.ventes;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Factures de vente pas entièrement réglées (montant des lignes moins règlements) : la facture
    /// choisie est rendue dans _num_fac, _cli_id, _cli_nom et _reste, pour l'encaisser.
    /// </summary>
    public class Form_liste_fac_non_soldees : Form_liste_choix
    {
        public int _num_fac;
        public int _cli_id;
        public string _cli_nom = "";
        public decimal _reste;

        public Form_liste_fac_non_soldees()
        {
            Text = "FACTURES NON SOLDÉES";
            titre_label.Text = "FACTURES NON SOLDÉES";
            // Reste is the sum of v_ht+v_tva over the invoice's vente lines, minus each payment's
            // regl_montant less its regl_rendu. For example, 100.00 billed with 120.00 paid and
            // 20.00 given back leaves 0 and is hidden, because only rows with Reste above 0.005
            // are kept.
            Charger("select * from (select fv_id as \"Facture\", fv_date as \"Date\", fv_cli, " +
                    "rtrim(coalesce(pers_nom,'')) + ' ' + rtrim(coalesce(pers_prenom,'')) as \"Client\", " +
                    "coalesce((select sum(v_ht+v_tva) from vente where v_fac=fv_id),0) as \"Montant\", " +
                    "coalesce((select sum(v_ht+v_tva) from vente where v_fac=fv_id),0) - coalesce((select sum(regl_montant-coalesce(regl_rendu,0)) from reglement where regl_fac=fv_id),0) as \"Reste\" " +
                    "from facture_vente left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers) f " +
                    "where \"Reste\">0.005 order by \"Date\" desc");
            Cacher("fv_cli");
        }

        protected override bool Valider(DataRow ligne)
        {
            if (ligne == null) return false;
            _num_fac = Convert.ToInt32(ligne["Facture"]);
            // An invoice with no credit client gives 0 here.
            _cli_id = ligne["fv_cli"] == DBNull.Value ? 0 : Convert.ToInt32(ligne["fv_cli"]);
            _cli_nom = ligne["Client"].ToString().Trim();
            _reste = Convert.ToDecimal(ligne["Reste"]);
            return true;
        }
    }
}
