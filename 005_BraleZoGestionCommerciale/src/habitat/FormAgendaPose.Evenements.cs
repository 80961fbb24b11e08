/*
 * Event handlers for the pose agenda form's toolbar, grid header, timer and disposal, each handing
 * off to the form's other methods. The colour-editor and refresh handlers both reload the week
 * held in date_en_cours with ChargerSemaine, so the grid shows any changes.
 */
using Infragistics.Win;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaPose : Form
    {
        private void Coul_commercial_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Forcing stays allowed only when habitat_center is true, ag_id is 0 or less and
                // _niveau is 4 or less; for example, _niveau 5 clears it.
                bool Autorisationforcage = true;
                if (Class_habitat.habitat_center == false
                    || ComptaPaye.Class_agence.ag_id > 0
                    || Utilisateur.Class_user._niveau > 4)
                {
                    Autorisationforcage = false;
                }

                FormCouleurCommercial form = new FormCouleurCommercial(Autorisationforcage);
                form.ShowDialog();
                // ShowDialog blocks until the dialog closes, so this reload runs after any colour
                // edits.
                ChargerSemaine(date_en_cours);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void UltraGrid_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {
            // Header double-clicks act only while conges_depot is set.
            if (conges_depot)
            {
                AffecterConge(e.Header.Group);
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Quota_clignote();
        }

        private void Pose_sav_toolStripButton1_Click(object sender, EventArgs e)
        {
            Pose_SAV();
        }

        private void Rafraichir_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Calendar colours are redrawn before the week is reloaded.
            AffichageCouleurCalendrier();
            ChargerSemaine(date_en_cours);
        }

        private void Recherche_toolStripButton1_Click(object sender, EventArgs e)
        {
            Recherche();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
