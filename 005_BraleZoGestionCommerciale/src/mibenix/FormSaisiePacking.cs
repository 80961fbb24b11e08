/*
 * Edits one packing list. The base form loads the header, and the callbacks here fill the
 * container field and load the lines into a DataTable shown in the editable grid. On save,
 * ValiderGrilles first pushes pending grid edits into that table. EnregistrerDocument then updates
 * the header row and rewrites every line from it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Saisie d'une liste de colisage (packing list) d'un envoi : n°, date, fournisseur, conteneur,
    /// et ses lignes (référence de l'article, quantité, colis, poids, volume).
    /// </summary>
    public class FormSaisiePacking : FormSaisieEntete
    {
        /// <summary>
        /// Grid source, filled by the loading callback and read back row by row when saving; it
        /// stays null until that callback runs.
        /// </summary>
        private DataTable lignes;

        private ComboBox fourn_comboBox;
        private TextBox conteneur_textBox;
        private UltraGrid ultraGrid;

        public FormSaisiePacking() : this(0)
        {
        }

        /// <param name="id">liste à modifier (packing_list_id), 0 : nouvelle liste</param>
        public FormSaisiePacking(int id)
            : base(id, "packing_list", "packing_list_id", "Saisissez le n° de la packing list.", "Packing list enregistrée.")
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger(fourn_comboBox, "select fourn_id, isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as nom from fournisseur left join personne on pers_id=fourn_pers order by pers_nom",
                "nom", "fourn_id", "pl_", "fourn", bd =>
            {
                // The reference is the article's first ra_ref by ra_id. The query needs an @id
                // parameter, which this class never adds itself. Ordering by elem_packing_id
                // returns the lines in the order they were inserted.
                bd.Cmd.CommandText = "select (select top 1 ra_ref from ref_article where ra_art=ep_art order by ra_id) as reference, art_libelle as libelle, "
                    + " ep_qte as qte, ep_colis as colis, ep_poids as poids, ep_volume as volume from elem_packing left join article on art_id=ep_art where ep_packing=@id order by elem_packing_id";
                lignes = new DataTable();
                bd.DataAdapter.Fill(lignes);
                // The label comes from the article join and is never saved, so the grid must not
                // let it be edited.
                lignes.Columns["libelle"].ReadOnly = true;
                ultraGrid.DataSource = lignes;
            }, r => conteneur_textBox.Text = r["pl_conteneur"].ToString().Trim());
        }

        protected override void ValiderGrilles()
        {
            // Commits the cell still being edited to lignes; without it the last value typed would
            // be missing from the rows that are saved.
            ultraGrid.UpdateData();
        }

        protected override bool EnregistrerDocument(ClassBD bd)
        {
            bd.AjouterParam("@pl_numero", numero_textBox.Text.Trim());
            bd.AjouterParam("@pl_date", date_dateTimePicker.Value.Date);
            // When no supplier is chosen, this sends SQL NULL instead of a null parameter value.
            bd.AjouterParam("@pl_fourn", fourn_comboBox.SelectedValue ?? DBNull.Value);
            bd.AjouterParam("@pl_conteneur", conteneur_textBox.Text.Trim());
            bd.AjouterParam("@pl_commentaire", commentaire_textBox.Text.Trim());
            bd.Cmd.CommandText = "update packing_list set pl_numero=@pl_numero, pl_date=@pl_date, pl_fourn=@pl_fourn, pl_conteneur=@pl_conteneur, pl_commentaire=@pl_commentaire where packing_list_id=@id";
            bd.Cmd.ExecuteNonQuery();
            // All lines are deleted and then re-inserted from the grid, so a row removed in the
            // grid disappears from the table.
            bd.Cmd.CommandText = "delete from elem_packing where ep_packing=@id";
            bd.Cmd.ExecuteNonQuery();
            foreach (DataRow r in lignes.Rows)
            {
                // The RowState test must come first, because reading a column of a deleted row
                // throws. Rows with a blank reference are skipped.
                if (r.RowState == DataRowState.Deleted || r["reference"].ToString().Trim() == "") continue;
                int art = Article(bd, r);
                // When the article lookup gives 0, the save stops with false and the remaining
                // rows are not inserted.
                if (art == 0) return false;
                bd.AjouterParam("@ep_art", art);
                bd.AjouterParam("@ep_qte", r["qte"]);
                bd.AjouterParam("@ep_colis", r["colis"]);
                bd.AjouterParam("@ep_poids", r["poids"]);
                bd.AjouterParam("@ep_volume", r["volume"]);
                // Each id is the table's current maximum plus one; with a maximum of 41 the line
                // gets 42, so the lines keep grid order when reloaded.
                bd.Cmd.CommandText = "insert into elem_packing (elem_packing_id,ep_packing,ep_art,ep_qte,ep_colis,ep_poids,ep_volume) "
                    + " select isnull(max(elem_packing_id),0)+1,@id,@ep_art,@ep_qte,@ep_colis,@ep_poids,@ep_volume from elem_packing";
                bd.Cmd.ExecuteNonQuery();
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.fourn_comboBox = new ComboBox();
            this.conteneur_textBox = new TextBox();
            this.ultraGrid = new UltraGrid();
            Panel haut = Entete("Fournisseur", this.fourn_comboBox, 250);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            Champ(haut, "Conteneur", 8, 70, 44, this.conteneur_textBox, 140);
            Champ(haut, "Commentaire", 230, 90, 44, this.commentaire_textBox, 300);
            this.enr_ultraButton.Location = new Point(634, 39);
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
