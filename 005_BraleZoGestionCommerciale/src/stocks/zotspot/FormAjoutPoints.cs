/*
 * Lets the user enter a number of points and a client code, with a panel for the server's reply.
 * The Envoyer button and Return in the client-code field both call Envoie, and the Status button
 * calls Status. The two-argument constructor shows the given point totals, locks the points field
 * and hides the send button. Escape closes the form with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    public partial class FormAjoutPoints : Form
    {
        public int points = 0, pointsPRo = 0, soldePoints,ptsAjoutes;
        public string idcli = "";
        int ptsenvoi;
        bool envoi = false;

        public FormAjoutPoints()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
           
        }
        public FormAjoutPoints(int points, int pointsPro)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.points = points;
            pointsPRo = pointsPro;
            // The point count comes from the caller here, so the field cannot be edited. With the
            // button hidden, Return in the client-code field is the only way left to reach Envoie.
            nbultraTextEditor2.ReadOnly = true;
            envoiUltraButton1.Visible = false;
            ptsLAbultraLabel4.Text = "pts: " + points.ToString() + " pro: " + pointsPro.ToString();
        }
        void Envoie()
        {
        }
        void Status()
        {

        }
        private void envoiUltraButton1_Click(object sender, EventArgs e)
        {
            Envoie();
        }

        private void statusUltraButton1_Click(object sender, EventArgs e)
        {
            Status();
          
        }

        private void cliUltraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.KeyCode == Keys.Return)
                {
                    Envoie();
                }
            }
            catch (Exception erreur)
            {
                // The error report is tagged with the current company name and the program
                // version.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void FormAjoutPoints_Load(object sender, EventArgs e)
        {
            // Focus starts on the client code, so typing and Return land there first.
            ActiveControl = cliUltraTextEditor;
        }

        private void FormAjoutPoints_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // KeyPreview, set in the designer, routes Escape here whichever control has
                    // focus. Setting DialogResult closes a form that was shown modally.
                    DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
