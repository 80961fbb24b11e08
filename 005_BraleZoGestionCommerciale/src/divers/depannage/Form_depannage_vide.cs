using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers.depannage
{
    /// <summary>
    /// Fenêtre d'un dépannage ponctuel dont le travail ne se lit nulle part dans le code : elle
    /// porte son titre et n'agit pas (aucune écriture dans la base). Base des dépannages
    /// ci-dessous et de ceux de divers.correctifs.
    /// </summary>
    public class Form_depannage_vide : Form
    {
        public Form_depannage_vide(string titre)
        {
            Text = titre;
            ClientSize = new Size(420, 120);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = titre + "\n\nCorrection ponctuelle : aucune action disponible."
            });
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
    }

    /// <summary>
    /// Ruban "corr stk veldavan 3006" : reprise du stock d'un client (Veldavan) en juillet 2012.
    /// Correction ponctuelle faite pour un client et une date ; ce qu'elle reprenait, d'où et
    /// comment, ne se lit nulle part dans le code : la fenêtre n'agit pas.
    /// </summary>
    public class Form_recup_stock_veldavan_juillet_2012 : Form_depannage_vide
    {
        public Form_recup_stock_veldavan_juillet_2012()
            : base("Récupération stock VELDAVAN juillet 2012")
        {
        }
    }

    /// <summary>
    /// Ruban "corr_market" (Corrections timarket) : reprise des écritures clients des caisses
    /// d'un client (Pritatra). Correction ponctuelle propre à ce client ; les écritures visées et
    /// leur reprise ne se lisent nulle part dans le code : la fenêtre n'agit pas.
    /// </summary>
    public class Form_recup_ecr_cli_caisse_pritatra : Form_depannage_vide
    {
        public Form_recup_ecr_cli_caisse_pritatra()
            : base("Récupération écritures clients caisses PRITATRA")
        {
        }
    }
}
