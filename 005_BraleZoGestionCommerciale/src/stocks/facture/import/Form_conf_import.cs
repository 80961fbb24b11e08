/*
 * Builds in code a centred window that confirms a finished import and shows the registration
 * number passed to the constructor. Its OK button carries DialogResult.OK and is also the accept
 * button, so pressing Enter gives the same result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    /// <summary>
    /// Confirmation de l'intégration d'un dossier d'importation : le numéro d'enregistrement à
    /// reporter sur les factures du dossier.
    /// </summary>
    public class Form_conf_import : Form
    {
        public Form_conf_import(int num_enregistrement)
        {
            Label texte = new Label
            {
                Dock = DockStyle.Fill,
                Text = "Intégration du dossier effectuée.\n\nNuméro d'enregistrement à reporter sur les factures :\n\n" + num_enregistrement,
                Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter
            };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 40, DialogResult = DialogResult.OK };
            // The Fill label is added before the Bottom button because WinForms docks the
            // last-added control first, so the button keeps its 40-pixel strip and the label takes
            // the rest.
            Controls.Add(texte);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(520, 260);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "IMPORTATION";
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
    }
}
