using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Saisie d'une liste de colisage (packing list) d'un envoi : n°, date, fournisseur, conteneur,
    /// et ses lignes (référence de l'article, quantité, colis, poids, volume).
    /// </summary>
    public class FormSaisiePacking : Form
    {
        private int _id;
        private DataTable lignes;

        private System.ComponentModel.IContainer components;
        private TextBox numero_textBox;
        private DateTimePicker date_dateTimePicker;
        private ComboBox fourn_comboBox;
        private TextBox conteneur_textBox;
        private TextBox commentaire_textBox;
        private UltraGrid ultraGrid;
        private UltraButton enr_ultraButton;

        public FormSaisiePacking() : this(0)
        {
        }

        /// <param name="id">liste à modifier (packing_list_id), 0 : nouvelle liste</param>
        public FormSaisiePacking(int id)
        {
            _id = id;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            try
            {
                ClassBD bd = NouvelleBD();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.Cmd.CommandText = "select fourn_id, isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom from fournisseur left join personne on pers_id=fourn_pers order by pers_nom";
                DataTable fourn = new DataTable();
                bd.DataAdapter.Fill(fourn);
                fourn_comboBox.DisplayMember = "nom";
                fourn_comboBox.ValueMember = "fourn_id";
                fourn_comboBox.DataSource = fourn;
                fourn_comboBox.SelectedIndex = -1;
                bd.AjouterParam("@id", id);
                bd.Cmd.CommandText = "select (select top 1 ra_ref from ref_article where ra_art=ep_art order by ra_id) as reference, art_libelle as libelle, "
                    + " ep_qte as qte, ep_colis as colis, ep_poids as poids, ep_volume as volume from elem_packing left join article on art_id=ep_art where ep_packing=@id order by elem_packing_id";
                lignes = new DataTable();
                bd.DataAdapter.Fill(lignes);
                lignes.Columns["libelle"].ReadOnly = true;
                ultraGrid.DataSource = lignes;
                if (id > 0)
                {
                    bd.Cmd.CommandText = "select * from packing_list where packing_list_id=@id";
                    DataTable t = new DataTable();
                    bd.DataAdapter.Fill(t);
                    if (t.Rows.Count > 0)
                    {
                        DataRow r = t.Rows[0];
                        numero_textBox.Text = r["pl_numero"].ToString().Trim();
                        if (r["pl_date"] != DBNull.Value) date_dateTimePicker.Value = Convert.ToDateTime(r["pl_date"]);
                        if (r["pl_fourn"] != DBNull.Value) fourn_comboBox.SelectedValue = Convert.ToInt32(r["pl_fourn"]);
                        conteneur_textBox.Text = r["pl_conteneur"].ToString().Trim();
                        commentaire_textBox.Text = r["pl_commentaire"].ToString().Trim();
                        this.Text = "PACKING LIST " + numero_textBox.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>article d'une référence (ou de son n°), 0 quand il n'existe pas</summary>
        internal static int Article(ClassBD bd, string reference)
        {
            bd.AjouterParam("@ref", reference);
            int n;
            bd.AjouterParam("@art_num", int.TryParse(reference, out n) ? n : -1);
            bd.Cmd.CommandText = "select top 1 ra_art from ref_article where ra_ref=@ref union all select art_id from article where art_id=@art_num";
            object o = bd.Cmd.ExecuteScalar();
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        private void Enregistrer()
        {
            ultraGrid.UpdateData();
            if (numero_textBox.Text.Trim() == "")
            {
                MessageBox.Show("Saisissez le n° de la packing list.");
                return;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                int id = _id;
                if (id == 0)
                {
                    bd.Cmd.CommandText = "select isnull(max(packing_list_id),0)+1 from packing_list";
                    id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.AjouterParam("@id", id);
                    bd.Cmd.CommandText = "insert into packing_list (packing_list_id) values (@id)";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@pl_numero", numero_textBox.Text.Trim());
                bd.AjouterParam("@pl_date", date_dateTimePicker.Value.Date);
                bd.AjouterParam("@pl_fourn", fourn_comboBox.SelectedValue ?? DBNull.Value);
                bd.AjouterParam("@pl_conteneur", conteneur_textBox.Text.Trim());
                bd.AjouterParam("@pl_commentaire", commentaire_textBox.Text.Trim());
                bd.Cmd.CommandText = "update packing_list set pl_numero=@pl_numero, pl_date=@pl_date, pl_fourn=@pl_fourn, pl_conteneur=@pl_conteneur, pl_commentaire=@pl_commentaire where packing_list_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from elem_packing where ep_packing=@id";
                bd.Cmd.ExecuteNonQuery();
                foreach (DataRow r in lignes.Rows)
                {
                    if (r.RowState == DataRowState.Deleted || r["reference"].ToString().Trim() == "") continue;
                    int art = Article(bd, r["reference"].ToString().Trim());
                    if (art == 0)
                    {
                        bd.Trans.Rollback();
                        MessageBox.Show("Référence inconnue : " + r["reference"]);
                        return;
                    }
                    bd.AjouterParam("@ep_art", art);
                    bd.AjouterParam("@ep_qte", r["qte"]);
                    bd.AjouterParam("@ep_colis", r["colis"]);
                    bd.AjouterParam("@ep_poids", r["poids"]);
                    bd.AjouterParam("@ep_volume", r["volume"]);
                    bd.Cmd.CommandText = "insert into elem_packing (elem_packing_id,ep_packing,ep_art,ep_qte,ep_colis,ep_poids,ep_volume) "
                        + " select isnull(max(elem_packing_id),0)+1,@id,@ep_art,@ep_qte,@ep_colis,@ep_poids,@ep_volume from elem_packing";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                _id = id;
                MessageBox.Show("Packing list enregistrée.");
                this.Close();
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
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
            this.numero_textBox = new TextBox();
            this.date_dateTimePicker = new DateTimePicker();
            this.fourn_comboBox = new ComboBox();
            this.conteneur_textBox = new TextBox();
            this.commentaire_textBox = new TextBox();
            this.ultraGrid = new UltraGrid();
            this.enr_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 80 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            haut.Controls.Add(new Label { Text = "N°", Location = new Point(8, 13), Size = new Size(30, 20) });
            this.numero_textBox.Location = new Point(40, 10);
            this.numero_textBox.Size = new Size(140, 24);
            haut.Controls.Add(this.numero_textBox);
            haut.Controls.Add(new Label { Text = "Date", Location = new Point(190, 13), Size = new Size(40, 20) });
            this.date_dateTimePicker.Location = new Point(232, 10);
            this.date_dateTimePicker.Size = new Size(180, 24);
            haut.Controls.Add(this.date_dateTimePicker);
            haut.Controls.Add(new Label { Text = "Fournisseur", Location = new Point(422, 13), Size = new Size(80, 20) });
            this.fourn_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fourn_comboBox.Location = new Point(504, 10);
            this.fourn_comboBox.Size = new Size(250, 24);
            haut.Controls.Add(this.fourn_comboBox);
            haut.Controls.Add(new Label { Text = "Conteneur", Location = new Point(8, 47), Size = new Size(70, 20) });
            this.conteneur_textBox.Location = new Point(80, 44);
            this.conteneur_textBox.Size = new Size(140, 24);
            haut.Controls.Add(this.conteneur_textBox);
            haut.Controls.Add(new Label { Text = "Commentaire", Location = new Point(230, 47), Size = new Size(90, 20) });
            this.commentaire_textBox.Location = new Point(322, 44);
            this.commentaire_textBox.Size = new Size(300, 24);
            haut.Controls.Add(this.commentaire_textBox);
            this.enr_ultraButton.Location = new Point(634, 39);
            this.enr_ultraButton.Size = new Size(120, 34);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += (s, e) => Enregistrer();
            haut.Controls.Add(this.enr_ultraButton);
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ClientSize = new Size(780, 480);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(haut);
            this.Name = "FormSaisiePacking";
            this.Text = "PACKING LIST";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
