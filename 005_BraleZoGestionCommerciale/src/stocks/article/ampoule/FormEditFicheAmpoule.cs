/*
 * Shows a read-only product sheet for one article, built from its prop_ampoule row. The article
 * label becomes the title, the stored picture bytes the photo, and each filled text property one
 * grid line. Charger runs on load and returns false when no row is found or the read fails, and
 * the form then closes. The toolbar prints the form as displayed.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article.ampoule
{
    /// <summary>
    /// Fiche produit imprimable d'un article ampoule : son libellé, sa photo et ses propriétés
    /// renseignées (table prop_ampoule). Un article sans propriétés d'ampoule n'a pas de fiche :
    /// la fenêtre se ferme à son ouverture.
    /// </summary>
    public class FormEditFicheAmpoule : Form
    {
        private readonly int _art;
        private Label titre_label;
        private PictureBox photo_pictureBox;
        private DataGridView prop_dataGridView;
        private ToolStrip toolStrip1;

        public FormEditFicheAmpoule(int art)
        {
            _art = art;
            InitializeComponent();
            Load += (s, e) => { if (!Charger()) Close(); };
        }

        private bool Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select art_libelle, prop_ampoule.* from prop_ampoule join article on art_id=pa_art where pa_art=@art";
                bd.AjouterParam("@art", _art);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // With no prop_ampoule row for this article there is nothing to show, so the
                // caller closes the form.
                if (dt.Rows.Count == 0)
                    return false;
                DataRow r = dt.Rows[0];
                titre_label.Text = r["art_libelle"].ToString();
                // pa_image holds the picture as bytes, decoded here; when the column is null the
                // photo stays empty.
                if (r["pa_image"] != DBNull.Value)
                    photo_pictureBox.Image = Image.FromStream(new MemoryStream((byte[])r["pa_image"]));
                foreach (DataColumn c in dt.Columns)
                {
                    // Only non-blank text columns with the pa_ prefix are listed, so art_libelle
                    // and pa_photo are left out. The name loses its prefix, underscores become
                    // spaces and letters become capitals: pa_duree_vie is shown as DUREE VIE.
                    if (c.ColumnName.StartsWith("pa_") && c.DataType == typeof(string) && c.ColumnName != "pa_photo" && r[c].ToString().Trim() != "")
                        prop_dataGridView.Rows.Add(c.ColumnName.Substring(3).Replace('_', ' ').ToUpper(), r[c].ToString());
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.titre_label = new Label();
            this.photo_pictureBox = new PictureBox();
            this.prop_dataGridView = new DataGridView();
            this.SuspendLayout();
            this.toolStrip1.Items.Add("Imprimer", null, (s, e) => new PrintForm(this, true).Print(this, true));
            this.titre_label.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.titre_label.SetBounds(12, 35, 560, 30);
            this.photo_pictureBox.SetBounds(12, 75, 200, 200);
            this.photo_pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.prop_dataGridView.SetBounds(222, 75, 350, 480);
            this.prop_dataGridView.AllowUserToAddRows = false;
            this.prop_dataGridView.ReadOnly = true;
            this.prop_dataGridView.RowHeadersVisible = false;
            this.prop_dataGridView.BackgroundColor = Color.White;
            this.prop_dataGridView.Columns.Add("propriete", "Propriété");
            this.prop_dataGridView.Columns.Add("valeur", "Valeur");
            this.prop_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackColor = Color.White;
            this.ClientSize = new Size(584, 570);
            this.Controls.Add(this.prop_dataGridView);
            this.Controls.Add(this.photo_pictureBox);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.toolStrip1);
            this.Text = "FICHE PRODUIT";
            this.ResumeLayout(false);
        }
    }
}
