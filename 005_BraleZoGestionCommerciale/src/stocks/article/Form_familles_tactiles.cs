/*
 * Shows product families as pages of large touch buttons and lets the user pick one, returning the
 * choice through the dialog's public fields. Charger reads the families and all sub-families once.
 * Charger_index then fills the flow panel with copies of a hidden template button, and the number
 * that fit on page 0 sets the page size for every later page. Clicking a family either returns it
 * directly, opens a sub-family picker or opens an article list, and an OK from those also closes
 * this form with OK.
 */
using BraleZo.BD;
using BraleZo.GestionCommerciale.divers;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public class Form_familles_tactiles : Form
    {
        int nbmax_larg = 6;
        int nbmax_haut = 10;
        Point point_init = new Point(6, 6);
        DataTable dt_fam = new DataTable();
        DataTable dt_sous_fam = new DataTable();
        /// <summary>
        /// Created once with the form and reused for every family that goes to the article list, so
        /// Charger_art reloads it each time.
        /// </summary>
        Form_articles_tactiles articles = new Form_articles_tactiles();
        /// <summary>
        /// The page currently shown, kept between 0 and index_max by the wrap-around in Precedant
        /// and Suivant.
        /// </summary>
        int _index;
        int index_max;
        Form_sous_familles_tactiles sousfamilles;
        public int _art_id;
        /// <summary>
        /// Set only when page 0 is laid out; page 2 at 42 buttons per page starts at row 84.
        /// </summary>
        int nbBoutonsParPage;
        bool dernierePage;

        /// <summary>
        /// The caller reads these fields. When text_ref holds a '*' and an unknown-article id is
        /// configured, picking a family fills them instead of _art_id.
        /// </summary>
        public string text_ref = "";
        public int _fam_id;
        public int id_tva_defaut = -1;

        private IContainer components;
        public UltraGroupBox ultraGroupBox4;
        private UltraButton prec_ultraButton1;
        public UltraGroupBox ultraGroupBox1;
        private UltraButton suiv_ultraButton1;
        private UltraButton ultraButton1;
        private UltraButton annul_ultraButton2;
        private FlowLayoutPanel flowLayoutPanel1;

        public Form_familles_tactiles()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // The template is sized before Charger runs because the page capacity is measured with
            // buttons of this size.
            ultraButton1.Width = Form_config_boutons_tactile.GetLargeur();
            ultraButton1.Height = Form_config_boutons_tactile.GetHauteur();
            ultraButton1.Font = new System.Drawing.Font(ultraButton1.Font.Name, Form_config_boutons_tactile.GetTaillePolice());
            Charger();

        }

        void Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // A failure is reported through ClassErreur.Erreur and not rethrown, so the form still
            // opens with whatever rows were loaded.
            try
            {
                // Only families with a positive fam_poste_produit get a button, in fam_libelle
                // order.
                bd.Cmd.CommandText = @"select fam_id,fam_libelle,fam_tva_defaut from famille where fam_poste_produit is not null and fam_poste_produit>0  order by fam_libelle asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_fam.Clear();
                bd.DataAdapter.Fill(dt_fam);

                // Loaded unfiltered; Charger_articles counts the rows for each family with Select
                // on soufam_famille.
                bd.Cmd.CommandText = @"select * from sous_famille";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_sous_fam.Clear();
                bd.DataAdapter.Fill(dt_sous_fam);

                // This is the last page index, using the page size measured by Charger_index(0).
                // For example, 130 families at 42 buttons per page gives ceil(130/42) - 1 = 3.
                Charger_index(0);
                index_max = ((int)Math.Ceiling((decimal)dt_fam.Rows.Count / (decimal)Math.Max(nbBoutonsParPage, 1))) - 1;

            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }
        /// <summary>
        /// Filling starts at row index * nbBoutonsParPage. A button whose bottom reaches the
        /// panel's client height is removed and ends the page, so the page keeps only fully visible
        /// buttons. Running out of rows also ends the page. If not even one button fits, page 0
        /// stays empty and the page size becomes 0.
        /// </summary>
        void Charger_index(int index)
        {
            flowLayoutPanel1.Controls.Clear();
            int i = index * nbBoutonsParPage;
            bool sortir = false;
            while (!sortir)
            {
                if (dt_fam.Rows.Count > i)
                {
                    // Copies the look, size and margin of the hidden ultraButton1. Tag carries
                    // fam_id for Butt_Click.
                    UltraButton butt = new UltraButton
                    {
                        Appearance = ultraButton1.Appearance,
                        ButtonStyle = ultraButton1.ButtonStyle,
                        Size = ultraButton1.Size,
                        UseOsThemes = ultraButton1.UseOsThemes
                    };
                    butt.Margin = ultraButton1.Margin;
                    butt.Click += new EventHandler(Butt_Click);
                    butt.Text = dt_fam.Rows[i]["fam_libelle"].ToString();
                    butt.Tag = dt_fam.Rows[i]["fam_id"];
                    flowLayoutPanel1.Controls.Add(butt);

                    if (butt.Bottom >= flowLayoutPanel1.ClientSize.Height)
                    {
                        flowLayoutPanel1.Controls.Remove(butt);
                        sortir = true;
                    }
                    else
                    {
                        i++;
                    }
                }
                if (i >= dt_fam.Rows.Count) sortir = true;
            }
            dernierePage = i >= dt_fam.Rows.Count;
            if (index == 0) nbBoutonsParPage = flowLayoutPanel1.Controls.Count;
        }
        void Precedant()
        {
            try
            {
                // Wraps around: with index_max 3, going back from page 0 shows page 3, and Suivant
                // goes from page 3 to page 0.
                if (_index > 0)
                    _index--;
                else
                    _index = index_max;
                Charger_index(_index);
            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }
        void Suivant()
        {
            try
            {
                if (_index < index_max)
                    _index++;
                else
                    _index = 0;
                Charger_index(_index);
            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// The first branch returns the family itself. Otherwise, a family with more than one
        /// sub-family row opens the sub-family picker, and a family with zero or one goes straight
        /// to its articles. Setting DialogResult closes this modal form. Cancelling a child dialog
        /// therefore leaves the family pages open.
        /// </summary>
        void Charger_articles(int fam, string lib)
        {
            try
            {
                if (Class_params.id_article_inconnu > 0 && text_ref.Contains("*") == true)
                {
                    id_tva_defaut = -1;
                    _fam_id = fam;
                    text_ref = lib;
                    // The Select always finds a row because fam comes from a button built from
                    // dt_fam. A blank fam_tva_defaut leaves id_tva_defaut at -1.
                    if (dt_fam.Select("fam_id=" + fam)[0]["fam_tva_defaut"].ToString().Trim().Length > 0) id_tva_defaut = Convert.ToInt32(dt_fam.Select("fam_id=" + fam)[0]["fam_tva_defaut"]);
                    DialogResult = DialogResult.OK;
                }
                else if (dt_sous_fam.Select(@"soufam_famille=" + fam).Length > 1)
                {
                    // Created on first use and then reused, with Charger(fam) reloading it for
                    // each family.
                    if (sousfamilles == null) sousfamilles = new Form_sous_familles_tactiles();
                    sousfamilles.Charger(fam);
                    sousfamilles.Text = "SOUS FAMILLES DE " + lib;

                    if (sousfamilles.ShowDialog() == DialogResult.OK)
                    {
                        _art_id = sousfamilles._art_id;
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    articles.Charger_art(fam);
                    articles.Text = "LISTE DES ARTICLES : FAMILLE " + lib;
                    if (articles.ShowDialog() == DialogResult.OK)
                    {
                        _art_id = articles._art_id;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Prec_ultraButton1_Click(object sender, EventArgs e)
        {
            Precedant();
        }

        private void Suiv_ultraButton1_Click(object sender, EventArgs e)
        {
            Suivant();
        }

        private void Butt_Click(object sender, EventArgs e)
        {
            try
            {
                // Text is passed on as the label for the child dialog titles and for text_ref.
                Charger_articles(Convert.ToInt32(((UltraButton)sender).Tag), ((UltraButton)sender).Text);
            }
            catch (Exception ae) { BraleZo.RecupErreur.ClassErreur.Erreur(ae.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            // Closes the modal form without setting _art_id or the family fields.
            DialogResult = DialogResult.Cancel;
        }

        private void Form_familles_tactiles_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ultraButton1 is laid out here but stays hidden; it serves only as the template that
        /// Charger_index copies.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceGroupHaut = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRetour = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceModele = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSuivant = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_familles_tactiles));
            Infragistics.Win.Appearance appearancePrecedent = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupBas = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.annul_ultraButton2 = new UltraButton();
            this.ultraButton1 = new UltraButton();
            this.suiv_ultraButton1 = new UltraButton();
            this.prec_ultraButton1 = new UltraButton();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            ((ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearanceGroupHaut.BackColor = Color.White;
            appearanceGroupHaut.BackColor2 = Color.DodgerBlue;
            appearanceGroupHaut.BackGradientStyle = GradientStyle.Elliptical;
            appearanceGroupHaut.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearanceGroupHaut;
            this.ultraGroupBox4.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.suiv_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.prec_ultraButton1);
            this.ultraGroupBox4.Dock = DockStyle.Top;
            this.ultraGroupBox4.Location = new Point(2, 2);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(944, 69);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // annul_ultraButton2
            // 
            this.annul_ultraButton2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearanceRetour.BackColor = Color.IndianRed;
            appearanceRetour.BackColor2 = Color.White;
            appearanceRetour.BackGradientStyle = GradientStyle.GlassTop50;
            appearanceRetour.FontData.BoldAsString = "True";
            appearanceRetour.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
            this.annul_ultraButton2.Appearance = appearanceRetour;
            this.annul_ultraButton2.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.annul_ultraButton2.Location = new Point(780, 10);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new Size(150, 50);
            this.annul_ultraButton2.TabIndex = 3;
            this.annul_ultraButton2.Text = "RETOUR";
            this.annul_ultraButton2.UseOsThemes = DefaultableBoolean.False;
            this.annul_ultraButton2.Click += new EventHandler(this.Annul_ultraButton2_Click);
            // 
            // ultraButton1
            // 
            appearanceModele.BackColor = Color.DodgerBlue;
            appearanceModele.BackColor2 = Color.White;
            appearanceModele.BackGradientStyle = GradientStyle.GlassTop50;
            appearanceModele.FontData.BoldAsString = "True";
            appearanceModele.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
            this.ultraButton1.Appearance = appearanceModele;
            this.ultraButton1.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButton1.Location = new Point(788, 10);
            this.ultraButton1.Margin = new Padding(1);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(150, 50);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "BOULANGERIE";
            this.ultraButton1.UseOsThemes = DefaultableBoolean.False;
            this.ultraButton1.Visible = false;
            // 
            // suiv_ultraButton1
            // 
            appearanceSuivant.BackColor = Color.DodgerBlue;
            appearanceSuivant.BackColor2 = Color.Azure;
            appearanceSuivant.BackGradientStyle = GradientStyle.GlassTop50;
            appearanceSuivant.ImageBackground = ((Image)(resources.GetObject("appearance1.ImageBackground")));
            appearanceSuivant.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
            this.suiv_ultraButton1.Appearance = appearanceSuivant;
            this.suiv_ultraButton1.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.suiv_ultraButton1.Location = new Point(162, 10);
            this.suiv_ultraButton1.Name = "suiv_ultraButton1";
            this.suiv_ultraButton1.Size = new Size(150, 50);
            this.suiv_ultraButton1.TabIndex = 1;
            this.suiv_ultraButton1.UseOsThemes = DefaultableBoolean.False;
            this.suiv_ultraButton1.Click += new EventHandler(this.Suiv_ultraButton1_Click);
            // 
            // prec_ultraButton1
            // 
            appearancePrecedent.BackColor = Color.DodgerBlue;
            appearancePrecedent.BackColor2 = Color.Azure;
            appearancePrecedent.BackGradientStyle = GradientStyle.GlassTop50;
            appearancePrecedent.ImageBackground = ((Image)(resources.GetObject("appearance4.ImageBackground")));
            appearancePrecedent.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
            this.prec_ultraButton1.Appearance = appearancePrecedent;
            this.prec_ultraButton1.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
            this.prec_ultraButton1.Location = new Point(6, 10);
            this.prec_ultraButton1.Name = "prec_ultraButton1";
            this.prec_ultraButton1.Size = new Size(150, 50);
            this.prec_ultraButton1.TabIndex = 0;
            this.prec_ultraButton1.UseOsThemes = DefaultableBoolean.False;
            this.prec_ultraButton1.Click += new EventHandler(this.Prec_ultraButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearanceGroupBas.BackColor = Color.White;
            appearanceGroupBas.BackColor2 = Color.DodgerBlue;
            appearanceGroupBas.BackGradientStyle = GradientStyle.Elliptical;
            appearanceGroupBas.BorderColor = Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearanceGroupBas;
            this.ultraGroupBox1.Controls.Add(this.flowLayoutPanel1);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Location = new Point(2, 71);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(944, 558);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(938, 555);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // Form_familles_tactiles
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(164, 203, 255);
            this.ClientSize = new Size(948, 631);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "Form_familles_tactiles";
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LISTE DES FAMILLES";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form_familles_tactiles_Load);
            ((ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
