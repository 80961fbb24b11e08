/*
 * A settings form that shows and saves two numeric values, one for cash and one for cheques,
 * stored in the remise_cheques_especes table. On load, Raz fills the two text boxes from
 * Class_params. Enregistrer writes both boxes in a single transaction and then calls Raz to
 * reload. It runs from the toolbar button or from Ctrl+S.
 */
namespace BraleZo.GestionCommerciale.societe_parametres
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Class_var = BraleZo.GestionCommerciale.Class_var;
    using Infragistics.Win.Misc;
    using System;
    using System.Data.Common;
    using System.Windows.Forms;

    public class FormParamsPostesRemisesChequesEspeces : Form
    {
        private System.ComponentModel.IContainer components;
        private UltraLabel ultraLabel1;
        /// <summary>
        /// esp_textBox1 holds the cash value and cheq_textBox2 the cheque value; an empty box is
        /// saved as NULL.
        /// </summary>
        private TextBox esp_textBox1;
        private TextBox cheq_textBox2;
        private UltraLabel ultraLabel2;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton enr_toolStripButton;

        public FormParamsPostesRemisesChequesEspeces()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the values through Class_params. A box is filled only when its value is above
        /// zero, so a zero or negative value leaves whatever text the box already held.
        /// </summary>
        private void Raz()
        {
            try
            {
                Class_params.ChargerParamsPosteRemisesChequesEspeces();
                if (Class_params.poste_remise_especes > 0)
                {
                    esp_textBox1.Text = Class_params.poste_remise_especes.ToString();
                }
                if (Class_params.poste_remise_cheques > 0)
                {
                    cheq_textBox2.Text = Class_params.poste_remise_cheques.ToString();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b.ToString());
            }
        }

        /// <summary>
        /// Returns true only after the commit succeeds; every failure path is logged through
        /// ClassErreur and returns false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                // ChargerUtilCour runs on the same command and transaction before the upsert, so
                // it is committed or rolled back with it.
                ClassBD.ChargerUtilCour(cBD, Class_user._id);
                // Treats the table as a single-row store: it inserts when the table is empty and
                // otherwise updates every row, since the UPDATE has no WHERE clause.
                cBD.Cmd.CommandText = " if not exists (select rmc_poste_especes from remise_cheques_especes )  insert into remise_cheques_especes(rmc_poste_especes,rmc_poste_cheques)  values (@rmc_poste_especes,@rmc_poste_cheques)   else update remise_cheques_especes set rmc_poste_especes=@rmc_poste_especes,rmc_poste_cheques=@rmc_poste_cheques ";
                if (esp_textBox1.Text.Length > 0)
                {
                    // Text such as "12" becomes 12m. Non-numeric text throws a FormatException
                    // here, before execution; the general catch below handles it and the
                    // transaction is never committed.
                    cBD.AjouterParam("@rmc_poste_especes", Convert.ToDecimal(esp_textBox1.Text));
                }
                else
                {
                    cBD.AjouterParam("@rmc_poste_especes", DBNull.Value);
                }
                if (cheq_textBox2.Text.Length > 0)
                {
                    cBD.AjouterParam("@rmc_poste_cheques", Convert.ToDecimal(cheq_textBox2.Text));
                }
                else
                {
                    cBD.AjouterParam("@rmc_poste_cheques", DBNull.Value);
                }
                cBD.Cmd.ExecuteNonQuery();
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Reloads the boxes from the stored parameters after a successful save.
                Raz();
                return true;
            }
            catch (DbException exception)
            {
                // Trans is null if the failure happened before BeginTransaction returned, for
                // example when opening the connection failed.
                if (cBD.Trans != null)
                {
                    cBD.Trans.Rollback();
                }
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b.ToString());
                return false;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b.ToString());
                return false;
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }

        private void FormParamsPostesRemisesChequesEspeces_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void FormParamsPostesRemisesChequesEspeces_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Works even while a text box has focus, because InitializeComponent sets
                // KeyPreview to true.
                if (e.Control && (e.KeyCode == Keys.S))
                {
                    Enregistrer();
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b.ToString());
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two labelled text boxes and the toolbar, and wires Load to Raz and KeyDown
        /// and Click to Enregistrer.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParamsPostesRemisesChequesEspeces));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.esp_textBox1 = new System.Windows.Forms.TextBox();
            this.cheq_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance;
            this.ultraLabel1.Location = new System.Drawing.Point(32, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(105, 23);
            this.ultraLabel1.TabIndex = 0x31;
            this.ultraLabel1.Text = "ESPECES :";
            this.esp_textBox1.Location = new System.Drawing.Point(143, 45);
            this.esp_textBox1.Name = "esp_textBox1";
            this.esp_textBox1.Size = new System.Drawing.Size(185, 0x1a);
            this.esp_textBox1.TabIndex = 50;
            this.cheq_textBox2.Location = new System.Drawing.Point(143, 87);
            this.cheq_textBox2.Name = "cheq_textBox2";
            this.cheq_textBox2.Size = new System.Drawing.Size(185, 0x1a);
            this.cheq_textBox2.TabIndex = 0x34;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(32, 90);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(105, 23);
            this.ultraLabel2.TabIndex = 0x33;
            this.ultraLabel2.Text = "CHEQUES :";
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.enr_toolStripButton });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(0x194, 0x19);
            this.toolStrip1.TabIndex = 0x3d;
            this.toolStrip1.Text = "toolStrip1";
            this.enr_toolStripButton.Image = (System.Drawing.Image)resources.GetObject("enr_toolStripButton.Image");
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(0x98, 0x16);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new EventHandler(this.Enr_toolStripButton_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0x194, 0xa3);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.cheq_textBox2);
            base.Controls.Add(this.ultraLabel2);
            base.Controls.Add(this.esp_textBox1);
            base.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            this.Name = "FormParamsPostesRemisesChequesEspeces";
            this.Text = "FormParamsPostesRemisesChequesEspeces";
            base.Load += new EventHandler(this.FormParamsPostesRemisesChequesEspeces_Load);
            base.KeyDown += new KeyEventHandler(this.FormParamsPostesRemisesChequesEspeces_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
