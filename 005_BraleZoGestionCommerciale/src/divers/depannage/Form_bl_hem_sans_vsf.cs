// Correctif ponctuel des données d'un client (« BL HEM sans vsf » : bons de livraison d'un
// client sans leurs lignes de sortie de stock vente_sortie_fourn). Ce qu'il corrigeait ne se
// lit nulle part (ni dans l'appelant, Form_reconstruction_stock_veldavan, ni dans les tables) :
// la fenêtre ne porte que son titre et ne fait rien.
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers.depannage
{
    public class Form_bl_hem_sans_vsf : Form
    {
        public Form_bl_hem_sans_vsf()
        {
            this.Name = "Form_bl_hem_sans_vsf";
            this.Text = "BL HEM SANS VSF";
            this.ClientSize = new Size(400, 120);
            this.StartPosition = FormStartPosition.CenterScreen;
            Class_var.Appliquer_couleur(this);
        }
    }
}
