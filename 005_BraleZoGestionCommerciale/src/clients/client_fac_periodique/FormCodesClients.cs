using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Codes et conditions des clients en facturation périodique : code, désignation et montant HT
    /// de la période, taux de TVA, prélèvement (IBAN, BIC, référence et date du mandat), société
    /// dont les pages OCR sont facturées, actif. Un client ajouté est créé avec son nom.
    /// </summary>
    public class FormCodesClients : Form_liste_libelles
    {
        public FormCodesClients()
            : base("FormCodesClients", "CODES CLIENTS",
                   "select cfp_id, pers_nom as nom, cfp_code, cfp_designation, cfp_montant_ht, cfp_taux_tva, cfp_prelevement, cfp_iban, cfp_bic, cfp_rum, "
                   + " cfp_date_mandat, cfp_soc_ocr, cfp_actif, cfp_pers from client_fac_periodique left join personne on pers_id=cfp_pers order by pers_nom",
                   "client_fac_periodique", "cfp_id", typeof(int),
                   new[] { "cfp_pers", "cfp_code", "cfp_designation", "cfp_montant_ht", "cfp_taux_tva", "cfp_prelevement", "cfp_iban", "cfp_bic", "cfp_rum", "cfp_date_mandat", "cfp_soc_ocr", "cfp_actif" },
                   new[] { "@cfp_pers", "@cfp_code", "@cfp_designation", "@cfp_montant_ht", "@cfp_taux_tva", "@cfp_prelevement", "@cfp_iban", "@cfp_bic", "@cfp_rum", "@cfp_date_mandat", "@cfp_soc_ocr", "@cfp_actif" },
                   null)
        {
        }

        /// <summary>n° suivant, et la personne du client créée avec le nom saisi</summary>
        protected override bool Numeroter(ClassBD bd, DataRow r)
        {
            base.Numeroter(bd, r);
            if (r["cfp_pers"] == DBNull.Value)
            {
                bd.Cmd.CommandText = "select isnull(max(pers_id),0)+1 from personne";
                int pers = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom) values (@pers_id,@pers_nom)";
                bd.AjouterParam("@pers_id", pers);
                bd.AjouterParam("@pers_nom", r["nom"].ToString().Trim());
                bd.Cmd.ExecuteNonQuery();
                r["cfp_pers"] = pers;
            }
            if (r["cfp_actif"] == DBNull.Value) r["cfp_actif"] = true;
            return true;
        }
    }
}
