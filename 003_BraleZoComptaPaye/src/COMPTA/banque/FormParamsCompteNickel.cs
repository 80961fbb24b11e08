/*
 * Edits one settings record in params_compte_nickel: a journal code, six account numbers and a VAT
 * flag for commissions. When the form loads, Raz copies the first returned row into the text
 * boxes. Enregistrer first checks the commission account's suffix against the VAT flag, then
 * inserts or updates row pcn_id 1 inside a transaction. Saving runs from the toolbar button or
 * Ctrl+S, and the form sees Ctrl+S because InitializeComponent sets KeyPreview. Exceptions go to
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public class FormParamsCompteNickel : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.TextBox cpt512versement_textBox8;
        private System.Windows.Forms.TextBox tva_textBox7;
        private System.Windows.Forms.TextBox cpt706comm_textBox6;
        private System.Windows.Forms.TextBox cpt401fpe_textBox5;
        private System.Windows.Forms.TextBox cpt467nickel_textBox4;
        private System.Windows.Forms.TextBox cpt511nickel_textBox3;
        private System.Windows.Forms.TextBox cpt512nickel_textBox2;
        private System.Windows.Forms.TextBox journal_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        public FormParamsCompteNickel()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls it styles already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reads the table with no filter and fills the boxes from the first row only. If the table
        /// is empty, the boxes keep their current text. A DBNull value becomes an empty string
        /// through ToString.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select pcn_id,pcn_journal,pcn_nickel_512,pcn_nickel_511,pcn_nickel_476,pcn_FPE_401, " +
                    " pcn_commission,pcn_tva_comm,pcn_banque_512_58 from params_compte_nickel ";
                DataTable data = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(data);

                if (data.Rows.Count > 0)
                {
                    DataRow dr = data.Rows[0];
                    journal_textBox1.Text = dr["pcn_journal"].ToString();
                    cpt512nickel_textBox2.Text = dr["pcn_nickel_512"].ToString();
                    cpt511nickel_textBox3.Text = dr["pcn_nickel_511"].ToString();
                    cpt467nickel_textBox4.Text = dr["pcn_nickel_476"].ToString();
                    cpt401fpe_textBox5.Text = dr["pcn_FPE_401"].ToString();
                    tva_textBox7.Text = dr["pcn_tva_comm"].ToString();
                    cpt512versement_textBox8.Text = dr["pcn_banque_512_58"].ToString();
                    cpt706comm_textBox6.Text = dr["pcn_commission"].ToString();
                }
            }
            catch (Exception ex)
            {
                // A failed read is reported, not rethrown, so the form still opens with whatever
                // the boxes held.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Returns true only after the commit succeeds. A failed check or any caught exception
        /// returns false, so callers can tell whether the data was saved.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                try
                {
                    // ToUpper lets "o" count as yes; any other value, including empty, takes the
                    // VAT-exempt branch.
                    if (tva_textBox7.Text.ToUpper() == "O")
                    {
                        // Substring(6, 2) takes characters 7 and 8, so "70600080" gives "80". A
                        // value shorter than 8 characters throws, and the handler below turns that
                        // into the length message.
                        if (cpt706comm_textBox6.Text.Substring(6, 2) != "80")
                        {
                            MessageBox.Show("Si TVA à 8.5% le compte doit se terminer par 80. Enregistrement annulé.");
                            return false;
                        }
                    }
                    else
                    if (cpt706comm_textBox6.Text.Substring(6, 2) != "00")
                    {
                        MessageBox.Show("Si  exo de TVA le compte doit se terminer par 00. Enregistrement annulé.");
                        return false;
                    }
                }
                catch (Exception)
                {
                    // Only an exception from the Substring checks lands here, before any
                    // connection is opened.
                    MessageBox.Show("Le champ compte commissions doit contenir 8 caractères. Enregistrement annulé.");
                    return false;
                }
                // The checks run before the connection opens, so an early return leaves nothing to
                // close.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // One T-SQL batch inserts row 1 the first time and updates it on later saves, so
                // the table keeps a single settings row.
                bd.Cmd.CommandText =
                    " if not exists (select pcn_id from params_compte_nickel where pcn_id=1)  " +
                    "insert into params_compte_nickel (pcn_id,pcn_journal,pcn_nickel_512,pcn_nickel_511,pcn_nickel_476,pcn_FPE_401,pcn_commission,pcn_tva_comm,pcn_banque_512_58 ) " +
                    " values (@pcn_id,@pcn_journal,@pcn_nickel_512,@pcn_nickel_511,@pcn_nickel_476,@pcn_FPE_401,@pcn_commission,@pcn_tva_comm,@pcn_banque_512_58 ) " +
                    " else update params_compte_nickel set " +
                    " pcn_journal=@pcn_journal,pcn_nickel_512=@pcn_nickel_512,pcn_nickel_511=@pcn_nickel_511,pcn_nickel_476=@pcn_nickel_476,pcn_FPE_401=@pcn_FPE_401 " +
                    " ,pcn_commission=@pcn_commission,pcn_tva_comm=@pcn_tva_comm,pcn_banque_512_58=@pcn_banque_512_58 " +
                    " where pcn_id=@pcn_id ";
                bd.AjouterParam("@pcn_id", 1);
                bd.AjouterParam("@pcn_journal", journal_textBox1.Text);
                // Account numbers are stored as integers, so leading zeros are dropped ("04010000"
                // becomes 4010000). Empty or non-numeric text throws FormatException, which the
                // general handler below catches, and finally still closes the connection.
                bd.AjouterParam("@pcn_nickel_512", Convert.ToInt32(cpt512nickel_textBox2.Text));
                bd.AjouterParam("@pcn_nickel_511", Convert.ToInt32(cpt511nickel_textBox3.Text));
                bd.AjouterParam("@pcn_nickel_476", Convert.ToInt32(cpt467nickel_textBox4.Text));
                bd.AjouterParam("@pcn_FPE_401", Convert.ToInt32(cpt401fpe_textBox5.Text));
                bd.AjouterParam("@pcn_commission", Convert.ToInt32(cpt706comm_textBox6.Text));
                // The journal code and the VAT flag are stored as text, unlike the account
                // numbers.
                bd.AjouterParam("@pcn_tva_comm", tva_textBox7.Text);
                bd.AjouterParam("@pcn_banque_512_58", Convert.ToInt32(cpt512versement_textBox8.Text));
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is still null if Open or BeginTransaction threw, so Rollback is called
                // only once a transaction exists.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, including the early validation returns. Closing a connection
                // that is already closed is harmless, so the earlier Close calls do not conflict
                // with this one.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// KeyPreview lets this form handler see Ctrl+S even while a text box has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.S)
                {
                    // The result is ignored here because Enregistrer already shows its own success
                    // or error message.
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormParamsCompteNickel_Load(object sender, EventArgs e)
        {
            // Loads the stored values each time the form opens, so the boxes show the saved
            // settings.
            Raz();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. MaxLength is 2 for the journal, 8 for each account and 1 for the VAT
        /// flag, which keeps typed input within the lengths Enregistrer expects. This method also
        /// sets KeyPreview and wires the Load, KeyDown and button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParamsCompteNickel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.journal_textBox1 = new System.Windows.Forms.TextBox();
            this.cpt512nickel_textBox2 = new System.Windows.Forms.TextBox();
            this.cpt511nickel_textBox3 = new System.Windows.Forms.TextBox();
            this.cpt467nickel_textBox4 = new System.Windows.Forms.TextBox();
            this.cpt401fpe_textBox5 = new System.Windows.Forms.TextBox();
            this.cpt706comm_textBox6 = new System.Windows.Forms.TextBox();
            this.tva_textBox7 = new System.Windows.Forms.TextBox();
            this.cpt512versement_textBox8 = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(684, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(147, 22);
            this.enr_toolStripButton.Text = "Enregistrer(ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.cpt512versement_textBox8);
            this.ultraGroupBox4.Controls.Add(this.tva_textBox7);
            this.ultraGroupBox4.Controls.Add(this.cpt706comm_textBox6);
            this.ultraGroupBox4.Controls.Add(this.cpt401fpe_textBox5);
            this.ultraGroupBox4.Controls.Add(this.cpt467nickel_textBox4);
            this.ultraGroupBox4.Controls.Add(this.cpt511nickel_textBox3);
            this.ultraGroupBox4.Controls.Add(this.cpt512nickel_textBox2);
            this.ultraGroupBox4.Controls.Add(this.journal_textBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(684, 368);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // ultraLabel10
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.Location = new System.Drawing.Point(111, 71);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(243, 23);
            this.ultraLabel10.TabIndex = 58;
            this.ultraLabel10.Text = "Journal \"banque\" Nickel :";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(54, 330);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(300, 23);
            this.ultraLabel4.TabIndex = 61;
            this.ultraLabel4.Text = "Compte Banque Versement (512/58) :";
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Location = new System.Drawing.Point(23, 293);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(331, 23);
            this.ultraLabel5.TabIndex = 62;
            this.ultraLabel5.Text = "Calculer TVA 8.5% sur commissions (O/N) :";
            // 
            // ultraLabel6
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(111, 256);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(243, 23);
            this.ultraLabel6.TabIndex = 63;
            this.ultraLabel6.Text = "Compte commissions (706) :";
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(111, 219);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(243, 23);
            this.ultraLabel7.TabIndex = 64;
            this.ultraLabel7.Text = "Compte fournisseur FPE 401 :";
            // 
            // ultraLabel8
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.Location = new System.Drawing.Point(111, 182);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(243, 23);
            this.ultraLabel8.TabIndex = 65;
            this.ultraLabel8.Text = "Compte tiers Nickel 467 :";
            // 
            // ultraLabel9
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance8;
            this.ultraLabel9.Location = new System.Drawing.Point(75, 145);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(279, 23);
            this.ultraLabel9.TabIndex = 66;
            this.ultraLabel9.Text = "Compte mode règlement Nickel 511 :";
            // 
            // ultraLabel11
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Location = new System.Drawing.Point(111, 108);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(243, 23);
            this.ultraLabel11.TabIndex = 67;
            this.ultraLabel11.Text = "Compte Banque Nickel 512 :";
            // 
            // journal_textBox1
            // 
            this.journal_textBox1.Location = new System.Drawing.Point(360, 68);
            this.journal_textBox1.MaxLength = 2;
            this.journal_textBox1.Name = "journal_textBox1";
            this.journal_textBox1.Size = new System.Drawing.Size(252, 26);
            this.journal_textBox1.TabIndex = 68;
            // 
            // cpt512nickel_textBox2
            // 
            this.cpt512nickel_textBox2.Location = new System.Drawing.Point(360, 105);
            this.cpt512nickel_textBox2.MaxLength = 8;
            this.cpt512nickel_textBox2.Name = "cpt512nickel_textBox2";
            this.cpt512nickel_textBox2.Size = new System.Drawing.Size(252, 26);
            this.cpt512nickel_textBox2.TabIndex = 69;
            // 
            // cpt511nickel_textBox3
            // 
            this.cpt511nickel_textBox3.Location = new System.Drawing.Point(360, 142);
            this.cpt511nickel_textBox3.MaxLength = 8;
            this.cpt511nickel_textBox3.Name = "cpt511nickel_textBox3";
            this.cpt511nickel_textBox3.Size = new System.Drawing.Size(252, 26);
            this.cpt511nickel_textBox3.TabIndex = 70;
            // 
            // cpt467nickel_textBox4
            // 
            this.cpt467nickel_textBox4.Location = new System.Drawing.Point(360, 179);
            this.cpt467nickel_textBox4.MaxLength = 8;
            this.cpt467nickel_textBox4.Name = "cpt467nickel_textBox4";
            this.cpt467nickel_textBox4.Size = new System.Drawing.Size(252, 26);
            this.cpt467nickel_textBox4.TabIndex = 71;
            // 
            // cpt401fpe_textBox5
            // 
            this.cpt401fpe_textBox5.Location = new System.Drawing.Point(360, 216);
            this.cpt401fpe_textBox5.MaxLength = 8;
            this.cpt401fpe_textBox5.Name = "cpt401fpe_textBox5";
            this.cpt401fpe_textBox5.Size = new System.Drawing.Size(252, 26);
            this.cpt401fpe_textBox5.TabIndex = 72;
            // 
            // cpt706comm_textBox6
            // 
            this.cpt706comm_textBox6.Location = new System.Drawing.Point(360, 253);
            this.cpt706comm_textBox6.MaxLength = 8;
            this.cpt706comm_textBox6.Name = "cpt706comm_textBox6";
            this.cpt706comm_textBox6.Size = new System.Drawing.Size(252, 26);
            this.cpt706comm_textBox6.TabIndex = 73;
            // 
            // tva_textBox7
            // 
            this.tva_textBox7.Location = new System.Drawing.Point(360, 290);
            this.tva_textBox7.MaxLength = 1;
            this.tva_textBox7.Name = "tva_textBox7";
            this.tva_textBox7.Size = new System.Drawing.Size(252, 26);
            this.tva_textBox7.TabIndex = 74;
            // 
            // cpt512versement_textBox8
            // 
            this.cpt512versement_textBox8.Location = new System.Drawing.Point(360, 327);
            this.cpt512versement_textBox8.MaxLength = 8;
            this.cpt512versement_textBox8.Name = "cpt512versement_textBox8";
            this.cpt512versement_textBox8.Size = new System.Drawing.Size(252, 26);
            this.cpt512versement_textBox8.TabIndex = 75;
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(23, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(602, 23);
            this.ultraLabel1.TabIndex = 76;
            this.ultraLabel1.Text = "NB : le journal et les comptes doivent déjà exister dans le plan comptable !!";
            // 
            // FormParamsCompteNickel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(684, 393);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormParamsCompteNickel";
            this.Text = "Params Compte Nickel";
            this.Load += new System.EventHandler(this.FormParamsCompteNickel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
