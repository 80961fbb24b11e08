/*
 * Builds the printable reservation sheet by passing its lines to Ecrire, with Entete first. The
 * client name comes from the reservation, or from a client_credit and personne lookup by cli_num
 * when both name fields are blank. Option prices including tax are summed and added to the rental
 * and delivery prices, and the discount is subtracted to give the total. Any exception is handed
 * to ClassErreur instead of being thrown to the caller.
 */
using System;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Fiche de réservation à imprimer pour le client : n° de réservation, client, catégorie,
    /// période, lieux, prix et acompte de la réservation donnée.
    /// </summary>
    public class Form_fiche_resa : Form_document
    {
        public Form_fiche_resa(Class_reservation res)
        {
            // Set before the try, so the window title is present even if building the sheet fails.
            Text = "RESERVATION N° " + res.id;
            try
            {
                // Le nom du client (personne du client_credit de la réservation).
                string client = (res.pers_nom + " " + res.pers_prenom).Trim();
                // The lookup runs only when both name parts are blank. If no row matches, the
                // client name stays empty on the sheet.
                if (client.Length == 0)
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select pers_nom, pers_prenom from client_credit join personne on pers_id=cc_pers where cc_id=@cc_id";
                    bd.AjouterParam("@cc_id", res.cli_num);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    // DataAdapter.Fill opens the closed connection itself and closes it again
                    // afterwards, which is why there is no explicit Open here.
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                        client = dt.Rows[0]["pers_nom"] + " " + dt.Rows[0]["pers_prenom"];
                }
                // Example: two options priced 15 and 20 including tax give 35.
                decimal options = 0;
                foreach (Option_divers o in res.liste_option)
                    options += o.ttc;
                // A request date equal to Class_var.date_null is printed as today's date. The
                // labels are padded to 40 characters to line the amounts up in one column. The
                // total is loc + livraison + options - remise, for example 300 + 20 + 35 - 25 =
                // 330. The deposit is printed separately and is not subtracted from that total.
                Ecrire(Entete(),
                    "",
                    "RESERVATION N° " + res.id + "   du " + (res.date_demande == Class_var.date_null ? DateTime.Today : res.date_demande).ToShortDateString(),
                    "",
                    "CLIENT : " + client + "   n° " + res.cli_num,
                    "  " + res.adr_loc_1 + " " + res.adr_loc_2,
                    "  " + res.cpostloc + " " + res.bdisloc + "   Tél : " + res.telloc,
                    "",
                    "CATEGORIE : " + res.cat,
                    "DEPART : " + res.debloc.ToString("dd/MM/yyyy HH:mm") + "  " + res.lieu_liv + (res.vol.Length > 0 ? "   vol " + res.vol : ""),
                    "RETOUR : " + res.finloc.ToString("dd/MM/yyyy HH:mm") + "  " + res.lieuret,
                    "DUREE : " + Class_var.calcul_duree(res.debloc, res.finloc) + " jour(s)",
                    "",
                    "Location".PadRight(40) + Montant(res.loc),
                    "Livraison".PadRight(40) + Montant(res.livraison),
                    "Options diverses".PadRight(40) + Montant(options),
                    "Remise".PadRight(40) + Montant(-res.remise),
                    "TOTAL TTC".PadRight(40) + Montant(res.loc + res.livraison + options - res.remise),
                    "Acompte versé".PadRight(40) + Montant(res.accompte));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
