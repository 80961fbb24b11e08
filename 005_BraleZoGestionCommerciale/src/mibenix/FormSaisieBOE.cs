using System;
using System.Collections.Generic;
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
    /// Saisie d'un bill of entry (déclaration d'importation) : n°, date, packing list de l'envoi,
    /// les factures qu'il couvre (montant, droits) et les articles de chaque facture (quantité,
    /// valeur, droits).
    /// </summary>
    public class FormSaisieBOE : Form
    {
        private int _id;
        private DataTable factures;
        private DataTable articles;

        private System.ComponentModel.IContainer components;
        private TextBox numero_textBox;
        private DateTimePicker date_dateTimePicker;
        private ComboBox packing_comboBox;
        private TextBox commentaire_textBox;
        private UltraGrid factures_ultraGrid;
        private UltraGrid articles_ultraGrid;
        private UltraButton enr_ultraButton;

        public FormSaisieBOE() : this(0)
        {
        }

        /// <param name="id">bill of entry à modifier (bill_of_entry_id), 0 : nouveau</param>
        public FormSaisieBOE(int id)
        {
            _id = id;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            try
            {
                ClassBD bd = NouvelleBD();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.Cmd.CommandText = "select packing_list_id, pl_numero from packing_list order by pl_date desc";
                DataTable packings = new DataTable();
                bd.DataAdapter.Fill(packings);
                packing_comboBox.DisplayMember = "pl_numero";
                packing_comboBox.ValueMember = "packing_list_id";
                packing_comboBox.DataSource = packings;
                packing_comboBox.SelectedIndex = -1;
                bd.AjouterParam("@id", id);
                bd.Cmd.CommandText = "select ib_facture as facture, ib_date_facture as date_facture, ib_montant as montant, ib_droits as droits from item_boe where ib_boe=@id order by item_boe_id";
                factures = new DataTable();
                bd.DataAdapter.Fill(factures);
                bd.Cmd.CommandText = "select ib_facture as facture, (select top 1 ra_ref from ref_article where ra_art=iab_art order by ra_id) as reference, art_libelle as libelle, "
                    + " iab_qte as qte, iab_valeur as valeur, iab_droits as droits from item_article_boe inner join item_boe on item_boe_id=iab_item "
                    + " left join article on art_id=iab_art where ib_boe=@id order by item_article_boe_id";
                articles = new DataTable();
                bd.DataAdapter.Fill(articles);
                articles.Columns["libelle"].ReadOnly = true;
                factures_ultraGrid.DataSource = factures;
                articles_ultraGrid.DataSource = articles;
                if (id > 0)
                {
                    bd.Cmd.CommandText = "select * from bill_of_entry where bill_of_entry_id=@id";
                    DataTable t = new DataTable();
                    bd.DataAdapter.Fill(t);
                    if (t.Rows.Count > 0)
                    {
                        DataRow r = t.Rows[0];
                        numero_textBox.Text = r["boe_numero"].ToString().Trim();
                        if (r["boe_date"] != DBNull.Value) date_dateTimePicker.Value = Convert.ToDateTime(r["boe_date"]);
                        if (r["boe_packing"] != DBNull.Value) packing_comboBox.SelectedValue = Convert.ToInt32(r["boe_packing"]);
                        commentaire_textBox.Text = r["boe_commentaire"].ToString().Trim();
                        this.Text = "BILL OF ENTRY " + numero_textBox.Text;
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

        private void Enregistrer()
        {
            factures_ultraGrid.UpdateData();
            articles_ultraGrid.UpdateData();
            if (numero_textBox.Text.Trim() == "")
            {
                MessageBox.Show("Saisissez le n° du bill of entry.");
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
                    bd.Cmd.CommandText = "select isnull(max(bill_of_entry_id),0)+1 from bill_of_entry";
                    id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.AjouterParam("@id", id);
                    bd.Cmd.CommandText = "insert into bill_of_entry (bill_of_entry_id) values (@id)";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@boe_numero", numero_textBox.Text.Trim());
                bd.AjouterParam("@boe_date", date_dateTimePicker.Value.Date);
                bd.AjouterParam("@boe_packing", packing_comboBox.SelectedValue ?? DBNull.Value);
                bd.AjouterParam("@boe_commentaire", commentaire_textBox.Text.Trim());
                bd.Cmd.CommandText = "update bill_of_entry set boe_numero=@boe_numero, boe_date=@boe_date, boe_packing=@boe_packing, boe_commentaire=@boe_commentaire where bill_of_entry_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from item_article_boe where iab_item in (select item_boe_id from item_boe where ib_boe=@id)";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from item_boe where ib_boe=@id";
                bd.Cmd.ExecuteNonQuery();
                Dictionary<string, int> items = new Dictionary<string, int>();
                foreach (DataRow r in factures.Rows)
                {
                    string fac = r.RowState == DataRowState.Deleted ? "" : r["facture"].ToString().Trim();
                    if (fac == "" || items.ContainsKey(fac)) continue;
                    bd.Cmd.CommandText = "select isnull(max(item_boe_id),0)+1 from item_boe";
                    int item = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.AjouterParam("@item", item);
                    bd.AjouterParam("@ib_facture", fac);
                    bd.AjouterParam("@ib_date_facture", r["date_facture"]);
                    bd.AjouterParam("@ib_montant", r["montant"]);
                    bd.AjouterParam("@ib_droits", r["droits"]);
                    bd.Cmd.CommandText = "insert into item_boe (item_boe_id,ib_boe,ib_facture,ib_date_facture,ib_montant,ib_droits) values (@item,@id,@ib_facture,@ib_date_facture,@ib_montant,@ib_droits)";
                    bd.Cmd.ExecuteNonQuery();
                    items[fac] = item;
                }
                foreach (DataRow r in articles.Rows)
                {
                    if (r.RowState == DataRowState.Deleted || r["reference"].ToString().Trim() == "") continue;
                    string fac = r["facture"].ToString().Trim();
                    if (!items.ContainsKey(fac))
                    {
                        bd.Trans.Rollback();
                        MessageBox.Show("L'article " + r["reference"] + " porte une facture absente de la liste des factures : " + fac);
                        return;
                    }
                    int art = FormSaisiePacking.Article(bd, r["reference"].ToString().Trim());
                    if (art == 0)
                    {
                        bd.Trans.Rollback();
                        MessageBox.Show("Référence inconnue : " + r["reference"]);
                        return;
                    }
                    bd.AjouterParam("@item", items[fac]);
                    bd.AjouterParam("@iab_art", art);
                    bd.AjouterParam("@iab_qte", r["qte"]);
                    bd.AjouterParam("@iab_valeur", r["valeur"]);
                    bd.AjouterParam("@iab_droits", r["droits"]);
                    bd.Cmd.CommandText = "insert into item_article_boe (item_article_boe_id,iab_item,iab_art,iab_qte,iab_valeur,iab_droits) "
                        + " select isnull(max(item_article_boe_id),0)+1,@item,@iab_art,@iab_qte,@iab_valeur,@iab_droits from item_article_boe";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                _id = id;
                MessageBox.Show("Bill of entry enregistré.");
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
            this.packing_comboBox = new ComboBox();
            this.commentaire_textBox = new TextBox();
            this.factures_ultraGrid = new UltraGrid();
            this.articles_ultraGrid = new UltraGrid();
            this.enr_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 80 };
            ((System.ComponentModel.ISupportInitialize)(this.factures_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articles_ultraGrid)).BeginInit();
            this.SuspendLayout();
            haut.Controls.Add(new Label { Text = "N°", Location = new Point(8, 13), Size = new Size(30, 20) });
            this.numero_textBox.Location = new Point(40, 10);
            this.numero_textBox.Size = new Size(140, 24);
            haut.Controls.Add(this.numero_textBox);
            haut.Controls.Add(new Label { Text = "Date", Location = new Point(190, 13), Size = new Size(40, 20) });
            this.date_dateTimePicker.Location = new Point(232, 10);
            this.date_dateTimePicker.Size = new Size(180, 24);
            haut.Controls.Add(this.date_dateTimePicker);
            haut.Controls.Add(new Label { Text = "Packing list", Location = new Point(422, 13), Size = new Size(80, 20) });
            this.packing_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.packing_comboBox.Location = new Point(504, 10);
            this.packing_comboBox.Size = new Size(180, 24);
            haut.Controls.Add(this.packing_comboBox);
            haut.Controls.Add(new Label { Text = "Commentaire", Location = new Point(8, 47), Size = new Size(90, 20) });
            this.commentaire_textBox.Location = new Point(100, 44);
            this.commentaire_textBox.Size = new Size(440, 24);
            haut.Controls.Add(this.commentaire_textBox);
            this.enr_ultraButton.Location = new Point(564, 39);
            this.enr_ultraButton.Size = new Size(120, 34);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += (s, e) => Enregistrer();
            haut.Controls.Add(this.enr_ultraButton);
            this.factures_ultraGrid.Dock = DockStyle.Top;
            this.factures_ultraGrid.Height = 170;
            this.factures_ultraGrid.Name = "factures_ultraGrid";
            this.factures_ultraGrid.Text = "Factures";
            this.factures_ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.factures_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.articles_ultraGrid.Dock = DockStyle.Fill;
            this.articles_ultraGrid.Name = "articles_ultraGrid";
            this.articles_ultraGrid.Text = "Articles";
            this.articles_ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.articles_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ClientSize = new Size(780, 560);
            this.Controls.Add(this.articles_ultraGrid);
            this.Controls.Add(this.factures_ultraGrid);
            this.Controls.Add(haut);
            this.Name = "FormSaisieBOE";
            this.Text = "BILL OF ENTRY";
            ((System.ComponentModel.ISupportInitialize)(this.factures_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articles_ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
