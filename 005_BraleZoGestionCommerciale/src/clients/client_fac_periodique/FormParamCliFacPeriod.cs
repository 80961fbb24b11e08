/*
 * Edits five settings for periodic invoicing, stored as label/value rows in param_divers: the SEPA
 * creditor's name, ICS, IBAN and BIC, and the pre-tax price of an OCR page. The constructor builds
 * one label and one text box per key, then fills each box through Valeur. Enregistrer writes every
 * box back in a single transaction, updating the key's row or inserting one when none exists.
 * Valeur is public and static, so other code such as the SEPA file writer reads the same keys.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Paramètres de la facturation périodique, gardés dans param_divers (pd_libelle, pd_valeur) :
    /// créancier des prélèvements SEPA (nom, identifiant ICS, IBAN, BIC) et prix HT d'une page OCR.
    /// </summary>
    public class FormParamCliFacPeriod : Form_cli_period
    {
        /// <summary>
        /// These strings are the pd_libelle values stored in param_divers, and other forms read
        /// settings through these constants, so changing a string leaves any row saved under the
        /// old label unread.
        /// </summary>
        public const string SEPA_NOM = "sepa_nom_creancier";
        public const string SEPA_ICS = "sepa_ics";
        public const string SEPA_IBAN = "sepa_iban";
        public const string SEPA_BIC = "sepa_bic";
        public const string PRIX_PAGE_OCR = "fcp_prix_page_ocr";

        /// <summary>
        /// cles and libelles are paired by index, and textBoxes follows the same order, so all
        /// three must keep the same length and order.
        /// </summary>
        private static readonly string[] cles = { SEPA_NOM, SEPA_ICS, SEPA_IBAN, SEPA_BIC, PRIX_PAGE_OCR };
        private static readonly string[] libelles = { "Créancier (nom)", "Identifiant créancier SEPA (ICS)", "IBAN du créancier", "BIC du créancier", "Prix HT d'une page OCR" };

        /// <summary>
        /// InitializeComponent fills this array, so it must run before the constructor writes the
        /// stored values into the boxes.
        /// </summary>
        private TextBox[] textBoxes = new TextBox[cles.Length];
        private UltraButton enr_ultraButton;
        private UltraButton annuler_ultraButton;

        public FormParamCliFacPeriod()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            try
            {
                // A single ClassBD serves all five reads, and Valeur opens and closes its
                // connection for each one.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                for (int i = 0; i < cles.Length; i++)
                    textBoxes[i].Text = Valeur(bd, cles[i]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>valeur d'un paramètre, "" quand il n'est pas enregistré</summary>
        public static string Valeur(ClassBD bd, string cle)
        {
            // top 1 ordered by pd_id means that when a key has several rows, the oldest one is
            // read.
            bd.Cmd.CommandText = "select top 1 pd_valeur from param_divers where pd_libelle=@pd_libelle order by pd_id";
            bd.AjouterParam("@pd_libelle", cle);
            // Valeur opens the connection only when the caller left it closed, and closes only
            // what it opened, so it also works on a connection already open inside a transaction,
            // as EcrireFichier uses it.
            bool ouvrir = bd.Cmd.Connection.State != ConnectionState.Open;
            if (ouvrir) bd.Cmd.Connection.Open();
            object o;
            try { o = bd.Cmd.ExecuteScalar(); }
            finally { if (ouvrir) bd.Cmd.Connection.Close(); }
            // A missing row and a NULL value both give "", and any value read is trimmed.
            return o == null || o == DBNull.Value ? "" : o.ToString().Trim();
        }

        private bool Enregistrer()
        {
            return EnTransaction(bd =>
            {
                for (int i = 0; i < cles.Length; i++)
                {
                    // The same two parameters serve both the update and the fallback insert below.
                    bd.AjouterParam("@pd_libelle", cles[i]);
                    bd.AjouterParam("@pd_valeur", textBoxes[i].Text.Trim());
                    bd.Cmd.CommandText = "update param_divers set pd_valeur=@pd_valeur where pd_libelle=@pd_libelle";
                    // When no row is updated, the key has no row yet, so one is inserted with the
                    // next pd_id (max plus 1, or 1 on an empty table) and pd_util set to 1.
                    if (bd.Cmd.ExecuteNonQuery() == 0)
                    {
                        bd.Cmd.CommandText = "insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) select isnull(max(pd_id),0)+1,@pd_libelle,@pd_valeur,1 from param_divers";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }, false);
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when EnTransaction reports success; otherwise it
            // stays open.
            if (Enregistrer())
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rows are 34 pixels apart, so with five keys the buttons sit at y = 20 + 170 = 190 and
        /// the client area is 66 + 170 = 236 pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < cles.Length; i++)
            {
                this.Controls.Add(new Label { Text = libelles[i], Location = new Point(12, 15 + 34 * i), Size = new Size(230, 24) });
                this.textBoxes[i] = new TextBox { Name = cles[i] + "_textBox", Location = new Point(250, 12 + 34 * i), Size = new Size(300, 26), TabIndex = i };
                this.Controls.Add(this.textBoxes[i]);
            }
            this.enr_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.enr_ultraButton.Location = new Point(430, 20 + 34 * cles.Length);
            this.enr_ultraButton.Size = new Size(120, 34);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += new EventHandler(this.Enr_ultraButton_Click);
            this.annuler_ultraButton.Location = new Point(300, 20 + 34 * cles.Length);
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.enr_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.ClientSize = new Size(566, 66 + 34 * cles.Length);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormParamCliFacPeriod";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PARAMETRES DE LA FACTURATION PERIODIQUE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
