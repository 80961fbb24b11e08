/*
 * Loads one sales invoice by its number as soon as the form is built and hands the header, its
 * lines and a settled and remaining summary to Afficher. Three queries run on one ClassBD object
 * and share its @fac parameter. The invoice total adds each line's HT and TVA. The settled amount
 * counts each payment minus any change given back. Printing goes through Imprimer_sur, with at
 * least one copy.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Facture d'une vente de meubles : client et adresse de la facture, lignes vendues, totaux,
    /// réglé et reste à régler (règlements de la facture).
    /// </summary>
    public class Form_edit_fac_meuble : Form_edit_doc
    {
        private readonly int _num_fac;

        public Form_edit_fac_meuble(int num_fac)
            : this(num_fac, false)
        {
        }

        /// <summary>
        /// Les appelants (listes des factures) ne disent pas ce que change le second argument : il
        /// est sans effet.
        /// </summary>
        public Form_edit_fac_meuble(int num_fac, bool liste)
            : base()
        {
            _num_fac = num_fac;
            // The form is filled before the caller shows it; load errors are logged rather than
            // thrown, so construction still succeeds.
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                db.AjouterParam("@fac", _num_fac);
                // The same Cmd serves as SelectCommand, so each later change of CommandText reuses
                // the @fac parameter for the next Fill.
                db.DataAdapter.SelectCommand = db.Cmd;
                db.Cmd.CommandText = "select fv_date, fv_cli, pers_nom+' '+pers_prenom as client, pers_adr1, pers_adr2, pers_cpost, pers_bdis "
                    + " from facture_vente left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers where fv_fac_num=@fac";
                DataTable entete = new DataTable();
                db.DataAdapter.Fill(entete);
                db.Cmd.CommandText = "select vente.*, art_libelle from vente left join article on art_id=v_art where v_fac=@fac order by v_date";
                DataTable lignes = new DataTable();
                db.DataAdapter.Fill(lignes);
                // isnull around the sum gives 0 when the invoice has no payments; a payment of 50
                // with 5 given back counts as 45.
                db.Cmd.CommandText = "select isnull(sum(regl_montant-isnull(regl_rendu,0)),0) as regle from reglement where regl_fac=@fac";
                DataTable regl = new DataTable();
                db.DataAdapter.Fill(regl);

                DateTime date = DateTime.Today;
                string client = "";
                int cc_id = 0;
                // An unknown invoice number leaves today's date, an empty client and cc_id 0.
                if (entete.Rows.Count > 0)
                {
                    DataRow r = entete.Rows[0];
                    if (r["fv_date"] != DBNull.Value) date = Convert.ToDateTime(r["fv_date"]);
                    if (r["fv_cli"] != DBNull.Value) cc_id = Convert.ToInt32(r["fv_cli"]);
                    client = r["client"].ToString().Trim() + "\n" + (r["pers_adr1"].ToString().Trim() + " " + r["pers_adr2"].ToString().Trim()).Trim()
                        + "\n" + r["pers_cpost"].ToString().Trim() + " " + r["pers_bdis"].ToString().Trim();
                }
                decimal total = 0;
                foreach (DataRow l in lignes.Rows)
                {
                    // A null HT or TVA counts as 0; 100 HT plus 20 TVA adds 120.
                    total += (l["v_ht"] == DBNull.Value ? 0 : Convert.ToDecimal(l["v_ht"])) + (l["v_tva"] == DBNull.Value ? 0 : Convert.ToDecimal(l["v_tva"]));
                }
                decimal regle = regl.Rows.Count > 0 && regl.Rows[0]["regle"] != DBNull.Value ? Convert.ToDecimal(regl.Rows[0]["regle"]) : 0;
                // Lines are ordered by v_date, so this takes the earliest line's time, else the
                // invoice date.
                DateTime heure = lignes.Rows.Count > 0 && lignes.Rows[0]["v_date"] != DBNull.Value ? Convert.ToDateTime(lignes.Rows[0]["v_date"]) : date;
                // With a total of 120 and 45 settled, the remainder shows 75 with two decimals in
                // the current culture's format.
                Afficher(lignes.Select(), "FACTURE N° " + _num_fac, heure, client,
                    "Réglé : " + regle.ToString("N2") + "   Reste à régler : " + (total - regle).ToString("N2"), date, cc_id, false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprime la facture en copies exemplaires sur l'imprimante choisie par l'appelant.
        /// </summary>
        public void Imprimer(int copies, string imprimante)
        {
            try
            {
                // A copy count of zero or below prints one copy.
                Imprimer_sur((short)Math.Max(1, copies), imprimante);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
