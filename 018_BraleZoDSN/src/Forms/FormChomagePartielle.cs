/*
 * A modal dialog for choosing a period by its start and end dates. Each picker bounds the other,
 * so the start cannot pass the end. D1 and D2 hold the chosen dates. Valider asks for confirmation
 * and closes the dialog with OK, and the caller then reads periode.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FormChomagePartielle : Form
    {
        /// <summary>
        /// D1 is the start date and D2 the end date, both at midnight and both today once Load has
        /// run.
        /// </summary>
        DateTime D1, D2;
        public FormChomagePartielle()
        {
            InitializeComponent();
        }

        private void bt_Valider_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Veuillez confirmer les dates ci dessous corespondant à la période <Chomage partiel>" + Environment.NewLine + D1.ToShortDateString() + " au " + D2.ToShortDateString(), "Valider les dates!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            { DialogResult = DialogResult.OK; }
        }

        private void dtp_debut_ValueChanged(object sender, EventArgs e)
        {
            D1 = dtp_debut.Value.Date;
            // If the new start date is later than the current end, raising MinDate pushes the end
            // picker forward to match.
            dtp_fin.MinDate = D1;
        }

        private void dtp_fin_ValueChanged(object sender, EventArgs e)
        {
            D2 = dtp_fin.Value.Date;
            dtp_debut.MaxDate = D2;
        }

        private void FormChomagePartielle_Load(object sender, EventArgs e)
        {
            D1 = DateTime.Now.Date;
            D2 = DateTime.Now.Date;
        }

        /// <summary>
        /// Each read returns a new two-element array, with the start at index 0 and the end at
        /// index 1.
        /// </summary>
        public DateTime[] periode => new DateTime[] { D1, D2 };
    }
}
