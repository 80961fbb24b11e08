/*
 * Shows, for one purchase invoice, the packages still waiting for validation at unloading, with
 * their article count, loaded once by the constructor. Valider, Enter or a double-click puts the
 * selected package number in _colis and returns OK; Annuler or Esc returns Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.vetement.entree_stock
{
    /// <summary>
    /// Colis d'une facture d'achat (elem_achat.ea_colis) pas encore validés au dépotage
    /// (aucune ligne elem_depotage validée pour ce colis sur un dépotage de la facture), avec leur
    /// nombre d'articles. Double-clic ou Valider : le colis choisi dans _colis, résultat OK.
    /// </summary>
    public class Form_liste_colis_non_valid : Form
    {
        public string _colis = "";
        private readonly int _fac_id;

        private DataGridView colis_dataGridView1;
        private Button valider_button1;
        private Button annuler_button1;

        public Form_liste_colis_non_valid(int fac_id)
        {
            _fac_id = fac_id;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A package drops out once any validated unloading line of this invoice names it;
                // nulls are excluded in the subquery because NOT IN against a null matches
                // nothing. Lines of 3 and 2 in package C1 give one row, C1 with 5.
                bd.Cmd.CommandText = "select ea_colis, sum(ea_qte) as qte from elem_achat where ea_fac=@fac and ea_colis is not null and ea_colis<>'' " +
                    " and ea_colis not in (select distinct ed_colis from elem_depotage join depotage on ed_depotage=depot_id " +
                    " where depot_fac=@fac and ed_valide='O' and ed_colis is not null) " +
                    " group by ea_colis order by ea_colis asc";
                bd.AjouterParam("@fac", _fac_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                colis_dataGridView1.Rows.Clear();
                foreach (DataRow r in dt.Rows)
                    colis_dataGridView1.Rows.Add(r["ea_colis"].ToString(), r["qte"] == DBNull.Value ? 0m : Convert.ToDecimal(r["qte"]));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Valider()
        {
            // With no current row nothing happens and the form stays open.
            if (colis_dataGridView1.CurrentRow == null) return;
            _colis = colis_dataGridView1.CurrentRow.Cells[0].Value.ToString();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Double-clicks on the header row (index -1) are ignored.
        /// </summary>
        private void InitializeComponent()
        {
            this.colis_dataGridView1 = new DataGridView();
            this.valider_button1 = new Button();
            this.annuler_button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.colis_dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.colis_dataGridView1.AllowUserToAddRows = false;
            this.colis_dataGridView1.AllowUserToDeleteRows = false;
            this.colis_dataGridView1.ReadOnly = true;
            this.colis_dataGridView1.RowHeadersVisible = false;
            this.colis_dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.colis_dataGridView1.MultiSelect = false;
            this.colis_dataGridView1.Columns.Add("colis", "N° colis");
            this.colis_dataGridView1.Columns.Add("qte", "Qté articles");
            this.colis_dataGridView1.Columns[0].Width = 200;
            this.colis_dataGridView1.Location = new Point(12, 12);
            this.colis_dataGridView1.Size = new Size(360, 300);
            this.colis_dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.colis_dataGridView1.Name = "colis_dataGridView1";
            this.colis_dataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Valider(); };
            this.valider_button1.Text = "Valider";
            this.valider_button1.Location = new Point(216, 322);
            this.valider_button1.Size = new Size(75, 27);
            this.valider_button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.valider_button1.Click += (s, e) => Valider();
            this.annuler_button1.Text = "Annuler";
            this.annuler_button1.Location = new Point(297, 322);
            this.annuler_button1.Size = new Size(75, 27);
            this.annuler_button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.annuler_button1.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.valider_button1;
            this.CancelButton = this.annuler_button1;
            this.ClientSize = new Size(384, 361);
            this.Controls.Add(this.colis_dataGridView1);
            this.Controls.Add(this.valider_button1);
            this.Controls.Add(this.annuler_button1);
            this.Name = "Form_liste_colis_non_valid";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "COLIS NON VALIDES";
            ((System.ComponentModel.ISupportInitialize)(this.colis_dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
