/*
 * Asks where the DSN database lives: a local or remote server, the SQL instance and the database
 * name. On Valider it checks the fields and copies them into Program's static settings. It then
 * saves the configuration file and builds a ClassBD from those settings. Finally it asks
 * InstallerDsn whether the database exists, and the answer is passed to the caller through
 * DialogResult and ClassBd.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;


namespace BraleZo.DSN.Forms
{
    public partial class FormCreationBaseDsn : Form
    {

        public string DsnEntitiesConnection { get; set; }
        /// <summary>
        /// Set only by btnValider_Click once the fields have passed the check, so the caller reads
        /// it after the dialog closes.
        /// </summary>
        public ClassBD ClassBd { get; set; }

        public FormCreationBaseDsn(ClassBD classBd)
        {
            InitializeComponent();

            // Local starts checked, so the remote option gets the label that
            // Serveur_radioButton_CheckedChanged shows in local mode.
            Serveur_autre_radioButton.Text = "Serveur distant";
        }


        private void FormCreationBaseDsn_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Local mode stores "." as the server. If neither option is checked, Bdd_serveur keeps its
        /// earlier value.
        /// </summary>
        private void UpdateXML()
        {
            Program.Bdd_name = txtNomBase.Text;
            Program.Bdd_instance = txtInstanceSql.Text;
            if (Serveur_local_radioButton.Checked)
            { Program.Bdd_serveur = "."; }
            else if (Serveur_autre_radioButton.Checked)
            { Program.Bdd_serveur = Serveur_Autre_TextEditor.Text; }
           
            Program.Creer_Enregistrer_Fichier_Configuration();
        }

        /// <summary>
        /// All missing fields are gathered into one message rather than stopping at the first one.
        /// For example, with the remote server checked and both the address and the name empty, the
        /// message lists the address line and then the name line. The address is required only in
        /// remote mode.
        /// </summary>
        private bool Verifier_donnee_UI()
        {
            bool resultat = true;
            string element_manquant = string.Empty;
            try
            {
                if (Serveur_autre_radioButton.Checked)
                {
                    if (string.IsNullOrEmpty(Serveur_Autre_TextEditor.Text))
                    {
                        element_manquant += "->IP du serveur SQL\n\t";
                    }
                }
                if (string.IsNullOrEmpty(txtNomBase.Text))
                {
                    element_manquant += "->Nom de la base\n\t";
                }
                if (string.IsNullOrEmpty(txtInstanceSql.Text))
                {
                    element_manquant += "->Instance SQL\n\t";
                }
                if (!string.IsNullOrEmpty(element_manquant))
                {
                    MessageBox.Show(" Pour effectuer une sauvegarde veuillez compléter le(s) champs suivant(s) : \n\t" + element_manquant);
                    resultat = false;
                }
            }
            catch (Exception ex)
            {

                // Any error counts as a failed check, so the dialog stays open.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + "271");
                resultat = false;
            }
            return resultat;
        }


        private void btnValider_Click(object sender, EventArgs e)
        {
            try
            {

                if (!Verifier_donnee_UI())
                {
                    // The button's own DialogResult would close the dialog; it stays open for the correction.
                    DialogResult = DialogResult.None;
                    return;
                }
                UpdateXML();
                // UpdateXML must run first, because this reads the values it has just stored in
                // Program.
                ClassBd = new ClassBD("sql", Program.Bdd_name,Program.Bdd_serveur, Program.Bdd_instance);
                using (InstallerDsn _installer = new InstallerDsn(ClassBd))
                {
                    // Retry tells the caller that no database was found for these settings.
                    if (_installer.DBExist())
                        DialogResult = DialogResult.OK;
                    else
                        DialogResult = DialogResult.Retry;
                }
                
                
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + "271");
                
            }
        }

       

        /// <summary>
        /// Both options share this handler, which runs for the option being cleared and for the one
        /// being set. Reading Checked gives the same result in both calls. In remote mode the label
        /// is blanked so that the address box sits beside the option.
        /// </summary>
        private void Serveur_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            
            if(Serveur_local_radioButton.Checked)
            {
                Serveur_Autre_TextEditor.Hide();
                Serveur_autre_radioButton.Text = "Serveur distant";
            }
            else if(Serveur_autre_radioButton.Checked)
            {
                Serveur_Autre_TextEditor.Show();
                Serveur_autre_radioButton.Text = " ";
            }
        }
    }
}
