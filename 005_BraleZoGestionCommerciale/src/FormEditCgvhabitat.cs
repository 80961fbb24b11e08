using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Page des conditions générales de vente jointe aux documents commerciaux habitat. Le texte
    /// des conditions n'est dans aucun fichier : la page porte son titre et la raison sociale (README).
    /// </summary>
    public class FormEditCgvhabitat
    {
        public void CreerPageCgv(Panel pan)
        {
            pan.BackColor = Color.White;
            Label titre = new Label();
            titre.Text = "CONDITIONS GENERALES DE VENTE";
            titre.Font = new Font("Arial", 14F, FontStyle.Bold);
            titre.TextAlign = ContentAlignment.MiddleCenter;
            titre.SetBounds(0, 40, pan.Width, 30);
            Label societe = new Label();
            societe.Text = BraleZo.ComptaPaye.Class_societe._raison_sociale;
            societe.TextAlign = ContentAlignment.MiddleCenter;
            societe.SetBounds(0, 75, pan.Width, 20);
            pan.Controls.Add(titre);
            pan.Controls.Add(societe);
        }
    }
}
