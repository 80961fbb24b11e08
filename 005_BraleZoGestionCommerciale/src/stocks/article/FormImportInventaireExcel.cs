using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Import des quantités comptées d'un inventaire manuel non traité. Aucun fichier ne montre la
    /// disposition du fichier attendu : c'est la plus simple, un fichier texte enregistré par
    /// Excel (CSV, séparateur ';'), une ligne par article : référence (ou n° d'article) ; quantité.
    /// La quantité réelle (ev_qte_re) des lignes de l'inventaire de cet article est mise à jour.
    /// </summary>
    public class FormImportInventaireExcel : Form
    {
        private ComboBox inv_comboBox;
        private TextBox fichier_textBox;
        private Button fichier_button;
        private Button importer_button;
        private Label resultat_label;

        public FormImportInventaireExcel()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select inv_id, inv_libelle from inventaire where inv_manuel='O' and inv_date_traitement is null order by inv_id desc";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                inv_comboBox.DisplayMember = "inv_libelle";
                inv_comboBox.ValueMember = "inv_id";
                inv_comboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Importer()
        {
            if (inv_comboBox.SelectedValue == null || !File.Exists(fichier_textBox.Text))
            {
                MessageBox.Show("Choisissez l'inventaire et le fichier.");
                return;
            }
            ClassBD bd = NouvelleBD();
            int lues = 0, inconnues = 0;
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@inv", Convert.ToInt32(inv_comboBox.SelectedValue));
                foreach (string ligne in File.ReadAllLines(fichier_textBox.Text))
                {
                    string[] champs = ligne.Split(';');
                    decimal qte;
                    if (champs.Length < 2 || !decimal.TryParse(champs[1].Trim().Replace('.', ','), out qte))
                        continue;
                    bd.AjouterParam("@ref", champs[0].Trim());
                    bd.AjouterParam("@qte", qte);
                    bd.Cmd.CommandText = "update elem_inventaire set ev_qte_re=@qte where ev_id=@inv and ev_art in " +
                        "(select ra_art from ref_article where ra_ref=@ref union select art_id from article where cast(art_id as nvarchar(20))=@ref)";
                    if (bd.Cmd.ExecuteNonQuery() > 0) lues++; else inconnues++;
                }
                bd.Trans.Commit();
                resultat_label.Text = lues + " article(s) importé(s), " + inconnues + " ligne(s) sans article de l'inventaire.";
            }
            catch (Exception ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.inv_comboBox = new ComboBox();
            this.fichier_textBox = new TextBox();
            this.fichier_button = new Button();
            this.importer_button = new Button();
            this.resultat_label = new Label();
            this.SuspendLayout();
            this.inv_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.inv_comboBox.SetBounds(12, 12, 360, 24);
            this.fichier_textBox.SetBounds(12, 46, 300, 24);
            this.fichier_button.Text = "Fichier...";
            this.fichier_button.SetBounds(318, 45, 90, 26);
            this.fichier_button.Click += (s, e) =>
            {
                using (OpenFileDialog d = new OpenFileDialog { Filter = "CSV (*.csv)|*.csv|Tous (*.*)|*.*" })
                    if (d.ShowDialog() == DialogResult.OK) fichier_textBox.Text = d.FileName;
            };
            this.importer_button.Text = "Importer";
            this.importer_button.SetBounds(12, 80, 120, 28);
            this.importer_button.Click += (s, e) => Importer();
            this.resultat_label.SetBounds(12, 116, 400, 22);
            this.ClientSize = new Size(420, 146);
            this.Controls.AddRange(new Control[] { this.inv_comboBox, this.fichier_textBox, this.fichier_button, this.importer_button, this.resultat_label });
            this.Name = "FormImportInventaireExcel";
            this.Text = "IMPORT INVENTAIRE";
            this.ResumeLayout(false);
        }
    }
}
