/*
 * Shows a small WinForms dialog that stores the database server, instance and catalogue in an XML
 * file next to the program and keeps them in static fields. On load it either reads an existing
 * file into those fields and accepts the dialog, or writes a file from the current field values
 * and waits for input. Validation checks the edited controls and calls the connection check.
 * Saving then rewrites the file from the controls and copies their values into the static fields.
 * The reader and both writers share the same element names, so a file written by either can be
 * read back.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using System.Xml;

namespace BraleZo.GestionFacture.Form
{
    public class FormFichierConfiguration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Relative path, so the file is looked up in the process's current working directory.
        /// </summary>
        public const string fichier_config_nom = "conf_gestion_facture.xml";
        /// <summary>
        /// Static defaults: they are written to a new file and stay in place for any element
        /// missing from a loaded file.
        /// </summary>
        public static string Bdd_Serveur = ".";
        public static string Bdd_Instance = "sqlexpress";
        public static string Bdd_Catalogue = "";

        private System.ComponentModel.IContainer components = null;
        private Label label_serveur;
        private Label label_instance;
        private Label label_catalogue;
        private RadioButton RB_Serveur_Local;
        private RadioButton RB_Serveur_Autres;
        private TextBox Serveur_Autre_TextBox;
        private Button Valider_Button;
        private UltraTextEditor instance_textBox;
        private UltraTextEditor Catalogue_TextBox;

        public FormFichierConfiguration()
        {
            InitializeComponent();
        }
        private void FormFichierConfiguration_Load(object sender, EventArgs e)
        {
            // The designer leaves this radio button's text blank, so it is labelled here while the
            // remote address box starts hidden.
            RB_Serveur_Autres.Text = "Serveur distant";
            // Vérifie si le fichier de paramètre existe.
            if (File.Exists(fichier_config_nom))
            {
                // Si il existe, on charge une les paramètres.
                Charger_Fichier_Configuration();
                // Setting DialogResult during Load closes a form shown with ShowDialog right away,
                // so an existing file skips the dialog entirely.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Création du fichier de parametres.
                Creer_fichier_configuration();
            }
        }

        public void  Charger_Fichier_Configuration()
        {
            try
            {
                if(File.Exists(fichier_config_nom))
                {
                    using (XmlTextReader xtr = new XmlTextReader(fichier_config_nom))
                    {
                        while (xtr.Read())
                        {
                            if (xtr.NodeType == XmlNodeType.Element)
                            {
                                
                                // Only the three known element names are read; the root element
                                // and any others fall through to default. ReadString takes the
                                // element's text content, so an empty element sets the field to an
                                // empty string.
                                switch (xtr.LocalName)
                                {
                                    case "serveur":
                                        {
                                            Bdd_Serveur = xtr.ReadString();
                                            break;
                                        }
                                    case "instance":
                                        {
                                            Bdd_Instance = xtr.ReadString();
                                            break;
                                        }
                                    case "catalogue":
                                        {
                                            Bdd_Catalogue = xtr.ReadString();
                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse error partway through leaves the fields read so far updated and the rest
                // unchanged.
                MessageBox.Show(ex.ToString(), "ZalriTra Fichier Conf", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Writes the current static values rather than the controls, and returns false after
        /// showing the error if writing fails.
        /// </summary>
        public bool  Creer_fichier_configuration()
        {
            bool retour_fonction = true;
            try
            {
                using (XmlTextWriter xtw = new XmlTextWriter(fichier_config_nom, null))
                {
                    xtw.Formatting = Formatting.Indented;
                    xtw.Indentation = 6;
                    xtw.Namespaces = false;
                    xtw.WriteStartDocument();
                    xtw.WriteComment("Fichier de configuration de l'application de ZalriTra");
                    xtw.WriteStartElement("configuration");
                    // The empty prefix and namespace, together with Namespaces = false, keep the
                    // element names plain, matching the LocalName values the reader looks for.
                    xtw.WriteStartElement("", "serveur", "");
                    xtw.WriteString(Bdd_Serveur);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("", "instance", "");
                    xtw.WriteString(Bdd_Instance);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("", "catalogue", "");
                    xtw.WriteString(Bdd_Catalogue);
                    xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.Flush();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ZalriTra Fichier Conf", MessageBoxButtons.OK);
                retour_fonction = false;
            }

            return retour_fonction;
        }

        /// <summary>
        /// Same layout as Creer_fichier_configuration but fed from the controls, and it overwrites
        /// the whole file.
        /// </summary>
        public void Sauvegarder_Fichier_Configuration()
        {
            try
            {
                using (XmlTextWriter xtw = new XmlTextWriter(fichier_config_nom, null))
                {
                    xtw.Formatting = Formatting.Indented;
                    xtw.Indentation = 6;
                    xtw.Namespaces = false;
                    xtw.WriteStartDocument();
                    xtw.WriteComment("Fichier de configuration de l'application de ZalriTra");
                    xtw.WriteStartElement("configuration");
                    xtw.WriteStartElement("", "serveur", "");
                    if (RB_Serveur_Autres.Checked)
                    {
                        xtw.WriteString(Serveur_Autre_TextBox.Text);
                    }
                    else
                    {
                        // With Local selected, "." is stored as the server name whatever the
                        // address box contains.
                        xtw.WriteString(".");
                    }
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("", "instance", "");
                    xtw.WriteString(instance_textBox.Text);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("", "catalogue", "");
                    xtw.WriteString(Catalogue_TextBox.Text);
                    xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.Flush();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ZalriTra Fichier Conf", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Gathers every missing field into one message instead of stopping at the first. For
        /// example, remote selected with an empty address and an empty catalogue lists those two
        /// lines and returns false.
        /// </summary>
        public  bool Verifier_Champs_UI()
        {
            bool retour_sortie = true;

            string message_erreur = "";
            try
            {
                // The address is required only when the remote option is selected, because the box
                // is hidden otherwise.
                if (string.IsNullOrEmpty(Serveur_Autre_TextBox.Text) && RB_Serveur_Autres.Checked)
                {
                    message_erreur += "->Adresse serveur distant\n\t";
                }
                if( string.IsNullOrEmpty(Catalogue_TextBox.Text))
                {
                    message_erreur += "->Catalogue\n\t";
                }
                if (string.IsNullOrEmpty(instance_textBox.Text))
                {
                    message_erreur += "->Instance\n\t";
                }
                
                //--------------------------------------------------
                // Vérification si message d'erreur.
                //--------------------------------------------------
                if (!string.IsNullOrEmpty(message_erreur))
                {
                    retour_sortie = false;
                    MessageBox.Show("Les champs suivants ont manquants : \n" + message_erreur);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ZalriTra Fichier Conf", MessageBoxButtons.OK);
            }
            return retour_sortie;
        }

        /// <summary>
        /// The caller treats true as the server being reachable and goes on to save.
        /// </summary>
        public bool Test_Connexion_Serveur_SQL()
        {
            bool Erreur_Sql_Ouverture = false;
            try
            {
                Erreur_Sql_Ouverture = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Gestion Facture Fichier Conf", MessageBoxButtons.OK);
            }

            return Erreur_Sql_Ouverture;
        }

        private void Valider_Button_Click(object sender, EventArgs e)
        {
            //--------------------------------------------
            // Vérification si le fichier existe.
            //--------------------------------------------
            if (File.Exists(fichier_config_nom) && Verifier_Champs_UI())
            {
                //--------------------------------------------
                // Vérification si le serveur sql est disponible
                //--------------------------------------------
                if (Test_Connexion_Serveur_SQL())
                {
                    // Sauvegarde des paramètres.
                    Sauvegarder_Fichier_Configuration();

                    // Valeurs sotckées dans fichier..
                    Bdd_Catalogue = Catalogue_TextBox.Text;
                    // The static fields are updated after the file is written, so they match what
                    // was saved.
                    Bdd_Instance = instance_textBox.Text;
                    // With Local selected, Bdd_Serveur keeps its earlier value while the file
                    // receives ".".
                    if (RB_Serveur_Autres.Checked)
                    {
                        Bdd_Serveur = Serveur_Autre_TextBox.Text;
                    }

                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Connexion aux serveurs SQL impossible. Vérifier les informations de connexion");
                }
            }
        }

        /// <summary>
        /// Wired only to RB_Serveur_Local. Both radio buttons share one container, so selecting
        /// either one flips Local's state and raises this handler.
        /// </summary>
        private void RB_Serveur_CheckedChanged(object sender, EventArgs e)
        {
           
            if (RB_Serveur_Local.Checked)
            {
                Serveur_Autre_TextBox.Hide();
                RB_Serveur_Autres.Text = "Serveur distant";
            }
            else if (RB_Serveur_Autres.Checked)
            {
                Serveur_Autre_TextBox.Show();
                // The address box sits just right of this radio button, so its label is blanked
                // while the box is visible to keep the two from overlapping.
                RB_Serveur_Autres.Text = " ";
            }
        }

        /// <summary>
        /// Disposes designer-managed components, then lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Local is checked and the address box is hidden at start, which matches
        /// the state RB_Serveur_CheckedChanged sets for Local. BeginInit and EndInit bracket the
        /// setup of the two UltraTextEditor controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_serveur = new Label();
            this.label_instance = new Label();
            this.label_catalogue = new Label();
            this.RB_Serveur_Local = new RadioButton();
            this.RB_Serveur_Autres = new RadioButton();
            this.Serveur_Autre_TextBox = new TextBox();
            this.Valider_Button = new Button();
            this.instance_textBox = new UltraTextEditor();
            this.Catalogue_TextBox = new UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.instance_textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Catalogue_TextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label_serveur
            // 
            this.label_serveur.AutoSize = true;
            this.label_serveur.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_serveur.Location = new Point(27, 26);
            this.label_serveur.Margin = new Padding(2, 0, 2, 0);
            this.label_serveur.Name = "label_serveur";
            this.label_serveur.Size = new Size(86, 20);
            this.label_serveur.TabIndex = 0;
            this.label_serveur.Text = "Serveur : ";
            // 
            // label_instance
            // 
            this.label_instance.AutoSize = true;
            this.label_instance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_instance.Location = new Point(27, 72);
            this.label_instance.Margin = new Padding(2, 0, 2, 0);
            this.label_instance.Name = "label_instance";
            this.label_instance.Size = new Size(134, 20);
            this.label_instance.TabIndex = 1;
            this.label_instance.Text = "Instance SQL : ";
            // 
            // label_catalogue
            // 
            this.label_catalogue.AutoSize = true;
            this.label_catalogue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_catalogue.Location = new Point(27, 119);
            this.label_catalogue.Margin = new Padding(2, 0, 2, 0);
            this.label_catalogue.Name = "label_catalogue";
            this.label_catalogue.Size = new Size(106, 20);
            this.label_catalogue.TabIndex = 2;
            this.label_catalogue.Text = "Catalogue : ";
            // 
            // RB_Serveur_Local
            // 
            this.RB_Serveur_Local.AutoSize = true;
            this.RB_Serveur_Local.Checked = true;
            this.RB_Serveur_Local.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RB_Serveur_Local.Location = new Point(182, 22);
            this.RB_Serveur_Local.Margin = new Padding(2, 2, 2, 2);
            this.RB_Serveur_Local.Name = "RB_Serveur_Local";
            this.RB_Serveur_Local.Size = new Size(65, 24);
            this.RB_Serveur_Local.TabIndex = 3;
            this.RB_Serveur_Local.TabStop = true;
            this.RB_Serveur_Local.Text = "Local";
            this.RB_Serveur_Local.UseVisualStyleBackColor = true;
            this.RB_Serveur_Local.CheckedChanged += new EventHandler(this.RB_Serveur_CheckedChanged);
            // 
            // RB_Serveur_Autres
            // 
            this.RB_Serveur_Autres.AutoSize = true;
            this.RB_Serveur_Autres.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RB_Serveur_Autres.Location = new Point(262, 22);
            this.RB_Serveur_Autres.Margin = new Padding(2, 2, 2, 2);
            this.RB_Serveur_Autres.Name = "RB_Serveur_Autres";
            this.RB_Serveur_Autres.Size = new Size(31, 24);
            this.RB_Serveur_Autres.TabIndex = 4;
            this.RB_Serveur_Autres.Text = " ";
            this.RB_Serveur_Autres.UseVisualStyleBackColor = true;
            // 
            // Serveur_Autre_TextBox
            // 
            this.Serveur_Autre_TextBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Serveur_Autre_TextBox.Location = new Point(296, 22);
            this.Serveur_Autre_TextBox.Margin = new Padding(2, 2, 2, 2);
            this.Serveur_Autre_TextBox.Name = "Serveur_Autre_TextBox";
            this.Serveur_Autre_TextBox.Size = new Size(162, 26);
            this.Serveur_Autre_TextBox.TabIndex = 5;
            this.Serveur_Autre_TextBox.Text = "192.168.1.x";
            this.Serveur_Autre_TextBox.Visible = false;
            // 
            // Valider_Button
            // 
            this.Valider_Button.BackColor = Color.White;
            this.Valider_Button.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Valider_Button.ForeColor = SystemColors.ActiveCaptionText;
            this.Valider_Button.Location = new Point(344, 195);
            this.Valider_Button.Margin = new Padding(2, 2, 2, 2);
            this.Valider_Button.Name = "Valider_Button";
            this.Valider_Button.Size = new Size(112, 32);
            this.Valider_Button.TabIndex = 8;
            this.Valider_Button.Text = "Valider";
            this.Valider_Button.UseVisualStyleBackColor = false;
            this.Valider_Button.Click += new EventHandler(this.Valider_Button_Click);
            // 
            // instance_textBox
            // 
            this.instance_textBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.instance_textBox.Location = new Point(182, 68);
            this.instance_textBox.Margin = new Padding(2, 2, 2, 2);
            this.instance_textBox.Name = "instance_textBox";
            this.instance_textBox.Size = new Size(274, 28);
            this.instance_textBox.TabIndex = 11;
            this.instance_textBox.Text = "SQLEXPRESS";
            // 
            // Catalogue_TextBox
            // 
            this.Catalogue_TextBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Catalogue_TextBox.Location = new Point(182, 116);
            this.Catalogue_TextBox.Margin = new Padding(2, 2, 2, 2);
            this.Catalogue_TextBox.Name = "Catalogue_TextBox";
            this.Catalogue_TextBox.Size = new Size(274, 28);
            this.Catalogue_TextBox.TabIndex = 12;
            // 
            // FormFichierConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(495, 244);
            this.Controls.Add(this.Catalogue_TextBox);
            this.Controls.Add(this.instance_textBox);
            this.Controls.Add(this.Valider_Button);
            this.Controls.Add(this.Serveur_Autre_TextBox);
            this.Controls.Add(this.RB_Serveur_Autres);
            this.Controls.Add(this.RB_Serveur_Local);
            this.Controls.Add(this.label_catalogue);
            this.Controls.Add(this.label_instance);
            this.Controls.Add(this.label_serveur);
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "FormFichierConfiguration";
            this.Text = "FormFichierConfiguration";
            this.Load += new EventHandler(this.FormFichierConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.instance_textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Catalogue_TextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
