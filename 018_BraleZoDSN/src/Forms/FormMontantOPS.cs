/*
 * Shows the three payment amounts in editable boxes and returns them as trimmed texts. The
 * constructor adds one labelled row per body through AjouterLigne. Valider copies the boxes into
 * mt_urssaf, mt_arrco and mt_dgfip and returns Yes, while Annuler returns No and leaves those
 * properties unset.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Montants des règlements à l'URSSAF, à l'AGIRC-ARRCO et à la DGFIP, modifiables avant le
    /// dépôt ; « 0 » retire le règlement de la déclaration.
    /// </summary>
    public class FormMontantOPS : Form
    {
        /// <summary>
        /// Null until Valider is clicked; the text is not parsed, so any content, even empty, comes
        /// back as typed, minus outer spaces.
        /// </summary>
        public string mt_urssaf { get; set; }
        public string mt_arrco { get; set; }
        public string mt_dgfip { get; set; }

        private readonly TextBox txtUrssaf;
        private readonly TextBox txtArrco;
        private readonly TextBox txtDgfip;

        public FormMontantOPS(string montantUrssaf, string montantArrco, string montantDgfip)
        {
            txtUrssaf = AjouterLigne("URSSAF", montantUrssaf, 12);
            txtArrco = AjouterLigne("AGIRC-ARRCO", montantArrco, 42);
            txtDgfip = AjouterLigne("DGFIP", montantDgfip, 72);
            Button btnValider = new Button { Location = new System.Drawing.Point(112, 110), Size = new System.Drawing.Size(90, 25), Text = "Valider" };
            btnValider.Click += btnValider_Click;
            Button btnAnnuler = new Button { Location = new System.Drawing.Point(212, 110), Size = new System.Drawing.Size(90, 25), Text = "Annuler", DialogResult = DialogResult.No };
            Controls.Add(btnValider);
            Controls.Add(btnAnnuler);
            AcceptButton = btnValider;
            CancelButton = btnAnnuler;
            ClientSize = new System.Drawing.Size(320, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Montants des règlements";
        }

        /// <summary>
        /// Places a label and a text box on row y, with the label three pixels lower so its text
        /// lines up with the box, and returns the box so it can be read later.
        /// </summary>
        private TextBox AjouterLigne(string libelle, string montant, int y)
        {
            Controls.Add(new Label { Location = new System.Drawing.Point(12, y + 3), Size = new System.Drawing.Size(100, 20), Text = libelle });
            TextBox txt = new TextBox { Location = new System.Drawing.Point(112, y), Size = new System.Drawing.Size(190, 20), Text = montant };
            Controls.Add(txt);
            return txt;
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            mt_urssaf = txtUrssaf.Text.Trim();
            mt_arrco = txtArrco.Text.Trim();
            mt_dgfip = txtDgfip.Text.Trim();
            // Callers of this window see Yes and No as results, not OK and Cancel.
            DialogResult = DialogResult.Yes;
        }
    }
}
