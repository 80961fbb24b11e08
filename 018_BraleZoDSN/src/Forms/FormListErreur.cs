/*
 * Shows a list of anomaly messages in a scrollable list box. Setting ListErreur replaces both the
 * stored list and the shown lines, and the window closes with OK through its only button.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Liste des anomalies relevées par le contrôle de cohérence d'une déclaration.
    /// </summary>
    public class FormListErreur : Form
    {
        private readonly ListBox lstErreur;
        private readonly Button btnFermer;

        public List<string> ListErreur
        {
            get { return _listErreur; }
            set
            {
                // Null becomes an empty list, so the getter never returns null and the box is
                // simply emptied.
                _listErreur = value ?? new List<string>();
                // Clearing first means each assignment shows only the new messages, in list order.
                lstErreur.Items.Clear();
                foreach (string erreur in _listErreur)
                {
                    lstErreur.Items.Add(erreur);
                }
            }
        }
        private List<string> _listErreur = new List<string>();

        public FormListErreur()
        {
            lstErreur = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(560, 300), HorizontalScrollbar = true };
            btnFermer = new Button { Location = new System.Drawing.Point(482, 322), Size = new System.Drawing.Size(90, 25), Text = "Fermer", DialogResult = DialogResult.OK };
            Controls.Add(lstErreur);
            Controls.Add(btnFermer);
            AcceptButton = btnFermer;
            ClientSize = new System.Drawing.Size(584, 359);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Anomalies de la déclaration";
        }
    }
}
