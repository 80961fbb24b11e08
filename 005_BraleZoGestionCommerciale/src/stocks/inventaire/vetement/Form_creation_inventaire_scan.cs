/*
 * Creates one inventory header row for the given stock. Valider first checks the label, then,
 * inside one transaction, takes the next identifier and inserts the row with inv_manuel 'N'. Only
 * after the commit does it store the identifier in _inv_id and set DialogResult to OK. Any failure
 * rolls back, reports the error and leaves the window open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    /// <summary>
    /// Création d'un inventaire par terminal de lecture pour un stock : libellé et date ; le
    /// nouvel inventaire (numéro suivant le plus grand), scanné (inv_manuel 'N'), reste à
    /// traiter. L'appelant lit _inv_id.
    /// </summary>
    public class Form_creation_inventaire_scan : Form
    {
        /// <summary>
        /// Stays 0 unless an insert has been committed.
        /// </summary>
        public int _inv_id;
        private readonly int _stock;

        private TextBox libelle_textBox;
        private DateTimePicker date_dateTimePicker;
        private Button valider_button;
        private Button annuler_button;

        public Form_creation_inventaire_scan(int stock, string stock_libelle)
        {
            _stock = stock;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Text = "NOUVEL INVENTAIRE : " + stock_libelle;
            // The proposed label joins the stock name and today's short date; the user may change
            // it before validating.
            libelle_textBox.Text = "INVENTAIRE " + stock_libelle + " " + DateTime.Today.ToShortDateString();
        }

        private void Valider()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (libelle_textBox.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez donner un libellé à l'inventaire !");
                    return;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // An empty table gives a null max, read as 0, so the first inventory gets 1; if
                // the highest existing identifier is 7, the new one gets 8.
                bd.Cmd.CommandText = "select case when max(inv_id) is null then 0 else max(inv_id) end from inventaire";
                int id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                bd.AjouterParam("@inv_id", id);
                bd.AjouterParam("@inv_stock", _stock);
                // Only the date part of the picker is stored, without its time.
                bd.AjouterParam("@inv_date", date_dateTimePicker.Value.Date);
                bd.AjouterParam("@inv_libelle", libelle_textBox.Text.Trim());
                bd.AjouterParam("@inv_util", BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@inv_manuel", "N");
                bd.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,inv_libelle,inv_util,inv_manuel) values (@inv_id,@inv_stock,@inv_date,@inv_libelle,@inv_util,@inv_manuel)";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                _inv_id = id;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A failure of the rollback itself is swallowed, so the original exception is the
                // one reported.
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                // The state check matters because the empty-label return leaves before the
                // connection is opened.
                if (bd.Cmd.Connection.State == ConnectionState.Open) bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.libelle_textBox = new TextBox();
            this.date_dateTimePicker = new DateTimePicker();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            this.SuspendLayout();
            Label l1 = new Label { Text = "Libellé :", Location = new Point(12, 15), Size = new Size(80, 20) };
            Label l2 = new Label { Text = "Date :", Location = new Point(12, 45), Size = new Size(80, 20) };
            this.libelle_textBox.Location = new Point(98, 12);
            this.libelle_textBox.Size = new Size(300, 20);
            this.date_dateTimePicker.Location = new Point(98, 42);
            this.date_dateTimePicker.Size = new Size(200, 20);
            this.valider_button.Location = new Point(212, 80);
            this.valider_button.Size = new Size(90, 28);
            this.valider_button.Text = "Valider";
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.annuler_button.Location = new Point(308, 80);
            this.annuler_button.Size = new Size(90, 28);
            this.annuler_button.Text = "Annuler";
            this.CancelButton = this.annuler_button;
            this.ClientSize = new Size(412, 120);
            this.Controls.AddRange(new Control[] { l1, l2, this.libelle_textBox, this.date_dateTimePicker, this.valider_button, this.annuler_button });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
