/*
 * Builds the printable text of one rental contract from its number.
 * Class_reservation.Charger_reservation loads the contract, client, drivers, dates, amounts and
 * options. A second query then reads the vehicle's registration, make and model from vehicule_loc
 * using res.vehicule. The options are summed and itemised, and the total is computed before every
 * line is passed to Ecrire. Any exception is passed, as its full text, to ClassErreur.Erreur
 * together with the company name and program version.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Le contrat de location à imprimer : société, client, conducteurs, véhicule (vehicule_loc), période,
    /// kilométrage, montants et options, lus par Class_reservation.Charger_reservation. Sans
    /// contrat à ce numéro, la fenêtre se ferme (IsDisposed).
    /// </summary>
    public class Edit_contrat_3 : Form_document
    {
        public Edit_contrat_3(int num_contrat)
        {
            Text = "CONTRAT DE LOCATION N° " + num_contrat;
            try
            {
                Class_reservation res = new Class_reservation();
                // Any result of 0 or below counts as "no contract". Disposing and returning
                // immediately means no vehicle query runs and nothing is written to a disposed
                // form.
                if (res.Charger_reservation(num_contrat) <= 0)
                {
                    Dispose();
                    return;
                }
                // Le véhicule du contrat (immatriculation, marque, modèle).
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select vl_immat, vl_marque, vl_model from vehicule_loc where vl_num_vehic=@vl_num_vehic";
                // The vehicle number is passed as a parameter rather than concatenated into the
                // SQL text.
                bd.AjouterParam("@vl_num_vehic", res.vehicule);
                System.Data.DataTable vehicule = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(vehicule);
                // With no matching vehicle the text is empty and the VEHICULE line shows only the
                // category. Otherwise it reads registration, two spaces, make, one space, model.
                string voiture = vehicule.Rows.Count == 0 ? "" : vehicule.Rows[0]["vl_immat"] + "  " + vehicule.Rows[0]["vl_marque"] + " " + vehicule.Rows[0]["vl_model"];
                decimal options = 0;
                string lignes_options = "";
                // With no options, the sum stays 0 and no detail lines are added. Each option adds
                // its TTC amount to the sum and a new line with its label.
                foreach (Option_divers o in res.liste_option)
                {
                    options += o.ttc;
                    // The two-space indent counts within the 40-character label column, so option
                    // amounts line up with the main rows. The detail lines are appended to the
                    // "Options diverses" argument, so they print directly under it.
                    lignes_options += Environment.NewLine + ("  " + o.libelle).PadRight(40) + Montant(o.ttc);
                }
                // Acompte and caution are shown but are not part of the total. Example: loc 300,
                // livraison 20, options 15, remise 35 and all other charges 0 give 300 + 20 + 15 −
                // 35 = 300.
                decimal total = res.loc + res.livraison + res.ass2 + res.lav + res.carb + res.franchise + res.retard + res.dommages + options - res.remise;
                // Remise is printed negated, so the amount column adds up to the TOTAL TTC line.
                // The avenant is shown only when it is above 0, and return km only when kmret is
                // above 0. In "dd/MM/yyyy HH:mm", the "/" is the current culture's date separator.
                Ecrire(Entete(),
                    "",
                    "CONTRAT DE LOCATION N° " + res.contrat + (res.avenant > 0 ? " avenant " + res.avenant : "") + "   du " + res.date_contrat.ToShortDateString(),
                    "",
                    "LOCATAIRE : " + res.pers_nom + " " + res.pers_prenom,
                    "  " + res.pers_adr1 + " " + res.pers_adr2,
                    "  " + res.pers_cpost + " " + res.pers_bdis + "   Tél : " + res.pers_tel,
                    "CONDUCTEUR 1 : " + res.cond1_nom + " " + res.cond1_prenom + "   permis n° " + res.cond1_num_perm,
                    "CONDUCTEUR 2 : " + res.cond2_nom + " " + res.cond2_prenom + "   permis n° " + res.cond2_num_perm,
                    "",
                    "VEHICULE : " + voiture + "   catégorie " + res.cat + " " + res.catloc_descr,
                    "DEPART : " + res.debloc.ToString("dd/MM/yyyy HH:mm") + "  " + res.lieuliv_lib + "   km : " + res.kmdep,
                    "RETOUR : " + res.finloc.ToString("dd/MM/yyyy HH:mm") + "  " + res.lieuret_lib + (res.kmret > 0 ? "   km : " + res.kmret : ""),
                    "DUREE : " + res.nb_jours + " jour(s)   franchise : " + res.catloc_franchise.ToString("0.00") + "   km limités : " + res.catloc_kmlim,
                    "",
                    "Location".PadRight(40) + Montant(res.loc),
                    "Livraison".PadRight(40) + Montant(res.livraison),
                    "2e conducteur".PadRight(40) + Montant(res.ass2),
                    "Lavage".PadRight(40) + Montant(res.lav),
                    "Carburant".PadRight(40) + Montant(res.carb),
                    "Franchise".PadRight(40) + Montant(res.franchise),
                    "Retard".PadRight(40) + Montant(res.retard),
                    "Dommages".PadRight(40) + Montant(res.dommages),
                    "Options diverses".PadRight(40) + Montant(options) + lignes_options,
                    "Remise".PadRight(40) + Montant(-res.remise),
                    "TOTAL TTC".PadRight(40) + Montant(total),
                    "Acompte versé".PadRight(40) + Montant(res.accompte),
                    "Caution".PadRight(40) + Montant(res.caution),
                    "",
                    "Signature du locataire :                    Signature de l'agence :");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
