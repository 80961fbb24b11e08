// Récapitulatif des retours des livraisons de meubles (menu Livraisons, « Récapitulatif
// retours »). Aucun retour de livraison n'est enregistré : les plannings (livraison_meuble,
// livraison_fac) ne portent ni retour ni motif, et les fiches de retour d'articles
// (fiche_remplacement) n'ont de colonnes nulle part. Ce que la fenêtre montrait ne se lit nulle
// part : elle ne porte que son titre et ne fait rien.
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.meuble
{
    public class Form_fiche_recap_retour : Form
    {
        public Form_fiche_recap_retour()
        {
            this.Name = "Form_fiche_recap_retour";
            this.Text = "RECAPITULATIF RETOURS";
            this.ClientSize = new Size(400, 120);
            Class_var.Appliquer_couleur(this);
        }
    }
}
