/*
 * Builds the printable text of one rental quote in the constructor. It reads the quote row joined
 * to its client and category. It then writes the header, client, category, dates with a day count,
 * and the amount, discount and net lines.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest.MENUS_RESERVATIONS.devis
{
    /// <summary>
    /// Le devis de location à imprimer (devis_location) : client, catégorie, période, montant TTC,
    /// remise et net à payer.
    /// </summary>
    public class FormEditDevis : Form_document
    {
        public FormEditDevis(int devis_id)
        {
            Text = "DEVIS N° " + devis_id;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select devis_location.*, pers_nom, pers_prenom, pers_adr1, pers_adr2, pers_cpost, pers_bdis, catloc_descr"
                    + " from devis_location left join client_credit on cc_id=dl_client left join personne on pers_id=cc_pers"
                    + " left join categorie_loc on cast(catloc_cat as nvarchar(255))=dl_categorie where dl_id=@dl_id";
                bd.AjouterParam("@dl_id", devis_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // For an unknown number, only a message is written.
                if (dt.Rows.Count == 0)
                {
                    Ecrire("Pas de devis à ce numéro !");
                    return;
                }
                DataRow dr = dt.Rows[0];
                // A null amount or discount counts as 0.
                decimal ttc = dr["dl_montant_ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["dl_montant_ttc"]);
                decimal remise = dr["dl_remise_ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["dl_remise_ttc"]);
                // The dates are not checked for null: a null start or end date makes
                // Convert.ToDateTime throw, and the catch reports it.
                DateTime deb = Convert.ToDateTime(dr["dl_debut_loc"]);
                DateTime fin = Convert.ToDateTime(dr["dl_fin_loc"]);
                // The day count is the whole days between end and start, truncated: from the 1st
                // at 10:00 to the 4th at 09:00 is 2.96 days, shown as 2. Labels are padded to 40
                // characters so the amounts start in one column. The discount is printed negative,
                // so 500 and 50 give 500, -50 and 450.
                Ecrire(Entete(),
                    "",
                    "DEVIS DE LOCATION N° " + devis_id + "   du " + Convert.ToDateTime(dr["dl_date"]).ToShortDateString(),
                    "",
                    "CLIENT : " + dr["pers_nom"] + " " + dr["pers_prenom"],
                    "  " + dr["pers_adr1"] + " " + dr["pers_adr2"],
                    "  " + dr["pers_cpost"] + " " + dr["pers_bdis"],
                    "",
                    "CATEGORIE : " + dr["dl_categorie"] + " " + dr["catloc_descr"],
                    "DU " + deb.ToShortDateString() + " AU " + fin.ToShortDateString() + "   (" + (int)(fin - deb).TotalDays + " jour(s))",
                    "",
                    "Location TTC".PadRight(40) + Montant(ttc),
                    "Remise TTC".PadRight(40) + Montant(-remise),
                    "NET A PAYER TTC".PadRight(40) + Montant(ttc - remise));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
