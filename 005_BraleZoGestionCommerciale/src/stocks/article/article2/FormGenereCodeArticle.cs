/*
 * Looks up one article from a reference or article number typed by the user and draws a QR code of
 * that article's first reference. Generer runs on Enter in the text box or on the button, and
 * fills the label and the picture. The two other buttons save that picture as a PNG file or send
 * it to a printer. Both do nothing until a code has been drawn, and printing uses the picture and
 * label as they are when the page is drawn.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article.article2
{
    /// <summary>
    /// QR code d'un article (menu « QR Codes » de la fiche article). Ce que la fenêtre d'origine
    /// faisait ne se lit nulle part dans le code : c'est ici sa forme la plus simple ; l'article
    /// est cherché par sa référence (ref_article) ou son numéro, son QR code porte sa première
    /// référence (ce que lit la recherche d'article en caisse), et s'imprime ou s'enregistre en
    /// image PNG.
    /// </summary>
    public class FormGenereCodeArticle : Form
    {
        private TextBox code_textBox;
        private Button generer_button;
        private Label libelle_label;
        private PictureBox qrcode_pictureBox;
        private Button enregistrer_button;
        private Button imprimer_button;
        private SaveFileDialog saveFileDialog1;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;

        public FormGenereCodeArticle()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label code_label = new Label();
            code_textBox = new TextBox();
            generer_button = new Button();
            libelle_label = new Label();
            qrcode_pictureBox = new PictureBox();
            enregistrer_button = new Button();
            imprimer_button = new Button();
            saveFileDialog1 = new SaveFileDialog();
            printDocument1 = new PrintDocument();
            printDialog1 = new PrintDialog();

            code_label.Text = "Référence ou n° d'article :";
            code_label.Location = new Point(12, 15);
            code_label.AutoSize = true;
            code_textBox.Location = new Point(170, 12);
            code_textBox.Size = new Size(200, 20);
            code_textBox.KeyDown += new KeyEventHandler(code_textBox_KeyDown);
            generer_button.Text = "Générer";
            generer_button.Location = new Point(380, 10);
            generer_button.Click += new EventHandler(generer_button_Click);
            libelle_label.Location = new Point(12, 45);
            libelle_label.Size = new Size(440, 20);
            qrcode_pictureBox.Location = new Point(12, 70);
            qrcode_pictureBox.Size = new Size(200, 200);
            qrcode_pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            enregistrer_button.Text = "Enregistrer l'image";
            enregistrer_button.Location = new Point(230, 70);
            enregistrer_button.Size = new Size(140, 25);
            enregistrer_button.Click += new EventHandler(enregistrer_button_Click);
            imprimer_button.Text = "Imprimer";
            imprimer_button.Location = new Point(230, 105);
            imprimer_button.Size = new Size(140, 25);
            imprimer_button.Click += new EventHandler(imprimer_button_Click);
            saveFileDialog1.Filter = "Image PNG|*.png";
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);

            ClientSize = new Size(470, 285);
            Controls.Add(code_label);
            Controls.Add(code_textBox);
            Controls.Add(generer_button);
            Controls.Add(libelle_label);
            Controls.Add(qrcode_pictureBox);
            Controls.Add(enregistrer_button);
            Controls.Add(imprimer_button);
            Name = "FormGenereCodeArticle";
            Text = "QR CODES DES ARTICLES";
        }

        private void code_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the field acts like the Générer button.
            if (e.KeyCode == Keys.Return)
            {
                Generer();
            }
        }

        private void generer_button_Click(object sender, EventArgs e)
        {
            Generer();
        }

        private void Generer()
        {
            try
            {
                // Blank input is ignored without a message.
                string code = code_textBox.Text.Trim();
                if (code.Length == 0)
                {
                    return;
                }
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The typed text matches either a reference or the article number compared as
                // text: "42" finds article 42 or any article with reference 42, and top 1 keeps a
                // single article. The subquery picks the article's reference with the lowest
                // ra_id, which need not be the one typed.
                bd.Cmd.CommandText = "select top 1 art_id, art_libelle, " +
                    " (select top 1 ra_ref from ref_article where ra_art=art_id order by ra_id) as ra_ref " +
                    " from article where art_id in (select ra_art from ref_article where ra_ref=@code) or convert(nvarchar(20), art_id)=@code";
                bd.AjouterParam("@code", code);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun article pour " + code);
                    return;
                }
                // For an article with no reference the subquery column is null, read here as empty
                // text, so no code is drawn and the previous picture stays.
                string reference = dt.Rows[0]["ra_ref"].ToString().Trim();
                if (reference.Length == 0)
                {
                    MessageBox.Show("L'article " + dt.Rows[0]["art_libelle"] + " n'a pas de référence");
                    return;
                }
                libelle_label.Text = reference + " " + dt.Rows[0]["art_libelle"].ToString().Trim();
                // The QR code holds only the reference text, not the article id or label.
                qrcode_pictureBox.Image = Zen.Barcode.BarcodeDrawFactory.CodeQr.Draw(reference, 200);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void enregistrer_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens before a code has been generated or when the dialog is
                // cancelled.
                if (qrcode_pictureBox.Image != null && saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    qrcode_pictureBox.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void imprimer_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a generated code the print dialog is not even shown.
                if (qrcode_pictureBox.Image != null)
                {
                    printDialog1.Document = printDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        printDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The code is drawn 200 by 200 at the top-left margin corner, with the label placed 10
            // units below its bottom edge.
            e.Graphics.DrawImage(qrcode_pictureBox.Image, e.MarginBounds.Left, e.MarginBounds.Top, 200, 200);
            e.Graphics.DrawString(libelle_label.Text, libelle_label.Font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 210);
        }
    }
}
