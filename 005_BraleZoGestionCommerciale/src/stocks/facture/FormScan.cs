// Tient lieu de la fenêtre de numérisation (scanner de documents) : sans scanner sur ce poste,
// le document déjà numérisé (PDF ou image) est choisi dans le dossier de numérisation et rendu
// tel quel dans PathSortie.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// Numérisation d'un document fournisseur : le fichier numérisé est rendu dans PathSortie.
    /// </summary>
    public class FormScan : Form
    {
        /// <summary>
        /// Fichier du document numérisé.
        /// </summary>
        public string PathSortie = "";

        private readonly string rep;
        private TextBox fichier_textBox1;
        private Button parcourir_button1;
        private Button ok_button1;
        private Button annuler_button1;
        private OpenFileDialog openFileDialog1;

        /// <param name="rep">dossier de numérisation par défaut (vide : aucun)</param>
        public FormScan(string rep)
        {
            // A null folder becomes empty and spaces are trimmed, so the Length test in Parcourir
            // never meets null.
            this.rep = (rep ?? "").Trim();
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Parcourir()
        {
            try
            {
                // The dialog starts in rep only when it is non-empty and exists; otherwise it
                // opens in its default folder.
                if (rep.Length > 0 && Directory.Exists(rep))
                {
                    openFileDialog1.InitialDirectory = rep;
                }
                // Cancelling the dialog leaves any path already in the text box unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fichier_textBox1.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Valider()
        {
            // An empty or missing path keeps the form open and leaves PathSortie as it was.
            if (!File.Exists(fichier_textBox1.Text.Trim()))
            {
                MessageBox.Show("Vous devez choisir le fichier du document numérisé !");
                return;
            }
            PathSortie = fichier_textBox1.Text.Trim();
            // Setting DialogResult to OK closes a form shown with ShowDialog, and by then
            // PathSortie already holds the trimmed path.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Enter runs Valider through AcceptButton, while Escape or Annuler closes with Cancel and
        /// never sets PathSortie.
        /// </summary>
        private void InitializeComponent()
        {
            this.fichier_textBox1 = new TextBox();
            this.parcourir_button1 = new Button();
            this.ok_button1 = new Button();
            this.annuler_button1 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            this.fichier_textBox1.Location = new Point(12, 16);
            this.fichier_textBox1.Size = new Size(380, 20);
            this.parcourir_button1.Location = new Point(400, 14);
            this.parcourir_button1.Size = new Size(90, 24);
            this.parcourir_button1.Text = "Parcourir...";
            this.parcourir_button1.Click += (s, e) => Parcourir();
            this.ok_button1.Location = new Point(310, 52);
            this.ok_button1.Size = new Size(85, 26);
            this.ok_button1.Text = "OK";
            this.ok_button1.Click += (s, e) => Valider();
            this.annuler_button1.Location = new Point(405, 52);
            this.annuler_button1.Size = new Size(85, 26);
            this.annuler_button1.Text = "Annuler";
            this.annuler_button1.DialogResult = DialogResult.Cancel;
            this.openFileDialog1.Filter = "Documents (*.pdf;*.jpg;*.jpeg;*.png;*.tif;*.tiff)|*.pdf;*.jpg;*.jpeg;*.png;*.tif;*.tiff|Tous les fichiers (*.*)|*.*";
            this.AcceptButton = this.ok_button1;
            this.CancelButton = this.annuler_button1;
            this.ClientSize = new Size(502, 90);
            this.Controls.Add(this.fichier_textBox1);
            this.Controls.Add(this.parcourir_button1);
            this.Controls.Add(this.ok_button1);
            this.Controls.Add(this.annuler_button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "NUMERISATION DU DOCUMENT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
