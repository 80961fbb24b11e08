using System;
using BraleZo.BD;
using BraleZo.GestionCommerciale.caisse;
using Class_agence = BraleZo.ComptaPaye.Class_agence;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class Class_params
    {
        /// <summary>
        /// En-tête des tickets envoyés à l'imprimante USB : le nom de la société centré en double taille,
        /// puis l'adresse, le téléphone, le fax et le GSM de l'agence (ou de la société sans agence),
        /// comme l'écran de vente tactile l'imprime en tête de ses bons.
        /// </summary>
        public static string Entete_soc_usb()
        {
            string brut = "";
            string mess = Class_societe._nom_courant;
            int largeur = mess.Length <= 30 ? 30 : 40;
            brut += (mess.Length <= 30 ? Class_ticket.dbhl : Class_ticket.dbh) + "\n";
            mess = new string(' ', Math.Max(0, (largeur - mess.Length) / 2)) + mess;
            brut += mess + "\n";
            brut += Class_ticket.mode_simple + "\n";

            bool agence = agence_id > 0;
            string adr1 = agence ? Class_agence.ag_adresse1 : Class_societe._adresse1;
            string adr2 = agence ? Class_agence.ag_adresse2 : Class_societe._adresse2;
            string cp = agence ? Class_agence.ag_cpost.ToString() : Class_societe._cpost.ToString();
            string ville = agence ? Class_agence.ag_bdis : Class_societe._bdis;
            string tel = (agence ? Class_agence.ag_tel : Class_societe._tel).Trim();
            string fax = (agence ? Class_agence.ag_fax : Class_societe._fax).Trim();
            string gsm = (agence ? Class_agence.ag_gsm : Class_societe._gsm).Trim();

            brut += adr1 + "\n";
            if (adr2.Trim() != "") brut += adr2 + "\n";
            brut += cp + " " + ville + "\n";
            if (tel != "") brut += "Tel: " + tel;
            if (fax != "") brut += (tel != "" ? " " : "") + "Fax: " + fax;
            if (tel != "" || fax != "") brut += "\n";
            if (gsm != "") brut += "GSM : " + gsm + "\n";
            return brut;
        }

        /// <summary>
        /// Numéro de la prochaine facture de vente à la date donnée, pour ce poste et cette agence
        /// (Norme.ClassVente.Calcule_fac_vente_num) ; sans connexion donnée, sur la base courante.
        /// </summary>
        public static int Calcule_fac_vente_num(DateTime date, ClassBD bd)
        {
            if (bd == null)
            {
                bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            }
            return BraleZo.Norme.ClassVente.Calcule_fac_vente_num(date, _num_agence, num_poste, _degrade,
                Class_societe._date_fin_exo_courant, Class_societe._verrou, Class_societe._nom_courant + " " + Program.maj, bd);
        }
    }
}
