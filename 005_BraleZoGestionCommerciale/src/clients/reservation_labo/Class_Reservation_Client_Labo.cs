/*
 * Data classes for a laboratory reservation. The reservation carries its header fields, the client
 * as a Personne, and lists of items, payments, descriptions and remarks. The classes hold values
 * only and have no methods, constructors or checks. Nullable properties mark values a reservation
 * or person may lack, such as a planned date, an agent, an invoice or a postal code.
 */
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.Utilisateur;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.FormulairePDF;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    /// <summary>
    /// Holds a code, a line number and a label; nothing here links it to the other types.
    /// </summary>
    public class Class_Description_gateau
    {
        public string Code { get; set; }
        public int Ligne { get; set; }
        public string Libelle { get; set; }

    }
    public class Personne
    {
        public int Pers_id { get; set; }
        public string Pers_nom { get; set; }
        public string Pers_prenom { get; set; }
        public string Pers_civ { get; set; }
        public string Pers_tel { get; set; }
        public string Pers_gsm { get; set; }
        public string Pers_fax { get; set; }
        public string Pers_email { get; set; }
        public string Pers_adr1 { get; set; }
        public string Pers_adr2 { get; set; }
        public Nullable<int> Pers_cpost { get; set; }
        public string Pers_BDIS { get; set; }
        public string Pers_pays { get; set; }
        public Nullable<System.DateTime> Pers_date_naiss { get; set; }
        public string Pers_lieu_naiss { get; set; }
        public string Pers_effacer { get; set; }
        public string Pers_refus { get; set; }
    }
    public class Mode_reglement_labo
    {

        /// <summary>
        /// Mr_id is a short, the same type as Res_acc_mode in the reservation.
        /// </summary>
        public short Mr_id { get; set; }
        public string Mr_libelle { get; set; }
        public Nullable<int> Mr_poste { get; set; }
        public string Mr_code_tpe { get; set; }
        public string Mr_inactif { get; set; }
    }

    /// <summary>
    /// The four lists and Client are not created here, so they stay null until assigned.
    /// </summary>
    public class Reservation_client_labo
    {
        public int Res_id { get; set; }
        public int Res_personne { get; set; }
        public DateTime Res_date_demande { get; set; }
        public Nullable<DateTime> Res_date_prevue { get; set; }
        /// <summary>
        /// The agent id can be absent, and Agent_nom holds its name as separate text; Res_acc_mode
        /// and Res_acc_mode_libelle pair an id with a label in the same way.
        /// </summary>
        public Nullable<short> Res_agent { get; set; }
        public string Agent_nom { get; set; }
        public decimal Res_accompte { get; set; }
        public short Res_acc_mode { get; set; }
        public string Res_acc_mode_libelle { get; set; }
        public decimal Res_ttc { get; set; }
        public string Res_remarque { get; set; }
        public Nullable<int> Res_facture { get; set; }
        public Nullable<int> Res_caisse_retour { get; set; }
        public Nullable<short> Res_sous_caisse_retour { get; set; }
        public Nullable<DateTime> Res_date_accompte { get; set; }
        public string Res_lieu_livraison { get; set; }
        public string Res_fini { get; set; }
        /// <summary>
        /// Res_personne and Client both exist, and nothing here keeps them consistent.
        /// </summary>
        public Personne Client { get; set; }
        public List<Elem_reservation_client_labo> Liste_Elems { get; set; }
        public List<Reglement_reservation_client_labo> Liste_Reglements { get; set; }
        public List<Descriptif_reservation_client_labo> Liste_Descr { get; set; }
        public List<Remarque_reservation_client_labo> Liste_Remarques { get; set; }

    }
    public class Elem_reservation_client_labo
    {
        public int Erc_res { get; set; }
        public int Erc_art { get; set; }
        public string Erc_libelle { get; set; }
        /// <summary>
        /// Quantity and TTC price are both decimals, so fractional quantities are possible.
        /// </summary>
        public decimal Erc_qte { get; set; }
        public decimal Erc_prix_ttc { get; set; }
    }
}
