/*
 * Manages per-user web keys stored in the utilisateur_siteweb table: the operator types a numeric
 * user ID, then either assigns it a fresh key or deletes its row. Each button handler parses the
 * ID, calls a data method and puts the outcome in label2, while the data methods write their own
 * success text to label1. Adding opens a connection and transaction, draws a random 64-character
 * hex key and checks it is unused on the same command, then inserts or updates the row and shows
 * the key in textBox2. Deleting removes the row inside its own transaction.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    public class FormCleUtilInternet : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the user ID typed by the operator; both buttons read it.
        /// </summary>
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Shows the key after a successful add; it is emptied at the start of each add, so a
        /// failed attempt leaves it blank.
        /// </summary>
        private TextBox textBox2;
        private Label label3;
        private Label label4;

        public FormCleUtilInternet()
        {
            InitializeComponent();
        }

        // Ajouter ou modifier une clé pour un utilisateur avec l'id
        private void button1_Click(object sender, EventArgs e)
        {
            int userId;
            // Non-numeric or out-of-range text, such as "abc" or "99999999999", fails TryParse, so
            // no database call is made.
            if (int.TryParse(textBox1.Text, out userId))
            {
                try
                {
                    if (AjouterUtilisateurID(userId))
                    {
                        label2.Text = "Operation réussi !";
                    }
                    else
                    {
                        label2.Text = "Utilisateur non trouvé.";
                    }
                }
                catch (Exception ex)
                {
                    label2.Text = "Erreur: " + ex.Message;
                }
            }
            else
            {
                label2.Text = "Veuillez entrer un ID valide.";
            }
        }

        // Supprimer un utilisateur avec l'id
        private void button2_Click(object sender, EventArgs e)
        {
            int userId;
            if (int.TryParse(textBox1.Text, out userId))
            {
                try
                {
                    // True only when the DELETE removed at least one row.
                    if (SupprimerUtilisateurID(userId))
                    {
                        label2.Text = "Operation réussi !";
                    }
                    else
                    {
                        label2.Text = "ID non trouvé.";
                    }
                }
                catch (Exception ex)
                {
                    label2.Text = "Erreur: " + ex.Message;
                }
            }
            else
            {
                label2.Text = "Veuillez entrer un ID valide.";
            }
        }

        /// <summary>
        /// The key check and the write share bd.Cmd, so both run on the same connection and
        /// transaction. The method returns true after the commit. A DbException rolls back, closes
        /// the connection, logs and returns false. Any other exception is logged and returns false.
        /// </summary>
        private bool AjouterUtilisateurID(int id)
        {
            // Cleared first so an earlier key never stays visible next to a new result.
            textBox2.Text = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                bd.AjouterParam("@ID", id);

                // This has to run before CommandText is set below, because GenererCleUnique
                // overwrites CommandText with its SELECT COUNT query.
                string newKey = GenererCleUnique(bd);

                bd.AjouterParam("@Key", newKey);

                // Inserts a row when the ID has none and otherwise replaces its key, so pressing
                // Ajouter for an existing ID gives it a new key.
                bd.Cmd.CommandText= $@" if not exists (select util_site_id from utilisateur_siteweb where util_site_id=@ID) 
 insert INTO utilisateur_siteweb (util_site_id, util_cle) VALUES (@ID, @Key)
 else UPDATE utilisateur_siteweb SET util_cle = @Key WHERE util_site_id = @ID";

                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                label1.Text = "L'utilisateur a été ajouté/modifié avec succès !";
                textBox2.Text=newKey;
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            { bd.Cmd.Connection.Close(); }
        }

        /// <summary>
        /// The DELETE and its parameter are set before opening, then run in a transaction that is
        /// committed even when no row matched. Any exception is shown in a message box and returns
        /// false.
        /// </summary>
        private bool SupprimerUtilisateurID(int id)
        {
           
            bool ok = false;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText= "DELETE FROM utilisateur_siteweb WHERE util_site_id = @ID";
                bd.AjouterParam("@ID", id);
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // ExecuteNonQuery returns the affected row count. A count of 0 means the ID had no
                // row, which still commits and returns false.
                if (bd.Cmd.ExecuteNonQuery() > 0)
                {
                    ok = true;
                label1.Text = "L'utilisateur a été supprimer avec succès !";
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return ok;
            }
            catch (Exception exc)
            {
                
                MessageBox.Show("Erreur lors de la suppression de l'ID: " + exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            { bd.Cmd.Connection.Close(); }
        }

        /// <summary>
        /// Draws keys until one matches no row's util_cle; a collision just triggers another draw.
        /// Errors are logged and rethrown so that the caller's catch blocks run.
        /// </summary>
        private string GenererCleUnique(ClassBD bd)
        {
            try
            {
                string cle;
                bool existe;
                
                    do
                    {
                        cle = GenererCleSHA256();
                        bd.Cmd.CommandText = "SELECT COUNT(*) FROM utilisateur_siteweb WHERE util_cle = @Key";
                        bd.AjouterParam("@Key", cle);
                        // COUNT(*) comes back boxed in an object, so it is unboxed to int before
                        // the comparison.
                        existe = (int)bd.Cmd.ExecuteScalar() > 0;
                    } while (existe);

                    return cle;
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                throw;
            }
        }

      
        /// <summary>
        /// Hashes 32 random bytes from the cryptographic generator with SHA-256, which gives 32
        /// bytes. BitConverter renders them as 32 dash-joined hex pairs (95 characters, e.g.
        /// "3F-A0-..."). Removing the dashes and lowercasing yields 64 characters, e.g. "3fa0...".
        /// </summary>
        private string GenererCleSHA256()
        {
            using (var rng = new RNGCryptoServiceProvider())
            {
                byte[] randomBytes = new byte[32];
                rng.GetBytes(randomBytes);

                using (var sha256 = SHA256.Create())
                {
                    byte[] cleBytes = sha256.ComputeHash(randomBytes);
                    return BitConverter.ToString(cleBytes).Replace("-", "").ToLower();
                }
            }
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
        /// Builds the layout: the ID box with its caption at the top, the Ajouter and Supprimer
        /// buttons wired to the two handlers, label1 and label2 for messages, and the multiline
        /// textBox2 for the generated key.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(174, 41);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 29);
            this.textBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(325, 41);
            this.button1.Name = "button1";
            this.button1.Size = new Size(118, 30);
            this.button1.TabIndex = 1;
            this.button1.Text = "Ajouter";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(325, 77);
            this.button2.Name = "button2";
            this.button2.Size = new Size(118, 30);
            this.button2.TabIndex = 2;
            this.button2.Text = "Supprimer";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(44, 140);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 24);
            this.label1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(44, 164);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0, 24);
            this.label2.TabIndex = 4;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(135, 213);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(593, 105);
            this.textBox2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 216);
            this.label3.Name = "label3";
            this.label3.Size = new Size(122, 24);
            this.label3.TabIndex = 6;
            this.label3.Text = "clé générée :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(44, 44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(118, 24);
            this.label4.TabIndex = 7;
            this.label4.Text = "Id utilisateur :";
            // 
            // FormCleUtilInternet
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 345);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormCleUtilInternet";
            this.Text = "FormCleUtilInternet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
