/*
 * Shows a dialog where each comment row becomes a large button; clicking one stores its text in
 * _commentaire and closes the dialog with OK. The constructor keeps the rows and calls charger,
 * which lays the buttons out in a grid inside ultraGroupBox1, each styled like the hidden
 * ultraButton1. RETOUR closes the dialog with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_commentaire_tactiles : Form
    {
        int ecart_h = 6;
        int ecart_v = 5;
        int nbmax_larg = 5;
        int nbmax_haut = 8;
        Point point_init = new Point(6, 6);

        /// <summary>
        /// The caller reads this after an OK result; it keeps its initial "" when the dialog is
        /// cancelled.
        /// </summary>
        public string _commentaire = "";

        private int _index;

        private int index_max;

        DataRow[] tab_comm;

        public Form_commentaire_tactiles(DataRow[] dt_comm)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);

            // The array is kept as given and charger enumerates it, so it must not be null.
            tab_comm = dt_comm;

            charger();

        }

        private void charger()
        {
            try
            {
                // Clearing first removes buttons left by an earlier call, so they do not stack.
                this.ultraGroupBox1.Controls.Clear();

                int haut = 0;
                int larg = 0;
                int nb = 0;

                foreach (DataRow dr in tab_comm)
                {
                    nb++;
                    // Each button copies the look and the 180x63 size of ultraButton1, so the
                    // placement below uses that template's Width and Height.
                    var butt = new Infragistics.Win.Misc.UltraButton()
                    {
                        Appearance = this.ultraButton1.Appearance,
                        ButtonStyle = this.ultraButton1.ButtonStyle,
                        Size = this.ultraButton1.Size,
                        UseOsThemes = this.ultraButton1.UseOsThemes
                    };

                    this.ultraGroupBox1.Controls.Add(butt);
                    butt.Click += new EventHandler(butt_Click);

                    // A missing ca_commentaire column throws; the catch logs the error and no
                    // further buttons are built.
                    butt.Text = dr["ca_commentaire"].ToString().Trim(); 
                    // Buttons fill five columns (nbmax_larg). The sixth finds larg at 5, so it
                    // moves to row 1, column 0: Left = 6 + 0*(180+6) = 6, Top = 5 + 1*(63+5) = 73.
                    if (larg < this.nbmax_larg)
                    {
                        butt.Left = this.ecart_h + larg * (this.ultraButton1.Width + this.ecart_h);
                        butt.Top = this.ecart_v + haut * (this.ultraButton1.Height + this.ecart_v);
                        larg ++;
                    }
                    else
                    {
                        larg = 0;
                        haut ++;
                        butt.Left = this.ecart_h + larg * (this.ultraButton1.Width + this.ecart_h);
                        butt.Top = this.ecart_v + haut * (this.ultraButton1.Height + this.ecart_v);
                        larg ++;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the current company name and Program.maj, and the form
                // stays open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void charger_comm(string comm)
        {
            try
            {
                this._commentaire = comm;
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void prec_ultraButton1_Click(object sender, EventArgs e)
        {

        }

        private void suiv_ultraButton1_Click(object sender, EventArgs e)
        {

        }

        void butt_Click(object sender, EventArgs e)
        {
            try
            {
                // The button text is the trimmed comment, so the trimmed text is what the caller
                // receives.
                charger_comm(((Infragistics.Win.Misc.UltraButton)sender).Text);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
