/*
 * Builds one row per menu rubric, each with a list of the articles allowed in it and a free
 * comment box. It then turns the chosen articles into a Class_menu for the caller. The constructor
 * loads the rubrics at once. Four lists, filled in step, hold the rubric id, its label, its combo
 * box and its comment box at the same index, and Valider walks them together when OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.menu
{
    /// <summary>
    /// Choix d'un article par rubrique d'un menu (rubrique_menu_specifiquel, article_rub_menu),
    /// avec un commentaire par rubrique ; rend _menu_class (ligne à renseigner par l'appelant).
    /// </summary>
    public class Form_choix_menu : Form
    {
        /// <summary>
        /// Stays null unless Valider completes, which sets it just before the dialog result becomes
        /// OK.
        /// </summary>
        public Class_menu _menu_class;

        private int menu_id;
        private decimal prix;
        private List<int> rubriques = new List<int>();
        private List<string> rubriques_lib = new List<string>();
        private List<ComboBox> articles_comboBox = new List<ComboBox>();
        private List<TextBox> commentaires_textBox = new List<TextBox>();

        private System.ComponentModel.IContainer components;
        private Panel rubriques_panel;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_choix_menu(int menu_id, decimal prix)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.menu_id = menu_id;
            this.prix = prix;
            Charger();
        }

        /// <summary>
        /// Errors are reported through ClassErreur and swallowed, so the form still opens with
        /// whatever rows were built before the failure.
        /// </summary>
        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The left join keeps a specific rubric even when rubrique_menu_general has no
                // match; its label is then empty, and ordering is by rmg_ordre, then by rubric id.
                bd.Cmd.CommandText = "select rms_rubrique, rmg_libelle from rubrique_menu_specifiquel left join rubrique_menu_general on rmg_id=rms_rubrique where rms_menu=@menu order by rmg_ordre, rms_rubrique";
                bd.AjouterParam("@menu", menu_id);
                // With SelectCommand pointing at the shared command, every later Fill runs
                // whatever CommandText and parameter values bd.Cmd holds at that moment.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_rub = new DataTable();
                bd.DataAdapter.Fill(dt_rub);
                bd.Cmd.CommandText = "select arm_article, art_libelle, arm_surcout from article_rub_menu join article on art_id=arm_article where arm_menu=@menu and arm_rubrique=@rub order by art_libelle";
                // @rub is added once with a placeholder, and only its value changes per rubric;
                // @menu stays bound from the first query.
                bd.AjouterParam("@rub", 0);
                // Vertical position of the next row, stepping 34 pixels: the third rubric sits at
                // 8 + 2 × 34 = 76.
                int y = 8;
                foreach (DataRow r in dt_rub.Rows)
                {
                    int rub = Convert.ToInt32(r["rms_rubrique"]);
                    bd.Cmd.Parameters["@rub"].Value = rub;
                    DataTable dt_art = new DataTable();
                    bd.DataAdapter.Fill(dt_art);
                    Label l = new Label();
                    l.Location = new Point(8, y);
                    l.Size = new Size(180, 26);
                    l.Text = r["rmg_libelle"].ToString();
                    ComboBox c = new ComboBox();
                    c.DropDownStyle = ComboBoxStyle.DropDownList;
                    c.Location = new Point(196, y);
                    c.Size = new Size(300, 26);
                    // Binding the per-rubric DataTable lets Valider read arm_surcout and
                    // art_libelle back from the selected DataRowView.
                    c.DataSource = dt_art;
                    c.DisplayMember = "art_libelle";
                    c.ValueMember = "arm_article";
                    TextBox t = new TextBox();
                    t.Location = new Point(504, y);
                    t.Size = new Size(200, 26);
                    rubriques_panel.Controls.Add(l);
                    rubriques_panel.Controls.Add(c);
                    rubriques_panel.Controls.Add(t);
                    // These four adds keep the parallel lists aligned, so index i in each refers
                    // to the same rubric.
                    rubriques.Add(rub);
                    rubriques_lib.Add(l.Text);
                    articles_comboBox.Add(c);
                    commentaires_textBox.Add(t);
                    y += 34;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds one Class_menu_art per rubric in panel order. The first rubric with no selection,
        /// such as one with no allowed article, stops validation with a message and leaves the
        /// dialog open.
        /// </summary>
        private void Valider()
        {
            List<Class_menu_art> elems = new List<Class_menu_art>();
            for (int i = 0; i < rubriques.Count; i++)
            {
                DataRowView v = articles_comboBox[i].SelectedItem as DataRowView;
                if (v == null)
                {
                    MessageBox.Show("Choisissez un article pour la rubrique " + rubriques_lib[i] + " !");
                    return;
                }
                // A null surcharge counts as 0.
                decimal surcout = v["arm_surcout"] == DBNull.Value ? 0 : Convert.ToDecimal(v["arm_surcout"]);
                elems.Add(new Class_menu_art(rubriques[i], rubriques_lib[i], Convert.ToInt32(v["arm_article"]), v["art_libelle"].ToString(), surcout, commentaires_textBox[i].Text));
            }
            // With no rubric at all, the loop is skipped and the menu gets an empty element array.
            _menu_class = new Class_menu(0, menu_id, elems.ToArray(), prix);
            this.DialogResult = DialogResult.OK;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rubriques_panel = new Panel();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // rubriques_panel
            // 
            this.rubriques_panel.AutoScroll = true;
            this.rubriques_panel.Location = new Point(12, 12);
            this.rubriques_panel.Name = "rubriques_panel";
            this.rubriques_panel.Size = new Size(720, 380);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(592, 402);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(140, 36);
            this.ok_ultraButton.TabIndex = 0;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(444, 402);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(140, 36);
            this.annuler_ultraButton.TabIndex = 1;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_choix_menu
            // 
            this.ClientSize = new Size(744, 450);
            this.Controls.Add(this.rubriques_panel);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_choix_menu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Composition du menu";
            this.ResumeLayout(false);
        }
    }
}
