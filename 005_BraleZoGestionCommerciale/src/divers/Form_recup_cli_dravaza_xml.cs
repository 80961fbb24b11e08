/*
 * Loads client_fidele, personne_reseau and personne from their table adapters into one typed
 * DataSet held by the form. The dataset and the three adapters are created once with the form and
 * reused on each load. Any load error is reported through ClassErreur.
 */
namespace BraleZo.GestionCommerciale.divers
{
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters;
    using BraleZo.RecupErreur;
    using System;
    using System.Windows.Forms;

    public partial class Form_recup_cli_dravaza_xml : Form
    {

        DataSet_vetement DataSet_vetement = new datasets.DataSet_vetement();
        client_fideleTableAdapter client_fideleTableAdapter = new client_fideleTableAdapter();
        personne_reseauTableAdapter personne_reseauTableAdapter = new personne_reseauTableAdapter();
        personneTableAdapter personneTableAdapter = new personneTableAdapter();

        public Form_recup_cli_dravaza_xml()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void envoyer()
        {
            try
            {
                // Turned off before the fills so rows of one table can be loaded before the rows
                // they relate to in the next, without a ConstraintException.
                DataSet_vetement.EnforceConstraints = false;
                client_fideleTableAdapter.Fill(DataSet_vetement.client_fidele);
                personne_reseauTableAdapter.Fill(DataSet_vetement.personne_reseau);
                personneTableAdapter.Fill(DataSet_vetement.personne);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 603);
            }

        }



        private void ultraButton1_Click(object sender, EventArgs e)
        {

        }
    }
}
