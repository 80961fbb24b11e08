// Liste des fiches de remplacement (ou, retour vrai, de retour) d'articles de meubles, d'une
// agence ou de toutes. Les tables des fiches (fiche_remplacement, article_remplacement et leurs
// journaux) ne sont nommées que par le nettoyage des journaux : aucune colonne, aucune requête,
// aucune fenêtre ne dit ce qu'elles gardent. Ce que la fenêtre montrait ne se lit nulle part :
// elle ne porte que son titre et ne fait rien.
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.meuble
{
    public class Form_liste_fiche_remplacement : Form
    {
        public Form_liste_fiche_remplacement(bool retour)
            : this(0, retour)
        {
        }

        public Form_liste_fiche_remplacement(int ag_id, bool retour)
        {
            this.Name = "Form_liste_fiche_remplacement";
            this.Text = retour ? "RETOURS ARTICLES" : "REMPLACEMENTS D'ARTICLES";
            this.ClientSize = new Size(400, 120);
            Class_var.Appliquer_couleur(this);
        }
    }
}
