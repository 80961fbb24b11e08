/*
 * Base list dialog. A derived constructor calls Charger to run its query into table and bind it to
 * the grid, may hide id columns with Cacher, and overrides Valider to copy the chosen row into its
 * own fields. Enter in the grid, a double-click on a data row and OK all go through Choisir, which
 * closes with OK only when Valider accepts the row. Escape and Annuler close with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Base des petites fenêtres de la caisse qui montrent le résultat d'une requête et rendent la
    /// ligne choisie (Entrée, double-clic ou OK ; Échap annule).
    /// </summary>
    public class Form_liste_choix : Form
    {
        protected DataGridView liste_dataGridView;
        protected Label titre_label;
        protected Button ok_button;
        protected Button annuler_button;
        protected DataTable table = new DataTable();

        public Form_liste_choix()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Remplit la liste par la requête sql, paramètres donnés par paires nom, valeur.
        /// </summary>
        protected void Charger(string sql, params object[] parametres)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = sql;
                // Parameters are read two by two and an odd trailing name is ignored, so
                // ("@offre", "3") adds one parameter and ("@a") adds none.
                for (int i = 0; i + 1 < parametres.Length; i += 2)
                    bd.AjouterParam((string)parametres[i], parametres[i + 1]);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // A fresh table on each call replaces the previous rows instead of appending to
                // them.
                table = new DataTable();
                bd.DataAdapter.Fill(table);
                liste_dataGridView.DataSource = table;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Cache une colonne de la liste (identifiants).
        /// </summary>
        protected void Cacher(params string[] colonnes)
        {
            foreach (string c in colonnes)
                if (liste_dataGridView.Columns.Contains(c))
                    liste_dataGridView.Columns[c].Visible = false;
        }

        /// <summary>
        /// La ligne sélectionnée, null sans ligne.
        /// </summary>
        protected DataRow LigneChoisie
        {
            get
            {
                if (liste_dataGridView.CurrentRow == null) return null;
                DataRowView v = liste_dataGridView.CurrentRow.DataBoundItem as DataRowView;
                return v == null ? null : v.Row;
            }
        }

        /// <summary>
        /// Appelée à la validation : prend la ligne choisie, false la refuse.
        /// </summary>
        protected virtual bool Valider(DataRow ligne)
        {
            return ligne != null;
        }

        private void Choisir()
        {
            if (Valider(LigneChoisie))
            {
                DialogResult = DialogResult.OK;
                // A modal form closes itself once DialogResult is set, but a form shown modelessly
                // has to be closed explicitly.
                if (!Modal) Close();
            }
        }

        private void liste_dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key as handled keeps the grid from also acting on Enter itself.
                e.Handled = true;
                Choisir();
            }
        }

        private void Form_liste_choix_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            titre_label = new Label();
            liste_dataGridView = new DataGridView();
            ok_button = new Button();
            annuler_button = new Button();
            ((System.ComponentModel.ISupportInitialize)liste_dataGridView).BeginInit();
            SuspendLayout();
            titre_label.Dock = DockStyle.Top;
            titre_label.Height = 30;
            titre_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            titre_label.TextAlign = ContentAlignment.MiddleCenter;
            titre_label.Name = "titre_label";
            liste_dataGridView.Location = new Point(12, 36);
            liste_dataGridView.Size = new Size(560, 300);
            liste_dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            liste_dataGridView.ReadOnly = true;
            liste_dataGridView.AllowUserToAddRows = false;
            liste_dataGridView.AllowUserToDeleteRows = false;
            liste_dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            liste_dataGridView.MultiSelect = false;
            liste_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            liste_dataGridView.Name = "liste_dataGridView";
            liste_dataGridView.KeyDown += liste_dataGridView_KeyDown;
            liste_dataGridView.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choisir(); };
            ok_button.Text = "OK";
            ok_button.Location = new Point(392, 344);
            ok_button.Size = new Size(85, 30);
            ok_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok_button.Name = "ok_button";
            ok_button.Click += (s, e) => Choisir();
            annuler_button.Text = "Annuler";
            annuler_button.Location = new Point(487, 344);
            annuler_button.Size = new Size(85, 30);
            annuler_button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            annuler_button.DialogResult = DialogResult.Cancel;
            annuler_button.Name = "annuler_button";
            ClientSize = new Size(584, 386);
            Controls.Add(liste_dataGridView);
            Controls.Add(ok_button);
            Controls.Add(annuler_button);
            Controls.Add(titre_label);
            CancelButton = annuler_button;
            KeyPreview = true;
            KeyDown += Form_liste_choix_KeyDown;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "Form_liste_choix";
            ((System.ComponentModel.ISupportInitialize)liste_dataGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
