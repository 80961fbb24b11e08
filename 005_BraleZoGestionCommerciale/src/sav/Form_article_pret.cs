/*
 * In loan mode, the form lists loan articles that are not lent out (ap_sav empty) and, on OK,
 * marks the chosen one as lent to the SAV sheet and adds a history row. Otherwise it creates a new
 * loan article from the label and description. The writes run in one transaction on a fresh
 * connection, and the dialog returns OK only after a successful commit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Articles de prêt du SAV. Pour un prêt (pret vrai), choix d'un article libre qui est prêté
    /// à la fiche SAV donnée (article_pret.ap_sav, historique dans article_pret_sav) ; sinon,
    /// création d'un article de prêt (libellé, description). OK quand c'est enregistré.
    /// </summary>
    public class Form_article_pret : Form
    {
        /// <summary>
        /// Fixes the mode for the whole life of the form: the grid for a loan, the text fields for
        /// a new article.
        /// </summary>
        private bool _pret;
        /// <summary>
        /// SAV sheet that receives the loan; it is stored as text in ap_sav and aps_sav and is not
        /// used when creating an article.
        /// </summary>
        private int _fs_id;

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private Label libelle_label;
        private TextBox libelle_textBox;
        private Label description_label;
        private TextBox description_textBox;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_article_pret(bool pret, int fs_id)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _pret = pret;
            _fs_id = fs_id;
            this.Text = pret ? "PRET D'UN ARTICLE POUR LA FICHE SAV " + fs_id : "NOUVEL ARTICLE DE PRET";
            ultraGrid.Visible = pret;
            libelle_label.Visible = libelle_textBox.Visible = !pret;
            description_label.Visible = description_textBox.Visible = !pret;
            // The grid is filled only in loan mode, because creating an article needs no list.
            if (pret)
            {
                Charger();
            }
        }

        /// <summary>
        /// Each call builds a new ClassBD from the Class_var connection settings, so loading and
        /// saving never share a connection.
        /// </summary>
        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // An article counts as free when its ap_sav is null or empty; once a loan writes
                // the sheet number there, it drops out of this list.
                bd.Cmd.CommandText = "select ap_id, ap_libelle, ap_description from article_pret where ap_sav is null or ap_sav='' order by ap_libelle";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the error is reported and the grid stays empty, so OK then refuses
                // with the message asking to choose an article.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Enregistrer()
        {
            // These checks run before any connection opens: a loan needs a selected row, and a new
            // article needs a non-blank label.
            if (_pret && ultraGrid.ActiveRow == null)
            {
                MessageBox.Show("Choisissez l'article prêté.");
                return false;
            }
            if (!_pret && libelle_textBox.Text.Trim() == "")
            {
                MessageBox.Show("Le libellé est obligatoire.");
                return false;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                // Every write below runs in this transaction, so either all of them commit or none
                // do.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if (_pret)
                {
                    bd.AjouterParam("@art", Convert.ToInt32(ultraGrid.ActiveRow.Cells["ap_id"].Value));
                    bd.AjouterParam("@sav", _fs_id.ToString());
                    bd.AjouterParam("@debut", DateTime.Now);
                    // Marking the article and writing its history row go together. The history row
                    // gets only its start time here.
                    bd.Cmd.CommandText = "update article_pret set ap_sav=@sav where ap_id=@art";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into article_pret_sav (aps_sav,aps_art,aps_date_debut) values (@sav,@art,@debut)";
                    bd.Cmd.ExecuteNonQuery();
                }
                else
                {
                    // The new id is the current maximum plus one: a maximum of 7 gives 8, and an
                    // empty table gives 1 through isnull.
                    bd.Cmd.CommandText = "select isnull(max(ap_id),0)+1 from article_pret";
                    int id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.Cmd.CommandText = "insert into article_pret (ap_id,ap_libelle,ap_description) values (@id,@libelle,@description)";
                    bd.AjouterParam("@id", id);
                    bd.AjouterParam("@libelle", libelle_textBox.Text.Trim());
                    bd.AjouterParam("@description", description_textBox.Text.Trim());
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback has its own try so that a failure there, for instance when no
                // transaction was begun because Open failed, does not hide the first error.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Closes the connection after success and failure alike.
                bd.Cmd.Connection.Close();
            }
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            // DialogResult is set only after a successful save, so a refused or failed save leaves
            // the dialog open for correction.
            if (Enregistrer())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            // Closes the dialog without writing anything.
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
            this.ultraGrid = new UltraGrid();
            this.libelle_label = new Label();
            this.libelle_textBox = new TextBox();
            this.description_label = new Label();
            this.description_textBox = new TextBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // ultraGrid
            // 
            this.ultraGrid.Location = new Point(12, 12);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(520, 240);
            this.ultraGrid.TabIndex = 0;
            // 
            // libelle_label
            // 
            this.libelle_label.Location = new Point(12, 18);
            this.libelle_label.Name = "libelle_label";
            this.libelle_label.Size = new Size(110, 24);
            this.libelle_label.Text = "Libellé";
            // 
            // libelle_textBox
            // 
            this.libelle_textBox.Location = new Point(128, 15);
            this.libelle_textBox.Name = "libelle_textBox";
            this.libelle_textBox.Size = new Size(404, 26);
            this.libelle_textBox.TabIndex = 1;
            // 
            // description_label
            // 
            this.description_label.Location = new Point(12, 56);
            this.description_label.Name = "description_label";
            this.description_label.Size = new Size(110, 24);
            this.description_label.Text = "Description";
            // 
            // description_textBox
            // 
            this.description_textBox.Location = new Point(128, 53);
            this.description_textBox.Multiline = true;
            this.description_textBox.Name = "description_textBox";
            this.description_textBox.Size = new Size(404, 120);
            this.description_textBox.TabIndex = 2;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(412, 262);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 3;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(284, 262);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 4;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_article_pret
            // 
            this.ClientSize = new Size(544, 308);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.libelle_label);
            this.Controls.Add(this.libelle_textBox);
            this.Controls.Add(this.description_label);
            this.Controls.Add(this.description_textBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_article_pret";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
