/*
 * Shows the shared company and rental settings record in the form's editors on open, and copies
 * the edited values back into it before saving. Load calls Charger and then Afficher, and the save
 * button writes every editor into infos_soc before calling Enregistrer. The record is held in a
 * static field, so the whole process uses one instance. Numbers are read with Convert, so a badly
 * typed amount raises a FormatException and shows a short message instead of the generic error
 * report.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Informations de la société et paramètres de location (Class_soc : tables societe et
    /// param_loc_voit). infos_soc est la fiche courante que lisent les autres écrans.
    /// </summary>
    public partial class Form_infos_societe : Form
    {
        /// <summary>
        /// Static and created once, so changes made by the save button are visible through this
        /// field before Enregistrer runs and even if it is never reached.
        /// </summary>
        public static Class_soc infos_soc = new Class_soc();

        public Form_infos_societe()
        {
            InitializeComponent();
        }

        private void Form_infos_societe_Load(object sender, EventArgs e)
        {
            try
            {
                // Charger must run before Afficher because Afficher only reads the fields that
                // Charger has filled.
                infos_soc.Charger();
                Afficher();
            }
            catch (Exception ex)
            {
                // The error context is the current company name, a space, then the program
                // version.
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Afficher()
        {
            nom_courant_ultraTextEditor.Text = infos_soc.nom_courant;
            raison_sociale_ultraTextEditor.Text = infos_soc.raison_sociale;
            forme_juridique_ultraTextEditor.Text = infos_soc.forme_juridique;
            capital_ultraTextEditor.Text = infos_soc.capital.ToString();
            siret_ultraTextEditor.Text = infos_soc.siret;
            registre_com_ultraTextEditor.Text = infos_soc.registre_com;
            gerant_ultraTextEditor.Text = infos_soc.gerant;
            adresse1_ultraTextEditor.Text = infos_soc.adresse1;
            adresse2_ultraTextEditor.Text = infos_soc.adresse2;
            cpost_ultraTextEditor.Text = infos_soc.cpost.ToString();
            bdis_ultraTextEditor.Text = infos_soc.bdis;
            tel_ultraTextEditor.Text = infos_soc.tel;
            email_ultraTextEditor.Text = infos_soc.email;
            tva_ultraTextEditor.Text = infos_soc.tva.ToString();
            ass2_ultraTextEditor.Text = infos_soc.ass2.ToString();
            retard_admis_ultraTextEditor.Text = infos_soc.retard_admis.ToString();
            age_min_ultraTextEditor.Text = infos_soc.age_min.ToString();
            caution_ultraTextEditor.Text = infos_soc.caution.ToString();
            num_agence_ultraTextEditor.Text = infos_soc.num_agence.ToString();
            num_assist_ultraTextEditor.Text = infos_soc.num_assist;
            nb_impression_ultraTextEditor.Text = infos_soc.nb_impression.ToString();
            // deja_client is stored as a letter, and ToUpper makes "o" tick the box as well as
            // "O"; any other letter leaves it unticked.
            deja_client_ultraCheckEditor.Checked = infos_soc.deja_client.ToUpper() == "O";
            cloturer_ultraCheckEditor.Checked = infos_soc.cloturer_contrat_non_regle;
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                infos_soc.nom_courant = nom_courant_ultraTextEditor.Text.Trim();
                infos_soc.raison_sociale = raison_sociale_ultraTextEditor.Text.Trim();
                infos_soc.forme_juridique = forme_juridique_ultraTextEditor.Text.Trim();
                // Convert.ToDecimal parses with the current culture, so "12,5" gives 12.5 under a
                // comma-decimal culture, and an empty box throws FormatException.
                infos_soc.capital = Convert.ToDecimal(capital_ultraTextEditor.Text);
                infos_soc.siret = siret_ultraTextEditor.Text.Trim();
                infos_soc.registre_com = registre_com_ultraTextEditor.Text.Trim();
                infos_soc.gerant = gerant_ultraTextEditor.Text.Trim();
                infos_soc.adresse1 = adresse1_ultraTextEditor.Text.Trim();
                infos_soc.adresse2 = adresse2_ultraTextEditor.Text.Trim();
                // The postcode is stored as an integer, so "06000" is saved as 6000 and Afficher
                // shows it back as "6000".
                infos_soc.cpost = Convert.ToInt32(cpost_ultraTextEditor.Text);
                infos_soc.bdis = bdis_ultraTextEditor.Text.Trim();
                infos_soc.tel = tel_ultraTextEditor.Text.Trim();
                infos_soc.email = email_ultraTextEditor.Text.Trim();
                infos_soc.tva = Convert.ToDecimal(tva_ultraTextEditor.Text);
                infos_soc.ass2 = Convert.ToDecimal(ass2_ultraTextEditor.Text);
                infos_soc.retard_admis = Convert.ToInt32(retard_admis_ultraTextEditor.Text);
                infos_soc.age_min = Convert.ToInt32(age_min_ultraTextEditor.Text);
                infos_soc.caution = Convert.ToDecimal(caution_ultraTextEditor.Text);
                infos_soc.num_agence = Convert.ToInt32(num_agence_ultraTextEditor.Text);
                infos_soc.num_assist = num_assist_ultraTextEditor.Text.Trim();
                infos_soc.nb_impression = Convert.ToInt32(nb_impression_ultraTextEditor.Text);
                // Written back as "O" or "N", so a lowercase "o" loaded earlier is saved as "O".
                infos_soc.deja_client = deja_client_ultraCheckEditor.Checked ? "O" : "N";
                infos_soc.cloturer_contrat_non_regle = cloturer_ultraCheckEditor.Checked;
                // The confirmation appears only when Enregistrer returns true; a false result
                // shows nothing here.
                if (infos_soc.Enregistrer())
                {
                    MessageBox.Show("Informations enregistrées");
                }
            }
            catch (FormatException)
            {
                // Fields assigned before the conversion that failed have already changed in the
                // shared infos_soc, but nothing has been saved.
                MessageBox.Show("Un des montants ou nombres saisis n'est pas valide !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
