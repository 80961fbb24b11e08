/*
 * Edits the purchase quantity multiplier of one article in a small dialog and writes it to
 * mult_achat_article. The constructor receives the article id and its label. The OK button calls
 * Enregistrer, which checks that an operator and a quantity were entered. It then opens a
 * connection and a transaction, calls ClassBD.ChargerUtilCour, and upserts the row in the same
 * transaction. On success it commits and closes the dialog with DialogResult.OK; on failure it
 * logs the error through ClassErreur.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Infragistics.Win;
using System.Data.Common;


namespace BraleZo.GestionCommerciale.stocks.facture
{
    public class FormModifMult : Form
    {
        /// <summary>
        /// Article id passed to the constructor. It is the key of the row that Enregistrer inserts
        /// or updates.
        /// </summary>
        int artid = 0;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel62;
        private System.Windows.Forms.ComboBox achatMultcomboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel61;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel60;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit achatQtéultraMaskedEdit1;

        public FormModifMult(int article, string libart)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // The article label is appended to the group box title, so the user sees which article
            // is being edited.
            artid = article; ultraGroupBox7.Text = ultraGroupBox7.Text + " : " + libart;
        }

        private void Raz()
        {

        }

        /// <summary>
        /// Returns true only after a successful commit. On every other path it returns false and
        /// the dialog stays open.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bdd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {


                // Only a selected list entry passes, so the value sent as @mult is the text of "*"
                // or "/".
                if (achatMultcomboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez entrer un multiplicateur !");
                    achatMultcomboBox1.Focus();
                    return false;
                }
                // An empty masked edit is rejected here, before Convert.ToInt32 can receive a
                // value it cannot convert.
                if (achatQtéultraMaskedEdit1.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez entrer une quantité !");
                    achatQtéultraMaskedEdit1.Focus();
                    return false;
                }



                // The connection is opened explicitly and a transaction is bound to the command.
                // This lets ChargerUtilCour and the upsert commit or roll back together.
                bdd.Cmd.Connection.Open();
                bdd.Trans = bdd.Cmd.Connection.BeginTransaction();
                bdd.Cmd.Transaction = bdd.Trans;
                ClassBD.ChargerUtilCour(bdd, Class_user._id);

                // This statement keeps at most one row per article. The first save inserts the
                // row; later saves overwrite maa_mult and maa_qte.
                bdd.Cmd.CommandText = " if not exists (select maa_art from mult_achat_article where maa_art=@art)  insert into mult_achat_article (maa_art,maa_mult,maa_qte) values (@art,@mult,@qte) else update mult_achat_article set maa_mult=@mult,maa_qte=@qte where maa_art=@art";
                bdd.AjouterParam("@art", artid);
                // Per the form's label, "/" divides the purchased quantity by maa_qte and "*"
                // multiplies it.
                bdd.AjouterParam("@mult", achatMultcomboBox1.Text);
                // The mask "nnnn" with integer editing limits the quantity to at most four digits,
                // so 0 to 9999.
                bdd.AjouterParam("@qte", Convert.ToInt32(achatQtéultraMaskedEdit1.Value));
                bdd.Cmd.ExecuteNonQuery();

                bdd.Trans.Commit();
                bdd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Setting DialogResult closes the modal form and reports success to the caller.
                DialogResult = DialogResult.OK;
                return true;

            }
            catch (DbException ex)
            {
                // Rollback runs only when the transaction was actually started. A DbException
                // raised while opening the connection leaves Trans unset.
                if (bdd.Trans != null)
                    bdd.Trans.Rollback();
                bdd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception e2)
            {
                // Non-database exceptions are logged without a rollback. The finally block still
                // closes the connection.
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // This runs on every path, including the early validation returns before Open and
                // after the explicit Close calls above.
                bdd.Cmd.Connection.Close();
            }
        }

        private void FormModifMult_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.P:
                            break;

                        case Keys.X:
                            break;

                        case Keys.N:
                            break;

                        default:
                            break;
                    }
                }

            }
            catch (Exception e2)
            {
                ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The OK button's Click event is wired to this handler in InitializeComponent. The
            // handler ignores the bool returned by Enregistrer.
            Enregistrer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.achatMultcomboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.achatQtéultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(309, 122);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 6;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox7
            // 
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance1;
            this.ultraGroupBox7.ContentPadding.Bottom = 6;
            this.ultraGroupBox7.ContentPadding.Left = 6;
            this.ultraGroupBox7.ContentPadding.Right = 6;
            this.ultraGroupBox7.ContentPadding.Top = 6;
            this.ultraGroupBox7.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel62);
            this.ultraGroupBox7.Controls.Add(this.achatMultcomboBox1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel61);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel60);
            this.ultraGroupBox7.Controls.Add(this.achatQtéultraMaskedEdit1);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox7.HeaderAppearance = appearance2;
            this.ultraGroupBox7.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(474, 164);
            this.ultraGroupBox7.TabIndex = 52;
            this.ultraGroupBox7.Text = "Multiplicateur Qtés achats";
            // 
            // ultraLabel62
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel62.Appearance = appearance3;
            this.ultraLabel62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel62.Location = new System.Drawing.Point(12, 70);
            this.ultraLabel62.Name = "ultraLabel62";
            this.ultraLabel62.Size = new System.Drawing.Size(272, 23);
            this.ultraLabel62.TabIndex = 64;
            this.ultraLabel62.Text = "/ divise la qté acheté , * la multiplie";
            // 
            // achatMultcomboBox1
            // 
            this.achatMultcomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.achatMultcomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.achatMultcomboBox1.FormattingEnabled = true;
            this.achatMultcomboBox1.Items.AddRange(new object[] {
            "*",
            "/"});
            this.achatMultcomboBox1.Location = new System.Drawing.Point(141, 92);
            this.achatMultcomboBox1.Name = "achatMultcomboBox1";
            this.achatMultcomboBox1.Size = new System.Drawing.Size(49, 28);
            this.achatMultcomboBox1.TabIndex = 63;
            // 
            // ultraLabel61
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel61.Appearance = appearance4;
            this.ultraLabel61.Location = new System.Drawing.Point(11, 99);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel61.TabIndex = 62;
            this.ultraLabel61.Text = "Multiplicateur :";
            // 
            // ultraLabel60
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel60.Appearance = appearance5;
            this.ultraLabel60.Location = new System.Drawing.Point(90, 127);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(45, 23);
            this.ultraLabel60.TabIndex = 61;
            this.ultraLabel60.Text = "Qté :";
            // 
            // achatQtéultraMaskedEdit1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.achatQtéultraMaskedEdit1.Appearance = appearance6;
            this.achatQtéultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.achatQtéultraMaskedEdit1.InputMask = "nnnn";
            this.achatQtéultraMaskedEdit1.Location = new System.Drawing.Point(141, 123);
            this.achatQtéultraMaskedEdit1.Name = "achatQtéultraMaskedEdit1";
            this.achatQtéultraMaskedEdit1.Size = new System.Drawing.Size(49, 26);
            this.achatQtéultraMaskedEdit1.TabIndex = 58;
            // 
            // FormModifMult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(474, 164);
            this.Controls.Add(this.ultraGroupBox7);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormModifMult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modification Multiplicateur";
            this.Load += new System.EventHandler(this.FormModifMult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
