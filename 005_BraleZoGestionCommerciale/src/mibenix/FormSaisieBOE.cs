/*
 * Edits a bill of entry, its header (number, date, packing list, comment) plus two grids: the
 * invoices it covers and the articles of each invoice. The base form creates the document when it
 * is new and opens the transaction; EnregistrerDocument then rewrites the header. It also deletes
 * all existing invoice and article lines and reinserts them from the grids. Article rows are
 * linked to invoice rows through the invoice number, and each reference is resolved to an article
 * id; an unknown invoice or reference cancels the whole save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Saisie d'un bill of entry (déclaration d'importation) : n°, date, packing list de l'envoi,
    /// les factures qu'il couvre (montant, droits) et les articles de chaque facture (quantité,
    /// valeur, droits).
    /// </summary>
    public class FormSaisieBOE : FormSaisieEntete
    {
        /// <summary>
        /// Invoice rows, one per invoice number; the articles refer to them through their "facture"
        /// column.
        /// </summary>
        private DataTable factures;
        private DataTable articles;

        private ComboBox packing_comboBox;
        private UltraGrid factures_ultraGrid;
        private UltraGrid articles_ultraGrid;

        public FormSaisieBOE() : this(0)
        {
        }

        /// <param name="id">bill of entry à modifier (bill_of_entry_id), 0 : nouveau</param>
        public FormSaisieBOE(int id)
            : base(id, "bill_of_entry", "bill_of_entry_id", "Saisissez le n° du bill of entry.", "Bill of entry enregistré.")
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // With prefix "boe_" and column "packing", the boe_packing value selects the packing
            // list in the combo box.
            Charger(packing_comboBox, "select packing_list_id, pl_numero from packing_list order by pl_date desc",
                "pl_numero", "packing_list_id", "boe_", "packing", bd =>
            {
                // @id is set by Charger before this delegate runs; for a new document (0) the
                // tables come back empty but keep their columns.
                bd.Cmd.CommandText = "select ib_facture as facture, ib_date_facture as date_facture, ib_montant as montant, ib_droits as droits from item_boe where ib_boe=@id order by item_boe_id";
                factures = new DataTable();
                bd.DataAdapter.Fill(factures);
                // The reference shown is the first ref_article of the article by ra_id.
                bd.Cmd.CommandText = "select ib_facture as facture, (select top 1 ra_ref from ref_article where ra_art=iab_art order by ra_id) as reference, art_libelle as libelle, "
                    + " iab_qte as qte, iab_valeur as valeur, iab_droits as droits from item_article_boe inner join item_boe on item_boe_id=iab_item "
                    + " left join article on art_id=iab_art where ib_boe=@id order by item_article_boe_id";
                articles = new DataTable();
                bd.DataAdapter.Fill(articles);
                // The label comes from the article and is never saved, so it cannot be edited.
                articles.Columns["libelle"].ReadOnly = true;
                factures_ultraGrid.DataSource = factures;
                articles_ultraGrid.DataSource = articles;
            }, null);
        }

        protected override void ValiderGrilles()
        {
            // Pushes pending cell edits into both tables before they are read.
            factures_ultraGrid.UpdateData();
            articles_ultraGrid.UpdateData();
        }

        protected override bool EnregistrerDocument(ClassBD bd)
        {
            bd.AjouterParam("@boe_numero", numero_textBox.Text.Trim());
            bd.AjouterParam("@boe_date", date_dateTimePicker.Value.Date);
            bd.AjouterParam("@boe_packing", packing_comboBox.SelectedValue ?? DBNull.Value);
            bd.AjouterParam("@boe_commentaire", commentaire_textBox.Text.Trim());
            bd.Cmd.CommandText = "update bill_of_entry set boe_numero=@boe_numero, boe_date=@boe_date, boe_packing=@boe_packing, boe_commentaire=@boe_commentaire where bill_of_entry_id=@id";
            bd.Cmd.ExecuteNonQuery();
            // Article lines are deleted first, because their selection goes through the item_boe
            // rows that are deleted next.
            bd.Cmd.CommandText = "delete from item_article_boe where iab_item in (select item_boe_id from item_boe where ib_boe=@id)";
            bd.Cmd.ExecuteNonQuery();
            bd.Cmd.CommandText = "delete from item_boe where ib_boe=@id";
            bd.Cmd.ExecuteNonQuery();
            // Maps each invoice number to the item_boe_id just inserted for it.
            Dictionary<string, int> items = new Dictionary<string, int>();
            foreach (DataRow r in factures.Rows)
            {
                // A deleted row cannot be read, so it becomes an empty number and is skipped.
                string fac = r.RowState == DataRowState.Deleted ? "" : r["facture"].ToString().Trim();
                // If two rows share an invoice number, only the first one is saved.
                if (fac == "" || items.ContainsKey(fac)) continue;
                // Numbered per insert inside the transaction: with a max of 10, the first invoice
                // gets 11 and the next 12.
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
                // Rows without a reference are ignored.
                if (r.RowState == DataRowState.Deleted || r["reference"].ToString().Trim() == "") continue;
                string fac = r["facture"].ToString().Trim();
                if (!items.ContainsKey(fac))
                {
                    // The rollback happens here, and the false result stops the base form before
                    // its commit.
                    bd.Trans.Rollback();
                    MessageBox.Show("L'article " + r["reference"] + " porte une facture absente de la liste des factures : " + fac);
                    return false;
                }
                int art = Article(bd, r);
                // Article has already rolled back and shown its message.
                if (art == 0) return false;
                bd.AjouterParam("@item", items[fac]);
                bd.AjouterParam("@iab_art", art);
                bd.AjouterParam("@iab_qte", r["qte"]);
                bd.AjouterParam("@iab_valeur", r["valeur"]);
                bd.AjouterParam("@iab_droits", r["droits"]);
                // The key is computed within the insert itself as max+1 over item_article_boe.
                bd.Cmd.CommandText = "insert into item_article_boe (item_article_boe_id,iab_item,iab_art,iab_qte,iab_valeur,iab_droits) "
                    + " select isnull(max(item_article_boe_id),0)+1,@item,@iab_art,@iab_qte,@iab_valeur,@iab_droits from item_article_boe";
                bd.Cmd.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// Entete creates the number, date, comment and button controls, so it must run before
        /// commentaire_textBox is placed. Docked controls are laid out from the last one added: the
        /// header goes on top, the invoices below it, and the articles fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.packing_comboBox = new ComboBox();
            this.factures_ultraGrid = new UltraGrid();
            this.articles_ultraGrid = new UltraGrid();
            Panel haut = Entete("Packing list", this.packing_comboBox, 180);
            ((System.ComponentModel.ISupportInitialize)(this.factures_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articles_ultraGrid)).BeginInit();
            this.SuspendLayout();
            Champ(haut, "Commentaire", 8, 90, 44, this.commentaire_textBox, 440);
            this.enr_ultraButton.Location = new Point(564, 39);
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
