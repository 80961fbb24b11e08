// Suivi journalier des véhicules de livraison des meubles (menu Livraisons, « Suivi journalier
// véhicules »). Aucune table ni aucun code ne garde les véhicules de livraison : les plannings
// (livraison_meuble) ne portent que date, chauffeur et manoeuvre, et l'immatriculation saisie à la
// validation d'un retrait ne va qu'au reçu imprimé. Ce que la fenêtre montrait ne se lit nulle
// part : elle ne porte que son titre et ne fait rien.
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.meuble
{
    public class Form_suivi_journalier_vehicule : Form
    {
        public Form_suivi_journalier_vehicule()
        {
            this.Name = "Form_suivi_journalier_vehicule";
            this.Text = "SUIVI JOURNALIER VEHICULES";
            this.ClientSize = new Size(400, 120);
            Class_var.Appliquer_couleur(this);
        }
    }
}
