/*
 * Edits per-store stock minimums. The constructor fills a stock combo, preselects the store's sale
 * stock and loads that stock's stock_article lines into a grid where only Mini can be edited.
 * Charger rebuilds the shared table dt on each stock change. The save button writes the sa_mini of
 * every modified row in one transaction, then accepts the changes so that a later save sends only
 * new edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.stk_min
{
    /// <summary>
    /// Stocks mini par magasin : pour le stock choisi (celui de vente du magasin au départ), chaque
    /// ligne de stock_article avec son minimum propre à ce stock (sa_mini), modifiable ;
    /// ENREGISTRER écrit les minimums changés.
    /// </summary>
    public class Form_stock_min_magasin : Form
    {
        private ComboBox stock_comboBox;
        private DataGridView mini_dataGridView;
        private Button enr_button;
        private DataTable dt;

        public Form_stock_min_magasin()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select stk_id, stk_libelle from stock order by stk_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable stocks = new DataTable();
                bd.DataAdapter.Fill(stocks);
                stock_comboBox.DisplayMember = "stk_libelle";
                stock_comboBox.ValueMember = "stk_id";
                stock_comboBox.DataSource = stocks;
                // Selects the stock whose id equals Class_params.stock_vente_id; if none matches,
                // the combo keeps the item chosen by binding.
                for (int i = 0; i < stocks.Rows.Count; i++)
                    if (Convert.ToInt32(stocks.Rows[i]["stk_id"]) == Class_params.stock_vente_id)
                        stock_comboBox.SelectedIndex = i;
                // The handler is attached only after the preselection, so setting SelectedIndex
                // does not reload the grid; Charger is then called once explicitly.
                stock_comboBox.SelectedIndexChanged += (s, e) => Charger();
                Charger();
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

        private void Charger()
        {
            try
            {
                if (stock_comboBox.SelectedValue == null)
                    return;
                ClassBD bd = NouvelleBD();
                // The left join on ref_article shows the line's own reference (sa_ref) and leaves
                // it null when there is none, without dropping the line.
                bd.Cmd.CommandText = "select sa_id, ra_ref as Référence, art_libelle as Article, sa_qte as Stock, sa_mini as Mini " +
                    " from stock_article inner join article on art_id=sa_art left join ref_article on ra_art=sa_art and ra_id=sa_ref " +
                    " where sa_stock=@stock order by art_libelle, ra_ref";
                bd.AjouterParam("@stock", Convert.ToInt32(stock_comboBox.SelectedValue));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                mini_dataGridView.DataSource = dt;
                // sa_id is hidden but stays in dt, because the save uses it as the key of each
                // update.
                mini_dataGridView.Columns["sa_id"].Visible = false;
                // Every column except Mini is read-only, so sa_mini is the only value that can
                // change and be written back.
                foreach (DataGridViewColumn c in mini_dataGridView.Columns)
                    c.ReadOnly = c.Name != "Mini";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_button_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being typed into, so its value reaches dt before the
            // rows are scanned.
            mini_dataGridView.EndEdit();
            if (dt == null)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                // All updates share one connection and one transaction, so either every changed
                // minimum is written or none is.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                foreach (DataRow r in dt.Rows)
                {
                    // Rows unchanged since the load or the last save are skipped; e.g. editing 2
                    // lines out of 50 sends 2 updates.
                    if (r.RowState != DataRowState.Modified)
                        continue;
                    // The command is reused for each row, so the previous row's parameters are
                    // cleared first.
                    bd.Cmd.Parameters.Clear();
                    bd.Cmd.CommandText = "update stock_article set sa_mini=@mini where sa_id=@sa_id";
                    bd.AjouterParam("@mini", r["Mini"]);
                    bd.AjouterParam("@sa_id", r["sa_id"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // AcceptChanges runs only after the commit and resets the row states. On failure
                // the rows stay Modified, so saving again retries them.
                dt.AcceptChanges();
                MessageBox.Show("Enregistrement effectué avec succès!");
            }
            catch (Exception ex)
            {
                // Rollback errors are swallowed, since the failure may have happened before the
                // transaction existed; the original error is the one reported.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            stock_comboBox = new ComboBox();
            mini_dataGridView = new DataGridView();
            enr_button = new Button();
            SuspendLayout();
            stock_comboBox.Dock = DockStyle.Top;
            stock_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            stock_comboBox.Name = "stock_comboBox";
            mini_dataGridView.Dock = DockStyle.Fill;
            mini_dataGridView.AllowUserToAddRows = false;
            mini_dataGridView.AllowUserToDeleteRows = false;
            mini_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            mini_dataGridView.Name = "mini_dataGridView";
            enr_button.Dock = DockStyle.Bottom;
            enr_button.Name = "enr_button";
            enr_button.Size = new Size(700, 35);
            enr_button.Text = "ENREGISTRER";
            enr_button.Click += Enr_button_Click;
            ClientSize = new Size(700, 500);
            Controls.Add(mini_dataGridView);
            Controls.Add(stock_comboBox);
            Controls.Add(enr_button);
            Name = "Form_stock_min_magasin";
            Text = "STOCKS MINI PAR MAGASIN";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
