/*
 * Shows signed delivery-note images as printable pages, taken either from the image database for
 * one client over a range of days or from a list of images the caller already holds. Both
 * constructors end in Afficher. It sets nb_bl and turns the images into page bitmaps through
 * PDF_Form.PagesBLs, stacking one panel per page under the tool strip. The print button then
 * passes the whole form to PDF_Form.ImprimerPdf. An error while loading or laying out is reported
 * through ClassErreur, and the form keeps whatever was built before it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.FormulairePDF;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Les bons signés sur la tablette (images de wacom_table, base d'images) en pages de 12
    /// (PDF_Form.PagesBLs) : ceux d'un client entre deux dates, ou une liste d'images déjà lues.
    /// Chaque page est un panel marqué Tag "O", ce qu'imprime PDF_Form.ImprimerPdf.
    /// </summary>
    public class FormBLWacom : Form
    {
        /// <summary>Nombre de bons affichés.</summary>
        public int nb_bl = 0;

        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;

        /// <summary>
        /// Les bons signés du client cli entre debut et fin (jours compris).
        /// </summary>
        public FormBLWacom(string nom, int cli, DateTime debut, DateTime fin)
        {
            InitializeComponent();
            List<Image> images = new List<Image>();
            try
            {
                // Opens the image catalog, not the main data catalog, because wacom_table lives
                // there.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_params.donnees_image_catalog, Class_var.Get_serveur(), Class_var.Get_instance());
                pdfgenerateur.Utilitaires.Creer_structure_images(bd.Cmd.Connection.ConnectionString);
                bd.Cmd.CommandText = "select wac_image from wacom_table where wac_numclient=@cli " +
                    " and wac_dateticket>=@debut and wac_dateticket<@fin order by wac_dateticket asc";
                bd.AjouterParam("@cli", cli);
                // The range is half-open: debut at midnight is included, and the bound is midnight
                // after the day of fin. So any fin on day D, at any time, keeps every ticket up to
                // the end of D.
                bd.AjouterParam("@debut", debut.Date);
                bd.AjouterParam("@fin", fin.Date.AddDays(1));
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    // A row with no image still adds a null entry, so the list keeps one entry per
                    // row and nb_bl counts those rows too.
                    images.Add(r["wac_image"] == DBNull.Value ? null : BraleZo.Variables.ClassOutils.BinaryToImage((byte[])r["wac_image"]));
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            // Runs even after a query error, showing only the images read before the failure.
            Afficher(images, nom + " " + cli.ToString());
        }

        /// <summary>
        /// Les images données (bons des clients, option C, ou des fournisseurs, option F).
        /// </summary>
        public FormBLWacom(string option, List<Image> images)
        {
            InitializeComponent();
            // Only "F" gives the suppliers title, and any other option gives CLIENTS.
            Afficher(images, option == "F" ? "FOURNISSEURS" : "CLIENTS");
        }

        private void Afficher(IList<Image> images, string titre)
        {
            try
            {
                nb_bl = images.Count;
                // Pages start just below the tool strip and leave 10 pixels between them. With a
                // 25-pixel strip and 1100-pixel pages, the second page starts at 1135.
                int haut = toolStrip1.Height;
                int n = 0;
                foreach (Bitmap page in PDF_Form.PagesBLs(images, titre))
                {
                    n++;
                    // Tag "O" marks the panel as a page for ImprimerPdf, and names count from
                    // "page 1".
                    Panel panel_page = new Panel { Tag = "O", Name = "page " + n, BackColor = Color.White, Size = page.Size, Left = 3, Top = haut };
                    panel_page.Controls.Add(new PictureBox { Image = page, Size = page.Size, Location = Point.Empty });
                    Controls.Add(panel_page);
                    haut += page.Height + 10;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            PDF_Form.ImprimerPdf(this, Text.Replace("/", "_"), true, false, true, true);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            this.AutoScroll = true;
            this.ClientSize = new Size(820, 700);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormBLWacom";
            this.Text = "FormBLWacom";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
