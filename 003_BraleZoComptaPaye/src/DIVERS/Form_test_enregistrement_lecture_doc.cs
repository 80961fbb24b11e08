/*
 * Gives a form with two buttons: one stores a file picked in a dialog as a row of the fichier
 * table, the other writes a stored row back to disk and opens it. Enregistrer builds a ClassBD
 * from the Class_var settings, reads the file's bytes, then runs ChargerUtilCour and the insert
 * inside one transaction. Lire looks up a row by the id typed in textBox1, fills a DataTable
 * through the adapter, writes the content to a file under a fixed directory and launches it. Both
 * paths log errors through ClassErreur with the current company name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace BraleZo.ComptaPaye.DIVERS
{
    public class Form_test_enregistrement_lecture_doc : Form
    {
        private IContainer components;

        private Button enr_button1;
        private Button lire_button1;
        private TextBox textBox1;

        public Form_test_enregistrement_lecture_doc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the dialog is confirmed and the insert commits. Cancelling the
        /// dialog returns false without touching the database. The stored name and extension are
        /// fixed literals and do not depend on the chosen file.
        /// </summary>
        public bool Enregistrer()
        {
            OpenFileDialog fichier = new OpenFileDialog();
            if (fichier.ShowDialog() == DialogResult.OK)
            {
                string strFicPDF = fichier.FileName;

                BD.ClassBD bd =
                    new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                        Class_var.Get_instance());

                try
                {
                    byte[] b = File.ReadAllBytes(strFicPDF);

                    bd.Cmd.Connection.Open();

                    // The command joins the transaction before any statement runs, so
                    // ChargerUtilCour's work and the insert commit together at Commit.
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();

                    bd.Cmd.Transaction = bd.Trans;

                    BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);


                    bd.Cmd.CommandText = "insert into fichier (fic_filename,fic_extension,fic_content)  values (@name,@ext,@content)";
                    bd.AjouterParam("@name", "nom");
                    bd.AjouterParam("@ext", ".pdf");
                    bd.AjouterParam("@content", b);

                    bd.Cmd.ExecuteNonQuery();

                    bd.Trans.Commit();

                    bd.Cmd.Connection.Close();

                    MessageBox.Show("Enregistrement effectué avec succès!");
                    return true;
                }

                catch (DbException e)
                {
                    // Only database errors roll back here, and only if the transaction has been
                    // started.
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();

                    
                    RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }

                catch (Exception e2)
                {
                    // Failures outside the database, such as a read error from File.ReadAllBytes
                    // before the connection opens, are logged without a rollback; the finally
                    // still closes the connection.
                    RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }

                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }

            return false;
        }

        /// <summary>
        /// Convert.ToInt32 throws on an empty or non-numeric text box, and the catch only logs it,
        /// as it does any query or file error. When no row matches, nothing is written or opened.
        /// </summary>
        private void Lire()
        {
            try
            {
                BD.ClassBD bd =
                    new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                        Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from fichier where fic_id=@id";
                bd.AjouterParam("@id", Convert.ToInt32(textBox1.Text));
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {

                 
                    string strDir = @"c:\gc\pdfs\";
                    // DataTable column lookup falls back to a case-insensitive match, so
                    // fic_FileName finds fic_filename. A row saved by Enregistrer gives the path
                    // c:\gc\pdfs\nom.pdf.
                    string strName = dt.Rows[0]["fic_FileName"].ToString();
                    string strExt = dt.Rows[0]["fic_Extension"].ToString();
                    byte[] b = (byte[]) dt.Rows[0]["fic_Content"];
                    string nomPDFaAfficher = strDir + strName + strExt;
                    File.WriteAllBytes(nomPDFaAfficher, b);
                    // WriteAllBytes overwrites any existing file with that name before it is
                    // launched.
                    Process.Start(nomPDFaAfficher);
                }
            }

            catch (Exception e2)
            {
                RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }




       


        private void enr_button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void lire_button1_Click(object sender, EventArgs e)
        {
            Lire();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components !=null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.enr_button1 = new System.Windows.Forms.Button();
            this.lire_button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // enr_button1
            // 
            this.enr_button1.Location = new System.Drawing.Point(73, 49);
            this.enr_button1.Name = "enr_button1";
            this.enr_button1.Size = new System.Drawing.Size(75, 23);
            this.enr_button1.TabIndex = 0;
            this.enr_button1.Text = "Enregistrer";
            this.enr_button1.UseVisualStyleBackColor = true;
            this.enr_button1.Click += new System.EventHandler(this.enr_button1_Click);
            // 
            // lire_button1
            // 
            this.lire_button1.Location = new System.Drawing.Point(329, 49);
            this.lire_button1.Name = "lire_button1";
            this.lire_button1.Size = new System.Drawing.Size(75, 23);
            this.lire_button1.TabIndex = 1;
            this.lire_button1.Text = "Ouvrir doc";
            this.lire_button1.UseVisualStyleBackColor = true;
            this.lire_button1.Click += new System.EventHandler(this.lire_button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(431, 51);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(47, 20);
            this.textBox1.TabIndex = 2;
            // 
            // Form_test_enregistrement_lecture_doc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 351);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lire_button1);
            this.Controls.Add(this.enr_button1);
            this.Name = "Form_test_enregistrement_lecture_doc";
            this.Text = "Form_test_enregistrement_lecture_doc";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
