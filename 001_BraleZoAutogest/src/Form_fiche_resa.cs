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
            Text = "RESERVATION N° " + res.id;
            try
            {
                decimal options = 0;
                foreach (Option_divers o in res.liste_option)
                    options += o.ttc;
                Ecrire(Entete(),
                    "",
                    "RESERVATION N° " + res.id + "   du " + (res.date_demande == Class_var.date_null ? DateTime.Today : res.date_demande).ToShortDateString(),
                    "",
                    "CLIENT : " + res.pers_nom + " " + res.pers_prenom + "   n° " + res.cli_num,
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
