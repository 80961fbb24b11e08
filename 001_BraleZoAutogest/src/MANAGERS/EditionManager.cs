using System;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest.MANAGERS
{
    /// <summary>
    /// Mode édition (Main_start.ModeEdition) : garde l'écran de réservation ouvert, la réservation
    /// telle qu'elle était avant le passage en contrat et la réservation validée ; Init édite le
    /// contrat de la réservation validée et remet l'écran de réservation à zéro.
    /// </summary>
    public static class EditionManager
    {
        public static System.Windows.Forms.Form m_formReserv;
        public static Class_reservation m_resaExistante;
        public static Class_reservation NouvelleResa;

        public static void Init()
        {
            try
            {
                if (NouvelleResa != null && NouvelleResa.contrat > 0)
                {
                    Edit_contrat_3 editcont = new Edit_contrat_3(NouvelleResa.contrat);
                    if (!editcont.IsDisposed)
                        editcont.Show();
                }
                m_resaExistante = null;
                NouvelleResa = null;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
