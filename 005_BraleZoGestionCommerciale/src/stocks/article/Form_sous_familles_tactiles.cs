/*
 * A touch-screen step that lists the subfamilies of one family as large buttons and lets the user
 * pick an article from one of them. The caller runs Charger with the family id before showing the
 * form. Clicking a button opens the article list for that subfamily, and choosing an article there
 * stores its id in _art_id and closes this form with OK. RETOUR closes it with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Sous-familles d'une famille à l'écran tactile (ouvert par Form_familles_tactiles et Form_groupes_tactiles
    /// quand la famille en a plusieurs) : un bouton par sous-famille, puis la liste de ses articles. _art_id sur OK.
    /// </summary>
    public class Form_sous_familles_tactiles : Form
    {
        private readonly DataTable dt_sous_fam = new DataTable();
        /// <summary>
        /// The article list is created on the first click and reused for later ones.
        /// </summary>
        private Form_articles_tactiles articles;
        /// <summary>
        /// Meaningful only when the form has closed with OK.
        /// </summary>
        public int _art_id;

        private FlowLayoutPanel flowLayoutPanel1;
        private UltraButton annul_ultraButton2;

        public Form_sous_familles_tactiles()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        public void Charger(int fam)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select soufam_id, soufam_libelle from sous_famille where soufam_famille=@fam order by soufam_libelle asc";
                bd.AjouterParam("@fam", fam);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Clearing the table before filling it, and removing the old buttons, lets Charger
                // be called again for another family without mixing the lists.
                dt_sous_fam.Clear();
                bd.DataAdapter.Fill(dt_sous_fam);

                flowLayoutPanel1.Controls.Clear();
                foreach (DataRow r in dt_sous_fam.Rows)
                {
                    UltraButton butt = new UltraButton();
                    // Size and font come from the shared touch-button settings, so the buttons
                    // built here all share the same dimensions.
                    butt.Width = Form_config_boutons_tactile.GetLargeur();
                    butt.Height = Form_config_boutons_tactile.GetHauteur();
                    butt.Font = new Font(Font.Name, Form_config_boutons_tactile.GetTaillePolice());
                    butt.Appearance.BackColor = Color.DodgerBlue;
                    butt.Appearance.BackColor2 = Color.White;
                    butt.Appearance.BackGradientStyle = GradientStyle.GlassTop50;
                    butt.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
                    butt.UseOsThemes = DefaultableBoolean.False;
                    butt.Margin = new Padding(1);
                    butt.Text = r["soufam_libelle"].ToString();
                    // The Tag carries the subfamily id that Butt_Click reads back.
                    butt.Tag = r["soufam_id"];
                    butt.Click += Butt_Click;
                    flowLayoutPanel1.Controls.Add(butt);
                }
            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Butt_Click(object sender, EventArgs e)
        {
            try
            {
                if (articles == null) articles = new Form_articles_tactiles();
                articles.Charger_art_sous_famille(Convert.ToInt32(((UltraButton)sender).Tag));
                articles.Text = "LISTE DES ARTICLES : SOUS FAMILLE " + ((UltraButton)sender).Text;
                // If the article list is cancelled, this form stays open so that another subfamily
                // can be chosen.
                if (articles.ShowDialog() == DialogResult.OK)
                {
                    _art_id = articles._art_id;
                    // Setting DialogResult closes this modal form and passes OK to its caller.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With ControlBox off, the window has no close button, so RETOUR is the way to cancel.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            annul_ultraButton2 = new UltraButton();
            SuspendLayout();
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            annul_ultraButton2.Dock = DockStyle.Top;
            annul_ultraButton2.Appearance.BackColor = Color.IndianRed;
            annul_ultraButton2.Appearance.BackColor2 = Color.White;
            annul_ultraButton2.Appearance.BackGradientStyle = GradientStyle.GlassTop50;
            annul_ultraButton2.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            annul_ultraButton2.UseOsThemes = DefaultableBoolean.False;
            annul_ultraButton2.Name = "annul_ultraButton2";
            annul_ultraButton2.Size = new Size(944, 50);
            annul_ultraButton2.Text = "RETOUR";
            annul_ultraButton2.Click += Annul_ultraButton2_Click;
            BackColor = Color.FromArgb(164, 203, 255);
            ClientSize = new Size(948, 631);
            ControlBox = false;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(annul_ultraButton2);
            Font = new Font("Microsoft Sans Serif", 11.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Form_sous_familles_tactiles";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SOUS FAMILLES";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
