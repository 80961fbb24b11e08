using System;

namespace BraleZo.Autogest
{
    /// <summary>
    /// La version en cours d'Autogest et la date de son programme.
    /// </summary>
    public class FormNouveautes : Form_document
    {
        public FormNouveautes()
        {
            Text = "Nouveautés/Modifications";
            outils_toolStrip.Visible = false;
            Ecrire("AUTOGEST - Version " + Class_var.Nversion_programme,
                "Programme du " + System.IO.File.GetLastWriteTime(typeof(FormNouveautes).Assembly.Location).ToShortDateString());
        }
    }
}
