/*
 * Builds the price-change dialog's controls, then hands the finished form to
 * Utilisateur.Class_var.Appliquer_couleur.
 */
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_chgt_prix : Form
    {
        public Form_chgt_prix()
        {
            this.InitializeComponent();

            // Called last, once InitializeComponent has created every control on the form.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
    }
}
