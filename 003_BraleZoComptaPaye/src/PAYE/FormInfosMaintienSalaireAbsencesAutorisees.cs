using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    // Fenêtre d'information ouverte depuis la saisie des éléments de paye (menu Infos). Comme
    // FormInfoIndemniteInflation, elle ne fait qu'afficher un texte ; ce texte n'est écrit nulle
    // part dans le code, si bien que la fenêtre ne porte que son titre et ne fait rien.
    public class FormInfosMaintienSalaireAbsencesAutorisees : Form
    {
        public FormInfosMaintienSalaireAbsencesAutorisees()
        {
            Text = "Maintien de salaire en cas d'absence autorisée";
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterScreen;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
    }
}
