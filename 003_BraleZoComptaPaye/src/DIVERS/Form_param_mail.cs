/*
 * Shows and saves the outgoing mail account (address, SMTP host, port, password, SSL flag and
 * blind copy address), which lives in the infos_mail table, and a "use the default mail box" flag
 * kept in param_divers. When the form loads it calls Raz, which fills the editors from the
 * database and copies the values into the static fields. The Valid button calls Enregistrer, which
 * writes both tables in one transaction. The static fields are shared with the rest of the
 * program: ChargerInfosmail fills them without opening the form, and VerifierParamsMails reads
 * them, so one of the loaders must run first or the check sees empty strings and fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.DIVERS
{
    public class Form_param_mail : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mail_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor smtp_ultraTextEditor1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdp_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor port_ultraTextEditor1;
        private System.Windows.Forms.CheckBox ssl_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.CheckBox mail_par_defaut_checkBox1;
        /// <summary>
        /// Static mail settings read by other code; they stay empty until Raz, Enregistrer or
        /// ChargerInfosmail finds or writes a row.
        /// </summary>
        public static string _email = "";
        public static string _smtp = "";
        public static string _port = "";
        public static bool _ssl = false;
        public static string _mdp = "";
        private Infragistics.Win.UltraWinEditors.UltraTextEditor copie_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public static string _cc = "";

        public Form_param_mail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from the first infos_mail row only, then reads the default mail box flag;
        /// an empty table leaves the editors and static fields unchanged.
        /// </summary>
        public void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from infos_mail";
                DataTable DT = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(DT);
                if (DT.Rows.Count > 0)
                {
                    mail_ultraTextEditor1.Text = DT.Rows[0]["if_adresse"].ToString();
                    smtp_ultraTextEditor1.Text = DT.Rows[0]["if_smtp"].ToString();
                    // SSL is stored as a letter and only "O" in any case counts as checked, e.g.
                    // "o" gives true while "N", an empty value or null gives false.
                    ssl_checkBox1.Checked = DT.Rows[0]["if_ssl"].ToString().ToUpper() == "O" ? true : false;
                    port_ultraTextEditor1.Text = DT.Rows[0]["if_port"].ToString();
                    mdp_ultraTextEditor1.Text = DT.Rows[0]["if_mdp"].ToString();
                    // Only the blind copy address is trimmed in its editor; the other values are
                    // trimmed only when they are copied into the static fields below.
                    copie_ultraTextEditor1.Text = DT.Rows[0]["if_copie_cachee"].ToString().Trim();
                    _email = mail_ultraTextEditor1.Text.Trim(); _smtp = smtp_ultraTextEditor1.Text.Trim(); _port = port_ultraTextEditor1.Text.Trim();
                    _ssl = ssl_checkBox1.Checked; _mdp = mdp_ultraTextEditor1.Text.Trim();
                    _cc = copie_ultraTextEditor1.Text.Trim();
                }
                //chargement param mail par defaut
                bd.Cmd.CommandText = "select * from param_divers";
                DataTable DT2 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(DT2);
                // Scans every param_divers row and matches it by label rather than by id; if no
                // label matches, Class_parametres.mail_par_defaut keeps its previous value and the
                // checkbox shows that value.
                foreach (DataRow DR in DT2.Rows)
                {
                    string libelle = DR["pd_libelle"].ToString().Trim();
                    // A null pd_id makes Convert.ToInt32 throw, which stops the loop and sends
                    // control to the catch below.
                    int id = Convert.ToInt32(DR["pd_id"]);
                    if (libelle == Class_parametres.st_mail_par_defaut)
                    {
                        if (DR["pd_valeur"].ToString().Trim().ToUpper() == "O")
                        {
                            Class_parametres.mail_par_defaut = true;
                        }
                        else
                        {
                            Class_parametres.mail_par_defaut = false;
                        }

                    }


                }
                mail_par_defaut_checkBox1.Checked = Class_parametres.mail_par_defaut;

                //Fin chargement
            }
            catch (Exception EX)
            {
                // Any failure is reported with the company name and version, and the form stays as
                // far as it was filled.
                ClassErreur.Erreur(EX.ToString(), Class_societe._nom_courant + " v." + Class_Version._version);
            }
        }

        /// <summary>
        /// Saves the account and the flag within a single transaction. The transaction is assigned
        /// to the command before ChargerUtilCour, so that call receives a command already bound to
        /// it.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // Upsert on a table without a key: when infos_mail is empty a row is inserted,
                // otherwise the update has no WHERE clause and rewrites every row.
                bd.Cmd.CommandText = " if not exists (select if_adresse from infos_mail) " +
                " insert into infos_mail (if_adresse,if_smtp,if_port,if_mdp,if_ssl,if_copie_cachee) values (@mail,@smtp,@port,@mdp,@ssl,@if_copie_cachee)"
                + " else " +
                " update infos_mail set if_adresse=@mail,if_smtp=@smtp,if_port=@port,if_mdp=@mdp,if_ssl=@ssl,if_copie_cachee=@if_copie_cachee " + " ";
                bd.AjouterParam("@mail", mail_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@smtp", smtp_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@port", port_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@mdp", mdp_ultraTextEditor1.Text.Trim());
                // Writes "O" or "N", the same letters that Raz and ChargerInfosmail read back.
                bd.AjouterParam("@ssl", ssl_checkBox1.Checked ? "O" : "N");
                bd.AjouterParam("@if_copie_cachee", copie_ultraTextEditor1.Text.Trim());
                bd.Cmd.ExecuteNonQuery();
                // The static fields are refreshed here, after the infos_mail write but before the
                // param_divers write and the commit.
                _email = mail_ultraTextEditor1.Text.Trim(); _smtp = smtp_ultraTextEditor1.Text.Trim(); _port = port_ultraTextEditor1.Text.Trim();
                _ssl = ssl_checkBox1.Checked; _mdp = mdp_ultraTextEditor1.Text.Trim();
                _cc = copie_ultraTextEditor1.Text.Trim();

                //param_divers
                bd.Cmd.CommandText = "if not exists (select pd_id from param_divers where pd_id=@pd_id ) insert into param_divers "
                    + "(pd_id,pd_libelle,pd_valeur,pd_util) " +
                        " values " +
                        "(@pd_id,@pd_libelle,@pd_valeur,@pd_util)" +
                        " else " +
                        " update param_divers " +
                        " set pd_valeur=@pd_valeur,pd_libelle=@pd_libelle,pd_util=@pd_util " +
                        " where pd_id=@pd_id ";
                bd.AjouterParam("@pd_util", BraleZo.Utilisateur.Class_user._id);
                // The flag row uses the fixed id 45, and the upsert matches on that id. The label
                // written next is what Raz searches for, so it must stay equal to
                // Class_parametres.st_mail_par_defaut.
                bd.AjouterParam("@pd_id", 45);
                bd.AjouterParam("@pd_libelle", Class_parametres.st_mail_par_defaut);
                bd.AjouterParam("@pd_valeur", mail_par_defaut_checkBox1.Checked ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // The in-memory flag changes only after the commit has succeeded.
                Class_parametres.mail_par_defaut = mail_par_defaut_checkBox1.Checked;

                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (System.Data.Common.DbException DB)
            {
                // Database errors roll back both statements when a transaction exists. Other
                // exceptions are only reported, and the finally block closes the connection in
                // every case.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(DB.ToString(), Class_societe._nom_courant + " " +Class_Version._version);
            }
            catch (Exception EX)
            {
                ClassErreur.Erreur(EX.ToString(), Class_societe._nom_courant + " v." + Class_Version._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Returns true only when both the SMTP host and the address are non-blank. When
        /// impPdfBralezo is true, a printer named PDFBralezo must also be installed; the name is
        /// compared without regard to case, so "pdfbralezo" matches, and the method returns on the
        /// first match. Each failure shows a message and returns false.
        /// </summary>
        public static bool VerifierParamsMails(bool impPdfBralezo)
        {
            try
            {
                if (_smtp.Trim().Length == 0 || _email.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez d'abord configurer les paramètres de votre mail afin de pouvoir en envoyer.");
                    return false;
                }
                if (impPdfBralezo)
                {
                    bool impTrouve = false;
                    foreach (String Printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        if (Printer.ToUpper() == "PDFBralezo".ToUpper())
                        {
                            impTrouve = true;
                            return true;
                        }
                    }
                    if (!impTrouve)
                    {
                        MessageBox.Show("L'imprimante PDFBralezo n'a pas été trouvée, il faut l'installer" + " et la paramétrer d'abord afin de pouvoir mettre des pièces jointes en pdf dans vos mails.");

                        return false;
                    }
                }


                return true;
            }
            catch (Exception EX)
            {

                ClassErreur.Erreur(EX.ToString(), Class_societe._nom_courant + " v." + Class_Version._version);
                return false;
            }
        }

        /// <summary>
        /// Loads the static settings from the first infos_mail row without a form, for callers that
        /// send mail. The address and host are not trimmed here, unlike in Raz. If there is no row,
        /// the previous values stay.
        /// </summary>
        public static void ChargerInfosmail()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from infos_mail";
                DataTable DT = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(DT);
                if (DT.Rows.Count > 0)
                {
                    _email = DT.Rows[0]["if_adresse"].ToString();
                    _smtp = DT.Rows[0]["if_smtp"].ToString();
                    _port = DT.Rows[0]["if_port"].ToString().Trim();
                    _ssl = DT.Rows[0]["if_ssl"].ToString().ToUpper() == "O" ? true : false;
                    _mdp = DT.Rows[0]["if_mdp"].ToString().Trim();
                    _cc = DT.Rows[0]["if_copie_cachee"].ToString().Trim();
                }
            }
            catch (Exception EX)
            {
                ClassErreur.Erreur(EX.ToString(), Class_societe._nom_courant + " v." + Class_Version._version);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Reloads from the database each time the form is shown.
        /// </summary>
        private void Form_param_mail_Load(object sender, EventArgs e)
        {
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
        /// Designer layout. The address, SMTP and copy editors accept 50 characters, the password
        /// editor 20 (shown as '*'), and the port editor 5. The Valid click and Load handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_param_mail));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mail_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.smtp_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mdp_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.port_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ssl_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.mail_par_defaut_checkBox1 = new System.Windows.Forms.CheckBox();
            this.copie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mail_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtp_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.port_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copie_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 57);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Adresse mail :";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 104);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "smtp :";
            // 
            // mail_ultraTextEditor1
            // 
            this.mail_ultraTextEditor1.Location = new System.Drawing.Point(137, 53);
            this.mail_ultraTextEditor1.MaxLength = 50;
            this.mail_ultraTextEditor1.Name = "mail_ultraTextEditor1";
            this.mail_ultraTextEditor1.Size = new System.Drawing.Size(546, 28);
            this.mail_ultraTextEditor1.TabIndex = 2;
            // 
            // smtp_ultraTextEditor1
            // 
            this.smtp_ultraTextEditor1.Location = new System.Drawing.Point(137, 100);
            this.smtp_ultraTextEditor1.MaxLength = 50;
            this.smtp_ultraTextEditor1.Name = "smtp_ultraTextEditor1";
            this.smtp_ultraTextEditor1.Size = new System.Drawing.Size(546, 28);
            this.smtp_ultraTextEditor1.TabIndex = 3;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance13;
            this.valid_ultraButton1.Location = new System.Drawing.Point(567, 424);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 176);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Mot de passe :";
            // 
            // mdp_ultraTextEditor1
            // 
            this.mdp_ultraTextEditor1.Location = new System.Drawing.Point(137, 172);
            this.mdp_ultraTextEditor1.MaxLength = 20;
            this.mdp_ultraTextEditor1.Name = "mdp_ultraTextEditor1";
            this.mdp_ultraTextEditor1.PasswordChar = '*';
            this.mdp_ultraTextEditor1.Size = new System.Drawing.Size(546, 28);
            this.mdp_ultraTextEditor1.TabIndex = 11;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 213);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "SSL ?";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 246);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "Port :";
            // 
            // port_ultraTextEditor1
            // 
            this.port_ultraTextEditor1.Location = new System.Drawing.Point(137, 242);
            this.port_ultraTextEditor1.MaxLength = 5;
            this.port_ultraTextEditor1.Name = "port_ultraTextEditor1";
            this.port_ultraTextEditor1.Size = new System.Drawing.Size(546, 28);
            this.port_ultraTextEditor1.TabIndex = 14;
            // 
            // ssl_checkBox1
            // 
            this.ssl_checkBox1.AutoSize = true;
            this.ssl_checkBox1.Location = new System.Drawing.Point(137, 215);
            this.ssl_checkBox1.Name = "ssl_checkBox1";
            this.ssl_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.ssl_checkBox1.TabIndex = 15;
            this.ssl_checkBox1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 142);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(252, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "Ne pas remplir ci dessous a priori";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(17, 300);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(247, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Utiliser la boite mail par défaut ?";
            // 
            // mail_par_defaut_checkBox1
            // 
            this.mail_par_defaut_checkBox1.AutoSize = true;
            this.mail_par_defaut_checkBox1.Location = new System.Drawing.Point(290, 304);
            this.mail_par_defaut_checkBox1.Name = "mail_par_defaut_checkBox1";
            this.mail_par_defaut_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.mail_par_defaut_checkBox1.TabIndex = 18;
            this.mail_par_defaut_checkBox1.UseVisualStyleBackColor = true;
            // 
            // copie_ultraTextEditor1
            // 
            this.copie_ultraTextEditor1.Location = new System.Drawing.Point(167, 347);
            this.copie_ultraTextEditor1.MaxLength = 50;
            this.copie_ultraTextEditor1.Name = "copie_ultraTextEditor1";
            this.copie_ultraTextEditor1.Size = new System.Drawing.Size(516, 28);
            this.copie_ultraTextEditor1.TabIndex = 20;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(12, 351);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(149, 46);
            this.ultraLabel8.TabIndex = 19;
            this.ultraLabel8.Text = "Envoyer mail CC :";
            // 
            // Form_param_mail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(717, 481);
            this.Controls.Add(this.copie_ultraTextEditor1);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.mail_par_defaut_checkBox1);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ssl_checkBox1);
            this.Controls.Add(this.port_ultraTextEditor1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.mdp_ultraTextEditor1);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.smtp_ultraTextEditor1);
            this.Controls.Add(this.mail_ultraTextEditor1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_param_mail";
            this.Text = "PARAMETRAGE MAIL";
            this.Load += new System.EventHandler(this.Form_param_mail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mail_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtp_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.port_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copie_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
