using System;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// The cash drawer, wired to the post's ticket printer: Ouvrir sends it the drawer pulse
    /// (ESC p 0), on the serial port port_tik when there is one, else to the USB printer _usb_tik.
    /// Without a ticket printer there is no drawer and nothing is sent.
    /// </summary>
    public static class Form_tiroir_caisse
    {
        private static readonly string impulsion = Class_ticket.esc + "p" + (char)0 + (char)25 + (char)250;

        public static void Ouvrir()
        {
            try
            {
                if (Class_params.port_tik != null)
                {
                    if (!Class_params.port_tik.IsOpen) Class_params.port_tik.Open();
                    Class_params.port_tik.Write(impulsion);
                }
                else if (Class_params._usb_tik.Trim() != "")
                {
                    BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, impulsion);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
