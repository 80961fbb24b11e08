/*
 * Loads one client's ticket images for a date range from a SQL database and lays them out as a
 * grid of picture boxes spread over page-sized panels. The first page is the designer's
 * fond_panel, and Creer_page stacks further copies below it, each with its own page and client
 * footer labels. listepanel holds the pages in order and is the state shared by the loader and
 * Creer_page. Toolbar buttons send the whole form to PDF_Form, and every error is passed to
 * ClassErreur.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Variables;
using System.Data;
using System.Drawing;

namespace BraleZo.FormulairePDF.Forms
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// InitializeComponent must run first because the loader uses fond_panel and the footer
        /// labels it creates.
        /// </summary>
        public Form3()
        {
            InitializeComponent();
            DateTime Debut_date = new DateTime(2024, 1, 1);
            DateTime Fin_date = DateTime.Today;
            TestPictureBox("Client Exemple ",150,Debut_date,Fin_date);
        }

        public void TestPictureBox(string nom, int cli, DateTime debut, DateTime fin)
        {
            try {
                ClassBD BD1 = new ClassBD("sql", "donnees_images", ".", "sqlexpress2014");
                BD1.Cmd.CommandText = "select wac_dateticket,wac_montant,wac_remarque,wac_image,wac_nomclient " +
                    " from wacom_table where wac_numclient=@cli " +
                    " and wac_dateticket>=@debut and wac_dateticket<@fin " +
                    " order by wac_dateticket asc";
                BD1.AjouterParam("@cli", cli);
                BD1.AjouterParam("@debut", debut.Date);
                // The next day at midnight, used with the strict less-than, makes the end day
                // inclusive: fin at 15:00 on one day gives a bound of 00:00 the next day.
                BD1.AjouterParam("@fin", fin.Date.AddDays(1));
                DataTable Dt1 = new DataTable();
                BD1.DataAdapter.SelectCommand = BD1.Cmd;
                BD1.DataAdapter.Fill(Dt1);
                // With no rows, the designer's placeholder footer texts stay unchanged.
                if (Dt1.Rows.Count<=0) return;

                decimal montant_generale=0;
                foreach (DataRow Dr1 in Dt1.Rows)
                {
                    // Blank amounts are skipped so that Convert.ToDecimal never gets empty text.
                    if (Dr1["wac_montant"].ToString().Trim().Length>0)
                    {
                        montant_generale = montant_generale + Convert.ToDecimal( Dr1["wac_montant"]);
                    }
                }
                montant_generale = montant_generale / 100;

                // Page 1 must be at index 0 before Creer_page appends the later pages.
                // client_label1 must also be set before that call, because the new pages copy its
                // text.
                listepanel = new List<Panel>();
                int nb=12;
                // Twelve images per page means three columns by four rows. Decimal division keeps
                // the fraction for the ceiling, so 25 rows give 3 pages.
                int nb_page = (int)Math.Ceiling(Convert.ToDecimal(Dt1.Rows.Count) / Convert.ToDecimal(nb));
                listepanel.Add(fond_panel);
                client_label1.Text = nom;
                page_label1.Text = "<Page 1/" + nb_page + ">";
                Creer_page(nb_page);
                int i_PictureBox = 3;
                int i = 0;
                int gauche = 30;
                int haut = 20;
                int ip = 0;
                int espace = 25;
                int largeur = 220;
                int hauteur = 250;
                int nb_ligne = 4;
                int compteur_ligne = 0;
                Panel panel_actu1=listepanel[0];
                int indice_panel = 0;
                int nb_total = 0;

                foreach (DataRow Dr in Dt1.Rows)
                {
                    nb_total = nb_total + 1;
                    PictureBox pictureBox = new PictureBox();
                    panel_actu1.Controls.Add(pictureBox);

                    pictureBox.Width = largeur;
                    pictureBox.Height = hauteur;
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The cast needs wac_image to hold binary data. Otherwise the exception ends
                    // the loop in the catch, and the rows left are not placed.
                    pictureBox.Image = ClassOutils.BinaryToImage((byte[])Dr["wac_image"]);
                    // Column i sits at 30 + i*250, so column 2 is at x=530. Row r sits at 20 +
                    // r*275, which puts the fourth row's top at 845 and its bottom at 1095, above
                    // the footer at 1111.
                    pictureBox.Left = gauche + i * (largeur + gauche);
                    pictureBox.Top = haut + ip;
                    i = i + 1;
                    if (i >= i_PictureBox)
                    {
                        i = 0;
                        ip = ip + hauteur + espace;
                        compteur_ligne++;
                    }
                    // The row-count test stops the switch to a page that does not exist after the
                    // last image. With 24 rows there are 2 pages, and the 24th image must not move
                    // to index 2.
                    if (compteur_ligne>= nb_ligne && nb_total< Dt1.Rows.Count)
                    {
                        compteur_ligne = 0;
                        i = 0;
                        ip = 0;
                        indice_panel++;
                        panel_actu1 = listepanel[indice_panel];
                    }
                }
                
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "PDF_Form");
            }
        }


        private void Creer_page(int nb_pages)
        {
            try
            {
                for (int i = 2; i <=nb_pages; i++)
                {
                    Panel panel_page = new Panel
                    {
                        Tag = "O",
                        Name = "page"
                    };
                    listepanel.Add(panel_page);
                    this.Controls.Add(panel_page);
                    panel_page.Size = fond_panel.Size;
                    panel_page.Left = fond_panel.Left;
                    panel_page.BorderStyle = fond_panel.BorderStyle;
                    // Each page starts 1280 pixels below the one before it, so page 2 is at 1280
                    // and page 3 at 2560. The form's AutoScroll lets the user reach them.
                    panel_page.Top = (i-1) *1012+ (i-1)*268;
                    panel_page.BackColor = fond_panel.BackColor;


                    
                    // The footer copies page 1's label font, size and position, so footers line up
                    // on every page.
                    Label page_label_actu = new Label
                    {
                        Font = page_label1.Font,
                        Size = page_label1.Size,
                        Text = "<Page " + i + "/" + nb_pages + ">"
                    };
                    page_label_actu.Location = page_label1.Location;
                    Label label_page = page_label_actu;
                    panel_page.Controls.Add(label_page);

                    Label Label_client_actu = new Label
                    {
                        Font = client_label1.Font,
                        Size = client_label1.Size,
                        Location = client_label1.Location,
                        Text = client_label1.Text
                    };

                    panel_page.Controls.Add(Label_client_actu);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "PDF_Form");
            }
        }

        private void Imprimer()
        {
            try
            {
                // Runs twice, passing the file names test_0.pdf and test_1.pdf.
                for (int j = 0; j < 2; j++)
                {
                    PDF_Form.ImprimerPdf(this, "test_" + j + ".pdf", true, false,true,true);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), "PDF_Form");
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            PDF_Form.CompresserPdf(null,false);
        }
    }
}
